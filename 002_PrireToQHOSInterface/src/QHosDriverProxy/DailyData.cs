namespace PrireTo.QHOS.Interface.QHosDriverProxy
{
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public class Flags : object, System.ComponentModel.INotifyPropertyChanged {
        
        private EditType editFlagField;
        
        private bool confirmedField;
        
        private bool sensorFailureField;
        
        private bool distanceEditField;
        
        private bool waitingInOilWellField;
        
        private bool waitingInOilWellFieldSpecified;
        
        private bool hazmatOnDutyRestField;

        private bool hazmatOnDutyRestFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EditType EditFlag {
            get {
                return this.editFlagField;
            }
            set {
                this.editFlagField = value;
                this.RaisePropertyChanged("EditFlag");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool Confirmed {
            get {
                return this.confirmedField;
            }
            set {
                this.confirmedField = value;
                this.RaisePropertyChanged("Confirmed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool SensorFailure {
            get {
                return this.sensorFailureField;
            }
            set {
                this.sensorFailureField = value;
                this.RaisePropertyChanged("SensorFailure");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool DistanceEdit {
            get {
                return this.distanceEditField;
            }
            set {
                this.distanceEditField = value;
                this.RaisePropertyChanged("DistanceEdit");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public class DutyStatusInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime startTimeField;
        
        private int durationField;
        
        private Activity currentActivityField;
        
        private string locationField;
        
        private Flags flagsField;
        
        private string comment1Field;
        
        private string comment2Field;
        
        private System.DateTime usCycleResetTimeField;
        
        private bool usCycleResetTimeFieldSpecified;
        
        private string editReasonField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
                this.RaisePropertyChanged("Duration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Activity CurrentActivity {
            get {
                return this.currentActivityField;
            }
            set {
                this.currentActivityField = value;
                this.RaisePropertyChanged("CurrentActivity");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("Location");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Flags Flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
                this.RaisePropertyChanged("Flags");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Comment1 {
            get {
                return this.comment1Field;
            }
            set {
                this.comment1Field = value;
                this.RaisePropertyChanged("Comment1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Comment2 {
            get {
                return this.comment2Field;
            }
            set {
                this.comment2Field = value;
                this.RaisePropertyChanged("Comment2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime UsCycleResetTime {
            get {
                return this.usCycleResetTimeField;
            }
            set {
                this.usCycleResetTimeField = value;
                this.RaisePropertyChanged("UsCycleResetTime");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UsCycleResetTimeSpecified {
            get {
                return this.usCycleResetTimeFieldSpecified;
            }
            set {
                this.usCycleResetTimeFieldSpecified = value;
                this.RaisePropertyChanged("UsCycleResetTimeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public class RuleSetChange : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RuleSetEnum ruleSetField;
        
        private System.DateTime effectiveTimeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public RuleSetEnum RuleSet {
            get {
                return this.ruleSetField;
            }
            set {
                this.ruleSetField = value;
                this.RaisePropertyChanged("RuleSet");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime EffectiveTime {
            get {
                return this.effectiveTimeField;
            }
            set {
                this.effectiveTimeField = value;
                this.RaisePropertyChanged("EffectiveTime");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DepotAffiliation))]
    public class SiteAffiliation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime effectiveTimeField;
        
        private string nameField;
        
        private string fullNameField;
        
        private string street1Field;
        
        private string street2Field;
        
        private string cityField;
        
        private string stateProvinceField;
        
        private string postalField;
        
        private string miscField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime EffectiveTime {
            get {
                return this.effectiveTimeField;
            }
            set {
                this.effectiveTimeField = value;
                this.RaisePropertyChanged("EffectiveTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("Name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
                this.RaisePropertyChanged("FullName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Street1 {
            get {
                return this.street1Field;
            }
            set {
                this.street1Field = value;
                this.RaisePropertyChanged("Street1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Street2 {
            get {
                return this.street2Field;
            }
            set {
                this.street2Field = value;
                this.RaisePropertyChanged("Street2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string StateProvince {
            get {
                return this.stateProvinceField;
            }
            set {
                this.stateProvinceField = value;
                this.RaisePropertyChanged("StateProvince");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string Postal {
            get {
                return this.postalField;
            }
            set {
                this.postalField = value;
                this.RaisePropertyChanged("Postal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Misc {
            get {
                return this.miscField;
            }
            set {
                this.miscField = value;
                this.RaisePropertyChanged("Misc");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public class DepotAffiliation : SiteAffiliation {
        
        private int startOfDayField;
        
        private int timeZoneOffsetField;
        
        private string timeZoneNameField;
        
        private string timeZoneAbbrevField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int StartOfDay {
            get {
                return this.startOfDayField;
            }
            set {
                this.startOfDayField = value;
                this.RaisePropertyChanged("StartOfDay");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int TimeZoneOffset {
            get {
                return this.timeZoneOffsetField;
            }
            set {
                this.timeZoneOffsetField = value;
                this.RaisePropertyChanged("TimeZoneOffset");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TimeZoneName {
            get {
                return this.timeZoneNameField;
            }
            set {
                this.timeZoneNameField = value;
                this.RaisePropertyChanged("TimeZoneName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TimeZoneAbbrev {
            get {
                return this.timeZoneAbbrevField;
            }
            set {
                this.timeZoneAbbrevField = value;
                this.RaisePropertyChanged("TimeZoneAbbrev");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CanadaDailyData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(USDailyData))]
    public class DailyData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime dayDateField;
        
        private string documentsField;
        
        private string trailersField;
        
        private string tractorsField;
        
        private string coDriversField;
        
        private SiteAffiliation companyField;
        
        private DepotAffiliation depotField;
        
        private SiteAffiliation[] carriersField;
        
        private RuleSetChange[] ruleSetsField;
        
        private int editCountField;
        
        private int sensorFailureCountField;
        
        private int offDutyField;
        
        private int offDutyOilWellField;
        
        private bool offDutyOilWellFieldSpecified;
        
        private int sleeperBerthField;
        
        private int sleeperBerthOilWellField;
        
        private bool sleeperBerthOilWellFieldSpecified;
        
        private int drivingField;
        
        private int onDutyNotDrivingField;
        
        private int onDutyTodayField;
        
        private int onDutyThisWeekField;
        
        private int distanceDrivenField;
        
        private string startOfDayField;
        
        private int dutyStatusInfoCountField;
        
        private DutyStatusInfo[] dutyStatusInfoListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime DayDate {
            get {
                return this.dayDateField;
            }
            set {
                this.dayDateField = value;
                this.RaisePropertyChanged("DayDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Documents {
            get {
                return this.documentsField;
            }
            set {
                this.documentsField = value;
                this.RaisePropertyChanged("Documents");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Trailers {
            get {
                return this.trailersField;
            }
            set {
                this.trailersField = value;
                this.RaisePropertyChanged("Trailers");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Tractors {
            get {
                return this.tractorsField;
            }
            set {
                this.tractorsField = value;
                this.RaisePropertyChanged("Tractors");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CoDrivers {
            get {
                return this.coDriversField;
            }
            set {
                this.coDriversField = value;
                this.RaisePropertyChanged("CoDrivers");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SiteAffiliation Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public DepotAffiliation Depot {
            get {
                return this.depotField;
            }
            set {
                this.depotField = value;
                this.RaisePropertyChanged("Depot");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        public SiteAffiliation[] Carriers {
            get {
                return this.carriersField;
            }
            set {
                this.carriersField = value;
                this.RaisePropertyChanged("Carriers");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        public RuleSetChange[] RuleSets {
            get {
                return this.ruleSetsField;
            }
            set {
                this.ruleSetsField = value;
                this.RaisePropertyChanged("RuleSets");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int EditCount {
            get {
                return this.editCountField;
            }
            set {
                this.editCountField = value;
                this.RaisePropertyChanged("EditCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int SensorFailureCount {
            get {
                return this.sensorFailureCountField;
            }
            set {
                this.sensorFailureCountField = value;
                this.RaisePropertyChanged("SensorFailureCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int OffDuty {
            get {
                return this.offDutyField;
            }
            set {
                this.offDutyField = value;
                this.RaisePropertyChanged("OffDuty");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int OffDutyOilWell {
            get {
                return this.offDutyOilWellField;
            }
            set {
                this.offDutyOilWellField = value;
                this.RaisePropertyChanged("OffDutyOilWell");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffDutyOilWellSpecified {
            get {
                return this.offDutyOilWellFieldSpecified;
            }
            set {
                this.offDutyOilWellFieldSpecified = value;
                this.RaisePropertyChanged("OffDutyOilWellSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int SleeperBerth {
            get {
                return this.sleeperBerthField;
            }
            set {
                this.sleeperBerthField = value;
                this.RaisePropertyChanged("SleeperBerth");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int SleeperBerthOilWell {
            get {
                return this.sleeperBerthOilWellField;
            }
            set {
                this.sleeperBerthOilWellField = value;
                this.RaisePropertyChanged("SleeperBerthOilWell");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SleeperBerthOilWellSpecified {
            get {
                return this.sleeperBerthOilWellFieldSpecified;
            }
            set {
                this.sleeperBerthOilWellFieldSpecified = value;
                this.RaisePropertyChanged("SleeperBerthOilWellSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public int Driving {
            get {
                return this.drivingField;
            }
            set {
                this.drivingField = value;
                this.RaisePropertyChanged("Driving");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public int OnDutyNotDriving {
            get {
                return this.onDutyNotDrivingField;
            }
            set {
                this.onDutyNotDrivingField = value;
                this.RaisePropertyChanged("OnDutyNotDriving");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int OnDutyToday {
            get {
                return this.onDutyTodayField;
            }
            set {
                this.onDutyTodayField = value;
                this.RaisePropertyChanged("OnDutyToday");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public int OnDutyThisWeek {
            get {
                return this.onDutyThisWeekField;
            }
            set {
                this.onDutyThisWeekField = value;
                this.RaisePropertyChanged("OnDutyThisWeek");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public int DistanceDriven {
            get {
                return this.distanceDrivenField;
            }
            set {
                this.distanceDrivenField = value;
                this.RaisePropertyChanged("DistanceDriven");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string StartOfDay {
            get {
                return this.startOfDayField;
            }
            set {
                this.startOfDayField = value;
                this.RaisePropertyChanged("StartOfDay");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public int DutyStatusInfoCount {
            get {
                return this.dutyStatusInfoCountField;
            }
            set {
                this.dutyStatusInfoCountField = value;
                this.RaisePropertyChanged("DutyStatusInfoCount");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=22)]
        public DutyStatusInfo[] DutyStatusInfoList {
            get {
                return this.dutyStatusInfoListField;
            }
            set {
                this.dutyStatusInfoListField = value;
                this.RaisePropertyChanged("DutyStatusInfoList");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public class CanadaDailyData : DailyData {
        
        private ODD offDutyDeferralField;
        
        private int tractorCountField;
        
        private Tractor[] tractorListField;
        
        private DepotLocation depotLocationField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ODD OffDutyDeferral {
            get {
                return this.offDutyDeferralField;
            }
            set {
                this.offDutyDeferralField = value;
                this.RaisePropertyChanged("OffDutyDeferral");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int TractorCount {
            get {
                return this.tractorCountField;
            }
            set {
                this.tractorCountField = value;
                this.RaisePropertyChanged("TractorCount");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public Tractor[] TractorList {
            get {
                return this.tractorListField;
            }
            set {
                this.tractorListField = value;
                this.RaisePropertyChanged("TractorList");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public DepotLocation DepotLocation {
            get {
                return this.depotLocationField;
            }
            set {
                this.depotLocationField = value;
                this.RaisePropertyChanged("DepotLocation");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public class USDailyData : DailyData {
    }
}
