/*
 * Message contracts for a SOAP invoicing service. Each class fixes the wrapper element name and
 * namespace of one request or its reply, so a client channel can send an argument object as arg0
 * and read the reply's return element back into a typed object or array. Request and reply classes
 * pair by name. The trailing 1 keeps each one apart from the same-named empty XmlType class at the
 * end, since C# allows only one class per name in a namespace. Only the wrapper element carries
 * the namespace; the part elements inside it are written unqualified.
 */
namespace Selrivik.FatturazioneElettronica {
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    // Message contracts of FatturaElettronicaService (document/literal wrapped: the operation's element holds arg0,
    // its ...Response element holds return). Only the operations the code calls carry their part.
    [MessageContract(WrapperName="getNotificheList", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class getNotificheList1 {
        /// <summary>
        /// arg0 is the only part, so Order 0 just places it first. Unqualified form writes arg0
        /// with no namespace, inside the namespaced getNotificheList wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://ws.mysond.it/", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public notificaParam arg0;
    }

    [MessageContract(WrapperName="getNotificheListResponse", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class getNotificheListResponse {
        /// <summary>
        /// XmlElement on an array writes each notificaRequest as its own repeated return element
        /// directly under the wrapper, with no enclosing array element. The explicit name is needed
        /// because the member name is written with an @.
        /// </summary>
        [MessageBodyMember(Namespace="http://ws.mysond.it/", Order=0)]
        [XmlElement("return", Form=XmlSchemaForm.Unqualified)]
        public notificaRequest[] @return;
    }

    /// <summary>
    /// Takes the same docImportPaItem argument as importFeAttivo1 and getFeRicevute1, so one filled
    /// item can be reused across those calls.
    /// </summary>
    [MessageContract(WrapperName="getAzienda", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class getAzienda1 {
        [MessageBodyMember(Namespace="http://ws.mysond.it/", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public docImportPaItem arg0;
    }

    /// <summary>
    /// The element name here comes from the member itself. The @ only escapes the C# keyword, so
    /// the element is still named return, the same as the arrays that name it explicitly.
    /// </summary>
    [MessageContract(WrapperName="getAziendaResponse", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class getAziendaResponse1 {
        [MessageBodyMember(Namespace="http://ws.mysond.it/", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public azienda @return;
    }

    /// <summary>
    /// Sends one docImportPaItem as arg0. The reply below carries a single mysondInfo instead of an
    /// array.
    /// </summary>
    [MessageContract(WrapperName="importFeAttivo", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class importFeAttivo1 {
        [MessageBodyMember(Namespace="http://ws.mysond.it/", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public docImportPaItem arg0;
    }

    /// <summary>
    /// A single object, so one return element maps to this field.
    /// </summary>
    [MessageContract(WrapperName="importFeAttivoResponse", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class importFeAttivoResponse1 {
        [MessageBodyMember(Namespace="http://ws.mysond.it/", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public mysondInfo @return;
    }

    /// <summary>
    /// The request shape matches getAzienda1; only the wrapper name tells the operations apart.
    /// </summary>
    [MessageContract(WrapperName="getFeRicevute", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class getFeRicevute1 {
        [MessageBodyMember(Namespace="http://ws.mysond.it/", Order=0)]
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public docImportPaItem arg0;
    }

    [MessageContract(WrapperName="getFeRicevuteResponse", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class getFeRicevuteResponse {
        /// <summary>
        /// Each docFe in the reply arrives as a separate return element, collected into this array
        /// in document order.
        /// </summary>
        [MessageBodyMember(Namespace="http://ws.mysond.it/", Order=0)]
        [XmlElement("return", Form=XmlSchemaForm.Unqualified)]
        public docFe[] @return;
    }

    /// <summary>
    /// A contract with no body member: the request writes only the empty wrapper element, and its
    /// paired reply maps no content to any field. The same holds for every pair down to
    /// importFatturaPaResponse1.
    /// </summary>
    [MessageContract(WrapperName="importFatturaPaSigned", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class importFatturaPaSigned1 { }

    [MessageContract(WrapperName="importFatturaPaSignedResponse", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class importFatturaPaSignedResponse1 { }

    [MessageContract(WrapperName="importFatturaPaCredential", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class importFatturaPaCredential1 { }

    [MessageContract(WrapperName="importFatturaPaCredentialResponse", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class importFatturaPaCredentialResponse1 { }

    [MessageContract(WrapperName="importFePassivo", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class importFePassivo1 { }

    [MessageContract(WrapperName="importFePassivoResponse", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class importFePassivoResponse1 { }

    [MessageContract(WrapperName="checkFe", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class checkFe1 { }

    [MessageContract(WrapperName="checkFeResponse", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class checkFeResponse1 { }

    [MessageContract(WrapperName="importFatturaTelecomCredential", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class importFatturaTelecomCredential1 { }

    [MessageContract(WrapperName="importFatturaTelecomCredentialResponse", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class importFatturaTelecomCredentialResponse1 { }

    [MessageContract(WrapperName="conservaFe", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class conservaFe1 { }

    [MessageContract(WrapperName="conservaFeResponse", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class conservaFeResponse1 { }

    [MessageContract(WrapperName="importFatturaPa", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class importFatturaPa1 { }

    [MessageContract(WrapperName="importFatturaPaResponse", WrapperNamespace="http://ws.mysond.it/", IsWrapped=true)]
    public class importFatturaPaResponse1 { }

    // Wrapper types the contract names as ServiceKnownType.
    [XmlType(Namespace="http://ws.mysond.it/")] public class importFatturaPaResponse { }
    /// <summary>
    /// Each of these is an empty XML type in the service namespace. Listed as known types, they let
    /// the serializer resolve these type names, but they carry no data.
    /// </summary>
    [XmlType(Namespace="http://ws.mysond.it/")] public class importFatturaPa { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class getFeRicevute { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class getAziendaResponse { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class getAzienda { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class conservaFeResponse { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class conservaFe { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class importFeAttivoResponse { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class importFeAttivo { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class importFatturaTelecomCredentialResponse { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class importFatturaTelecomCredential { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class checkFeResponse { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class checkFe { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class importFePassivoResponse { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class importFePassivo { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class importFatturaPaCredentialResponse { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class importFatturaPaCredential { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class importFatturaPaSignedResponse { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class importFatturaPaSigned { }
    [XmlType(Namespace="http://ws.mysond.it/")] public class getNotificheList { }
}
