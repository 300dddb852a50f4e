/*
 * Carries the chosen pile's PileViewModel to handlers of a pile-selection event.
 */
using System;
using DataAnalysis.UI.ViewModel;

namespace DataAnalysis.Tool.EventArg
{
    public class SelectedPileInfoViewModelEventArg : EventArgs
    {
        public PileViewModel PileInfo { get; set; }

        public SelectedPileInfoViewModelEventArg(PileViewModel pileInfo)
        {
            PileInfo = pileInfo;
        }
    }
}
