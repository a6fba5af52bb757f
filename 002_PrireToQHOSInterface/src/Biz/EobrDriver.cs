/*
 * Data holder for one driver record: depot number, identifier, names and duty cycle, plus an
 * optional ClearFrom/ClearTo date range. The five-argument constructor fills every property except
 * the two dates, which stay null.
 */
using System;

namespace PrireTo.QHOS.Interface.Biz
{
    public class EobrDriver
    {
        public int Depot { get; set; }
        public string DriverId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string DutyCycle { get; set; }
        public DateTime? ClearFrom { get;set; }
        public DateTime? ClearTo { get; set; }

        public EobrDriver()
        {
        }

        public EobrDriver(int depot, string driverId, string firstName, string lastName, string dutyCycle)
        {
            Depot = depot;
            DriverId = driverId;
            FirstName = firstName;
            LastName = lastName;
            DutyCycle = dutyCycle;
        }
    }
}
