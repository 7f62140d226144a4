using System;
using System.Data;
using Database;
using InputPrompt;

namespace NortaLor
{
    /// <summary>
    /// The memo page of the account window (Dealers): the memo shown when the account is opened (ShowMemo, Memo) and
    /// the note scrolled in the window (ScrollNote, Note), entries over the account's Dealers columns as on the details page.
    /// </summary>
    public class Dealers_Memo : Dealers_Details
    {
        public Dealers_Memo() : base(Entry("ShowMemo", "Show the memo when the account is opened", EntryType.CheckBox), Entry("Memo", "Memo:", EntryType.MultiLineText),
            Entry("ScrollNote", "Scroll the note in the account window", EntryType.CheckBox), Entry("Note", "Note:", EntryType.MultiLineText))
        {
        }

        /// <summary>The account's note, shown scrolling in the account window when the page says so ("" when not).</summary>
        internal string ScrollableNote
        {
            get { return Entries[2].BooleanValue ? Entries[3].Value : ""; }
        }

        /// <summary>The memo shows Memo and Memo2 joined, as the window's memo does.</summary>
        protected override string Shown(DataRow dr, string field)
        {
            return field == "Memo" ? dr["Memo"].ToString() + dr["Memo2"].ToString() : base.Shown(dr, field);
        }

        /// <summary>The memo is kept whole in Memo, so Memo2 is emptied.</summary>
        internal override void FillDealerHandler(QueryHandler dealerHandler)
        {
            base.FillDealerHandler(dealerHandler);
            dealerHandler.AddParameter("Memo2", "", FocusFAPInterfaces.FieldType.Text);
        }
    }
}
