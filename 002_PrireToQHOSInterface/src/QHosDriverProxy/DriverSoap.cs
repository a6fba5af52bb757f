namespace PrireTo.QHOS.Interface.QHosDriverProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.omnitracs.com")]
    public class AddResponse : System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace PrireTo.QHOS.Interface.QHosDriverProxy {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DriverSoapClient : System.ServiceModel.ClientBase<PrireTo.QHOS.Interface.QHosDriverProxy.DriverSoap>, PrireTo.QHOS.Interface.QHosDriverProxy.DriverSoap {
        
        public DriverSoapClient() {
        }
        
        public DriverSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DriverSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DriverSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DriverSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public PrireTo.QHOS.Interface.QHosDriverProxy.AddResponse Add(PrireTo.QHOS.Interface.QHosDriverProxy.AddRequest addParams) {
            return base.Channel.Add(addParams);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.AddResponse AddEx(PrireTo.QHOS.Interface.QHosDriverProxy.AddExRequest addParams) {
            return base.Channel.AddEx(addParams);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.AddResponse AddWithCarrierName(PrireTo.QHOS.Interface.QHosDriverProxy.AddWithCarrierRequest addWithCarrierRequest) {
            return base.Channel.AddWithCarrierName(addWithCarrierRequest);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.UpdateResponse Update(PrireTo.QHOS.Interface.QHosDriverProxy.UpdateRequest updateParams) {
            return base.Channel.Update(updateParams);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.UpdateResponse UpdateDriver(PrireTo.QHOS.Interface.QHosDriverProxy.UpdateStoredDataRequest updateParams) {
            return base.Channel.UpdateDriver(updateParams);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.UpdateResponse UpdateEx(PrireTo.QHOS.Interface.QHosDriverProxy.UpdateExRequest updateParams) {
            return base.Channel.UpdateEx(updateParams);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.UpdateResponse UpdateDriverEx(PrireTo.QHOS.Interface.QHosDriverProxy.DriverExUpdateRequest updateParams) {
            return base.Channel.UpdateDriverEx(updateParams);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.UpdateResponse UpdateCarrier(PrireTo.QHOS.Interface.QHosDriverProxy.UpdateCarrierRequest updateCarrierRequest) {
            return base.Channel.UpdateCarrier(updateCarrierRequest);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.ExportDriverResponse ExportDriver(PrireTo.QHOS.Interface.QHosDriverProxy.ExportDriverRequest request) {
            return base.Channel.ExportDriver(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.ExportDriverClockResponse ExportDriverClock(PrireTo.QHOS.Interface.QHosDriverProxy.ExportDriverClockRequest request) {
            return base.Channel.ExportDriverClock(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.ExportDriverResponse ExportDriverByDepotId(PrireTo.QHOS.Interface.QHosDriverProxy.ExportDriverByDepotIDRequest request) {
            return base.Channel.ExportDriverByDepotId(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.ExportDriverClockByDepotIdResponse ExportDriverClockByDepotId(PrireTo.QHOS.Interface.QHosDriverProxy.ExportDriverClockByDepotIDRequest request) {
            return base.Channel.ExportDriverClockByDepotId(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.ExportDriverLogResponse ExportDriverLog(PrireTo.QHOS.Interface.QHosDriverProxy.ExportDriverLogRequest request) {
            return base.Channel.ExportDriverLog(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.DriversResponse GetDriversInGroup(PrireTo.QHOS.Interface.QHosDriverProxy.DriversInGroupRequest request) {
            return base.Channel.GetDriversInGroup(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.DriversResponse GetDriversInDepot(PrireTo.QHOS.Interface.QHosDriverProxy.DriversInDepotRequest request) {
            return base.Channel.GetDriversInDepot(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.DriverResponse Get(PrireTo.QHOS.Interface.QHosDriverProxy.DriverRequest request) {
            return base.Channel.Get(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.DriversResponse GetDrivers() {
            return base.Channel.GetDrivers();
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.DriverDataRangeResponse GetDataRanges(PrireTo.QHOS.Interface.QHosDriverProxy.DriverDataRangeRequest request) {
            return base.Channel.GetDataRanges(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.DriverOdometersResponse DriverOdometers(PrireTo.QHOS.Interface.QHosDriverProxy.DriverOdometersRequest request) {
            return base.Channel.DriverOdometers(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.DriverViolationsResponse DriverViolations(PrireTo.QHOS.Interface.QHosDriverProxy.DriverViolationsRequest request) {
            return base.Channel.DriverViolations(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.DriverViolationsByGroupResponse DriverViolationsByGroup(PrireTo.QHOS.Interface.QHosDriverProxy.DriverViolationsByGroupRequest request) {
            return base.Channel.DriverViolationsByGroup(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogEventsResponse LogEvents(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogEventsRequest logEventsParams) {
            return base.Channel.LogEvents(logEventsParams);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogQueueResponse DriverLogQueue(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogQueueRequest request) {
            return base.Channel.DriverLogQueue(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogQueueByGroupResponse DriverLogQueueByGroup(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogQueueByGroupRequest request) {
            return base.Channel.DriverLogQueueByGroup(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogQueueResponseEx DriverLogQueueEx(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogQueueRequestEx request) {
            return base.Channel.DriverLogQueueEx(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogQueueByGroupResponseEx DriverLogQueueByGroupEx(PrireTo.QHOS.Interface.QHosDriverProxy.DriverLogQueueByGroupRequestEx request) {
            return base.Channel.DriverLogQueueByGroupEx(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.USDriverLogReportResponse USDriverLogReport(PrireTo.QHOS.Interface.QHosDriverProxy.USDriverLogReportRequest USDriverLogReportRequest) {
            return base.Channel.USDriverLogReport(USDriverLogReportRequest);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.CanadaDriverLogReportResponse CanadaDriverLogReport(PrireTo.QHOS.Interface.QHosDriverProxy.CanadaDriverLogReportRequest CanadaDriverLogReportRequest) {
            return base.Channel.CanadaDriverLogReport(CanadaDriverLogReportRequest);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.USDriverLogReportResponse USDriverLogReport2(PrireTo.QHOS.Interface.QHosDriverProxy.USDriverLogReportRequest USDriverLogReportRequest) {
            return base.Channel.USDriverLogReport2(USDriverLogReportRequest);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.CanadaDriverLogReportResponse CanadaDriverLogReport2(PrireTo.QHOS.Interface.QHosDriverProxy.CanadaDriverLogReportRequest CanadaDriverLogReportRequest) {
            return base.Channel.CanadaDriverLogReport2(CanadaDriverLogReportRequest);
        }

        public bool VerifyAccess() {
            return base.Channel.VerifyAccess();
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.BooleanResponse CreateDriverGroup(PrireTo.QHOS.Interface.QHosDriverProxy.GroupRequest CreateDriverGroupRequest) {
            return base.Channel.CreateDriverGroup(CreateDriverGroupRequest);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.BooleanResponse UpdateDriverGroup(PrireTo.QHOS.Interface.QHosDriverProxy.GroupRequest existingValues, PrireTo.QHOS.Interface.QHosDriverProxy.GroupRequest newValues) {
            return base.Channel.UpdateDriverGroup(existingValues, newValues);
        }

        public void RemoveFromVehicle(string driverId) {
            base.Channel.RemoveFromVehicle(driverId);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.RollOffTimeResponse GetRollOffTime(PrireTo.QHOS.Interface.QHosDriverProxy.RollOffTimeRequest RequestParams) {
            return base.Channel.GetRollOffTime(RequestParams);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.RollOffTimeResponse GetRollOffTimeByDepotId(PrireTo.QHOS.Interface.QHosDriverProxy.RollOffTimeByDepotIdRequest RequestParams) {
            return base.Channel.GetRollOffTimeByDepotId(RequestParams);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.ViolationEventsResponse GetViolationEvents(PrireTo.QHOS.Interface.QHosDriverProxy.ViolationEventsRequest ViolationEventsParams) {
            return base.Channel.GetViolationEvents(ViolationEventsParams);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.ClockInOutResponse ClockInOut(PrireTo.QHOS.Interface.QHosDriverProxy.ClockInOutRequest clockInOutRequest) {
            return base.Channel.ClockInOut(clockInOutRequest);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.GetLogExceptionsResponse GetLogExceptions(PrireTo.QHOS.Interface.QHosDriverProxy.GetLogExceptionsRequest request) {
            return base.Channel.GetLogExceptions(request);
        }

        public PrireTo.QHOS.Interface.QHosDriverProxy.GetLogExceptionsByDepotResponse GetLogExceptionsByDepot(PrireTo.QHOS.Interface.QHosDriverProxy.GetLogExceptionsByDepotRequest request) {
            return base.Channel.GetLogExceptionsByDepot(request);
        }
    }
}
