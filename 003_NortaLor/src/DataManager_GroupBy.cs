/*
 * A WinForms user control for editing a GROUP BY setup: up to seven grouping fields in combo
 * boxes, a HAVING text, a drill-down flag and a grid of field/aggregate-function rows. Assigning
 * SourceTables loads field names through the database helper into the grid's first column and all
 * seven combos, then resets the having text and drill flag. Callers read the result through
 * GroupFields, Having, GroupFunctions and IncludeDrillDown, or save and restore the whole state as
 * a GROUP_PACK XML string through ValueXML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace NortaLor
{
  public class DataManager_GroupBy : System.Windows.Forms.UserControl
  {
    private System.ComponentModel.IContainer components;
    private DevComponents.DotNetBar.Bar bar1;

    public DataManager_GroupBy()
    {
      InitializeComponent();

      // Each combo selection and each edit of the having text re-evaluates whether drill-down may
      // be offered.
      chkGroup.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(chkGroup_CheckedChanged);
      txtHaving.TextBox.TextChanged += new System.EventHandler(Group_EntryChanged);
      cboField1.SelectedIndexChanged += new System.EventHandler(Group_EntryChanged);
      cboField2.SelectedIndexChanged += new System.EventHandler(Group_EntryChanged);
      cboField3.SelectedIndexChanged += new System.EventHandler(Group_EntryChanged);
      cboField4.SelectedIndexChanged += new System.EventHandler(Group_EntryChanged);
      cboField5.SelectedIndexChanged += new System.EventHandler(Group_EntryChanged);
      cboField6.SelectedIndexChanged += new System.EventHandler(Group_EntryChanged);
      cboField7.SelectedIndexChanged += new System.EventHandler(Group_EntryChanged);
    }
    /// <summary>
    /// Drill-down stays enabled only while the having text is blank and at most one group field is
    /// filled in; for example, having "COUNT(*) &gt; 1" gives state false, so chkDrill is disabled
    /// and unchecked. When grouping is off, this handler changes nothing.
    /// </summary>
    private void Group_EntryChanged(object sender, EventArgs e)
    {
      bool state = true;
      if (chkGroup.Checked)
      {
        state = (txtHaving.ControlText.Trim() == "") && (GroupFields.Count <= 1);

        chkDrill.Enabled = state;
        if (!state)
          chkDrill.Checked = false;
      }
    }

    /// <summary>
    /// cboField2 to cboField7 are not toggled here because they sit in btnGroup's dropdown, so
    /// enabling btnGroup is what exposes them.
    /// </summary>
    private void chkGroup_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
    {
      btnGroup.Enabled = chkGroup.Checked;
      cboField1.Enabled = chkGroup.Checked;
      txtHaving.Enabled = chkGroup.Checked;
      chkDrill.Enabled = chkGroup.Checked;

      // Always clear the drill-down attribute when changing this control (as when the underlying
      // table is changed (source table control causes a SetupTableFields to run), any
      // existing settings may not make sense with the new source table (for example drill-down
      // values may not exist in the new underlying table).
      chkDrill.Checked = false;
    }
    /// <summary>
    /// Table names to group over; a name containing '.' is treated as a single field rather than a
    /// table.
    /// </summary>
    private List<string> srcTables = new List<string>();
    private Database.DatabaseHandlers db = new Database.DatabaseHandlers();

    /// <summary>
    /// The setter rebuilds every field list on each assignment; changing the returned list in place
    /// does not refresh anything.
    /// </summary>
    public List<string> SourceTables
    {
      get { return srcTables; }
      set
      {
        srcTables = value;
        SetupTableFields();
      }
    }
    /// <summary>
    /// The grid rows are always cleared, but for a null or empty list the combos, having text and
    /// drill flag are left as they were.
    /// </summary>
    private void SetupTableFields()
    {
      mrFields.ClearRows();

      if (srcTables != null)
      {
        if (srcTables.Count>0)
        {
          DataSet dsFields = null;

          if (srcTables.Count == 1)
          {
            dsFields = db.getFieldNames(srcTables[0], false, true);
          }
          else
          {
            foreach (string tName in srcTables)
            {              
              DataSet allFields;

              // The dotted name gets a one-row table with Fields, Alias and Type columns, using
              // the name as both field and alias and "string" as the type.
              if (tName.IndexOf('.') >= 0) // This is a virtual field inside a table, so get the Alias
              {
                allFields = new DataSet();
                DataTable table = allFields.Tables.Add();

                DataColumn newCol1 = table.Columns.Add("Fields");
                DataColumn newCol2 = table.Columns.Add("Alias");
                DataColumn newCol3 = table.Columns.Add("Type");

                DataRow dr = table.Rows.Add(tName, tName, "string");
              }
              else
              {
                allFields = db.getFieldNames(tName, true, true);
              }

              // The first table's result becomes the base, and each later result is merged into
              // its first table, so ["Orders", "Orders.Region"] yields the Orders fields followed
              // by an Orders.Region row.
              if (dsFields==null || dsFields.Tables.Count == 0)
              {
                dsFields = allFields;
              }
              else
              {
                dsFields.Tables[0].Merge(allFields.Tables[0]);
              }
            }
          }

          // The grid's field column offers the same names as the seven combos.
          mrFields.setDropdownValues(0, dsFields);

          Utilities.SharedRoutines.PopulateCombo(dsFields, cboField1);
          Utilities.SharedRoutines.PopulateCombo(dsFields, cboField2);
          Utilities.SharedRoutines.PopulateCombo(dsFields, cboField3);
          Utilities.SharedRoutines.PopulateCombo(dsFields, cboField4);
          Utilities.SharedRoutines.PopulateCombo(dsFields, cboField5);
          Utilities.SharedRoutines.PopulateCombo(dsFields, cboField6);
          Utilities.SharedRoutines.PopulateCombo(dsFields, cboField7);

          // A having clause or drill flag chosen for the previous tables may not apply to the new
          // ones.
          txtHaving.ControlText = "";
          chkDrill.Checked = false;
        }
      }
    }

    private void chkGroup_Click(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// Returned as typed, without the encoding that ValueXML applies.
    /// </summary>
    public string Having
    {
      get
      {
        return txtHaving.ControlText;
      }
    }
    /// <summary>
    /// Combos "Region", "" and "Year" give FieldList "Region;Year;", so the list is ["Region",
    /// "Year"]; it is empty while grouping is off.
    /// </summary>
    public List<string> GroupFields
    {
      get
      {
        List<string> lgroups = new List<string>();

        if (chkGroup.Checked)
        {
          string[] Fields = FieldList.Split(';');

          foreach (string fieldName in Fields)
          {
            if (fieldName.Trim()!="")
              lgroups.Add(fieldName);
          }
        }

        return lgroups;
      }
    }
    /// <summary>
    /// Each grid row with a non-blank field becomes "FUNC(field) As field_FUNC" with dots in the
    /// alias turned into underscores, so ("Orders.Amount", "SUM") becomes "SUM(Orders.Amount) As
    /// Orders_Amount_SUM"; rows are joined with ", ".
    /// </summary>
    public string GroupFunctions
    {
      get
      {
        string s = "";

        for (int idx = 0; idx < mrFields.RowCount; idx++)
        {
          string fieldName = mrFields.getRowValue(idx, 0).ToString().Trim();
          string func = mrFields.getRowValue(idx, 1).ToString();

          if (fieldName.Trim()!="")
          {
            if (s != "")
              s += ", ";

            s += string.Format("{1}({0}) As {2}_{1}", fieldName, func, fieldName.Replace('.', '_'));
          }
        }

        return s;
      }
    }
    public bool IncludeDrillDown
    {
      get
      {
        return chkDrill.Checked;
      }
    }

    /// <summary>
    /// The getter joins the non-blank combos 1 to 7 in order, each followed by ';', including the
    /// last one.
    /// </summary>
    private string FieldList
    {
      get
      {
        string s = "";

        if (chkGroup.Checked)
        {
          if (cboField1.ControlText.Trim() != "")
            s += cboField1.ControlText + ";";

          if (cboField2.ControlText.Trim() != "")
            s += cboField2.ControlText + ";";

          if (cboField3.ControlText.Trim() != "")
            s += cboField3.ControlText + ";";

          if (cboField4.ControlText.Trim() != "")
            s += cboField4.ControlText + ";";

          if (cboField5.ControlText.Trim() != "")
            s += cboField5.ControlText + ";";

          if (cboField6.ControlText.Trim() != "")
            s += cboField6.ControlText + ";";

          if (cboField7.ControlText.Trim() != "")
            s += cboField7.ControlText + ";";
        }

        return s;
      }
      set
      {
        string fields = value.Trim();

        // A blank value only unchecks grouping and leaves the combos as they were.
        chkGroup.Checked = fields.Trim() != "";

        if (chkGroup.Checked)
        {
          // Empty pieces are dropped, entries beyond the seventh are ignored, and combos with no
          // matching entry are cleared.
          string[] temp = fields.Split(new string[] { ";" }, 
                                       StringSplitOptions.RemoveEmptyEntries);

          cboField1.ControlText = temp.Length > 0 ? temp[0] : "";

          cboField2.ControlText = temp.Length > 1 ? temp[1] : "";

          cboField3.ControlText = temp.Length > 2 ? temp[2] : "";

          cboField4.ControlText = temp.Length > 3 ? temp[3] : "";

          cboField5.ControlText = temp.Length > 4 ? temp[4] : "";

          cboField6.ControlText = temp.Length > 5 ? temp[5] : "";

          cboField7.ControlText = temp.Length > 6 ? temp[6] : "";
        }
      }
    }

    /// <summary>
    /// For example: &lt;GROUP_PACK fields="A;B;" having="..." drill="True"&gt;&lt;ITEM
    /// function="SUM"&gt;Amount&lt;/ITEM&gt;&lt;/GROUP_PACK&gt;. Only the having text is
    /// HTML-encoded; field names and grid values go in as they are. Every grid row is written,
    /// including blank ones, and the bool's "True"/"False" text is read back through
    /// SharedRoutines.ToBoolean.
    /// </summary>
    public string ValueXML
    {
      get
      {
        string flds = FieldList;
        string having = Utilities.SharedRoutines.HTMLEncode(txtHaving.ControlText);

        string s = string.Format("<GROUP_PACK fields=\"{0}\" having=\"{1}\" drill=\"{2}\">",
                                 flds, having, chkDrill.Checked.ToString());

        for (int idx = 0; idx < mrFields.RowCount; idx++)
        {
          s += string.Format("<ITEM function=\"{1}\">{0}</ITEM>",
                                  mrFields.getRowValue(idx, 0),
                                  mrFields.getRowValue(idx, 1));
        }

        s += "</GROUP_PACK>";

        return s;
      }
      set
      {
        // Malformed XML or a missing attribute throws and is swallowed here.
        // Anything applied before the failing step stays applied.
        try
        {
          XmlDocument doc = new XmlDocument();
          doc.LoadXml(value);
          XmlElement root = doc.DocumentElement;

          // A root with any other name, compared case-insensitively, leaves the control unchanged.
          if (root.Name.ToUpperInvariant() != "GROUP_PACK")
            return;

          FieldList = root.Attributes["fields"].Value;
          txtHaving.ControlText = root.Attributes["having"].Value;
          // The drill flag is applied after the fields and having text, so any clearing of
          // chkDrill by the handlers wired to those controls happens before the saved flag is set.
          chkDrill.Checked = Utilities.SharedRoutines.ToBoolean(root.Attributes["drill"].Value);

          // The grid is cleared only after the header attributes have been applied, then rebuilt
          // from ITEM children; other child nodes are ignored, and an ITEM without a function
          // attribute stops the loop with the earlier rows kept.
          mrFields.ClearRows();

          foreach (XmlNode scn in root.ChildNodes)
          {
            if (scn.Name.ToUpperInvariant() == "ITEM")
            {
              mrFields.AddRow(new string[] { scn.InnerText,
                                                  scn.Attributes["function"].Value});
            }
          }
        }
        catch (Exception)
        {

        }
      }
    }
    private void mrFields_Load(object sender, System.EventArgs e)
    {

    }


    #region Windows Form Designer generated code

    /// <summary>
    /// Column 0 holds the field name and column 1 the aggregate function, whose default text is
    /// SUM.
    /// </summary>
    private Library.TreeRecorder mrFields;
    private DevComponents.DotNetBar.ButtonItem btnGroup;
    private DevComponents.DotNetBar.ComboBoxItem cboField2;
    private DevComponents.DotNetBar.ComboBoxItem cboField3;
    private DevComponents.DotNetBar.ComboBoxItem cboField4;
    private DevComponents.DotNetBar.ComboBoxItem cboField5;
    private DevComponents.DotNetBar.ComboBoxItem cboField6;
    private DevComponents.DotNetBar.ComboBoxItem cboField7;
    private DevComponents.DotNetBar.ComboBoxItem cboField1;
    private DevComponents.DotNetBar.CheckBoxItem chkGroup;
    private DevComponents.DotNetBar.CheckBoxItem chkDrill;
    private DevComponents.DotNetBar.LabelItem labelItem1;
    private DevComponents.DotNetBar.TextBoxItem txtHaving;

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

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      EventClasses.ColumnHeader columnHeader1 = new EventClasses.ColumnHeader();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataManager_GroupBy));
      EventClasses.ColumnHeader columnHeader2 = new EventClasses.ColumnHeader();
      this.bar1 = new DevComponents.DotNetBar.Bar();
      this.chkGroup = new DevComponents.DotNetBar.CheckBoxItem();
      this.btnGroup = new DevComponents.DotNetBar.ButtonItem();
      this.cboField2 = new DevComponents.DotNetBar.ComboBoxItem();
      this.cboField3 = new DevComponents.DotNetBar.ComboBoxItem();
      this.cboField4 = new DevComponents.DotNetBar.ComboBoxItem();
      this.cboField5 = new DevComponents.DotNetBar.ComboBoxItem();
      this.cboField6 = new DevComponents.DotNetBar.ComboBoxItem();
      this.cboField7 = new DevComponents.DotNetBar.ComboBoxItem();
      this.cboField1 = new DevComponents.DotNetBar.ComboBoxItem();
      this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
      this.txtHaving = new DevComponents.DotNetBar.TextBoxItem();
      this.chkDrill = new DevComponents.DotNetBar.CheckBoxItem();
      this.mrFields = new Library.TreeRecorder();
      ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
      this.SuspendLayout();
      // 
      // bar1
      // 
      this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
      this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.chkGroup,
            this.btnGroup,
            this.cboField1,
            this.labelItem1,
            this.txtHaving,
            this.chkDrill});
      this.bar1.Location = new System.Drawing.Point(0, 0);
      this.bar1.Name = "bar1";
      this.bar1.Size = new System.Drawing.Size(667, 27);
      this.bar1.Stretch = true;
      this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.bar1.TabIndex = 0;
      this.bar1.TabStop = false;
      this.bar1.Text = "bar1";
      // 
      // chkGroup
      // 
      this.chkGroup.Name = "chkGroup";
      this.chkGroup.Text = "Group by";
      this.chkGroup.Click += new System.EventHandler(this.chkGroup_Click);
      // 
      // btnGroup
      // 
      this.btnGroup.AutoExpandOnClick = true;
      this.btnGroup.Enabled = false;
      this.btnGroup.ImagePaddingHorizontal = 8;
      this.btnGroup.Name = "btnGroup";
      this.btnGroup.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cboField2,
            this.cboField3,
            this.cboField4,
            this.cboField5,
            this.cboField6,
            this.cboField7});
      this.btnGroup.Text = "Field 1:";
      // 
      // cboField2
      // 
      this.cboField2.AutoCollapseOnClick = false;
      this.cboField2.Caption = " # 2:";
      this.cboField2.ComboWidth = 250;
      this.cboField2.DropDownHeight = 106;
      this.cboField2.ItemHeight = 16;
      this.cboField2.Name = "cboField2";
      // 
      // cboField3
      // 
      this.cboField3.AutoCollapseOnClick = false;
      this.cboField3.Caption = " # 3:";
      this.cboField3.ComboWidth = 250;
      this.cboField3.DropDownHeight = 106;
      this.cboField3.ItemHeight = 16;
      this.cboField3.Name = "cboField3";
      // 
      // cboField4
      // 
      this.cboField4.AutoCollapseOnClick = false;
      this.cboField4.Caption = " # 4:";
      this.cboField4.ComboWidth = 250;
      this.cboField4.DropDownHeight = 106;
      this.cboField4.ItemHeight = 16;
      this.cboField4.Name = "cboField4";
      // 
      // cboField5
      // 
      this.cboField5.AutoCollapseOnClick = false;
      this.cboField5.Caption = " # 5:";
      this.cboField5.ComboWidth = 250;
      this.cboField5.DropDownHeight = 106;
      this.cboField5.ItemHeight = 16;
      this.cboField5.Name = "cboField5";
      // 
      // cboField6
      // 
      this.cboField6.AutoCollapseOnClick = false;
      this.cboField6.Caption = " # 6:";
      this.cboField6.ComboWidth = 250;
      this.cboField6.DropDownHeight = 106;
      this.cboField6.ItemHeight = 16;
      this.cboField6.Name = "cboField6";
      // 
      // cboField7
      // 
      this.cboField7.AutoCollapseOnClick = false;
      this.cboField7.Caption = " # 7:";
      this.cboField7.ComboWidth = 250;
      this.cboField7.DropDownHeight = 106;
      this.cboField7.ItemHeight = 16;
      this.cboField7.Name = "cboField7";
      // 
      // cboField1
      // 
      this.cboField1.ComboWidth = 250;
      this.cboField1.DropDownHeight = 106;
      this.cboField1.Enabled = false;
      this.cboField1.ItemHeight = 16;
      this.cboField1.Name = "cboField1";
      // 
      // labelItem1
      // 
      this.labelItem1.Name = "labelItem1";
      this.labelItem1.Text = "Having: ";
      // 
      // txtHaving
      // 
      this.txtHaving.Enabled = false;
      this.txtHaving.Name = "txtHaving";
      this.txtHaving.Stretch = true;
      // 
      // chkDrill
      // 
      this.chkDrill.Enabled = false;
      this.chkDrill.Name = "chkDrill";
      this.chkDrill.Text = "Include Drill-Down?";
      // 
      // mrFields
      // 
      this.mrFields.AnchorPoint = new System.Drawing.Point(0, 0);
      this.mrFields.BackColor = System.Drawing.Color.Transparent;
      this.mrFields.CancelButtonVisible = false;
      this.mrFields.CanHandleQuery = true;
      columnHeader1.Compulsory = false;
      columnHeader1.DataFieldName = "";
      columnHeader1.DataFieldType = FocusFAPInterfaces.FieldType.textField;
      columnHeader1.DateDefault = "";
      columnHeader1.DecimalPlaces = 2;
      columnHeader1.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
      columnHeader1.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader1.DropdownValues")));
      columnHeader1.Editor = EventClasses.EditControl.Dropdown;
      columnHeader1.Enabled = true;
      columnHeader1.FinderType = EventClasses.FinderPadType.None;
      columnHeader1.HasDecimalPlaces = false;
      columnHeader1.Lookup_CodeFieldName = "";
      columnHeader1.Lookup_DescriptionFieldName = "";
      columnHeader1.Lookup_Filter = "";
      columnHeader1.Lookup_OtherFieldNames = null;
      columnHeader1.Lookup_TableName = "";
      columnHeader1.MaximumLength = 50;
      columnHeader1.NumericDefault = 0D;
      columnHeader1.NumericMaximum = 999999999L;
      columnHeader1.NumericMinimum = 0L;
      columnHeader1.SelectedIndex = -1;
      columnHeader1.TabStop = true;
      columnHeader1.Text = "Field Names";
      columnHeader1.TextAlignment = EventClasses.Alignment.General;
      columnHeader1.TextColor = System.Drawing.Color.Maroon;
      columnHeader1.TextDefault = "";
      columnHeader1.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
      columnHeader1.UseInDeleteHandler = true;
      columnHeader1.Visible = true;
      columnHeader1.Width = 292;
      columnHeader2.Compulsory = false;
      columnHeader2.DataFieldName = "";
      columnHeader2.DataFieldType = FocusFAPInterfaces.FieldType.textField;
      columnHeader2.DateDefault = "";
      columnHeader2.DecimalPlaces = 2;
      columnHeader2.DropdownStyle = Infragistics.Win.DropDownStyle.DropDown;
      columnHeader2.DropdownValues = ((Infragistics.Win.ValueListItemsCollection)(resources.GetObject("columnHeader2.DropdownValues")));
      columnHeader2.Editor = EventClasses.EditControl.Dropdown;
      columnHeader2.Enabled = true;
      columnHeader2.FinderType = EventClasses.FinderPadType.None;
      columnHeader2.HasDecimalPlaces = false;
      columnHeader2.Lookup_CodeFieldName = "";
      columnHeader2.Lookup_DescriptionFieldName = "";
      columnHeader2.Lookup_Filter = "";
      columnHeader2.Lookup_OtherFieldNames = null;
      columnHeader2.Lookup_TableName = "";
      columnHeader2.MaximumLength = 50;
      columnHeader2.NumericDefault = 0D;
      columnHeader2.NumericMaximum = 999999999L;
      columnHeader2.NumericMinimum = 0L;
      columnHeader2.SelectedIndex = -1;
      columnHeader2.TabStop = true;
      columnHeader2.Text = "Function";
      columnHeader2.TextAlignment = EventClasses.Alignment.General;
      columnHeader2.TextColor = System.Drawing.Color.Maroon;
      columnHeader2.TextDefault = "SUM";
      columnHeader2.TextFont = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold);
      columnHeader2.UseInDeleteHandler = true;
      columnHeader2.Visible = true;
      columnHeader2.Width = 100;
      this.mrFields.ColumnHeaders = new EventClasses.ColumnHeader[] {
            columnHeader1,
            columnHeader2};
      this.mrFields.ColumnsVisible = true;
      this.mrFields.Cursor = System.Windows.Forms.Cursors.Default;
      this.mrFields.DataTable = null;
      this.mrFields.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mrFields.EnableRowDelete = true;
      this.mrFields.EnableRowInsert = true;
      this.mrFields.FooterHeight = 22;
      this.mrFields.FooterVisible = false;
      this.mrFields.HeaderHeight = 22;
      this.mrFields.HiddenHeaders = new EventClasses.ColumnHeader[0];
      this.mrFields.HorizontalScrollVisible = true;
      this.mrFields.Location = new System.Drawing.Point(0, 27);
      this.mrFields.MinimumHeight = 0;
      this.mrFields.Name = "mrFields";
      this.mrFields.PrimaryKey = "";
      this.mrFields.RowCount = 1;
      this.mrFields.RowHeight = 20;
      this.mrFields.SecondaryKey = "";
      this.mrFields.Size = new System.Drawing.Size(667, 422);
      this.mrFields.TabIndex = 3;
      this.mrFields.Title = "";
      this.mrFields.TitleBarVisible = false;
      this.mrFields.UseLineEditor = false;
      this.mrFields.VerticalScrollVisible = true;
      this.mrFields.Load += new System.EventHandler(this.mrFields_Load);
      // 
      // DataManager_GroupBy
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.mrFields);
      this.Controls.Add(this.bar1);
      this.Name = "DataManager_GroupBy";
      this.Size = new System.Drawing.Size(667, 449);
      ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
    #endregion


  }
}
