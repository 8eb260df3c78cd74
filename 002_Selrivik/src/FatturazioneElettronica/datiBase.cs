using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Selrivik.FatturazioneElettronica {
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [XmlType(Namespace="http://ws.prilalor.it/")]
    public class dipendenteCostoOrario : entityItem {
        
        private dipendente dipendenteField;
        
        private int annoField;
        
        private double gennaioField;
        
        private bool gennaioFieldSpecified;
        
        private double febbraioField;
        
        private bool febbraioFieldSpecified;
        
        private double marzoField;
        
        private bool marzoFieldSpecified;
        
        private double aprileField;
        
        private bool aprileFieldSpecified;
        
        private double maggioField;
        
        private bool maggioFieldSpecified;
        
        private double giugnoField;
        
        private bool giugnoFieldSpecified;
        
        private double luglioField;
        
        private bool luglioFieldSpecified;
        
        private double agostoField;
        
        private bool agostoFieldSpecified;
        
        private double settembreField;
        
        private bool settembreFieldSpecified;
        
        private double ottobreField;
        
        private bool ottobreFieldSpecified;
        
        private double novembreField;
        
        private bool novembreFieldSpecified;
        
        private double dicembreField;
        
        private bool dicembreFieldSpecified;
        
        private double annualeField;
        
        private bool annualeFieldSpecified;
        
        private sbyte tipoField;
        
        private bool tipoFieldSpecified;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public dipendente dipendente {
            get {
                return this.dipendenteField;
            }
            set {
                this.dipendenteField = value;
                this.RaisePropertyChanged("dipendente");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
                this.RaisePropertyChanged("anno");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public double gennaio {
            get {
                return this.gennaioField;
            }
            set {
                this.gennaioField = value;
                this.RaisePropertyChanged("gennaio");
            }
        }
        
        [XmlIgnore()]
        public bool gennaioSpecified {
            get {
                return this.gennaioFieldSpecified;
            }
            set {
                this.gennaioFieldSpecified = value;
                this.RaisePropertyChanged("gennaioSpecified");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public double febbraio {
            get {
                return this.febbraioField;
            }
            set {
                this.febbraioField = value;
                this.RaisePropertyChanged("febbraio");
            }
        }
        
        [XmlIgnore()]
        public bool febbraioSpecified {
            get {
                return this.febbraioFieldSpecified;
            }
            set {
                this.febbraioFieldSpecified = value;
                this.RaisePropertyChanged("febbraioSpecified");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public double marzo {
            get {
                return this.marzoField;
            }
            set {
                this.marzoField = value;
                this.RaisePropertyChanged("marzo");
            }
        }
        
        [XmlIgnore()]
        public bool marzoSpecified {
            get {
                return this.marzoFieldSpecified;
            }
            set {
                this.marzoFieldSpecified = value;
                this.RaisePropertyChanged("marzoSpecified");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public double aprile {
            get {
                return this.aprileField;
            }
            set {
                this.aprileField = value;
                this.RaisePropertyChanged("aprile");
            }
        }
        
        [XmlIgnore()]
        public bool aprileSpecified {
            get {
                return this.aprileFieldSpecified;
            }
            set {
                this.aprileFieldSpecified = value;
                this.RaisePropertyChanged("aprileSpecified");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public double maggio {
            get {
                return this.maggioField;
            }
            set {
                this.maggioField = value;
                this.RaisePropertyChanged("maggio");
            }
        }
        
        [XmlIgnore()]
        public bool maggioSpecified {
            get {
                return this.maggioFieldSpecified;
            }
            set {
                this.maggioFieldSpecified = value;
                this.RaisePropertyChanged("maggioSpecified");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public double giugno {
            get {
                return this.giugnoField;
            }
            set {
                this.giugnoField = value;
                this.RaisePropertyChanged("giugno");
            }
        }
        
        [XmlIgnore()]
        public bool giugnoSpecified {
            get {
                return this.giugnoFieldSpecified;
            }
            set {
                this.giugnoFieldSpecified = value;
                this.RaisePropertyChanged("giugnoSpecified");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public double luglio {
            get {
                return this.luglioField;
            }
            set {
                this.luglioField = value;
                this.RaisePropertyChanged("luglio");
            }
        }
        
        [XmlIgnore()]
        public bool luglioSpecified {
            get {
                return this.luglioFieldSpecified;
            }
            set {
                this.luglioFieldSpecified = value;
                this.RaisePropertyChanged("luglioSpecified");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public double agosto {
            get {
                return this.agostoField;
            }
            set {
                this.agostoField = value;
                this.RaisePropertyChanged("agosto");
            }
        }
        
        [XmlIgnore()]
        public bool agostoSpecified {
            get {
                return this.agostoFieldSpecified;
            }
            set {
                this.agostoFieldSpecified = value;
                this.RaisePropertyChanged("agostoSpecified");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public double settembre {
            get {
                return this.settembreField;
            }
            set {
                this.settembreField = value;
                this.RaisePropertyChanged("settembre");
            }
        }
        
        [XmlIgnore()]
        public bool settembreSpecified {
            get {
                return this.settembreFieldSpecified;
            }
            set {
                this.settembreFieldSpecified = value;
                this.RaisePropertyChanged("settembreSpecified");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public double ottobre {
            get {
                return this.ottobreField;
            }
            set {
                this.ottobreField = value;
                this.RaisePropertyChanged("ottobre");
            }
        }
        
        [XmlIgnore()]
        public bool ottobreSpecified {
            get {
                return this.ottobreFieldSpecified;
            }
            set {
                this.ottobreFieldSpecified = value;
                this.RaisePropertyChanged("ottobreSpecified");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public double novembre {
            get {
                return this.novembreField;
            }
            set {
                this.novembreField = value;
                this.RaisePropertyChanged("novembre");
            }
        }
        
        [XmlIgnore()]
        public bool novembreSpecified {
            get {
                return this.novembreFieldSpecified;
            }
            set {
                this.novembreFieldSpecified = value;
                this.RaisePropertyChanged("novembreSpecified");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public double dicembre {
            get {
                return this.dicembreField;
            }
            set {
                this.dicembreField = value;
                this.RaisePropertyChanged("dicembre");
            }
        }
        
        [XmlIgnore()]
        public bool dicembreSpecified {
            get {
                return this.dicembreFieldSpecified;
            }
            set {
                this.dicembreFieldSpecified = value;
                this.RaisePropertyChanged("dicembreSpecified");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public double annuale {
            get {
                return this.annualeField;
            }
            set {
                this.annualeField = value;
                this.RaisePropertyChanged("annuale");
            }
        }
        
        [XmlIgnore()]
        public bool annualeSpecified {
            get {
                return this.annualeFieldSpecified;
            }
            set {
                this.annualeFieldSpecified = value;
                this.RaisePropertyChanged("annualeSpecified");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public sbyte tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
                this.RaisePropertyChanged("tipo");
            }
        }
        
        [XmlIgnore()]
        public bool tipoSpecified {
            get {
                return this.tipoFieldSpecified;
            }
            set {
                this.tipoFieldSpecified = value;
                this.RaisePropertyChanged("tipoSpecified");
            }
        }
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [XmlType(Namespace="http://ws.prilalor.it/")]
    [XmlInclude(typeof(opzioniDipendenteIntervento))]
    [XmlInclude(typeof(opzioniAziendaIntervento))]
    public abstract class opzioniIntervento : entityItem {
        
        private sbyte codiceField;
        
        private bool codiceFieldSpecified;
        
        private int minutiField;
        
        private bool minutiFieldSpecified;
        
        private int oreField;
        
        private bool oreFieldSpecified;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public sbyte codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
                this.RaisePropertyChanged("codice");
            }
        }
        
        [XmlIgnore()]
        public bool codiceSpecified {
            get {
                return this.codiceFieldSpecified;
            }
            set {
                this.codiceFieldSpecified = value;
                this.RaisePropertyChanged("codiceSpecified");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int minuti {
            get {
                return this.minutiField;
            }
            set {
                this.minutiField = value;
                this.RaisePropertyChanged("minuti");
            }
        }
        
        [XmlIgnore()]
        public bool minutiSpecified {
            get {
                return this.minutiFieldSpecified;
            }
            set {
                this.minutiFieldSpecified = value;
                this.RaisePropertyChanged("minutiSpecified");
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int ore {
            get {
                return this.oreField;
            }
            set {
                this.oreField = value;
                this.RaisePropertyChanged("ore");
            }
        }
        
        [XmlIgnore()]
        public bool oreSpecified {
            get {
                return this.oreFieldSpecified;
            }
            set {
                this.oreFieldSpecified = value;
                this.RaisePropertyChanged("oreSpecified");
            }
        }
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [XmlType(Namespace="http://ws.prilalor.it/")]
    public class opzioniDipendenteIntervento : opzioniIntervento {
        
        private dipendente dipendenteField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public dipendente dipendente {
            get {
                return this.dipendenteField;
            }
            set {
                this.dipendenteField = value;
                this.RaisePropertyChanged("dipendente");
            }
        }
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [XmlType(Namespace="http://ws.prilalor.it/")]
    public class opzioniAziendaIntervento : opzioniIntervento {
    }
    
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.7.3056.0")]
    [XmlType(Namespace="http://ws.prilalor.it/")]
    public class gruppoLavoro : codeDescriptionEntity {
    }
}
