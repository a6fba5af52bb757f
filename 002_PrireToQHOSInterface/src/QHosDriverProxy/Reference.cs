namespace PrireTo.QHOS.Interface.QHosDriverProxy {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class DriversResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string[] driverListField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DriverId")]
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public string[] DriverList {
            get {
                return this.driverListField;
            }
            set {
                this.driverListField = value;
                this.RaisePropertyChanged("DriverList");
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
    public partial class DriversInGroupRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string groupField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
                this.RaisePropertyChanged("Group");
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
    public partial class DriverLogExportData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string driverIdField;
        
        private string coDriverIdField;
        
        private System.DateTime startTimeField;
        
        private int activityField;
        
        private bool waitingInOilWellField;
        
        private bool waitingInOilWellFieldSpecified;
        
        private bool hazmatOnDutyRestField;
        
        private bool hazmatOnDutyRestFieldSpecified;
        
        private int durationField;
        
        private string locationField;
        
        private string documentField;
        
        private string tractorIdField;
        
        private string trailerIdField;
        
        private bool confirmedField;
        
        private char editField;
        
        private bool sensorFailureField;
        
        private string timeZoneField;
        
        private string remark1Field;
        
        private string remark2Field;
        
        private string editReasonField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DriverId {
            get {
                return this.driverIdField;
            }
            set {
                this.driverIdField = value;
                this.RaisePropertyChanged("DriverId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CoDriverId {
            get {
                return this.coDriverIdField;
            }
            set {
                this.coDriverIdField = value;
                this.RaisePropertyChanged("CoDriverId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
                this.RaisePropertyChanged("Activity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool WaitingInOilWell {
            get {
                return this.waitingInOilWellField;
            }
            set {
                this.waitingInOilWellField = value;
                this.RaisePropertyChanged("WaitingInOilWell");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaitingInOilWellSpecified {
            get {
                return this.waitingInOilWellFieldSpecified;
            }
            set {
                this.waitingInOilWellFieldSpecified = value;
                this.RaisePropertyChanged("WaitingInOilWellSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool HazmatOnDutyRest {
            get {
                return this.hazmatOnDutyRestField;
            }
            set {
                this.hazmatOnDutyRestField = value;
                this.RaisePropertyChanged("HazmatOnDutyRest");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HazmatOnDutyRestSpecified {
            get {
                return this.hazmatOnDutyRestFieldSpecified;
            }
            set {
                this.hazmatOnDutyRestFieldSpecified = value;
                this.RaisePropertyChanged("HazmatOnDutyRestSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
                this.RaisePropertyChanged("Duration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
                this.RaisePropertyChanged("Document");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string TractorId {
            get {
                return this.tractorIdField;
            }
            set {
                this.tractorIdField = value;
                this.RaisePropertyChanged("TractorId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string TrailerId {
            get {
                return this.trailerIdField;
            }
            set {
                this.trailerIdField = value;
                this.RaisePropertyChanged("TrailerId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool Confirmed {
            get {
                return this.confirmedField;
            }
            set {
                this.confirmedField = value;
                this.RaisePropertyChanged("Confirmed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public char Edit {
            get {
                return this.editField;
            }
            set {
                this.editField = value;
                this.RaisePropertyChanged("Edit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool SensorFailure {
            get {
                return this.sensorFailureField;
            }
            set {
                this.sensorFailureField = value;
                this.RaisePropertyChanged("SensorFailure");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string TimeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
                this.RaisePropertyChanged("TimeZone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string Remark1 {
            get {
                return this.remark1Field;
            }
            set {
                this.remark1Field = value;
                this.RaisePropertyChanged("Remark1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string Remark2 {
            get {
                return this.remark2Field;
            }
            set {
                this.remark2Field = value;
                this.RaisePropertyChanged("Remark2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ExportDriverLogResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DriverLogExportData[] driverExportField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public DriverLogExportData[] DriverExport {
            get {
                return this.driverExportField;
            }
            set {
                this.driverExportField = value;
                this.RaisePropertyChanged("DriverExport");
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
    public partial class ExportDriverLogRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string driverIdField;
        
        private System.DateTime startTimeField;
        
        private System.DateTime endTimeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DriverId {
            get {
                return this.driverIdField;
            }
            set {
                this.driverIdField = value;
                this.RaisePropertyChanged("DriverId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
                this.RaisePropertyChanged("EndTime");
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
    public partial class ExportDriverClockByDepotIdResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private DriverExportClockData[] driverExportClockField;
        
        private short depotIdField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public DriverExportClockData[] DriverExportClock {
            get {
                return this.driverExportClockField;
            }
            set {
                this.driverExportClockField = value;
                this.RaisePropertyChanged("DriverExportClock");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public short DepotId {
            get {
                return this.depotIdField;
            }
            set {
                this.depotIdField = value;
                this.RaisePropertyChanged("DepotId");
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
    public partial class DriverExportClockData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string driverIdField;
        
        private int dayRestBreakField;
        
        private int dayDriveField;
        
        private int dayDutyField;
        
        private int weekDutyField;
        
        private int dayOffField;
        
        private int shiftField;
        
        private int workLeftField;
        
        private bool workLeftFieldSpecified;
        
        private bool twentyFourHourResetEnabledField;
        
        private bool twentyFourHourResetEnabledFieldSpecified;
        
        private bool waitInOilWellEnabledField;
        
        private bool waitInOilWellEnabledFieldSpecified;
        
        private bool hazmatLoadEnabledField;
        
        private bool hazmatLoadEnabledFieldSpecified;
        
        private System.DateTime lastAvailHoursRecalcField;
        
        private USDefaultDutyCycleEnum uSDutyCycleField;
        
        private CANDefaultDutyCycleEnum cANDutyCycleField;
        
        private RuleSetEnum currentRuleSetField;
        
        private System.DateTime cycleResetTimeField;
        private bool cycleResetTimeFieldSpecified;

        private System.DateTime nextQualifyingUsCycleResetStartField;
        private bool nextQualifyingUsCycleResetStartFieldSpecified;
        
        private int contiguousActivityDurationField;

        private int contiguousNonworkingDurationField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DriverId {
            get {
                return this.driverIdField;
            }
            set {
                this.driverIdField = value;
                this.RaisePropertyChanged("DriverId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int DayRestBreak {
            get {
                return this.dayRestBreakField;
            }
            set {
                this.dayRestBreakField = value;
                this.RaisePropertyChanged("DayRestBreak");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int DayDrive {
            get {
                return this.dayDriveField;
            }
            set {
                this.dayDriveField = value;
                this.RaisePropertyChanged("DayDrive");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int DayDuty {
            get {
                return this.dayDutyField;
            }
            set {
                this.dayDutyField = value;
                this.RaisePropertyChanged("DayDuty");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int WeekDuty {
            get {
                return this.weekDutyField;
            }
            set {
                this.weekDutyField = value;
                this.RaisePropertyChanged("WeekDuty");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int DayOff {
            get {
                return this.dayOffField;
            }
            set {
                this.dayOffField = value;
                this.RaisePropertyChanged("DayOff");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int Shift {
            get {
                return this.shiftField;
            }
            set {
                this.shiftField = value;
                this.RaisePropertyChanged("Shift");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int WorkLeft {
            get {
                return this.workLeftField;
            }
            set {
                this.workLeftField = value;
                this.RaisePropertyChanged("WorkLeft");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WorkLeftSpecified {
            get {
                return this.workLeftFieldSpecified;
            }
            set {
                this.workLeftFieldSpecified = value;
                this.RaisePropertyChanged("WorkLeftSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool TwentyFourHourResetEnabled {
            get {
                return this.twentyFourHourResetEnabledField;
            }
            set {
                this.twentyFourHourResetEnabledField = value;
                this.RaisePropertyChanged("TwentyFourHourResetEnabled");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TwentyFourHourResetEnabledSpecified {
            get {
                return this.twentyFourHourResetEnabledFieldSpecified;
            }
            set {
                this.twentyFourHourResetEnabledFieldSpecified = value;
                this.RaisePropertyChanged("TwentyFourHourResetEnabledSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool WaitInOilWellEnabled {
            get {
                return this.waitInOilWellEnabledField;
            }
            set {
                this.waitInOilWellEnabledField = value;
                this.RaisePropertyChanged("WaitInOilWellEnabled");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WaitInOilWellEnabledSpecified {
            get {
                return this.waitInOilWellEnabledFieldSpecified;
            }
            set {
                this.waitInOilWellEnabledFieldSpecified = value;
                this.RaisePropertyChanged("WaitInOilWellEnabledSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool HazmatLoadEnabled {
            get {
                return this.hazmatLoadEnabledField;
            }
            set {
                this.hazmatLoadEnabledField = value;
                this.RaisePropertyChanged("HazmatLoadEnabled");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HazmatLoadEnabledSpecified {
            get {
                return this.hazmatLoadEnabledFieldSpecified;
            }
            set {
                this.hazmatLoadEnabledFieldSpecified = value;
                this.RaisePropertyChanged("HazmatLoadEnabledSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public System.DateTime LastAvailHoursRecalc {
            get {
                return this.lastAvailHoursRecalcField;
            }
            set {
                this.lastAvailHoursRecalcField = value;
                this.RaisePropertyChanged("LastAvailHoursRecalc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public USDefaultDutyCycleEnum USDutyCycle {
            get {
                return this.uSDutyCycleField;
            }
            set {
                this.uSDutyCycleField = value;
                this.RaisePropertyChanged("USDutyCycle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public CANDefaultDutyCycleEnum CANDutyCycle {
            get {
                return this.cANDutyCycleField;
            }
            set {
                this.cANDutyCycleField = value;
                this.RaisePropertyChanged("CANDutyCycle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public RuleSetEnum CurrentRuleSet {
            get {
                return this.currentRuleSetField;
            }
            set {
                this.currentRuleSetField = value;
                this.RaisePropertyChanged("CurrentRuleSet");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public System.DateTime CycleResetTime {
            get {
                return this.cycleResetTimeField;
            }
            set {
                this.cycleResetTimeField = value;
                this.RaisePropertyChanged("CycleResetTime");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CycleResetTimeSpecified {
            get {
                return this.cycleResetTimeFieldSpecified;
            }
            set {
                this.cycleResetTimeFieldSpecified = value;
                this.RaisePropertyChanged("CycleResetTimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public System.DateTime NextQualifyingUsCycleResetStart {
            get {
                return this.nextQualifyingUsCycleResetStartField;
            }
            set {
                this.nextQualifyingUsCycleResetStartField = value;
                this.RaisePropertyChanged("NextQualifyingUsCycleResetStart");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NextQualifyingUsCycleResetStartSpecified {
            get {
                return this.nextQualifyingUsCycleResetStartFieldSpecified;
            }
            set {
                this.nextQualifyingUsCycleResetStartFieldSpecified = value;
                this.RaisePropertyChanged("NextQualifyingUsCycleResetStartSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int ContiguousActivityDuration {
            get {
                return this.contiguousActivityDurationField;
            }
            set {
                this.contiguousActivityDurationField = value;
                this.RaisePropertyChanged("ContiguousActivityDuration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public int ContiguousNonworkingDuration {
            get {
                return this.contiguousNonworkingDurationField;
            }
            set {
                this.contiguousNonworkingDurationField = value;
                this.RaisePropertyChanged("ContiguousNonworkingDuration");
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
    public partial class ExportDriverClockByDepotIDRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string startDriverIdField;
        
        private short depotIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string StartDriverId {
            get {
                return this.startDriverIdField;
            }
            set {
                this.startDriverIdField = value;
                this.RaisePropertyChanged("StartDriverId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public short DepotId {
            get {
                return this.depotIdField;
            }
            set {
                this.depotIdField = value;
                this.RaisePropertyChanged("DepotId");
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
