/*
 * Carries a process index and data count as plain settable integers.
 */
namespace DataAnalysis.Tool
{
    public class ProcessEventArg
    {
        public int ProcessIndex
        {
            get;
            set;
        }
        public int DataCount
        {
            get;
            set;
        }
    }
}
