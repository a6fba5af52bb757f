using System.Xml.Serialization;
using System.Xml;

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
    public class ExportDriverResponse : object, INotifyPropertyChanged {
        
        private DriverExportData[] driverExportField;

        [XmlArrayAttribute(Order=0)]
        public DriverExportData[] DriverExport {
            get {
                return this.driverExportField;
            }
            set {
                this.driverExportField = value;
                    this.RaisePropertyChanged("DriverExport");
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
