using System;
using System.ComponentModel;

namespace WrappedLibraryWPF.Events
{
    /// <summary>A workflow stage about to be edited: handlers may change its title and options, or cancel.</summary>
    public class StageEditEventArgs : CancelEventArgs
    {
        public StageEditEventArgs(string stageId, string stageTitle, string otherOptions, Tuple<string, string>[] transitionSourceIDs)
        {
            StageId = stageId;
            StageTitle = stageTitle;
            OtherOptions = otherOptions;
            TransitionSourceIDs = transitionSourceIDs ?? new Tuple<string, string>[0];
        }

        public string StageId { get; private set; }

        public string StageTitle { get; set; }

        /// <summary>The stage's other settings (XML).</summary>
        public string OtherOptions { get; set; }

        /// <summary>The stages with a transition into this one: id and title.</summary>
        public Tuple<string, string>[] TransitionSourceIDs { get; private set; }
    }
}
