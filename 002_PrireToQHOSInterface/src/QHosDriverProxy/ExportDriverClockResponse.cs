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
    public class ExportDriverClockResponse : object, INotifyPropertyChanged {
        
        private DriverExportClockData[] driverExportClockField;

        [XmlArrayAttribute(Order=0)]
        public DriverExportClockData[] DriverExportClock {
            get {
                return this.driverExportClockField;
            }
            set {
                this.driverExportClockField = value;
                    this.RaisePropertyChanged("DriverExportClock");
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
