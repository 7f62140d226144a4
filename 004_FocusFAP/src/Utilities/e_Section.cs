using System;
using EventClasses;
using FocusFAPInterfaces;

namespace Utilities
{
    /// <summary>A section (a kind of message) of the EDI or EWI window: its name and whether it receives and sends files.</summary>
    public class e_Section
    {
        public e_Section(string sectionName, bool inBoxEnabled, bool outBoxEnabled)
        {
            SectionName = sectionName;
            InBoxEnabled = inBoxEnabled;
            OutBoxEnabled = outBoxEnabled;
        }

        /// <summary>Whether files of this section come in (received and processed).</summary>
        public bool InBoxEnabled { get; private set; }

        /// <summary>Whether files of this section go out (created and sent).</summary>
        public bool OutBoxEnabled { get; private set; }

        public string SectionName { get; private set; }
    }
}
