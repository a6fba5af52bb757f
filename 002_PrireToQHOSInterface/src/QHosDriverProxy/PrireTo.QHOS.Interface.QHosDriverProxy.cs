namespace PrireTo.QHOS.Interface.QHosDriverProxy
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public enum USRegions {
        
        /// <remarks/>
        USA,
        
        /// <remarks/>
        CA,
        
        /// <remarks/>
        FL,
        
        /// <remarks/>
        TX,
        
        /// <remarks/>
        AK,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public enum HOSRuleSetEnum {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        USA,
        
        /// <remarks/>
        CANMain,
        
        /// <remarks/>
        CANNorth,
        
        /// <remarks/>
        USACalifornia,
        
        /// <remarks/>
        USAFlorida,
        
        /// <remarks/>
        USATexas,
        
        /// <remarks/>
        USAAlaska,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public enum ODD {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Day1,
        
        /// <remarks/>
        Day2,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public enum RuleSetEnum {
        
        /// <remarks/>
        USA,
        
        /// <remarks/>
        CANMain,
        
        /// <remarks/>
        CANNorth,
        
        /// <remarks/>
        USACalifornia,
        
        /// <remarks/>
        USAFlorida,
        
        /// <remarks/>
        USATexas,
        
        /// <remarks/>
        USAAlaska,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public enum DutyStatusEnum {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        OffDuty,
        
        /// <remarks/>
        Sleeper,
        
        /// <remarks/>
        Driving,
        
        /// <remarks/>
        OnDuty,
        
        /// <remarks/>
        OffDutyDriving,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public enum EditType {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Original,
        
        /// <remarks/>
        Correction,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public enum WarnViolationType {
        
        /// <remarks/>
        NO_WARNING_VIOLATION,
        
        /// <remarks/>
        THIRTY_MINUTE_WARNING,
        
        /// <remarks/>
        SIXTY_MINUTE_WARNING,
        
        /// <remarks/>
        VIOLATION,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public enum FeatureAllowedEnum {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        NotAllowed,
        
        /// <remarks/>
        Allowed,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public enum EventTypeEnum {
        
        /// <remarks/>
        UNINIT,
        
        /// <remarks/>
        UNAPPROVED,
        
        /// <remarks/>
        APPROVED,
        
        /// <remarks/>
        LOAD_CHANGED,
        
        /// <remarks/>
        CODRIVER_CHANGED,
        
        /// <remarks/>
        NOTES_CHANGED,
        
        /// <remarks/>
        US_CYCLE_RESET_REJECTED,
        
        /// <remarks/>
        US_CYCLE_RESET_REMOVED,
        
        /// <remarks/>
        US_CYCLE_RESET_ADDED,
        
        /// <remarks/>
        DRIVER_ACTIVE,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public enum OffDutyDrivingPolicyEnum {
        
        /// <remarks/>
        NotAllowed,
        
        /// <remarks/>
        Allowed,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public enum USDefaultDutyCycleEnum {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        SevenDay,
        
        /// <remarks/>
        EightDay,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public enum LogExceptionType {
        
        /// <remarks/>
        REQUEST_16_HR,
        
        /// <remarks/>
        GRANT_16_HR,
        
        /// <remarks/>
        REQUEST_GRANT_16_HR,
        
        /// <remarks/>
        UNKNOWN,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public enum ViolationTypeEnum {
        
        /// <remarks/>
        Driving,
        
        /// <remarks/>
        OnDuty,
        
        /// <remarks/>
        CumulativeOnDuty,
        
        /// <remarks/>
        Shift,
        
        /// <remarks/>
        DayOff,
        
        /// <remarks/>
        RestBreak,
        
        /// <remarks/>
        PassengerRule,
        
        /// <remarks/>
        DailyOff,
        
        /// <remarks/>
        DailyOffTwoHours,
        
        /// <remarks/>
        DeferralDriving,
        
        /// <remarks/>
        DeferralTotalOffDuty,
        
        /// <remarks/>
        DeferralDay1OffDuty,
        
        /// <remarks/>
        DeferralDay2OffDuty,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public enum USDutyCycleEnum {
        
        /// <remarks/>
        SevenDayDutyCycle,
        
        /// <remarks/>
        EightDayDutyCycle,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.omnitracs.com", ConfigurationName="QHosDriverProxy.DriverSoap")]
    public interface DriverSoap {
        
        // CODEGEN: Generating message contract since member addParams does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/Add", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddResponse Add(AddRequest addParams);
        
        // CODEGEN: Generating message contract since member addParams does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/AddEx", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddResponse AddEx(AddExRequest addParams);
        
        // CODEGEN: Generating message contract since member addWithCarrierRequest does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/AddWithCarrierName", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddResponse AddWithCarrierName(AddWithCarrierRequest addWithCarrierRequest);
        
        // CODEGEN: Generating message contract since member updateParams does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/Update", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateResponse Update(UpdateRequest updateParams);
        
        // CODEGEN: Generating message contract since member updateParams does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/UpdateDriver", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateResponse UpdateDriver(UpdateStoredDataRequest updateParams);
        
        // CODEGEN: Generating message contract since member updateParams does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/UpdateEx", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateResponse UpdateEx(UpdateExRequest updateParams);
        
        // CODEGEN: Generating message contract since member updateParams does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/UpdateDriverEx", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateResponse UpdateDriverEx(DriverExUpdateRequest updateParams);
        
        // CODEGEN: Generating message contract since member updateCarrierRequest does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/UpdateCarrier", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateResponse UpdateCarrier(UpdateCarrierRequest updateCarrierRequest);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/ExportDriver", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ExportDriverResponse ExportDriver(ExportDriverRequest request);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/ExportDriverClock", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ExportDriverClockResponse ExportDriverClock(ExportDriverClockRequest request);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/ExportDriverByDepotId", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ExportDriverResponse ExportDriverByDepotId(ExportDriverByDepotIDRequest request);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/ExportDriverClockByDepotId", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ExportDriverClockByDepotIdResponse ExportDriverClockByDepotId(ExportDriverClockByDepotIDRequest request);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/ExportDriverLog", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ExportDriverLogResponse ExportDriverLog(ExportDriverLogRequest request);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/GetDriversInGroup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DriversResponse GetDriversInGroup(DriversInGroupRequest request);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/GetDriversInDepot", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DriversResponse GetDriversInDepot(DriversInDepotRequest request);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/Get", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DriverResponse Get(DriverRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/GetDrivers", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DriversResponse GetDrivers();
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/GetDataRanges", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DriverDataRangeResponse GetDataRanges(DriverDataRangeRequest request);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/DriverOdometers", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DriverOdometersResponse DriverOdometers(DriverOdometersRequest request);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/DriverViolations", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DriverViolationsResponse DriverViolations(DriverViolationsRequest request);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/DriverViolationsByGroup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DriverViolationsByGroupResponse DriverViolationsByGroup(DriverViolationsByGroupRequest request);
        
        // CODEGEN: Generating message contract since member logEventsParams does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/LogEvents", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DriverLogEventsResponse LogEvents(DriverLogEventsRequest logEventsParams);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/DriverLogQueue", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DriverLogQueueResponse DriverLogQueue(DriverLogQueueRequest request);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/DriverLogQueueByGroup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DriverLogQueueByGroupResponse DriverLogQueueByGroup(DriverLogQueueByGroupRequest request);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/DriverLogQueueEx", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DriverLogQueueResponseEx DriverLogQueueEx(DriverLogQueueRequestEx request);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/DriverLogQueueByGroupEx", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DriverLogQueueByGroupResponseEx DriverLogQueueByGroupEx(DriverLogQueueByGroupRequestEx request);
        
        // CODEGEN: Generating message contract since member USDriverLogReportRequest does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/USDriverLogReport", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        USDriverLogReportResponse USDriverLogReport(USDriverLogReportRequest USDriverLogReportRequest);
        
        // CODEGEN: Generating message contract since member CanadaDriverLogReportRequest does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/CanadaDriverLogReport", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CanadaDriverLogReportResponse CanadaDriverLogReport(CanadaDriverLogReportRequest CanadaDriverLogReportRequest);
        
        // CODEGEN: Generating message contract since member USDriverLogReportRequest does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/USDriverLogReport2", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        USDriverLogReportResponse USDriverLogReport2(USDriverLogReportRequest USDriverLogReportRequest);
        
        // CODEGEN: Generating message contract since member CanadaDriverLogReportRequest does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/CanadaDriverLogReport2", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CanadaDriverLogReportResponse CanadaDriverLogReport2(CanadaDriverLogReportRequest CanadaDriverLogReportRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/VerifyAccess", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool VerifyAccess();
        
        // CODEGEN: Generating message contract since member CreateDriverGroupRequest does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/CreateDriverGroup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BooleanResponse CreateDriverGroup(GroupRequest CreateDriverGroupRequest);
        
        // CODEGEN: Generating message contract since member newValues does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/UpdateDriverGroup", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        BooleanResponse UpdateDriverGroup(GroupRequest existingValues, GroupRequest newValues);
        
        // CODEGEN: Generating message contract since member RequestParams does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/GetRollOffTime", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RollOffTimeResponse GetRollOffTime(RollOffTimeRequest RequestParams);
        
        // CODEGEN: Generating message contract since member RequestParams does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/GetRollOffTimeByDepotId", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RollOffTimeResponse GetRollOffTimeByDepotId(RollOffTimeByDepotIdRequest RequestParams);
        
        // CODEGEN: Generating message contract since member ViolationEventsParams does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/GetViolationEvents", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ViolationEventsResponse GetViolationEvents(ViolationEventsRequest ViolationEventsParams);
        
        // CODEGEN: Generating message contract since member clockInOutRequest does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/ClockInOut", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ClockInOutResponse ClockInOut(ClockInOutRequest clockInOutRequest);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/GetLogExceptions", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetLogExceptionsResponse GetLogExceptions(GetLogExceptionsRequest request);
        
        // CODEGEN: Generating message contract since member request does not have message node
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/GetLogExceptionsByDepot", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetLogExceptionsByDepotResponse GetLogExceptionsByDepot(GetLogExceptionsByDepotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.omnitracs.com/RemoveFromVehicle", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DailyData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportRequest))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogReportResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RemoveFromVehicle(string driverId);
    }
}
