/*
 * A two-field prompt for entering a code and its description, with its own ValueChanged raised
 * whenever either field changes. Until the user types a description of their own, the description
 * is kept equal to the code: each code change copies the new code into the description if the
 * description is empty or still holds the previous code. CodeName gives the code with single
 * quotes stripped, and Value gives the description.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using InputPrompt;
using EventClasses;
using Utilities;


namespace NortaLor
{
    public partial class MiscCode_Prompt : UserControl, IPromptEditor
    {
        #region Events
        public event EventHandler ValueChanged;
        #endregion
        #region Fields

        private MiscCodeTypes _codeType;
        /// <summary>
        /// Code as it stood after the previous code change; starts null. It is compared with the
        /// description to tell an auto-filled description from one the user typed.
        /// </summary>
        private string _lastCode;
        #endregion
        #region Constructors
        public MiscCode_Prompt()
        {
            InitializeComponent();

            txtCode.KeyDown += new KeyEventHandler(txtCode_KeyDown);
            txtCode.ValueChanged += txtCode_ValueChanged;
            txtDescription.ValueChanged += txtDescription_ValueChanged;
        }
        #endregion

        #region Properties
        public string ErrorMessage
        {
            get;
            protected set;
        }
        #endregion

        #region EventHandling

        void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space:
                    break;
                default:
                    break;
            }
        }
        void txtDescription_ValueChanged(object sender, EventArgs e)
        {
            
            RaiseValueChanged();
        }
        /// <summary>
        /// Example: typing "AB" fills an empty description with "AB"; changing the code to "ABC"
        /// finds the description equal to _lastCode "AB" and replaces it with "ABC"; had the user
        /// typed "Shipping" meanwhile, it would stay.
        /// </summary>
        void txtCode_ValueChanged(object sender, EventArgs e)
        {
            RaiseValueChanged();
            // The description follows the code until the user types a description of their own.
            if (string.IsNullOrEmpty(this.txtDescription.Value) || this.txtDescription.Value == _lastCode)
                this.txtDescription.Value = this.txtCode.Value;
            // Updated only after the comparison above, which needs the code from before this
            // change.
            _lastCode = this.txtCode.Value;
        }
        #region RaiseEvents
        private void RaiseValueChanged()
        {
            // Skips raising when there are no subscribers.
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }
        #endregion

        #endregion

        #region Properties
        public MiscCodeTypes CodeType
        {
            get { return _codeType; }
            set { _codeType = value; }
        }

        public string CodeName
        {
            // Example: "O'Neil" becomes "ONeil".
            get { return this.txtCode.Value.Replace("'", ""); }
        }
        public string Value
        {
            get { return this.txtDescription.Value; }
        }
        #endregion

        #region IPromptEditor Members
        
        public Size DefaultControlSize
        {
            // Same size the designer gives the control.
            get { return new Size(426, 58);}
            
        }

        public bool ValidateAndProcessEntries()
        {
            return true;

       }

        public EntryType EntryType
        {
            set { ;}

        }

        public string DefaultValue
        {
            set { ; }
        }

        public void SetFinderboxValues(EventClasses.FinderPadType style, string srcTable, string codeField, string descriptionField, string[] otherFields, string recordCriteria)
        {
            ;
        }
        public void SetMaximumLength(int maxLength)
        {
            ;
        }
        #endregion
    }
}
