/*
 * Holds one record as settable properties: a nullable date, four strings (including a free-text
 * comment) and a set of double readings such as signals, quality, flow, velocity and totals.
 */
using System;

namespace DataAnalysis
{
    public class DPdata
    {
        /// <summary>
        /// The date is nullable, so a record can exist without a timestamp.
        /// </summary>
        public DateTime? date { get; set; }
        public string ESN { get; set; }
        public string currentWindow { get; set; }
        public double upSignal { get; set; }
        public double downSignal { get; set; }
        public double quality { get; set; }
        public double instFlow { get; set; }
        public double instVelocity { get; set; }
        public double netTotal { get; set; }
        public double posTotal { get; set; }
        public double negTotal { get; set; }
        public double instEnergyFlow { get; set; }
        public double netETotal { get; set; }
        public double posETotal { get; set; }
        public double negETotal { get; set; }
        public double mediumVelocity { get; set; }
        public double T1 { get; set; }
        public double T2 { get; set; }
        public double AI3 { get; set; }
        public double AI4 { get; set; }
        public double AI5 { get; set; }
        public string workingTimer { get; set; }
        public double dayTotal { get; set; }
        public string comment { get; set; }


        /// <summary>
        /// The empty constructor leaves every property at its default (null or zero), so callers
        /// fill values through the setters.
        /// </summary>
        public DPdata()
        {

        }
    }
}
