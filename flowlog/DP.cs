namespace DataAnalysis
{
    /// <summary>
    /// The raw lines of one log block, one field per line kind. MainWindow.ProcessLine stores each
    /// matching line in the field named like its regex key, through reflection; the block is then
    /// parsed into a DPdata row.
    /// </summary>
    public class DP
    {
        public string date;
        public string systemStatus;
        public string currentWindow;
        public string signalStrength;
        public string instFlow;
        public string instVelocity;
        public string netTotal;
        public string posTotal;
        public string negTotal;
        public string instEnergyFlow;
        public string netETotal;
        public string posETotal;
        public string negETotal;
        public string mediumVelocity;
        public string T1;
        public string T2;
        public string AI3;
        public string AI4;
        public string AI5;
        public string workingTimer;
        public string dayTotal;
        public string ESN;
        public string comment;
    }
}
