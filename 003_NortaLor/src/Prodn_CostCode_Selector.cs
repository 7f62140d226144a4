/*
 * Wraps a labelled cost code combo as an InputPrompt.IPromptEditor so the prompt framework can
 * host it. The constructor fills the combo with job costing cost codes and then forwards the
 * combo's ValueChanged as this control's own event. Value reads and writes the combo directly, and
 * ValidateAndProcessEntries always returns true. EntryType, DefaultValue, SetFinderboxValues and
 * SetMaximumLength have empty bodies, so calls to them change nothing here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EventClasses;

namespace NortaLor
{
    /// <summary>
    /// Wrapper user control for production's job costing code selector control
    /// </summary>
    public class Prodn_CostCode_Selector: UserControl,InputPrompt.IPromptEditor
    {
        #region events

        /// <summary>
        /// Raised with this control as sender whenever the inner combo reports a value change.
        /// </summary>
        public event EventHandler ValueChanged;

        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.cboCostCode = new Library.EntryPack();
            this.SuspendLayout();
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(3, 3);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(92, 15);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "Task\'s &Cost Code:";
            // 
            // cboCostCode
            // 
            this.cboCostCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.cboCostCode.AutoSizeBox = true;
            this.cboCostCode.AutoSort = true;
            this.cboCostCode.BackColor = System.Drawing.Color.Transparent;
            this.cboCostCode.Canceled = false;
            this.cboCostCode.CheckList = false;
            this.cboCostCode.Customizable = false;
            this.cboCostCode.DataFieldName = "";
            this.cboCostCode.DataFieldType = FocusFAPInterfaces.FieldType.String;
            this.cboCostCode.DataTableName = "";
            this.cboCostCode.DecimalPlaces = 2;
            this.cboCostCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cboCostCode.EditorLeftMargin = 91;
            this.cboCostCode.EditorTopMargin = 15;
            this.cboCostCode.FieldType = InputPrompt.EntryType.Combo;
            this.cboCostCode.FileFilter = "All File (*.*)|*.*";
            this.cboCostCode.FileSelectionType = FocusFAPInterfaces.FileSelectorType.None;
            this.cboCostCode.FinderCriteriaFieldNames = null;
            this.cboCostCode.FinderType = EventClasses.FinderPadType.None;
            this.cboCostCode.InitialFolder = "C:\\";
            this.cboCostCode.ISBN_Type = Library.ISBN_Types.ISBN_10;
            this.cboCostCode.Items = new EventClasses.Tupple[0];
            this.cboCostCode.Key = null;
            this.cboCostCode.LabelText = "Entry Field:";
            this.cboCostCode.LabelVisible = false;
            this.cboCostCode.ListColumnSortable = false;
            this.cboCostCode.ListColumnTitle = "";
            this.cboCostCode.Location = new System.Drawing.Point(3, 20);
            this.cboCostCode.LookupAutoSearchFields = new string[0];
            this.cboCostCode.LookupCanCreate = false;
            this.cboCostCode.LookupField1 = "";
            this.cboCostCode.LookupField2 = "";
            this.cboCostCode.LookupFilter = "";
            this.cboCostCode.LookupOtherFields = null;
            this.cboCostCode.LookupTable = "";
            this.cboCostCode.MaximumLength = 50;
            this.cboCostCode.MultiLineText = false;
            this.cboCostCode.Name = "cboCostCode";
            this.cboCostCode.NumericMask = "";
            this.cboCostCode.NumericMaximum = 2147483647L;
            this.cboCostCode.NumericMinimum = -2147483647L;
            this.cboCostCode.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCostCode.Orientation = Library.Orientation.Horizontal;
            this.cboCostCode.ReadOnly = false;
            this.cboCostCode.SelectedIndex = -1;
            this.cboCostCode.Size = new System.Drawing.Size(380, 21);
            this.cboCostCode.TabIndex = 1;
            this.cboCostCode.TooltipText = "";
            this.cboCostCode.Value = "";
            // 
            // Prodn_CostCode_Selector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.cboCostCode);
            this.Controls.Add(this.labelX6);
            this.Name = "Prodn_CostCode_Selector";
            this.Size = new System.Drawing.Size(386, 46);
            this.Load += new System.EventHandler(this.Prodn_CostCode_Selector_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region inherited variables

        private System.ComponentModel.IContainer components;
        private Library.EntryPack cboCostCode;
        private DevComponents.DotNetBar.LabelX labelX6;
        #endregion
        #region constructor


        public Prodn_CostCode_Selector()
		{
			InitializeComponent();
            //populate costcode combo
            SharedDialogs.PopulateCombo(new Utilities.JobCosting().getCostCodes(), cboCostCode);
            // Hooked only after the combo has been filled, so change events raised while
            // populating it are not forwarded.
            cboCostCode.ValueChanged += new EventHandler(cboCostCode_ValueChanged);
		}
		#endregion
        #region overloaded properties
        public string ErrorMessage { get; protected set; }
        #endregion

        #region event handlers

        private void cboCostCode_ValueChanged(object sender, EventArgs e)
        {
            RaiseValueChanged();
        }
        #endregion
        #region private methods

          private void RaiseValueChanged()
        {
            // With no subscribers the event field is null, so invoking it without this check would
            // throw.
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }


		#endregion

        private void Prodn_CostCode_Selector_Load(object sender, EventArgs e)
        {

        }

        #region IPromptEditor Members

        public string CodeName
        {
            // A fixed key that identifies this editor type to the prompt framework.
            get { return "CostCode"; }
        }

        public string Value
        {
            get { return cboCostCode.Value; }
            set { cboCostCode.Value = value; }
        }

        public Size DefaultControlSize
        {
            // Matches the size the designer gives the control, 386 by 46.
            get { return new Size(386, 46); }
        }

        public bool ValidateAndProcessEntries()
        {
            // No checks are made, so any value, including an empty one, is accepted.
            return true;
        }

        public InputPrompt.EntryType EntryType
        {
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

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
