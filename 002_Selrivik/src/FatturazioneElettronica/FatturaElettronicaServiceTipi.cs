namespace Selrivik.FatturazioneElettronica {
    using System.Xml.Schema;
    using System.Xml.Serialization;

    // Data types of the e-invoice service, with the members their callers use (Logica/FatturaPACtrl.cs, Sync/FatturaPASync.cs).

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://www.mysond.it/utente")]
    public class utente : entityItem {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string codiceAzienda { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string username { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string password { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ws.prilalor.it/")]
    public class dipendente : codeDescriptionEntity {
    }

    /// <summary>
    /// A document sent to or asked of the service, with the account that sends it.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ws.mysond.it/")]
    public class docImportPaItem {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public System.DateTime date { get; set; }
        [XmlIgnore()]
        public bool dateSpecified { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string fileName { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public bool signAndSand { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public utente utente { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, DataType="base64Binary", Order=4)]
        public byte[] xmlDoc { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ws.mysond.it/")]
    public class docFe {
    }

    /// <summary>
    /// The outcome of a send: esito 0 or 99 accepted, 1 or 111 rejected, 6 service blocked.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ws.mysond.it/")]
    public class mysondInfo {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string descrizione { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public int esito { get; set; }
    }

    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ws.mysond.it/")]
    public class notificaParam {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string aziendaCod { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string fileName { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string utenteCod { get; set; }
    }

    /// <summary>
    /// One exchange-system notification of a sent file: its state code and description.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(Namespace="http://ws.mysond.it/")]
    public class notificaRequest {
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string descrizione { get; set; }
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public int stato { get; set; }
    }
}
