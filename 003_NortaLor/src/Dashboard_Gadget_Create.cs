using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using EventClasses;
using Commons;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The popup of the dashboard that creates a gadget template: its caption, kind (a list or a chart), the table it reads,
    /// the fields of its records' id, title and other value, and the filter of its records. The template is kept only when
    /// its records can be read.
    /// </summary>
    public class Dashboard_Gadget_Create : UserControl
    {
        private TextBox txtCaption;
        private ComboBox cboKind;
        private TextBox txtTable;
        private TextBox txtIdField;
        private TextBox txtTitleField;
        private TextBox txtOtherField;
        private TextBox txtFilter;
        private Button btnCreate;

        public Dashboard_Gadget_Create()
        {
            InitializeComponent();
        }

        /// <summary>The dashboard's data controller the new gadget is stored through.</summary>
        internal IDashboard_Handler DataController { get; set; }

        /// <summary>Raised when a gadget was created; Key is its record.</summary>
        internal event EventHandler<Tupple> GadgetCreated;

        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (txtCaption.Text.Trim() == "")
            {
                ErrorLogger.Prompt("Please enter the gadget caption.");
                return;
            }
            if (!DataController.IsGadgetTestSuccess(txtTable.Text.Trim(), txtIdField.Text.Trim(), txtTitleField.Text.Trim(), txtOtherField.Text.Trim(), txtFilter.Text.Trim()))
                return;
            if (DataController.UpdateUserGadget(0, cboKind.SelectedIndex, txtCaption.Text.Trim(), txtTable.Text.Trim(), txtIdField.Text.Trim(),
                txtTitleField.Text.Trim(), txtOtherField.Text.Trim(), txtFilter.Text.Trim()))
            {
                // The new template is the last one numbered among those of its caption.
                string id = DataController.getUserGadgetNames().Tables[0].Rows.Cast<DataRow>().Where(r => Convert.ToString(r[1]) == txtCaption.Text.Trim())
                    .Select(r => Convert.ToInt64(r[0])).DefaultIfEmpty(0).Max().ToString();
                if (GadgetCreated != null) GadgetCreated(this, new Tupple(id, txtCaption.Text.Trim()));
                if (FindForm() != null) FindForm().Close();
            }
        }

        private TextBox AddField(string label, int top)
        {
            Controls.Add(new Label { Text = label, Location = new Point(10, top + 3), Size = new Size(110, 20) });
            TextBox box = new TextBox { Location = new Point(125, top), Size = new Size(420, 20), Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
            Controls.Add(box);
            return box;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtCaption = AddField("Caption", 10);
            this.Controls.Add(new Label { Text = "Gadget Kind", Location = new Point(10, 43), Size = new Size(110, 20) });
            this.cboKind = new ComboBox { Location = new Point(125, 40), Size = new Size(200, 21), DropDownStyle = ComboBoxStyle.DropDownList, Name = "cboKind" };
            this.cboKind.Items.AddRange(new object[] { "Gadget List", "Gadget Chart" });
            this.cboKind.SelectedIndex = 0;
            this.Controls.Add(this.cboKind);
            this.txtTable = AddField("Table Name", 70);
            this.txtIdField = AddField("\"ID\" Field", 100);
            this.txtTitleField = AddField("Title Field", 130);
            this.txtOtherField = AddField("Other Field", 160);
            this.txtFilter = AddField("Record Filter", 190);
            this.txtFilter.Multiline = true;
            this.txtFilter.Height = 60;
            this.btnCreate = new Button { Text = "Create", Location = new Point(445, 260), Size = new Size(100, 25), Anchor = AnchorStyles.Right | AnchorStyles.Top, Name = "btnCreate" };
            this.btnCreate.Click += new EventHandler(this.btnCreate_Click);
            this.Controls.Add(this.btnCreate);
            this.Name = "Dashboard_Gadget_Create";
            this.Size = new Size(560, 300);
            this.ResumeLayout(false);
        }
    }
}
