/*
 * Declares four enums that give names to fixed integer codes for an error result, a reason code, a
 * status and a sender type. Each member has an explicit value, so casts between integers and names
 * stay stable.
 */
namespace Brireno.BrirenoSmsPlus
{
    /// <summary>
    /// Success is 1 and the error values form separate numeric groups. Casting an unlisted integer
    /// yields an unnamed value rather than throwing.
    /// </summary>
    public enum BrirenoError
    {
        VOLASMSPLUS_OK = 1,

        VOLASMSPLUS_ERROR_AUTHENTICATION = 99,
        VOLASMSPLUS_ERROR_CGI = 98,
        VOLASMSPLUS_ERROR_CREDIT = 97,
        VOLASMSPLUS_ERROR_GATEWAY = 96,
        VOLASMSPLUS_ERROR_SENTSMS = 95,
        VOLASMSPLUS_ERROR_VAPCODE = 94,
        VOLASMSPLUS_ERROR_AUTORESPONDER = 93,

        VOLASMSPLUS_ERROR_WRONG = 88,
        VOLASMSPLUS_ERROR_COMMAND = 89,

        VOLASMSPLUS_ERROR_SENDER_LIMIT_REACHED = 40,
        VOLASMSPLUS_ERROR_SENDER_AUTH = 41,
        VOLASMSPLUS_ERROR_SENDER_PINCODE = 42,
        VOLASMSPLUS_ERROR_SENDER_PINCODE2 = 43,
        VOLASMSPLUS_ERROR_SENDER_ALREADY_EXIST = 44,
        VOLASMSPLUS_ERROR_SENDER_LIST_KO = 45,
        VOLASMSPLUS_ERROR_SENDER_BLOCK = 46,
        VOLASMSPLUS_ERROR_SENDER_INVALID = 47,

        VOLASMSPLUS_ERROR_NETWORK = 10,
        VOLASMSPLUS_ERROR_GENERIC = 11,
        VOLASMSPLUS_ERROR_PROXY = 13
    }

    public enum BrirenoMsdnReasonCode
    {
        REASONCODE_OK = 1,
        REASONCODE_UNKNOW = 2,
        REASONCODE_LOK_OPERATOR = 3,
        REASONCODE_ERROR_DELIVERY = 4,
        REASONCODE_LOK_USER = 5,
        REASONCODE_SIM_FULL = 6,
        REASONCODE_ERROR_OPERATOR = 7
    }

    /// <summary>
    /// Non-negative values name progress states and negative values name error states, so the sign
    /// alone separates the two groups.
    /// </summary>
    public enum BrirenoMsdnStatus
    {
        MSDN_INLIST = 0,
        MSDN_SENT = 1,
        MSDN_SMSC = 2,
        MSDN_DELIVERED = 3,
        MSDN_ERROPERATOR = 4,
        MSDN_ERRTEXT = -1,
        MSDN_ERRSENDER = -2,
        MSDN_ERRDATETIME = -3,
        MSDN_ERRPHONEGSM = -4,
        MSDN_ERRGATEWAY = -5
    }

    /// <summary>
    /// These values are neither contiguous nor in declaration order.
    /// </summary>
    public enum BrirenoTypeSender
    {
        PREDEFINITO = 80,
        BRIRENO = 86,
        AUTENTICATO = 65,
        DA_AUTENTICARE = 84,
        ERRATO = 69
    }
}
