using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace PrireTo.QHOS.Interface.QHosDriverProxy
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34234")]
    [XmlType(Namespace = "http://www.omnitracs.com")]
    public enum Activity
    {
        Unknown = 0,
        OffDuty = 1,
        Sleeper = 2,
        Driving = 3,
        OnDuty = 4,
        OffDutyDriving = 5,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34234")]
    [XmlType(Namespace = "http://www.omnitracs.com")]
    public enum CANDefaultDutyCycleEnum
    {
        None = 0,
        SevenDay = 1,
        FourteenDay = 2,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34234")]
    [XmlType(Namespace = "http://www.omnitracs.com")]
    public enum CANDutyCycleEnum
    {
        SevenDayDutyCycle = 0,
        FourteenDayDutyCycle = 1,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34234")]
    [XmlType(Namespace = "http://www.omnitracs.com")]
    public enum CanadaRegions
    {
        CANMain = 0,
        CANNorth = 1,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34234")]
    [XmlType(Namespace = "http://www.omnitracs.com")]
    public enum ClockInOutAction
    {
        ClockIn = 0,
        ClockOut = 1,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34234")]
    [XmlType(Namespace = "http://www.omnitracs.com")]
    public enum ClockInOutResponseCode
    {
        Success_ClockIn = 0,
        Successive_ClockIn = 1,
        Success_ClockOut = 2,
        Successive_ClockOut = 3,
        Success_ClockOut_No_Change_Previous_OffDuty = 4,
        Success_ClockOut_W_Change_Previous_OffDuty = 5,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34234")]
    [XmlType(Namespace = "http://www.omnitracs.com")]
    public enum Clocks
    {
        None = 0,
        Driving = 1,
        OnDuty = 2,
        CumulativeOnDuty = 3,
        Shift = 4,
        DayOff = 5,
        RestBreak = 6,
        WorkLeft = 7,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.34234")]
    [XmlType(Namespace = "http://www.omnitracs.com")]
    public enum DistanceUnit
    {
        Miles = 0,
        KiloMeters = 1,
    }
}
