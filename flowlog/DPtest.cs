/*
 * Pairs a nullable timestamp with one double reading, both set by the constructor.
 */
using System;




namespace DataAnalysis
{
    public class DPtest
    {
        public DateTime? date { get; set; }

        public double upSignal { get; set; }

        public DPtest(DateTime d, double u)
        {
            date = d;
            upSignal = u;
        }
    }
}
