namespace PrireTo.QHOS.Interface.QHosDriverProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DriverLogQueueByGroupRequestEx : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string driverGroupField;
        
        private System.DateTime startField;
        
        private System.DateTime endField;
        
        private int logIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DriverGroup {
            get {
                return this.driverGroupField;
            }
            set {
                this.driverGroupField = value;
                this.RaisePropertyChanged("DriverGroup");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
                this.RaisePropertyChanged("Start");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
                this.RaisePropertyChanged("End");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int LogId {
            get {
                return this.logIdField;
            }
            set {
                this.logIdField = value;
                this.RaisePropertyChanged("LogId");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DriverLogQueueRequestEx : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int depotField;
        
        private System.DateTime startField;
        
        private System.DateTime endField;
        
        private int logIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Depot {
            get {
                return this.depotField;
            }
            set {
                this.depotField = value;
                this.RaisePropertyChanged("Depot");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
                this.RaisePropertyChanged("Start");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime End {
            get {
                return this.endField;
            }
            set {
                this.endField = value;
                this.RaisePropertyChanged("End");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int LogId {
            get {
                return this.logIdField;
            }
            set {
                this.logIdField = value;
                this.RaisePropertyChanged("LogId");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DriverLogQueueByGroupResponseEx : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DriverLogQueueDataEx[] logsField;
        
        private int nextLogIdField;
        
        private int recordsReturnedField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public DriverLogQueueDataEx[] Logs {
            get {
                return this.logsField;
            }
            set {
                this.logsField = value;
                this.RaisePropertyChanged("Logs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int NextLogId {
            get {
                return this.nextLogIdField;
            }
            set {
                this.nextLogIdField = value;
                this.RaisePropertyChanged("NextLogId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int RecordsReturned {
            get {
                return this.recordsReturnedField;
            }
            set {
                this.recordsReturnedField = value;
                this.RaisePropertyChanged("RecordsReturned");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DriverLogQueueResponseEx : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DriverLogQueueDataEx[] logsField;
        
        private int nextLogIdField;
        
        private int recordsReturnedField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public DriverLogQueueDataEx[] Logs {
            get {
                return this.logsField;
            }
            set {
                this.logsField = value;
                this.RaisePropertyChanged("Logs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int NextLogId {
            get {
                return this.nextLogIdField;
            }
            set {
                this.nextLogIdField = value;
                this.RaisePropertyChanged("NextLogId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int RecordsReturned {
            get {
                return this.recordsReturnedField;
            }
            set {
                this.recordsReturnedField = value;
                this.RaisePropertyChanged("RecordsReturned");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DriverLogQueueDataEx : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int logIdField;
        
        private int originalLogIdField;
        
        private string driverIdField;
        
        private string coDriverIdField;
        
        private System.DateTime startTimeField;
        
        private int durationField;
        
        private DutyStatusEnum activityField;
        
        private EditType editField;
        
        private int odometerField;
        
        private int distanceDrivenField;
        
        private string tractorIdField;
        
        private string trailerIdField;
        
        private string stateField;
        
        private string locationField;
        
        private string documentField;
        
        private bool confirmedField;
        
        private bool sensorFailureField;
        
        private string timeZoneField;
        
        private string remark1Field;
        
        private string remark2Field;
        
        private string editReasonField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int LogId {
            get {
                return this.logIdField;
            }
            set {
                this.logIdField = value;
                this.RaisePropertyChanged("LogId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int OriginalLogId {
            get {
                return this.originalLogIdField;
            }
            set {
                this.originalLogIdField = value;
                this.RaisePropertyChanged("OriginalLogId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DriverId {
            get {
                return this.driverIdField;
            }
            set {
                this.driverIdField = value;
                this.RaisePropertyChanged("DriverId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CoDriverId {
            get {
                return this.coDriverIdField;
            }
            set {
                this.coDriverIdField = value;
                this.RaisePropertyChanged("CoDriverId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
                this.RaisePropertyChanged("Duration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DutyStatusEnum Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
                this.RaisePropertyChanged("Activity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public EditType Edit {
            get {
                return this.editField;
            }
            set {
                this.editField = value;
                this.RaisePropertyChanged("Edit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int Odometer {
            get {
                return this.odometerField;
            }
            set {
                this.odometerField = value;
                this.RaisePropertyChanged("Odometer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int DistanceDriven {
            get {
                return this.distanceDrivenField;
            }
            set {
                this.distanceDrivenField = value;
                this.RaisePropertyChanged("DistanceDriven");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string TractorId {
            get {
                return this.tractorIdField;
            }
            set {
                this.tractorIdField = value;
                this.RaisePropertyChanged("TractorId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string TrailerId {
            get {
                return this.trailerIdField;
            }
            set {
                this.trailerIdField = value;
                this.RaisePropertyChanged("TrailerId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("State");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string Document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
                this.RaisePropertyChanged("Document");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool Confirmed {
            get {
                return this.confirmedField;
            }
            set {
                this.confirmedField = value;
                this.RaisePropertyChanged("Confirmed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool SensorFailure {
            get {
                return this.sensorFailureField;
            }
            set {
                this.sensorFailureField = value;
                this.RaisePropertyChanged("SensorFailure");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string TimeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
                this.RaisePropertyChanged("TimeZone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string Remark1 {
            get {
                return this.remark1Field;
            }
            set {
                this.remark1Field = value;
                this.RaisePropertyChanged("Remark1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string Remark2 {
            get {
                return this.remark2Field;
            }
            set {
                this.remark2Field = value;
                this.RaisePropertyChanged("Remark2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string EditReason {
            get {
                return this.editReasonField;
            }
            set {
                this.editReasonField = value;
                this.RaisePropertyChanged("EditReason");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
