using System.Xml.Serialization;

namespace PrireTo.QHOS.Interface.QHosDriverProxy
{
    using System.ComponentModel;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;
    using System.Diagnostics.CodeAnalysis;


    [GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public class ExportDriverByDepotIDRequest : object, INotifyPropertyChanged {
        
        private string startDriverIdField;
        private RuleSetEnum ruleSetField;
        private short depotIdField;

        [XmlElement(Order=0)]
        public string StartDriverId {
            get {
                return this.startDriverIdField;
            }
            set {
                this.startDriverIdField = value;
                    this.RaisePropertyChanged("StartDriverId");
            }
        }

        [XmlElement(Order=1)]
        public RuleSetEnum RuleSet {
            get {
                return this.ruleSetField;
            }
            set {
                this.ruleSetField = value;
                    this.RaisePropertyChanged("RuleSet");
            }
        }

        [XmlElement(Order=2)]
        public short DepotId {
            get {
                return this.depotIdField;
            }
            set {
                this.depotIdField = value;
                    this.RaisePropertyChanged("DepotId");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
