/*
 * Declares request and response message contracts as empty classes. Each is wrapped, so with no
 * body members its message body is only a wrapper element, named by WrapperName, in the namespace
 * held by Ns. Request and response types pair up by operation, and the shared constant keeps every
 * wrapper in one namespace.
 */
namespace Selrivik.serviceGen
{
    using System.ServiceModel;

    /// <summary>
    /// This is a const rather than a static field because attribute arguments must be compile-time
    /// constants. Editing it moves every wrapper below into another XML namespace at once.
    /// </summary>
    static class Ns { internal const string Tempuri = "http://tempuri.org/"; }

    // Operations nothing in the program calls; their message members are not known here.
    [MessageContract(WrapperName = "GetWebBookings", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetWebBookingsRequest { }
    /// <summary>
    /// Response wrappers append Response to the operation name, so GetWebBookings becomes
    /// GetWebBookingsResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetWebBookingsResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetWebBookingsResponse { }
    /// <summary>
    /// The Request suffix exists only in class names. Renaming a class leaves the wire format
    /// unchanged, while editing WrapperName changes it.
    /// </summary>
    [MessageContract(WrapperName = "GetLog", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLogRequest { }
    [MessageContract(WrapperName = "GetLogResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetLogResponse { }
    [MessageContract(WrapperName = "DF", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class DFRequest { }
    [MessageContract(WrapperName = "DFResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class DFResponse { }
    [MessageContract(WrapperName = "SetOrModSettingVCalendarResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class SetOrModSettingVCalendarResponse { }
    [MessageContract(WrapperName = "GetSettingVCalendarById", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetSettingVCalendarByIdRequest { }
    [MessageContract(WrapperName = "GetSettingVCalendarByIdResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetSettingVCalendarByIdResponse { }
    [MessageContract(WrapperName = "GetSettingVCalendarAll", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetSettingVCalendarAllRequest { }
    [MessageContract(WrapperName = "GetSettingVCalendarAllResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetSettingVCalendarAllResponse { }
    [MessageContract(WrapperName = "CancSettingVCalendar", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class CancSettingVCalendarRequest { }
    [MessageContract(WrapperName = "CancSettingVCalendarResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class CancSettingVCalendarResponse { }
    [MessageContract(WrapperName = "GetFeedbackRating", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetFeedbackRatingRequest { }
    [MessageContract(WrapperName = "GetFeedbackRatingResponse", WrapperNamespace = Ns.Tempuri, IsWrapped = true)]
    public class GetFeedbackRatingResponse { }
}
