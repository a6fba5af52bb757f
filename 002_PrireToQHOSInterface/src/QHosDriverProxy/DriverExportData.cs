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
    public class DriverExportData : object, INotifyPropertyChanged {
        
        private string driverIdField;
        private string passwordField;
        private string lastNameField;
        private string firstNameField;
        private short depotIdField;
        private string tractorIdField;
        private System.DateTime activityStartedField;
        private int dayRestBreakField;
        private int dayDriveField;
        private int dayDutyField;
        private int weekDutyField;
        private int dayOffField;
        private int shiftField;
        private int workLeftField;
        private bool workLeftFieldSpecified;
        private int optimisticShiftField;
        private bool optimisticShiftFieldSpecified;
        private int dailyOffDutyField;
        private bool dailyOffDutyFieldSpecified;
        private int dailyTwoHourOffDutyField;
        private bool dailyTwoHourOffDutyFieldSpecified;
        private ODD offDutyDeferralField;
        private bool offDutyDeferralFieldSpecified;
        private System.DateTime lastAvailHoursRecalcField;
        private int todayOnDutyField;
        private int todayOffDutyField;
        private int todaySleeperField;
        private int todayDriveField;
        private int yesterdayOnDutyField;
        private int yesterdayOffDutyField;
        private int yesterdaySleeperField;
        private int yesterdayDriveField;
        private int activityField;
        private string timeZoneField;
        private USDefaultDutyCycleEnum uSDutyCycleField;
        private CANDefaultDutyCycleEnum cANDutyCycleField;
        private RuleSetEnum currentRuleSetField;
        private bool twentyFourHourResetEnabledField;
        private bool twentyFourHourResetEnabledFieldSpecified;
        private bool waitInOilWellEnabledField;
        private bool waitInOilWellEnabledFieldSpecified;
        private bool hazmatLoadEnabledField;
        private bool hazmatLoadEnabledFieldSpecified;
        private System.DateTime cycleResetTimeField;
        private bool cycleResetTimeFieldSpecified;
        private System.DateTime nextQualifyingUsCycleResetStartField;
        private bool nextQualifyingUsCycleResetStartFieldSpecified;
        private int contiguousActivityDurationField;
        private int contiguousNonworkingDurationField;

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
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                    this.RaisePropertyChanged("Password");
            }
        }

        [XmlElementAttribute(Order=2)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                    this.RaisePropertyChanged("LastName");
            }
        }

        [XmlElementAttribute(Order=3)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                    this.RaisePropertyChanged("FirstName");
            }
        }

        [XmlElementAttribute(Order=4)]
        public short DepotId {
            get {
                return this.depotIdField;
            }
            set {
                this.depotIdField = value;
                    this.RaisePropertyChanged("DepotId");
            }
        }

        [XmlElementAttribute(Order=5)]
        public string TractorId {
            get {
                return this.tractorIdField;
            }
            set {
                this.tractorIdField = value;
                    this.RaisePropertyChanged("TractorId");
            }
        }

        [XmlElementAttribute(Order=6)]
        public System.DateTime ActivityStarted {
            get {
                return this.activityStartedField;
            }
            set {
                this.activityStartedField = value;
                    this.RaisePropertyChanged("ActivityStarted");
            }
        }

        [XmlElementAttribute(Order=7)]
        public int DayRestBreak {
            get {
                return this.dayRestBreakField;
            }
            set {
                this.dayRestBreakField = value;
                    this.RaisePropertyChanged("DayRestBreak");
            }
        }

        [XmlElementAttribute(Order=8)]
        public int DayDrive {
            get {
                return this.dayDriveField;
            }
            set {
                this.dayDriveField = value;
                    this.RaisePropertyChanged("DayDrive");
            }
        }

        [XmlElementAttribute(Order=9)]
        public int DayDuty {
            get {
                return this.dayDutyField;
            }
            set {
                this.dayDutyField = value;
                    this.RaisePropertyChanged("DayDuty");
            }
        }

        [XmlElementAttribute(Order=10)]
        public int WeekDuty {
            get {
                return this.weekDutyField;
            }
            set {
                this.weekDutyField = value;
                    this.RaisePropertyChanged("WeekDuty");
            }
        }

        [XmlElementAttribute(Order=11)]
        public int DayOff {
            get {
                return this.dayOffField;
            }
            set {
                this.dayOffField = value;
                    this.RaisePropertyChanged("DayOff");
            }
        }

        [XmlElementAttribute(Order=12)]
        public int Shift {
            get {
                return this.shiftField;
            }
            set {
                this.shiftField = value;
                    this.RaisePropertyChanged("Shift");
            }
        }

        [XmlElementAttribute(Order=13)]
        public int WorkLeft {
            get {
                return this.workLeftField;
            }
            set {
                this.workLeftField = value;
                    this.RaisePropertyChanged("WorkLeft");
            }
        }

        [XmlIgnoreAttribute()]
        public bool WorkLeftSpecified {
            get {
                return this.workLeftFieldSpecified;
            }
            set {
                this.workLeftFieldSpecified = value;
                    this.RaisePropertyChanged("WorkLeftSpecified");
            }
        }

        [XmlElementAttribute(Order=14)]
        public int OptimisticShift {
            get {
                return this.optimisticShiftField;
            }
            set {
                this.optimisticShiftField = value;
                    this.RaisePropertyChanged("OptimisticShift");
            }
        }

        [XmlIgnoreAttribute()]
        public bool OptimisticShiftSpecified {
            get {
                return this.optimisticShiftFieldSpecified;
            }
            set {
                this.optimisticShiftFieldSpecified = value;
                    this.RaisePropertyChanged("OptimisticShiftSpecified");
            }
        }

        [XmlElementAttribute(Order=15)]
        public int DailyOffDuty {
            get {
                return this.dailyOffDutyField;
            }
            set {
                this.dailyOffDutyField = value;
                    this.RaisePropertyChanged("DailyOffDuty");
            }
        }

        [XmlIgnoreAttribute()]
        public bool DailyOffDutySpecified {
            get {
                return this.dailyOffDutyFieldSpecified;
            }
            set {
                this.dailyOffDutyFieldSpecified = value;
                    this.RaisePropertyChanged("DailyOffDutySpecified");
            }
        }

        [XmlElementAttribute(Order=16)]
        public int DailyTwoHourOffDuty {
            get {
                return this.dailyTwoHourOffDutyField;
            }
            set {
                this.dailyTwoHourOffDutyField = value;
                    this.RaisePropertyChanged("DailyTwoHourOffDuty");
            }
        }

        [XmlIgnoreAttribute()]
        public bool DailyTwoHourOffDutySpecified {
            get {
                return this.dailyTwoHourOffDutyFieldSpecified;
            }
            set {
                this.dailyTwoHourOffDutyFieldSpecified = value;
                    this.RaisePropertyChanged("DailyTwoHourOffDutySpecified");
            }
        }

        [XmlElementAttribute(Order=17)]
        public ODD OffDutyDeferral {
            get {
                return this.offDutyDeferralField;
            }
            set {
                this.offDutyDeferralField = value;
                    this.RaisePropertyChanged("OffDutyDeferral");
            }
        }

        [XmlIgnoreAttribute()]
        public bool OffDutyDeferralSpecified {
            get {
                return this.offDutyDeferralFieldSpecified;
            }
            set {
                this.offDutyDeferralFieldSpecified = value;
                    this.RaisePropertyChanged("OffDutyDeferralSpecified");
            }
        }

        [XmlElementAttribute(Order=18)]
        public System.DateTime LastAvailHoursRecalc {
            get {
                return this.lastAvailHoursRecalcField;
            }
            set {
                this.lastAvailHoursRecalcField = value;
                    this.RaisePropertyChanged("LastAvailHoursRecalc");
            }
        }

        [XmlElementAttribute(Order=19)]
        public int TodayOnDuty {
            get {
                return this.todayOnDutyField;
            }
            set {
                this.todayOnDutyField = value;
                    this.RaisePropertyChanged("TodayOnDuty");
            }
        }

        [XmlElementAttribute(Order=20)]
        public int TodayOffDuty {
            get {
                return this.todayOffDutyField;
            }
            set {
                this.todayOffDutyField = value;
                    this.RaisePropertyChanged("TodayOffDuty");
            }
        }

        [XmlElementAttribute(Order=21)]
        public int TodaySleeper {
            get {
                return this.todaySleeperField;
            }
            set {
                this.todaySleeperField = value;
                    this.RaisePropertyChanged("TodaySleeper");
            }
        }

        [XmlElementAttribute(Order=22)]
        public int TodayDrive {
            get {
                return this.todayDriveField;
            }
            set {
                this.todayDriveField = value;
                    this.RaisePropertyChanged("TodayDrive");
            }
        }

        [XmlElementAttribute(Order=23)]
        public int YesterdayOnDuty {
            get {
                return this.yesterdayOnDutyField;
            }
            set {
                this.yesterdayOnDutyField = value;
                    this.RaisePropertyChanged("YesterdayOnDuty");
            }
        }

        [XmlElementAttribute(Order=24)]
        public int YesterdayOffDuty {
            get {
                return this.yesterdayOffDutyField;
            }
            set {
                this.yesterdayOffDutyField = value;
                    this.RaisePropertyChanged("YesterdayOffDuty");
            }
        }

        [XmlElementAttribute(Order=25)]
        public int YesterdaySleeper {
            get {
                return this.yesterdaySleeperField;
            }
            set {
                this.yesterdaySleeperField = value;
                    this.RaisePropertyChanged("YesterdaySleeper");
            }
        }

        [XmlElementAttribute(Order=26)]
        public int YesterdayDrive {
            get {
                return this.yesterdayDriveField;
            }
            set {
                this.yesterdayDriveField = value;
                    this.RaisePropertyChanged("YesterdayDrive");
            }
        }

        [XmlElementAttribute(Order=27)]
        public int Activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
                    this.RaisePropertyChanged("Activity");
            }
        }

        [XmlElementAttribute(Order=28)]
        public string TimeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
                    this.RaisePropertyChanged("TimeZone");
            }
        }

        [XmlElementAttribute(Order=29)]
        public USDefaultDutyCycleEnum USDutyCycle {
            get {
                return this.uSDutyCycleField;
            }
            set {
                this.uSDutyCycleField = value;
                    this.RaisePropertyChanged("USDutyCycle");
            }
        }

        [XmlElementAttribute(Order=30)]
        public CANDefaultDutyCycleEnum CANDutyCycle {
            get {
                return this.cANDutyCycleField;
            }
            set {
                this.cANDutyCycleField = value;
                    this.RaisePropertyChanged("CANDutyCycle");
            }
        }

        [XmlElementAttribute(Order=31)]
        public RuleSetEnum CurrentRuleSet {
            get {
                return this.currentRuleSetField;
            }
            set {
                this.currentRuleSetField = value;
                    this.RaisePropertyChanged("CurrentRuleSet");
            }
        }

        [XmlElementAttribute(Order=32)]
        public bool TwentyFourHourResetEnabled {
            get {
                return this.twentyFourHourResetEnabledField;
            }
            set {
                this.twentyFourHourResetEnabledField = value;
                    this.RaisePropertyChanged("TwentyFourHourResetEnabled");
            }
        }

        [XmlIgnoreAttribute()]
        public bool TwentyFourHourResetEnabledSpecified {
            get {
                return this.twentyFourHourResetEnabledFieldSpecified;
            }
            set {
                this.twentyFourHourResetEnabledFieldSpecified = value;
                    this.RaisePropertyChanged("TwentyFourHourResetEnabledSpecified");
            }
        }

        [XmlElementAttribute(Order=33)]
        public bool WaitInOilWellEnabled {
            get {
                return this.waitInOilWellEnabledField;
            }
            set {
                this.waitInOilWellEnabledField = value;
                    this.RaisePropertyChanged("WaitInOilWellEnabled");
            }
        }

        [XmlIgnoreAttribute()]
        public bool WaitInOilWellEnabledSpecified {
            get {
                return this.waitInOilWellEnabledFieldSpecified;
            }
            set {
                this.waitInOilWellEnabledFieldSpecified = value;
                    this.RaisePropertyChanged("WaitInOilWellEnabledSpecified");
            }
        }

        [XmlElementAttribute(Order=34)]
        public bool HazmatLoadEnabled {
            get {
                return this.hazmatLoadEnabledField;
            }
            set {
                this.hazmatLoadEnabledField = value;
                    this.RaisePropertyChanged("HazmatLoadEnabled");
            }
        }

        [XmlIgnoreAttribute()]
        public bool HazmatLoadEnabledSpecified {
            get {
                return this.hazmatLoadEnabledFieldSpecified;
            }
            set {
                this.hazmatLoadEnabledFieldSpecified = value;
                    this.RaisePropertyChanged("HazmatLoadEnabledSpecified");
            }
        }

        [XmlElementAttribute(Order=35)]
        public System.DateTime CycleResetTime {
            get {
                return this.cycleResetTimeField;
            }
            set {
                this.cycleResetTimeField = value;
                    this.RaisePropertyChanged("CycleResetTime");
            }
        }

        [XmlIgnoreAttribute()]
        public bool CycleResetTimeSpecified {
            get {
                return this.cycleResetTimeFieldSpecified;
            }
            set {
                this.cycleResetTimeFieldSpecified = value;
                    this.RaisePropertyChanged("CycleResetTimeSpecified");
            }
        }

        [XmlElementAttribute(Order=36)]
        public System.DateTime NextQualifyingUsCycleResetStart {
            get {
                return this.nextQualifyingUsCycleResetStartField;
            }
            set {
                this.nextQualifyingUsCycleResetStartField = value;
                    this.RaisePropertyChanged("NextQualifyingUsCycleResetStart");
            }
        }

        [XmlIgnoreAttribute()]
        public bool NextQualifyingUsCycleResetStartSpecified {
            get {
                return this.nextQualifyingUsCycleResetStartFieldSpecified;
            }
            set {
                this.nextQualifyingUsCycleResetStartFieldSpecified = value;
                    this.RaisePropertyChanged("NextQualifyingUsCycleResetStartSpecified");
            }
        }

        [XmlElementAttribute(Order=37)]
        public int ContiguousActivityDuration {
            get {
                return this.contiguousActivityDurationField;
            }
            set {
                this.contiguousActivityDurationField = value;
                    this.RaisePropertyChanged("ContiguousActivityDuration");
            }
        }

        [XmlElementAttribute(Order=38)]
        public int ContiguousNonworkingDuration {
            get {
                return this.contiguousNonworkingDurationField;
            }
            set {
                this.contiguousNonworkingDurationField = value;
                    this.RaisePropertyChanged("ContiguousNonworkingDuration");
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
