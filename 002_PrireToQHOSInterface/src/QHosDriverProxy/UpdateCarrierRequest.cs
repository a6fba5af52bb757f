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
    public class UpdateCarrierRequest : object, INotifyPropertyChanged {
        
        private string driverIdField;
        private string carrierNameField;

        [XmlElementAttribute(Order=0)]
        public string DriverId {
            get {
                return this.driverIdField;
            }
            set {
                this.driverIdField = value;
                    this.RaisePropertyChanged("DriverId");
            }
        }

        [XmlElementAttribute(Order=1)]
        public string CarrierName {
            get {
                return this.carrierNameField;
            }
            set {
                this.carrierNameField = value;
                    this.RaisePropertyChanged("CarrierName");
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
