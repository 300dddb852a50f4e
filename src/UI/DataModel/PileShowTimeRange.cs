/*
 * Holds the start and end of a pile's shown time window.
 */
using System;

namespace DataAnalysis.UI.DataModel
{
    public class PileShowTimeRange
    {
        public DateTime StartTimeRange;

        public DateTime EndTimeRange;
    }
}
