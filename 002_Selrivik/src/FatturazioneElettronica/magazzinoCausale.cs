using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selrivik.FatturazioneElettronica
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.prilalor.it/documento")]
    public class magazzinoCausale : codeDescriptionEntity
    {
        private bool fiscaleField;

        private bool fiscaleFieldSpecified;

        private sbyte moltiplicatoreMagazzinoField;

        private bool moltiplicatoreMagazzinoFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public bool fiscale
        {
            get
            {
                return this.fiscaleField;
            }
            set
            {
                this.fiscaleField = value;
                this.RaisePropertyChanged("fiscale");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fiscaleSpecified
        {
            get
            {
                return this.fiscaleFieldSpecified;
            }
            set
            {
                this.fiscaleFieldSpecified = value;
                this.RaisePropertyChanged("fiscaleSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public sbyte moltiplicatoreMagazzino
        {
            get
            {
                return this.moltiplicatoreMagazzinoField;
            }
            set
            {
                this.moltiplicatoreMagazzinoField = value;
                this.RaisePropertyChanged("moltiplicatoreMagazzino");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool moltiplicatoreMagazzinoSpecified
        {
            get
            {
                return this.moltiplicatoreMagazzinoFieldSpecified;
            }
            set
            {
                this.moltiplicatoreMagazzinoFieldSpecified = value;
                this.RaisePropertyChanged("moltiplicatoreMagazzinoSpecified");
            }
        }
    }
}
