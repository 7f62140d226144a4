using System;
using System.Collections.Generic;
using System.Data;
using Database;
using EventClasses;

namespace NortaLor.Interfaces
{
    /// <summary>
    /// A settings screen hosted with others in one options dialog, which loads all of them,
    /// passes a newly created partner to each and saves all of them in one transaction.
    /// </summary>
    public interface IScreenEntry
    {
        /// <summary>Raised when the user changes an entry.</summary>
        event EventHandler ValueChanged;

        /// <summary>Raised when the screen creates a trading partner; Key holds its account code.</summary>
        event EventHandler<Tupple> EDIPartnerCreated;

        /// <summary>Takes note of a partner that another screen of the dialog created.</summary>
        void ProcessPartnerCreated(string code);

        /// <summary>Loads the screen's entries from a data set the host has read.</summary>
        void LoadEntries(DataSet ds);

        /// <summary>Loads the screen's entries itself.</summary>
        void LoadEntries();

        /// <summary>Adds the statements that save the screen's entries.</summary>
        void FillUpdateHandlers(List<QueryHandler> qhs);
    }
}
