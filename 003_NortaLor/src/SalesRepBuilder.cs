/*
 * Takes a date range, asks SalesRepresentative to create a commission batch for it, and reports
 * the new batch number through NewBatchCreated. A result of zero is treated as no batch. When
 * shown modally, the popup closes with OK after a batch is made.
 */
using System;
using System.Windows.Forms;
using EventClasses;
using Utilities;

namespace NortaLor
{
    /// <summary>
    /// The builder popup of the sales representatives manager: builds a commission batch over the sales ledger's
    /// invoices and credit notes dated in the range chosen, for the reps covering their customers and titles.
    /// </summary>
    public class SalesRepBuilder : UserControl
    {
        private Label lblFrom;
        private Label lblTo;
        private DateTimePicker dtFrom;
        private DateTimePicker dtTo;
        private Button btnBuild;
        private SalesRepresentative reps = new SalesRepresentative();

        public SalesRepBuilder()
        {
            InitializeComponent();
            // The builder opens on the month before this one.
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Opened at any point in a month, From is the 1st of the previous month.
            dtFrom.Value = first.AddMonths(-1);
            // One day before this month's 1st is the previous month's last day, so the range
            // covers exactly that month.
            dtTo.Value = first.AddDays(-1);
        }

        /// <summary>Raised when a batch was created; Key is its number.</summary>
        internal event EventHandler<Tupple> NewBatchCreated;

        /// <summary>The first and last dates of the invoices the batch covers.</summary>
        internal DateTime FromDate { get { return dtFrom.Value.Date; } set { dtFrom.Value = value; } }
        /// <summary>
        /// Date strips the time part, so the range compares and passes whole days.
        /// </summary>
        internal DateTime ToDate { get { return dtTo.Value.Date; } set { dtTo.Value = value; } }

        void btnBuild_Click(object sender, EventArgs e)
        {
            // Equal dates pass, so a single day is a valid range.
            if (FromDate > ToDate)
            {
                ErrorLogger.Prompt("Sorry, the start date is after the end date.");
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                int batch = reps.CreateCommissionBatch(FromDate, ToDate);
                // Zero means nothing matched. The return still passes through finally, which
                // resets the cursor.
                if (batch == 0)
                {
                    ErrorLogger.Prompt("Sorry, no invoices of the reps' customers and titles in these dates.");
                    return;
                }
                if (NewBatchCreated != null)
                    NewBatchCreated(this, new Tupple(batch.ToString(), string.Format("Batch {0}", batch)));
                // Setting DialogResult closes a modal form. A host shown without modality stays
                // open.
                if (FindForm() != null && FindForm().Modal)
                    FindForm().DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Creation errors go to HandleError, and finally restores the cursor.
                Commons.CommonRoutines.HandleError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void InitializeComponent()
        {
            this.lblFrom = new Label();
            this.lblTo = new Label();
            this.dtFrom = new DateTimePicker();
            this.dtTo = new DateTimePicker();
            this.btnBuild = new Button();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(16, 22);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(150, 20);
            this.lblFrom.Text = "Invoices dated from:";
            // 
            // dtFrom
            // 
            this.dtFrom.Format = DateTimePickerFormat.Short;
            this.dtFrom.Location = new System.Drawing.Point(170, 20);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new System.Drawing.Size(120, 20);
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(16, 52);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(150, 20);
            this.lblTo.Text = "to:";
            // 
            // dtTo
            // 
            this.dtTo.Format = DateTimePickerFormat.Short;
            this.dtTo.Location = new System.Drawing.Point(170, 50);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new System.Drawing.Size(120, 20);
            // 
            // btnBuild
            // 
            this.btnBuild.Location = new System.Drawing.Point(170, 90);
            this.btnBuild.Name = "btnBuild";
            this.btnBuild.Size = new System.Drawing.Size(120, 26);
            this.btnBuild.Text = "Build Batch";
            this.btnBuild.Click += new EventHandler(this.btnBuild_Click);
            // 
            // SalesRepBuilder
            // 
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.dtFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtTo);
            this.Controls.Add(this.btnBuild);
            this.Name = "SalesRepBuilder";
            this.Size = new System.Drawing.Size(602, 439);
            this.ResumeLayout(false);
        }
    }
}
