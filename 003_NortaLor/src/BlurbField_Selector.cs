/*
 * Offers a choice of blurb format (text, HTML or RTF) as three radio-style options, for use
 * through InputPrompt.IPromptEditor. An optional constructor argument preselects one option.
 * InitializeOthers then routes every option's CheckedChanged to one handler, which raises
 * ValueChanged. The Value property reads the current choice back as a string.
 */
using System;
using Utilities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using InputPrompt;


namespace NortaLor
{
   public partial class BlurbField_Selector : UserControl, InputPrompt.IPromptEditor
   {
      public BlurbField_Selector()
      {
         InitializeComponent();
         InitializeOthers();
      }

      public BlurbField_Selector(BlurbModes mode)
      {
         try
         {
            InitializeComponent();

            // The mode is applied before InitializeOthers attaches the handlers, so preselecting
            // an option raises no ValueChanged. A mode outside the three cases keeps the designer
            // default of text.
            switch (mode)
            {
               case BlurbModes.HTML:
                  optHtml.Checked = true;
                  break;
               case BlurbModes.RTF:
                  optRTF.Checked = true;
                  break;
               case BlurbModes.TEXT:
                  optText.Checked = true;
                  break;
            }
            InitializeOthers();
         }
         catch
         {
         }
      }

      private EventHandler events;

      public event EventHandler ValueChanged
      {
         add
         {
            EventHandler current = events;
            EventHandler handler;
            // Each retry rebuilds the delegate from the latest value. The swap succeeds only if no
            // other thread changed events since it was read, so concurrent subscribers are not
            // lost.
            do
            {
               handler = current;
               EventHandler newevent = (EventHandler)Delegate.Combine(handler, value);
               current = System.Threading.Interlocked.CompareExchange(ref events, newevent, handler);
            } while (current != handler);
         }
         remove
         {
            EventHandler current = events;
            EventHandler handler;
            do
            {
               handler = current;
               EventHandler newevent = (EventHandler)Delegate.Remove(handler, value);
               current = System.Threading.Interlocked.CompareExchange(ref events, newevent, handler);
            } while (current != handler);
         }
      }

      public string ErrorMessage { get; protected set; }


      private void InitializeOthers()
      {
         optHtml.CheckedChanged += new EventHandler(options_CheckedChanged);
         optRTF.CheckedChanged += new EventHandler(options_CheckedChanged);
         optText.CheckedChanged += new EventHandler(options_CheckedChanged);
      }

      void options_CheckedChanged(object sender, EventArgs e)
      {
         if (events != null)
         {
            events(this, EventArgs.Empty);
         }
      }

      private void BlurbField_Selector_Load(object sender, EventArgs e)
      {

      }
      #region IPromptEditor Members

      public string Value
      {
         get
         {
            // RTF is tested before HTML, and TEXT is the fallback whenever neither of those is
            // checked.
            if (optRTF.Checked)
               return "RTF";
            else if (optHtml.Checked)
               return "HTML";
            else
               return "TEXT";
         }
      }

      public Size DefaultControlSize
      {
         get
         {
            // Matches the size the designer gives the control.
            return new Size(387, 83);
         }
      }

      public string CodeName
      {
         get { return "blurb"; }
      }

      public bool ValidateAndProcessEntries()
      {
         // Any selection is valid, so there is nothing to reject.
         return true;
      }

      public EntryType EntryType
      {

         // The value is ignored, because the three choices are fixed.
         set { }
      }

      public string DefaultValue
      {

         set { }
      }

      public void SetFinderboxValues(EventClasses.FinderPadType style, string srcTable, string codeField, string descriptionField, string[] otherFields, string recordCriteria)
      {

      }

      public void SetMaximumLength(int maxLength)
      {

      }
      #endregion

      

  
   }
}
