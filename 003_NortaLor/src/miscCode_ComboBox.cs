/*
 * A combo editor for one category of misc codes that loads its list lazily. Before the full list
 * is loaded, setting Value seeds the items with only that value and its title; the first drop-down
 * calls FillCombo, which fills the full list and sets _preLoaded so later values no longer clear
 * it. The "new" button opens a prompt for adding a code. Each code added raises the static
 * LoadRequested, and every subscribed instance with the same CodeType reloads its list.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using FocusFAPInterfaces;
using InputPrompt;
using EventClasses;
using Library;
using Utilities;

namespace NortaLor
{
    public class MiscCode_ComboBox : EntryPack
    {
        #region Events

        /// <summary>
        /// Static, so it is shared by all instances. It is raised with a null sender, and instances
        /// filter it by CodeType.
        /// </summary>
        internal static event EventHandler<MiscCode_Event> LoadRequested;

        #endregion

        #region Fields


        private MiscCodeTypes _codeType;
        /// <summary>
        /// False until FillCombo has run. While false, the Value setter replaces the items with
        /// just the value being set.
        /// </summary>
        private bool _preLoaded;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageList1;

        #endregion
        #region Constructors

        public MiscCode_ComboBox()
        {
            InitializeComponent();
            FieldType = EntryType.FinderCodedField;  
            DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            // With EnableAllowFocusChange, a cancelled Validating still lets focus leave, so a
            // blank field gets an error without trapping the user.
            base.AutoValidate = AutoValidate.EnableAllowFocusChange;

            Load += MiscCode_ComboBox_Load;
            ComboButtonClick += MiscCode_ComboBox_ComboButtonClick;
            LoadRequested += MiscCode_ComboBox_LoadRequested;
            BeforeDropDown += MiscCode_ComboBox_BeforeDropDown;
            Validating += MiscCode_ComboBox_Validating;
        }
        void MiscCode_ComboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            // Whitespace-only text counts as blank.
            if (string.IsNullOrWhiteSpace(this.Value))
            {
                e.Cancel = true;
                this.ErrorMessage = "Field Required";
            }
        }
        void MiscCode_ComboBox_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!_preLoaded)
            {
                FillCombo();
            }
        }

        #endregion
        #region Events

        void MiscCode_ComboBox_LoadRequested(object sender, MiscCode_Event e)
        {
            // Instances bound to other code types ignore the reload.
            if (e.CodeType == _codeType)
                FillCombo();
        }
        void MiscCode_ComboBox_Load(object sender, EventArgs e)
        {
            AddComboButton("new", imageList1.Images[0], SharedRoutines.CanAddMiscCodes);
            TooltipText = "To add a new code, click on the image button on the right.";
        }

        void MiscCode_ComboBox_ComboButtonClick(object sender, EventClasses.Tupple e)
        {
            // Keeps reopening the new-code prompt until it returns null, reloading all same-type
            // combos, this one included, after each code added.
            while (SharedDialogs.PromptNew_MiscCode(_codeType) != null)
                RaiseLoadRequested();
        }

        #region RaisedEvents
        void RaiseLoadRequested()
        {
            if (LoadRequested != null)
                LoadRequested(null, new MiscCode_Event(_codeType));
        }
        #endregion
        #endregion

        #region Properties
        public new Infragistics.Win.DropDownStyle DropDownStyle
        {
            // Ignores the assigned value, so the style stays DropDown.
            set { base.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown; }
            get { return base.DropDownStyle; }
        }

        public MiscCodeTypes CodeType
        {
            get { return this._codeType; }
            set { this._codeType = value; }
        }
        public new string Value
        {
            set
            {
                // Before loading, the single seeded item lets the current value show its title
                // without fetching the whole list.
                if (!_preLoaded)
                {
                    ClearItems();    // don't clear after you load the list.
                    if (!string.IsNullOrEmpty(value))
                        AddItem(value, SharedRoutines.getMiscCodeTitle(value, _codeType));
                }

                // Set after the item is added, so the value has a matching item.
                base.Value = value;
            }
            get
            {
                return base.Value;
            }
        }
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                // Routes Text through Value so assignments via Text seed the item as well.
                this.Value = value;
            }
        }
        #endregion
        #region Methods


        private delegate void FillCombo_Callback();
        private void FillCombo()
        {
            // Saved because repopulating may reset the selection; it is restored afterwards.
            String OriginalValue = this.Value;

            SharedDialogs.PopulateCombo(SharedRoutines.getMiscCodeList((int)_codeType), this);
            // Set before restoring the value, so the Value setter keeps the full list instead of
            // clearing it.
            _preLoaded = true;
            this.Value = OriginalValue;
        }

        #endregion

        public new EntryType FieldType
        {
            // Ignores the assigned value, so the field type stays FinderCodedField.
            set { base.FieldType = EntryType.FinderCodedField; }
            get { return base.FieldType; }
        }

        void MiscCode_ComboBox_ValueChanged(object sender, EventArgs e)
        {
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Unsubscribes from the static event so a disposed control is no longer called to
            // reload.
            LoadRequested -= MiscCode_ComboBox_LoadRequested;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MiscCode_ComboBox));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "table1.png");
            // 
            // MiscCode_ComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Customizable = false;
            this.Items = new EventClasses.Tupple[0];
            this.ListItemImage = ((System.Drawing.Image)(resources.GetObject("$this.ListItemImage")));
            this.Name = "MiscCode_ComboBox";
            this.Size = new System.Drawing.Size(324, 36);
            this.ValueChanged += new System.EventHandler(this.MiscCode_ComboBox_ValueChanged);
            this.ResumeLayout(false);
        }

        #endregion
    }
    /// <summary>
    /// Carries the code type whose list should be reloaded.
    /// </summary>
    public class MiscCode_Event : EventArgs
    {
        private MiscCodeTypes _type;
        public MiscCode_Event(MiscCodeTypes mType)
            : base()
        {
            _type = mType;
        }
        public Utilities.MiscCodeTypes CodeType
        {
            get { return _type; }
        }
    }
}
