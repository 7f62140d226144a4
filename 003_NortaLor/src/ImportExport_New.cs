/*
 * A user control that lets the user pick an import or export routine from a tree, then shows the
 * embedded ImportExport_Type panel set up for that routine. SetupInterface must be called after
 * construction. It keeps only the import or only the export branch, shows the working folder, and
 * then adjusts the "New" entries for scheduling or non-scheduling use. It also lists saved
 * settings files under the "Existing" entry. Selecting a leaf node hands either a transfer type or
 * a settings file path to the embedded panel. That panel's FinishedRoutineSetup event is re-raised
 * from this control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml;

using Utilities;
using Library;
using Commons;

namespace NortaLor
{
	public class ImportExport_New : UserControl
	{
		private Boolean _forImport;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTree.UltraTree tvCSV;
		private ImageList imageList1;
		private EntryPack cboWorkDir;
		private Panel panel1;
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private ImportExport_Type importExport_Type1;
		private Splitter splitter1;

		public ImportExport_New()
		{
			InitializeComponent();

			this.tvCSV.ExpandAll();

			tvCSV.Click +=new EventHandler(tvCSV_Click);
			importExport_Type1.FinishedRoutineSetup +=new EventHandler<EventClasses.Tupple>(ImportExport_Type1_FinishedRoutineSetup);
		}

		public event EventHandler<EventClasses.Tupple> FinishedRoutineSetup;

		/// <summary>
		/// Re-raises the inner panel's event with this control as sender, passing the same Tupple
		/// through unchanged.
		/// </summary>
		private void ImportExport_Type1_FinishedRoutineSetup(object sender, EventClasses.Tupple e)
		{
			if (this.FinishedRoutineSetup != null)
			{
				this.FinishedRoutineSetup(this, e);
			}
		}
		/// <summary>
		/// Delegates to the inner panel. SetupInterface and LoadRecentFiles read it, so set it
		/// before calling SetupInterface.
		/// </summary>
		internal bool ForScheduling
		{
			get
			{
				return importExport_Type1.ForScheduling;
			}
			set
			{
				importExport_Type1.ForScheduling = value;
			}
		}
		public CSVProcessModes FileProcessMode
		{
			get
			{
				return importExport_Type1.FileProcessMode;
			}
			set
			{
				importExport_Type1.FileProcessMode = value;
			}
		}
		private void tvCSV_Click(object sender, EventArgs e)
		{
			if (tvCSV.SelectedNodes.Count > 0)
			{
				if (tvCSV.SelectedNodes[0].Nodes.Count > 0)
				{
					// if the node has children, toggle the expanded state when the user clicks
					tvCSV.SelectedNodes[0].Expanded = !tvCSV.SelectedNodes[0].Expanded;
				}
			}
		}
		/// <summary>
		/// Only leaf nodes are acted on. A parent whose text starts with "new" marks a new routine,
		/// and its node Tag (e.g. "2") is converted to an integer and cast to CSVTransferType.
		/// Otherwise the node's Key is the settings file path set by LoadRecentFiles. Any exception
		/// is swallowed and the cursor is still reset.
		/// </summary>
		private void ultraTree1_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			try
			{

				if (e.NewSelections.Count > 0)
				{
					if (e.NewSelections[0].Nodes.Count == 0)
					{
						importExport_Type1.Visible = true;

						if (e.NewSelections[0].Parent.Text.Substring(0, 3).ToLowerInvariant() == "new")
						{
							importExport_Type1.RoutineName = e.NewSelections[0].Text.ToString();
							CSVTransferType tt = (CSVTransferType)SharedRoutines.ToInteger(e.NewSelections[0].Tag);
							importExport_Type1.TransferType = tt;
						}
						else
						{
							string file = e.NewSelections[0].Key.ToString();
							importExport_Type1.LoadSettings(file);
						}
					}
				}
			}
			catch { }
			Cursor = Cursors.Default;
		}
		/// <summary>
		/// Removing root 1 (export) or root 0 (import) leaves the chosen branch at index 0. Its
		/// child 0 is "New ..." and child 1 is "Existing ...", which the indexing below relies on.
		/// </summary>
		internal void SetupInterface(Boolean asImport)
		{
			try
			{
				_forImport = asImport;

				importExport_Type1.ForImport = asImport;
				if (_forImport)
				{
					this.cboWorkDir.Value = SharedRoutines.CSVImportPath;
					this.tvCSV.Nodes.RemoveAt(1);
				}
				else
				{
					this.cboWorkDir.Value = SharedRoutines.CSVExportPath;
					this.tvCSV.Nodes.RemoveAt(0);
				}

				if (tvCSV.Nodes.Count > 0)
				{
					this.tvCSV.Nodes[0].Selected = true;
					this.tvCSV.Nodes[0].ExpandAll();

					if (ForScheduling == false)
					{
						// Adds a "Custom..." entry at the top of the New list with Tag 0 and image
						// index 4.
						Infragistics.Win.UltraWinTree.UltraTreeNode nd = tvCSV.Nodes[0].Nodes[0].Nodes.Insert(0, "Custom...");
						tvCSV.Nodes[0].Nodes[0].Nodes[0].Override.NodeAppearance.Image = imageList1.Images[4];
						tvCSV.Nodes[0].Nodes[0].Nodes[0].Override.ImageSize = new Size(14, 16);
						tvCSV.Nodes[0].Nodes[0].Nodes[0].Tag = 0;
					}
					else
					{
						// For scheduling, each New entry stays enabled only if the Scheduler
						// licenses the name of its transfer type enum value.
						Scheduler sc = new Scheduler();
						foreach (Infragistics.Win.UltraWinTree.UltraTreeNode nd in tvCSV.Nodes[0].Nodes[0].Nodes)
						{
							CSVTransferType tt = (CSVTransferType)SharedRoutines.ToInteger(nd.Tag);
							string rt = tt.ToString();
							if (sc.IsScheduleLicensed(rt) == false)
							{
								nd.Enabled = false;
							}
							else
							{
								nd.Enabled = true;
							}
						}
					}

					importExport_Type1.Visible = false;
					LoadRecentFiles(asImport);
				}
			}
			catch { }
		}
		/// <summary>
		/// The "none" placeholder is replaced only when the folder holds at least one .xml file.
		/// Each valid file is added with its full path as the key and a stripped name as the text.
		/// In scheduling mode the Existing branch is hidden instead.
		/// </summary>
		private void LoadRecentFiles(Boolean asImport)
		{
			try
			{
				Infragistics.Win.UltraWinTree.UltraTreeNode nd = this.tvCSV.Nodes[0].Nodes[1];
				if (ForScheduling == false)
				{ 
					string path = (asImport == true) ?
						SharedRoutines.CSVImportPath :
						SharedRoutines.CSVExportPath;
					string[] files = Directory.GetFiles(path, "*.xml");
					if (files != null && files.Length > 0)
					{
						nd.Nodes.Clear();
						Boolean isValid;
						for (int x = 0; x < files.Length; x++)
						{
							isValid = ValidSettingsFile(files[x]);
							if (isValid == true)
							{
								nd.Nodes.Add(files[x],
									SharedRoutines.StripFileName(files[x]))
									.LeftImages.Add(imageList1.Images[5]);
							}
						}
					}
				}
				else
				{
					nd.Visible = false;
				}
			}
			catch (Exception ex)
			{
				CommonRoutines.HandleError(ex, false);
			}
		}
		/// <summary>
		/// Returns true only if the file loads as XML and its root has mode, type, title and
		/// overwrite attributes whose values convert without throwing. The values are discarded;
		/// any exception gives false.
		/// </summary>
		private Boolean ValidSettingsFile(string file)
		{
			try
			{
				XmlDocument doc =new XmlDocument();
				doc.Load(file);
				XmlElement element = doc.DocumentElement;
				int mode = SharedRoutines.ToInteger(element.Attributes["mode"].Value);
				CSVTransferType tt = CSV_Transfer.CCSVTransferType(element.Attributes["type"].Value);
				string title = element.Attributes["title"].Value + "_" + DateTime.Today.ToLongDateString();
				string overwrite = element.Attributes["overwrite"].Value;

				return true;
			}
			catch
			{
				return false;
			}
		}
		private void ImportExport_New_Load(object sender, EventArgs e)
		{

		}
		internal Boolean RunRoutineNow
		{
			get
			{
				return importExport_Type1.RunRoutineNow;
			}
		}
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
		/// <summary>
		/// The imageList1 key order matters, since code elsewhere reads Images[4] and Images[5] by
		/// index.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode7 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode8 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.Override _override2 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode2 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.Override _override3 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode9 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.Override _override4 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode10 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.Override _override5 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode11 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.Override _override6 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode12 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.Override _override7 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode13 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.Override _override8 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode14 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.Override _override9 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode15 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.Override _override10 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.UltraWinTree.Override _override11 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode16 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode17 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.Override _override12 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override _override13 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode18 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode19 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.Override _override14 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override _override15 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode20 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.Override _override16 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override _override17 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode21 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode22 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode23 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
			Infragistics.Win.UltraWinTree.Override _override18 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override _override19 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTree.Override _override20 = new Infragistics.Win.UltraWinTree.Override();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExport_New));
			this.tvCSV = new Infragistics.Win.UltraWinTree.UltraTree();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.importExport_Type1 = new NortaLor.ImportExport_Type();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.cboWorkDir = new Library.EntryPack();
			((System.ComponentModel.ISupportInitialize)(this.tvCSV)).BeginInit();
			this.panel1.SuspendLayout();
			this.panelEx1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tvCSV
			// 
			this.tvCSV.Dock = System.Windows.Forms.DockStyle.Left;
			this.tvCSV.ImageList = this.imageList1;
			this.tvCSV.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.tvCSV.Location = new System.Drawing.Point(0, 0);
			this.tvCSV.Name = "tvCSV";
			this.tvCSV.NodeConnectorColor = System.Drawing.SystemColors.ControlDark;
			this.tvCSV.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Solid;
			_override1.NodeSpacingBefore = 10;
			_override1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
			this.tvCSV.NodeLevelOverrides.Add(_override1);
			ultraTreeNode7.LeftImages.Add("data into.png");
			ultraTreeNode8.LeftImages.Add("document add.png");
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			_override2.NodeAppearance = appearance1;
			ultraTreeNode1.Override = _override2;
			ultraTreeNode1.Tag = "1";
			ultraTreeNode1.Text = "Stock blurbs";
			appearance2.Image = ((object)(resources.GetObject("appearance2.Image")));
			_override3.NodeAppearance = appearance2;
			ultraTreeNode9.Override = _override3;
			ultraTreeNode9.Tag = "2";
			ultraTreeNode9.Text = "Sage Line 50";
			appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
			_override4.NodeAppearance = appearance3;
			ultraTreeNode10.Override = _override4;
			ultraTreeNode10.Tag = "10";
			ultraTreeNode10.Text = "NBN International files (xml)";
			appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
			_override5.NodeAppearance = appearance4;
			ultraTreeNode11.Override = _override5;
			ultraTreeNode11.Tag = "4";
			ultraTreeNode11.Text = "Shuttleworth files";
			appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
			_override6.NodeAppearance = appearance5;
			ultraTreeNode12.Override = _override6;
			ultraTreeNode12.Tag = "5";
			ultraTreeNode12.Text = "BEBC files";
			appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
			_override7.NodeAppearance = appearance6;
			ultraTreeNode13.Override = _override7;
			ultraTreeNode13.Tag = "6";
			ultraTreeNode13.Text = "CIT files (JKP)";
			appearance7.Image = ((object)(resources.GetObject("appearance7.Image")));
			_override8.NodeAppearance = appearance7;
			ultraTreeNode14.Override = _override8;
			ultraTreeNode14.Tag = "7";
			ultraTreeNode14.Text = "CIT files (Earthscan)";
			appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
			_override9.NodeAppearance = appearance8;
			ultraTreeNode15.Override = _override9;
			ultraTreeNode15.Tag = "8";
			ultraTreeNode15.Text = "Macmillian files";
			appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
			_override10.NodeAppearance = appearance9;
			ultraTreeNode16.Override = _override10;
			ultraTreeNode16.Tag = "9";
			ultraTreeNode16.Text = "DTF files (Data Transfer File)";
			ultraTreeNode8.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1,
            ultraTreeNode9,
            ultraTreeNode10,
            ultraTreeNode11,
            ultraTreeNode12,
            ultraTreeNode13,
            ultraTreeNode14,
            ultraTreeNode15,
            ultraTreeNode16});
			appearance10.Image = ((object)(resources.GetObject("appearance10.Image")));
			_override11.NodeAppearance = appearance10;
			ultraTreeNode8.Override = _override11;
			ultraTreeNode8.Text = "New import ...";
			ultraTreeNode17.LeftImages.Add("document write.png");
			ultraTreeNode18.Enabled = false;
			ultraTreeNode18.Text = "none";
			ultraTreeNode17.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode18});
			appearance11.Image = ((object)(resources.GetObject("appearance11.Image")));
			_override12.NodeAppearance = appearance11;
			_override12.NodeSpacingBefore = 10;
			ultraTreeNode17.Override = _override12;
			ultraTreeNode17.Text = "Existing import ...";
			ultraTreeNode7.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode8,
            ultraTreeNode17});
			appearance12.Image = ((object)(resources.GetObject("appearance12.Image")));
			_override13.NodeAppearance = appearance12;
			ultraTreeNode7.Override = _override13;
			ultraTreeNode7.Text = "Import data";
			ultraTreeNode19.LeftImages.Add("data out.png");
			ultraTreeNode20.LeftImages.Add("document add.png");
			appearance13.Image = ((object)(resources.GetObject("appearance13.Image")));
			_override14.NodeAppearance = appearance13;
			ultraTreeNode2.Override = _override14;
			ultraTreeNode2.Tag = "1";
			ultraTreeNode2.Text = "Stock blurbs";
			appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
			_override15.NodeAppearance = appearance14;
			ultraTreeNode21.Override = _override15;
			ultraTreeNode21.Tag = "9";
			ultraTreeNode21.Text = "DTF files (Data Transfer File)";
			ultraTreeNode20.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode2,
            ultraTreeNode21});
			appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
			_override16.NodeAppearance = appearance15;
			ultraTreeNode20.Override = _override16;
			ultraTreeNode20.Text = "New export ...";
			ultraTreeNode22.LeftImages.Add("document write.png");
			ultraTreeNode23.Enabled = false;
			ultraTreeNode23.Text = "none";
			ultraTreeNode22.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode23});
			appearance16.Image = ((object)(resources.GetObject("appearance16.Image")));
			_override17.NodeAppearance = appearance16;
			_override17.NodeSpacingBefore = 10;
			ultraTreeNode22.Override = _override17;
			ultraTreeNode22.Text = "Existing export ...";
			ultraTreeNode19.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode20,
            ultraTreeNode22});
			appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
			_override18.NodeAppearance = appearance17;
			ultraTreeNode19.Override = _override18;
			ultraTreeNode19.Text = "Export data";
			this.tvCSV.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode7,
            ultraTreeNode19});
			appearance18.BackColor = System.Drawing.SystemColors.Highlight;
			appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
			_override19.ActiveNodeAppearance = appearance18;
			_override19.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.EditAndSelectText;
			appearance19.Image = ((object)(resources.GetObject("appearance19.Image")));
			_override19.ExpandedNodeAppearance = appearance19;
			_override19.HotTracking = Infragistics.Win.DefaultableBoolean.True;
			appearance20.Cursor = System.Windows.Forms.Cursors.Hand;
			_override19.NodeAppearance = appearance20;
			_override19.NodeDoubleClickAction = Infragistics.Win.UltraWinTree.NodeDoubleClickAction.ToggleExpansion;
			appearance21.BackColor = System.Drawing.SystemColors.Highlight;
			appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
			_override19.SelectedNodeAppearance = appearance21;
			_override19.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
			_override19.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.CheckOnExpand;
			this.tvCSV.Override = _override19;
			this.tvCSV.Size = new System.Drawing.Size(234, 356);
			this.tvCSV.TabIndex = 0;
			this.tvCSV.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTree1_AfterSelect);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "data into.png");
			this.imageList1.Images.SetKeyName(1, "data out.png");
			this.imageList1.Images.SetKeyName(2, "document add.png");
			this.imageList1.Images.SetKeyName(3, "document write.png");
			this.imageList1.Images.SetKeyName(4, "Page-unlimited.gif");
			this.imageList1.Images.SetKeyName(5, "history.png");
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panelEx1);
			this.panel1.Controls.Add(this.splitter1);
			this.panel1.Controls.Add(this.tvCSV);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.panel1.Size = new System.Drawing.Size(758, 359);
			this.panel1.TabIndex = 3;
			// 
			// panelEx1
			// 
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx1.Controls.Add(this.importExport_Type1);
			this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx1.Location = new System.Drawing.Point(238, 0);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(520, 356);
			this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx1.Style.GradientAngle = 90;
			this.panelEx1.TabIndex = 1;
			// 
			// importExport_Type1
			// 
			this.importExport_Type1.BackColor = System.Drawing.Color.Transparent;
			this.importExport_Type1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.importExport_Type1.FileProcessMode = Utilities.CSVProcessModes.UpdateFileOnChange;
			this.importExport_Type1.ForImport = false;
			this.importExport_Type1.Location = new System.Drawing.Point(0, 0);
			this.importExport_Type1.Name = "importExport_Type1";
			this.importExport_Type1.RoutineName = null;
			this.importExport_Type1.Size = new System.Drawing.Size(520, 356);
			this.importExport_Type1.TabIndex = 0;
			this.importExport_Type1.TransferType = Utilities.CSVTransferType.TwoTierXML;
			this.importExport_Type1.Visible = false;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(234, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(4, 356);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// cboWorkDir
			// 
			this.cboWorkDir.AutoSizeBox = true;
			this.cboWorkDir.AutoSort = true;
			this.cboWorkDir.BackColor = System.Drawing.Color.Transparent;
			this.cboWorkDir.Canceled = false;
			this.cboWorkDir.CheckList = false;
			this.cboWorkDir.ContentOrientation = Library.Orientation.Horizontal;
			this.cboWorkDir.Customizable = false;
			this.cboWorkDir.DataFieldName = "";
			this.cboWorkDir.DataFieldType = FocusFAPInterfaces.FieldType.GeneralText;
			this.cboWorkDir.DataTableName = "";
			this.cboWorkDir.DecimalPlaces = 2;
			this.cboWorkDir.DefaultControlSize = new System.Drawing.Size(476, 172);
			this.cboWorkDir.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.cboWorkDir.DropdownItems = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("cboWorkDir.DropdownItems")));
			this.cboWorkDir.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
			this.cboWorkDir.DropDownWidth = 0;
			this.cboWorkDir.EditorLeftMargin = 110;
			this.cboWorkDir.EditorTopMargin = 15;
			this.cboWorkDir.FieldType = InputPrompt.EntryType.NonSelectableFolder;
			this.cboWorkDir.FileFilter = "All File (*.*)|*.*";
			this.cboWorkDir.FileSelectionType = FocusFAPInterfaces.FileSelectorType.FileAndFolder;
			this.cboWorkDir.FinderCriteriaFieldNames = null;
			this.cboWorkDir.FinderType = EventClasses.FinderPadType.None;
			this.cboWorkDir.InitialFolder = "C:\\";
			this.cboWorkDir.ISBN_Type = Library.ISBN_Types.ISBN13;
			this.cboWorkDir.Items = new EventClasses.Tupple[0];
			this.cboWorkDir.Key = null;
			this.cboWorkDir.LabelText = "Working Directory:";
			this.cboWorkDir.LabelVisible = true;
			this.cboWorkDir.ListColumnSortable = false;
			this.cboWorkDir.ListColumnTitle = "";
			this.cboWorkDir.ListColumnWidth = 0;
			this.cboWorkDir.ListItemImage = ((System.Drawing.Image)(resources.GetObject("cboWorkDir.ListItemImage")));
			this.cboWorkDir.ListMultiSelection = true;
			this.cboWorkDir.ListOnlyView = false;
			this.cboWorkDir.Location = new System.Drawing.Point(0, 359);
			this.cboWorkDir.LookupAsPopupList = false;
			this.cboWorkDir.LookupAutoSearchFields = new string[0];
			this.cboWorkDir.LookupCanCreate = false;
			this.cboWorkDir.LookupField1 = "";
			this.cboWorkDir.LookupField2 = "";
			this.cboWorkDir.LookupFilter = "";
			this.cboWorkDir.LookupOtherFields = null;
			this.cboWorkDir.LookupTable = "";
			this.cboWorkDir.MaximumLength = 50;
			this.cboWorkDir.MultiLineText = false;
			this.cboWorkDir.Name = "cboWorkDir";
			this.cboWorkDir.NumericMask = "";
			this.cboWorkDir.NumericMaximum = 2147483647;
			this.cboWorkDir.NumericMinimum = -2147483647;
			this.cboWorkDir.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
			this.cboWorkDir.Orientation = Library.Orientation.Horizontal;
			this.cboWorkDir.ReadOnly = true;
			this.cboWorkDir.RestrictedChars = "";
			this.cboWorkDir.SelectedIndex = -1;
			this.cboWorkDir.Size = new System.Drawing.Size(758, 23);
			this.cboWorkDir.TabIndex = 2;
			this.cboWorkDir.TabStop = false;
			this.cboWorkDir.TooltipText = "";
			this.cboWorkDir.TreeItems = null;
			this.cboWorkDir.Value = "C:\\";
			this.cboWorkDir.Visible_FileBox_AddButton = false;
			// 
			// ImportExport_New
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.cboWorkDir);
			this.Name = "ImportExport_New";
			this.Size = new System.Drawing.Size(758, 382);
			this.Load += new System.EventHandler(this.ImportExport_New_Load);
			((System.ComponentModel.ISupportInitialize)(this.tvCSV)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panelEx1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
