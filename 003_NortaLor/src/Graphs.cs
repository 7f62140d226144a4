/*
 * A Windows Forms user control that hosts an Infragistics chart with a DotNetBar right-click menu.
 * The menu switches the chart type, shows or moves the legend, prints, and shows the bound data.
 * The constructor adds one option item per image in imageList1 and casts each image index to
 * ChartType, so the image order must follow the enum order. Callers bind a DataSet through
 * DataSource and switch types through ChartType. The chart's PrintDocument is shared by the
 * preview dialog, Print and the BeginPrint prompt, and Export saves the chart as an image file and
 * then opens it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.Win.UltraWinChart;
using System.Drawing.Printing;
using Infragistics.Win;
using Infragistics.Win.Printing;
using System.Drawing.Imaging;
using System.Diagnostics;
using Library;
using Utilities;

namespace NortaLor
{
    public class Graphs : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Holds the chart's own PrintDocument, assigned in the constructor, so margins and printer
		/// choices set here also apply to preview and Print.
		/// </summary>
		private System.Drawing.Printing.PrintDocument pDoc;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinChart.UltraChart Chart;
		private DevComponents.DotNetBar.ContextMenuBar contextMenuBar1;
		private DevComponents.DotNetBar.ButtonItem buttonItem1;
		private DevComponents.DotNetBar.ButtonItem btnPrint;
		/// <summary>
		/// A ButtonItem whose sub-items are the chart-type options built in the constructor; each
		/// option's position equals its ChartType value.
		/// </summary>
		private DevComponents.DotNetBar.ButtonItem galleryContainer1;
		private System.Windows.Forms.ImageList imageList1;
		private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
		private DevComponents.DotNetBar.ButtonItem buttonItem2;
		private DevComponents.DotNetBar.ButtonItem btnLegVisible;
		private DevComponents.DotNetBar.ButtonItem btnLegPos;
		private DevComponents.DotNetBar.ButtonItem btnData;

		public Graphs()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The gallery is still empty at this point, so the ChartType setter takes its direct
			// branch and raises no ChartTypeChanged event.
			this.ChartType =Infragistics.UltraChart.Shared.Styles.ChartType.LineChart ;

			for (int imgIdx = 0; imgIdx < imageList1.Images.Count; imgIdx++)
			{
				// Image index 0 becomes ChartType 0 and so on, which keeps each item's SubItems
				// position equal to its enum value.
				ChartType ct = (ChartType)imgIdx;
				ButtonItem bi = new ButtonItem();
				bi.Tag = ct;
				bi.OptionGroup = "c";
				bi.AutoCheckOnClick = true;
				// Only the item for LineChart starts checked, and OptionGroup "c" keeps one type
				// checked at a time.
				bi.Checked = ct == this.ChartType;
				bi.Tooltip = ct.ToString();
				bi.ButtonStyle = eButtonStyle.ImageAndText;
				bi.Text = ct.ToString();
				bi.Click += new EventHandler(bi_Click);
				galleryContainer1.SubItems.Add(bi);
			}

			this.Chart.InvalidDataReceived += new Infragistics.UltraChart.Shared.Events.ChartDataInvalidEventHandler(this.Chart_InvalidDataReceived);
			pDoc = this.Chart.PrintDocument;
			ultraPrintPreviewDialog1.Document = pDoc;

            // PrintDocument margins are in hundredths of an inch, so this gives a 2-inch left
            // margin and 1 inch on the other sides of a landscape page.
            pDoc.DefaultPageSettings.Margins.Left = 200;
            pDoc.DefaultPageSettings.Margins.Right = 100;
            pDoc.DefaultPageSettings.Margins.Top = 100;
            pDoc.DefaultPageSettings.Margins.Bottom = 100;
            pDoc.DefaultPageSettings.Landscape = true;
            pDoc.QueryPageSettings += new QueryPageSettingsEventHandler(pDoc_QueryPageSettings);                       
			pDoc.BeginPrint += new PrintEventHandler(this.PrintDocument_BeginPrint);
		}

        public event EventHandler ChartTypeChanged;
		/// <summary>
		/// Copies the settings of each page being queried back into the defaults, so later print
		/// runs start from them.
		/// </summary>
		void pDoc_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
		{
			pDoc.DefaultPageSettings = e.PageSettings;
		}

		/// <summary>
		/// Prompts only for real printer output, not for preview rendering; cancelling the dialog
		/// aborts the whole print job.
		/// </summary>
		void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
		{
			if (e.PrintAction == PrintAction.PrintToPrinter)
			{
				PrintDialog dialog1 = new PrintDialog();

				dialog1.PrinterSettings = pDoc.PrinterSettings;

				if (dialog1.ShowDialog() == DialogResult.OK)
				{         
					pDoc.PrinterSettings = dialog1.PrinterSettings;
				}
				else 
				{
				   e.Cancel = true;
				}
			}
		}

		#region Chart Document
		/// <summary>
		/// Blanks the message the chart would show for data it rejects.
		/// </summary>
		private void Chart_InvalidDataReceived(object sender, Infragistics.UltraChart.Shared.Events.ChartDataInvalidEventArgs e)
		{
			e.Text = "";
		}
		#endregion Chart Document


		/// <summary>
		/// Both user clicks and the ChartType setter end here; the item's Tag carries the
		/// ChartType, and subscribers are told only after the chart has changed.
		/// </summary>
		void bi_Click(object sender, EventArgs e)
		{
			this.Chart.ChartType = (ChartType)((ButtonItem)sender).Tag;

            if (ChartTypeChanged != null)
                ChartTypeChanged(this, EventArgs.Empty);

		}

        /// <summary>
        /// The chart is bound first. DataMember and row labels from column 0 are set only when
        /// table 0 exists and has rows, so a null or empty DataSet is bound without them.
        /// </summary>
        public System.Data.DataSet DataSource
        {
            get { return (System.Data.DataSet)this.Chart.DataSource; }
            set
            {
                this.Chart.DataSource = value;
                this.Chart.DataBind();
                if (value != null)
                {
                    if (value.Tables.Count > 0)
                    {
                        if (value.Tables[0].Rows.Count > 0)
                        {
                            this.Chart.DataMember = value.Tables[0].TableName;
                            this.Chart.Data.RowLabelsColumn = 0;
                        }
                    }
                }
            }
        }

        public string Title
        {
            get { return this.Chart.TitleTop.Text; }
            set { this.Chart.TitleTop.Text = value; }
        }

		#region Chart Style
		/// <summary>
		/// Does nothing when the type is unchanged. With 52 images, values 0–51 go through the
		/// matching item's click, so its check mark moves and ChartTypeChanged fires. Any other
		/// value sets the chart directly with no event.
		/// </summary>
		public ChartType ChartType
		{
			get { return this.Chart.ChartType; }
			set 
			{
				if (this.Chart.ChartType != value)
				{
					int index = (int)value;
					
					if ( index >= 0 && index < galleryContainer1.SubItems.Count )
						galleryContainer1.SubItems[index].RaiseClick();
					else
						this.Chart.ChartType = value;
				}
			}
		}
		#endregion Chart Style

		#region Preview and export

		/// <summary>
		/// Shows the preview of pDoc, so the page settings from the constructor apply.
		/// </summary>
		public void Preview()
		{
			DialogResult result = this.ultraPrintPreviewDialog1.ShowDialog();
		}
		public void Print()
		{
			// Printing to the printer raises BeginPrint, which shows the printer dialog first.
			pDoc.Print();
		}

		/// <summary>
		/// Prints through the chart with new PageSettings built from the printer chosen in the
		/// dialog. Any exception goes to the shared error handler without rethrowing.
		/// </summary>
		public void PrintWithPrompt()
		{
			try
			{
				PrintDialog dialog1 = new PrintDialog();

				dialog1.PrinterSettings = pDoc.PrinterSettings;

				if (dialog1.ShowDialog() == DialogResult.OK)
				{         
					PageSettings ps = new PageSettings(dialog1.PrinterSettings);
					this.Chart.PrintChart(dialog1.PrinterSettings, ps);
				}
			}
			catch (Exception ex)
			{
				Commons.CommonRoutines.HandleError(ex, false);
			}
		}

		public void Export()
		{
			try
			{
				// An empty string means the user cancelled, and then nothing is saved.
				string fileToSave = getFileToSave(new string[] { "bmp", "jpg", "gif", "png", "tif" });
				if (fileToSave.Trim() != "")
				{
					// The format comes from the last three characters, lowercased, so "Chart.PNG"
					// gives "png".
					switch (fileToSave.ToLowerInvariant().Substring(fileToSave.Length - 3, 3))
					{
						case "bmp":
							this.Chart.SaveTo(fileToSave, ImageFormat.Bmp);
							break;
						case "gif":
							this.Chart.SaveTo(fileToSave, ImageFormat.Gif);
							break;
						case "ico":
							this.Chart.SaveTo(fileToSave, ImageFormat.Icon);
							break;
						case "jpg":
							this.Chart.SaveTo(fileToSave, ImageFormat.Jpeg);
							break;
						case "png":
							this.Chart.SaveTo(fileToSave, ImageFormat.Png);
							break;
						case "tif":
							this.Chart.SaveTo(fileToSave, ImageFormat.Tiff);
							break;
					}

					// Opens the saved file with the program the system associates with its
					// extension.
					System.Diagnostics.Process proc = System.Diagnostics.Process.Start(fileToSave);
				}

			}
			catch (Exception ex)
			{
				Commons.CommonRoutines.HandleError(ex, false);
			}
		}

		
		/// <summary>
		/// The filter pairs each pattern with itself as the label, giving for example
		/// "*.bmp|*.bmp|*.jpg|*.jpg". Returns "" when the dialog is not confirmed.
		/// </summary>
		private string getFileToSave(string[] FileExtensions)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.CheckFileExists = false;
			dialog.AddExtension = true;
			dialog.CheckPathExists = true;

			string filter = "";
			for (int i = 0; i < FileExtensions.Length; i++)
			{
				if (filter != "")
					filter += "|";
				filter += "*." + FileExtensions[i] + "|*." + FileExtensions[i];
			}

			dialog.Filter = filter;
			if (dialog.ShowDialog() == DialogResult.OK)
				return dialog.FileName;

			return "";
		}
		#endregion Preview and export

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			this.Print();

		}

		/// <summary>
		/// Re-Position is disabled while the legend is hidden.
		/// </summary>
		private void btnLegVisible_Click(object sender, System.EventArgs e)
		{
			this.Chart.Legend.Visible = this.btnLegVisible.Checked;
			this.btnLegPos.Enabled = this.btnLegVisible.Checked;
		}

		public bool LegendVisible
		{
			get { return this.Chart.Legend.Visible; }
			set { this.Chart.Legend.Visible = value; }
		}

		public Infragistics.UltraChart.Shared.Styles.LegendLocation LegendLocation
		{
			get { return this.Chart.Legend.Location; }
			set { this.Chart.Legend.Location = value; }
		}

		/// <summary>
		/// Moves to the next LegendLocation by numeric value and wraps to Left once past Bottom.
		/// </summary>
		private void btnLegPos_Click(object sender, System.EventArgs e)
		{
			int legpos = (int)this.Chart.Legend.Location;
			legpos++;
			if (legpos > (int)Infragistics.UltraChart.Shared.Styles.LegendLocation.Bottom)
				legpos = (int)Infragistics.UltraChart.Shared.Styles.LegendLocation.Left;
			this.Chart.Legend.Location = (Infragistics.UltraChart.Shared.Styles.LegendLocation)legpos;
		}


		/// <summary>
		/// Shows a copy of the data with an added Totals row in a 500×250 modal grid popup; no data
		/// source gives a prompt instead.
		/// </summary>
		private void btnData_Click(object sender, System.EventArgs e)
		{
			if (this.DataSource == null)
			{
				Utilities.ErrorLogger.Prompt("No specified data source.");
				return;
			}
			Library.GridReport d = new Library.GridReport();
            d.DataSource = AddTotals(this.DataSource);
			d.Visible_ToolBar = true;
			d.DocumentTitle = this.Title;
			DialogResult dr = SharedDialogs.displayPopupModal("Chart DataSource", d, null, new Size(500, 250), false, true);
		}

        /// <summary>
        /// Works on a copy so the chart's bound DataSet is left unchanged. Column 0 gets the
        /// "Totals" label and every later column the sum of its non-blank cells. For example, 2,
        /// empty and 3.5 give 5.5. If a column rejects the sum, the exception is swallowed and that
        /// cell stays empty.
        /// </summary>
        private DataSet AddTotals(DataSet ds)
        {
            DataSet result = ds.Copy();
            DataRow row = result.Tables[0].NewRow();
            row[0] = "Totals";
            for (int colIndex = 1; colIndex < result.Tables[0].Columns.Count; colIndex++)
            {
                double sum = 0;
                foreach (DataRow dr in result.Tables[0].Rows)
                    if(!string.IsNullOrWhiteSpace(dr[colIndex].ToString()))
                        sum += dr[colIndex].ToDouble();
                try
                {
                    row[colIndex] = sum;
                }
                catch (Exception) { }
            }
            result.Tables[0].Rows.Add(row);
            return result;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// components owns the image list and the preview dialog, which were created with it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Graphs));
            this.Chart = new Infragistics.Win.UltraWinChart.UltraChart();
            this.contextMenuBar1 = new DevComponents.DotNetBar.ContextMenuBar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.galleryContainer1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.btnLegVisible = new DevComponents.DotNetBar.ButtonItem();
            this.btnLegPos = new DevComponents.DotNetBar.ButtonItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.btnData = new DevComponents.DotNetBar.ButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.Chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // Chart
            // 
            this.Chart.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.StackAreaChart;
            this.Chart.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.Chart.Axis.PE = paintElement1;
            this.Chart.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Chart.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.Chart.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Chart.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.Chart.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Chart.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.Chart.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Chart.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.Chart.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.Chart.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Chart.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Chart.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.Chart.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Chart.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Chart.Axis.X.LineThickness = 1;
            this.Chart.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.Chart.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.Chart.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.Chart.Axis.X.MajorGridLines.Visible = true;
            this.Chart.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.Chart.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.Chart.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.Chart.Axis.X.MinorGridLines.Visible = false;
            this.Chart.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.Chart.Axis.X.Visible = true;
            this.Chart.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Chart.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.Chart.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.Chart.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.Chart.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Chart.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.Chart.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Chart.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.Chart.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.Chart.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.Chart.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Chart.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.Chart.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Chart.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Chart.Axis.X2.LineThickness = 1;
            this.Chart.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.Chart.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.Chart.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.Chart.Axis.X2.MajorGridLines.Visible = true;
            this.Chart.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.Chart.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.Chart.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.Chart.Axis.X2.MinorGridLines.Visible = false;
            this.Chart.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.Chart.Axis.X2.Visible = true;
            this.Chart.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Chart.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.Chart.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.Chart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.Chart.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Chart.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.Chart.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Chart.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.Chart.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.Chart.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.Chart.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Chart.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.Chart.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Chart.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Chart.Axis.Y.LineThickness = 1;
            this.Chart.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.Chart.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.Chart.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.Chart.Axis.Y.MajorGridLines.Visible = true;
            this.Chart.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.Chart.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.Chart.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.Chart.Axis.Y.MinorGridLines.Visible = false;
            this.Chart.Axis.Y.TickmarkInterval = 10;
            this.Chart.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.Chart.Axis.Y.Visible = true;
            this.Chart.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Chart.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.Chart.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Chart.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.Chart.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Chart.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.Chart.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Chart.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.Chart.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.Chart.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Chart.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Chart.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.Chart.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Chart.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Chart.Axis.Y2.LineThickness = 1;
            this.Chart.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.Chart.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.Chart.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.Chart.Axis.Y2.MajorGridLines.Visible = true;
            this.Chart.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.Chart.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.Chart.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.Chart.Axis.Y2.MinorGridLines.Visible = false;
            this.Chart.Axis.Y2.TickmarkInterval = 10;
            this.Chart.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.Chart.Axis.Y2.Visible = true;
            this.Chart.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Chart.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.Chart.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.Chart.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.Chart.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Chart.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.Chart.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Chart.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.Chart.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.Chart.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Chart.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.Chart.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Chart.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Chart.Axis.Z.LineThickness = 1;
            this.Chart.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.Chart.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.Chart.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.Chart.Axis.Z.MajorGridLines.Visible = true;
            this.Chart.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.Chart.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.Chart.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.Chart.Axis.Z.MinorGridLines.Visible = false;
            this.Chart.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.Chart.Axis.Z.Visible = true;
            this.Chart.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Chart.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.Chart.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Chart.Axis.Z2.Labels.ItemFormatString = "";
            this.Chart.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Chart.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.Chart.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Chart.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.Chart.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Chart.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Chart.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.Chart.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Chart.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Chart.Axis.Z2.LineThickness = 1;
            this.Chart.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.Chart.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.Chart.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.Chart.Axis.Z2.MajorGridLines.Visible = true;
            this.Chart.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.Chart.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.Chart.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            this.Chart.Axis.Z2.MinorGridLines.Visible = false;
            this.Chart.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.Chart.Axis.Z2.Visible = true;
            this.Chart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Chart.ColorModel.AlphaLevel = ((byte)(255));
            this.Chart.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.LinearRange;
            this.contextMenuBar1.SetContextMenuEx(this.Chart, this.buttonItem1);
            this.Chart.Data.UseRowLabelsColumn = true;
            this.Chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chart.Effects.Effects.Add(gradientEffect1);
            this.Chart.EmptyChartText = "Chart Data Not Available.";
            this.Chart.Legend.DataAssociation = Infragistics.UltraChart.Shared.Styles.ChartTypeData.XValues;
            this.Chart.Legend.Visible = true;
            this.Chart.Location = new System.Drawing.Point(0, 0);
            this.Chart.Name = "Chart";
            this.Chart.Size = new System.Drawing.Size(446, 357);
            this.Chart.TabIndex = 0;
            this.Chart.TitleTop.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.Chart.TitleTop.FontColor = System.Drawing.Color.Maroon;
            this.Chart.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.Chart.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            // 
            // contextMenuBar1
            // 
            this.contextMenuBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.contextMenuBar1.Location = new System.Drawing.Point(8, 8);
            this.contextMenuBar1.Name = "contextMenuBar1";
            this.contextMenuBar1.Size = new System.Drawing.Size(145, 25);
            this.contextMenuBar1.Stretch = true;
            this.contextMenuBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.contextMenuBar1.TabIndex = 2;
            this.contextMenuBar1.TabStop = false;
            this.contextMenuBar1.Text = "contextMenuBar1";
            // 
            // buttonItem1
            // 
            this.buttonItem1.AutoExpandOnClick = true;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPrint,
            this.galleryContainer1,
            this.buttonItem2,
            this.btnData});
            this.buttonItem1.Text = "buttonItem1";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::NortaLor.Properties.Resources.printer;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // galleryContainer1
            // 
            this.galleryContainer1.Name = "galleryContainer1";
            this.galleryContainer1.Text = "Chart Types";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnLegVisible,
            this.btnLegPos});
            this.buttonItem2.Text = "Legend";
            // 
            // btnLegVisible
            // 
            this.btnLegVisible.AutoCheckOnClick = true;
            this.btnLegVisible.Checked = true;
            this.btnLegVisible.Name = "btnLegVisible";
            this.btnLegVisible.Text = "Visible";
            this.btnLegVisible.Click += new System.EventHandler(this.btnLegVisible_Click);
            // 
            // btnLegPos
            // 
            this.btnLegPos.Name = "btnLegPos";
            this.btnLegPos.Text = "Re-Position";
            this.btnLegPos.Click += new System.EventHandler(this.btnLegPos_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Chart Type 1.jpg");
            this.imageList1.Images.SetKeyName(1, "Chart Type 2.jpg");
            this.imageList1.Images.SetKeyName(2, "Chart Type 3.jpg");
            this.imageList1.Images.SetKeyName(3, "Chart Type 4.jpg");
            this.imageList1.Images.SetKeyName(4, "Chart Type 5.jpg");
            this.imageList1.Images.SetKeyName(5, "Chart Type 6.jpg");
            this.imageList1.Images.SetKeyName(6, "Chart Type 7.jpg");
            this.imageList1.Images.SetKeyName(7, "Chart Type 8.jpg");
            this.imageList1.Images.SetKeyName(8, "Chart Type 9.jpg");
            this.imageList1.Images.SetKeyName(9, "Chart Type 10.jpg");
            this.imageList1.Images.SetKeyName(10, "Chart Type 11.jpg");
            this.imageList1.Images.SetKeyName(11, "Chart Type 12.jpg");
            this.imageList1.Images.SetKeyName(12, "Chart Type 13.jpg");
            this.imageList1.Images.SetKeyName(13, "Chart Type 14.jpg");
            this.imageList1.Images.SetKeyName(14, "Chart Type 15.jpg");
            this.imageList1.Images.SetKeyName(15, "Chart Type 16.jpg");
            this.imageList1.Images.SetKeyName(16, "Chart Type 17.jpg");
            this.imageList1.Images.SetKeyName(17, "Chart Type 18.jpg");
            this.imageList1.Images.SetKeyName(18, "Chart Type 19.jpg");
            this.imageList1.Images.SetKeyName(19, "Chart Type 20.jpg");
            this.imageList1.Images.SetKeyName(20, "Chart Type 21.jpg");
            this.imageList1.Images.SetKeyName(21, "Chart Type 22.jpg");
            this.imageList1.Images.SetKeyName(22, "Chart Type 23.jpg");
            this.imageList1.Images.SetKeyName(23, "Chart Type 24.jpg");
            this.imageList1.Images.SetKeyName(24, "Chart Type 25.jpg");
            this.imageList1.Images.SetKeyName(25, "Chart Type 26.jpg");
            this.imageList1.Images.SetKeyName(26, "Chart Type 27.jpg");
            this.imageList1.Images.SetKeyName(27, "Chart Type 28.jpg");
            this.imageList1.Images.SetKeyName(28, "Chart Type 29.jpg");
            this.imageList1.Images.SetKeyName(29, "Chart Type 30.jpg");
            this.imageList1.Images.SetKeyName(30, "Chart Type 31.jpg");
            this.imageList1.Images.SetKeyName(31, "Chart Type 32.jpg");
            this.imageList1.Images.SetKeyName(32, "Chart Type 33.jpg");
            this.imageList1.Images.SetKeyName(33, "Chart Type 34.jpg");
            this.imageList1.Images.SetKeyName(34, "Chart Type 35.jpg");
            this.imageList1.Images.SetKeyName(35, "Chart Type 36.jpg");
            this.imageList1.Images.SetKeyName(36, "Chart Type 37.jpg");
            this.imageList1.Images.SetKeyName(37, "Chart Type 38.jpg");
            this.imageList1.Images.SetKeyName(38, "Chart Type 39.jpg");
            this.imageList1.Images.SetKeyName(39, "Chart Type 40.jpg");
            this.imageList1.Images.SetKeyName(40, "Chart Type 41.jpg");
            this.imageList1.Images.SetKeyName(41, "Chart Type 42.jpg");
            this.imageList1.Images.SetKeyName(42, "Chart Type 43.jpg");
            this.imageList1.Images.SetKeyName(43, "Chart Type 44.jpg");
            this.imageList1.Images.SetKeyName(44, "Chart Type 45.jpg");
            this.imageList1.Images.SetKeyName(45, "Chart Type 46.jpg");
            this.imageList1.Images.SetKeyName(46, "Chart Type 47.jpg");
            this.imageList1.Images.SetKeyName(47, "Chart Type 48.jpg");
            this.imageList1.Images.SetKeyName(48, "Chart Type 49.jpg");
            this.imageList1.Images.SetKeyName(49, "Chart Type 50.jpg");
            this.imageList1.Images.SetKeyName(50, "Chart Type 51.jpg");
            this.imageList1.Images.SetKeyName(51, "Chart Type 52.jpg");
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            this.ultraPrintPreviewDialog1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            // 
            // btnData
            // 
            this.btnData.Name = "btnData";
            this.btnData.Text = "Data Source";
            this.btnData.Click += new System.EventHandler(this.btnData_Click);
            // 
            // Graphs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.contextMenuBar1);
            this.Controls.Add(this.Chart);
            this.Name = "Graphs";
            this.Size = new System.Drawing.Size(446, 357);
            ((System.ComponentModel.ISupportInitialize)(this.Chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
