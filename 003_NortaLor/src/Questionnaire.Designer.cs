namespace NortaLor
{
    partial class Questionnaire
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtComments = new Library.EntryPack();
            this.txtSurName = new Library.EntryPack();
            this.txtFirstName = new Library.EntryPack();
            this.cboDateRecv = new Library.EntryPack();
            this.cboDateSent = new Library.EntryPack();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtAddress = new Library.EntryPack();
            this.txtDept = new Library.EntryPack();
            this.txtSubjects = new Library.EntryPack();
            this.txtCourse = new Library.EntryPack();
            this.txtPhone = new Library.EntryPack();
            this.txtFax = new Library.EntryPack();
            this.txtEmail = new Library.EntryPack();
            this.txtInstitution = new Library.EntryPack();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cboRecommend = new Library.EntryPack();
            this.chkContactme = new Library.EntryPack();
            this.chkQuote = new Library.EntryPack();
            this.chkSuited = new Library.EntryPack();
            this.txtShopAddr = new Library.EntryPack();
            this.txtBookshop = new Library.EntryPack();
            this.chkInform = new Library.EntryPack();
            this.cboCourseDate = new Library.EntryPack();
            this.txtTotStuds = new Library.EntryPack();
            this.txtLeader = new Library.EntryPack();
            this.chkLeader = new Library.EntryPack();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtCompeteBk4 = new Library.EntryPack();
            this.txtCompeteBk3 = new Library.EntryPack();
            this.txtCompeteBk2 = new Library.EntryPack();
            this.txtCompeteBk1 = new Library.EntryPack();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtRecomBk4 = new Library.EntryPack();
            this.txtRecomBk3 = new Library.EntryPack();
            this.txtRecomBk2 = new Library.EntryPack();
            this.txtRecomBk1 = new Library.EntryPack();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnLoad = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.tabQuest = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabQuest)).BeginInit();
            this.tabQuest.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.txtComments);
            this.ultraTabPageControl1.Controls.Add(this.txtSurName);
            this.ultraTabPageControl1.Controls.Add(this.txtFirstName);
            this.ultraTabPageControl1.Controls.Add(this.cboDateRecv);
            this.ultraTabPageControl1.Controls.Add(this.cboDateSent);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(576, 405);
            // 
            // txtComments
            // 
            this.txtComments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComments.BackColor = System.Drawing.Color.Transparent;
            this.txtComments.CheckList = false;
            this.txtComments.Customizable = false;
            this.txtComments.DataFieldName = "";
            this.txtComments.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtComments.DecimalPlaces = 2;
            this.txtComments.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtComments.EditorLeftMargin = 91;
            this.txtComments.EditorTopMargin = 15;
            this.txtComments.FieldType = InputPrompt.EntryType.Text;
            this.txtComments.Key = null;
            this.txtComments.LabelText = "General Comments: (Maximum Chars: 510)";
            this.txtComments.LabelVisible = true;
            this.txtComments.Location = new System.Drawing.Point(3, 111);
            this.txtComments.LookupField1 = "";
            this.txtComments.LookupField2 = "";
            this.txtComments.LookupFilter = "";
            this.txtComments.LookupOtherFields = null;
            this.txtComments.LookupTable = "";
            this.txtComments.MaximumLength = 510;
            this.txtComments.MultiLineText = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.NumericMaximum = ((long)(2147483647));
            this.txtComments.NumericMinimum = ((long)(-2147483647));
            this.txtComments.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtComments.Orientation = Library.Orientation.Horizontal;
            this.txtComments.ReadOnly = false;
            this.txtComments.SelectedIndex = -1;
            this.txtComments.Size = new System.Drawing.Size(570, 291);
            this.txtComments.TabIndex = 4;
            this.txtComments.TooltipText = "";
            this.txtComments.Value = "";
            // 
            // txtSurName
            // 
            this.txtSurName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSurName.BackColor = System.Drawing.Color.Transparent;
            this.txtSurName.CheckList = false;
            this.txtSurName.Customizable = false;
            this.txtSurName.DataFieldName = "";
            this.txtSurName.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtSurName.DecimalPlaces = 2;
            this.txtSurName.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtSurName.EditorLeftMargin = 91;
            this.txtSurName.EditorTopMargin = 15;
            this.txtSurName.FieldType = InputPrompt.EntryType.Text;
            this.txtSurName.Key = null;
            this.txtSurName.LabelText = "Sur Name:";
            this.txtSurName.LabelVisible = true;
            this.txtSurName.Location = new System.Drawing.Point(3, 84);
            this.txtSurName.LookupField1 = "";
            this.txtSurName.LookupField2 = "";
            this.txtSurName.LookupFilter = "";
            this.txtSurName.LookupOtherFields = null;
            this.txtSurName.LookupTable = "";
            this.txtSurName.MaximumLength = 50;
            this.txtSurName.MultiLineText = false;
            this.txtSurName.Name = "txtSurName";
            this.txtSurName.NumericMaximum = ((long)(2147483647));
            this.txtSurName.NumericMinimum = ((long)(-2147483647));
            this.txtSurName.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSurName.Orientation = Library.Orientation.Horizontal;
            this.txtSurName.ReadOnly = false;
            this.txtSurName.SelectedIndex = -1;
            this.txtSurName.Size = new System.Drawing.Size(570, 21);
            this.txtSurName.TabIndex = 3;
            this.txtSurName.TooltipText = "";
            this.txtSurName.Value = "";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFirstName.BackColor = System.Drawing.Color.Transparent;
            this.txtFirstName.CheckList = false;
            this.txtFirstName.Customizable = false;
            this.txtFirstName.DataFieldName = "";
            this.txtFirstName.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtFirstName.DecimalPlaces = 2;
            this.txtFirstName.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtFirstName.EditorLeftMargin = 91;
            this.txtFirstName.EditorTopMargin = 15;
            this.txtFirstName.FieldType = InputPrompt.EntryType.Text;
            this.txtFirstName.Key = null;
            this.txtFirstName.LabelText = "First Name:";
            this.txtFirstName.LabelVisible = true;
            this.txtFirstName.Location = new System.Drawing.Point(3, 57);
            this.txtFirstName.LookupField1 = "";
            this.txtFirstName.LookupField2 = "";
            this.txtFirstName.LookupFilter = "";
            this.txtFirstName.LookupOtherFields = null;
            this.txtFirstName.LookupTable = "";
            this.txtFirstName.MaximumLength = 50;
            this.txtFirstName.MultiLineText = false;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.NumericMaximum = ((long)(2147483647));
            this.txtFirstName.NumericMinimum = ((long)(-2147483647));
            this.txtFirstName.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtFirstName.Orientation = Library.Orientation.Horizontal;
            this.txtFirstName.ReadOnly = false;
            this.txtFirstName.SelectedIndex = -1;
            this.txtFirstName.Size = new System.Drawing.Size(570, 21);
            this.txtFirstName.TabIndex = 2;
            this.txtFirstName.TooltipText = "";
            this.txtFirstName.Value = "";
            // 
            // cboDateRecv
            // 
            this.cboDateRecv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDateRecv.BackColor = System.Drawing.Color.Transparent;
            this.cboDateRecv.CheckList = false;
            this.cboDateRecv.Customizable = false;
            this.cboDateRecv.DataFieldName = "";
            this.cboDateRecv.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.cboDateRecv.DecimalPlaces = 2;
            this.cboDateRecv.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboDateRecv.EditorLeftMargin = 91;
            this.cboDateRecv.EditorTopMargin = 15;
            this.cboDateRecv.FieldType = InputPrompt.EntryType.Date;
            this.cboDateRecv.Key = null;
            this.cboDateRecv.LabelText = "Date Received:";
            this.cboDateRecv.LabelVisible = true;
            this.cboDateRecv.Location = new System.Drawing.Point(3, 30);
            this.cboDateRecv.LookupField1 = "";
            this.cboDateRecv.LookupField2 = "";
            this.cboDateRecv.LookupFilter = "";
            this.cboDateRecv.LookupOtherFields = null;
            this.cboDateRecv.LookupTable = "";
            this.cboDateRecv.MaximumLength = 50;
            this.cboDateRecv.MultiLineText = false;
            this.cboDateRecv.Name = "cboDateRecv";
            this.cboDateRecv.NumericMaximum = ((long)(2147483647));
            this.cboDateRecv.NumericMinimum = ((long)(-2147483647));
            this.cboDateRecv.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDateRecv.Orientation = Library.Orientation.Horizontal;
            this.cboDateRecv.ReadOnly = false;
            this.cboDateRecv.SelectedIndex = -1;
            this.cboDateRecv.Size = new System.Drawing.Size(570, 21);
            this.cboDateRecv.TabIndex = 1;
            this.cboDateRecv.TooltipText = "";
            this.cboDateRecv.Value = "04/04/2008 00:00:00";
            // 
            // cboDateSent
            // 
            this.cboDateSent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDateSent.BackColor = System.Drawing.Color.Transparent;
            this.cboDateSent.CheckList = false;
            this.cboDateSent.Customizable = false;
            this.cboDateSent.DataFieldName = "";
            this.cboDateSent.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.cboDateSent.DecimalPlaces = 2;
            this.cboDateSent.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboDateSent.EditorLeftMargin = 91;
            this.cboDateSent.EditorTopMargin = 15;
            this.cboDateSent.FieldType = InputPrompt.EntryType.Date;
            this.cboDateSent.Key = null;
            this.cboDateSent.LabelText = "Date Sent:";
            this.cboDateSent.LabelVisible = true;
            this.cboDateSent.Location = new System.Drawing.Point(3, 3);
            this.cboDateSent.LookupField1 = "";
            this.cboDateSent.LookupField2 = "";
            this.cboDateSent.LookupFilter = "";
            this.cboDateSent.LookupOtherFields = null;
            this.cboDateSent.LookupTable = "";
            this.cboDateSent.MaximumLength = 50;
            this.cboDateSent.MultiLineText = false;
            this.cboDateSent.Name = "cboDateSent";
            this.cboDateSent.NumericMaximum = ((long)(2147483647));
            this.cboDateSent.NumericMinimum = ((long)(-2147483647));
            this.cboDateSent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboDateSent.Orientation = Library.Orientation.Horizontal;
            this.cboDateSent.ReadOnly = false;
            this.cboDateSent.SelectedIndex = -1;
            this.cboDateSent.Size = new System.Drawing.Size(570, 21);
            this.cboDateSent.TabIndex = 0;
            this.cboDateSent.TooltipText = "";
            this.cboDateSent.Value = "04/04/2008 00:00:00";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.txtAddress);
            this.ultraTabPageControl2.Controls.Add(this.txtDept);
            this.ultraTabPageControl2.Controls.Add(this.txtSubjects);
            this.ultraTabPageControl2.Controls.Add(this.txtCourse);
            this.ultraTabPageControl2.Controls.Add(this.txtPhone);
            this.ultraTabPageControl2.Controls.Add(this.txtFax);
            this.ultraTabPageControl2.Controls.Add(this.txtEmail);
            this.ultraTabPageControl2.Controls.Add(this.txtInstitution);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(576, 405);
            // 
            // txtAddress
            // 
            this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddress.BackColor = System.Drawing.Color.Transparent;
            this.txtAddress.CheckList = false;
            this.txtAddress.Customizable = false;
            this.txtAddress.DataFieldName = "";
            this.txtAddress.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtAddress.DecimalPlaces = 2;
            this.txtAddress.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtAddress.EditorLeftMargin = 91;
            this.txtAddress.EditorTopMargin = 15;
            this.txtAddress.FieldType = InputPrompt.EntryType.Text;
            this.txtAddress.Key = null;
            this.txtAddress.LabelText = "Address:";
            this.txtAddress.LabelVisible = true;
            this.txtAddress.Location = new System.Drawing.Point(3, 34);
            this.txtAddress.LookupField1 = "";
            this.txtAddress.LookupField2 = "";
            this.txtAddress.LookupFilter = "";
            this.txtAddress.LookupOtherFields = null;
            this.txtAddress.LookupTable = "";
            this.txtAddress.MaximumLength = 50;
            this.txtAddress.MultiLineText = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.NumericMaximum = ((long)(2147483647));
            this.txtAddress.NumericMinimum = ((long)(-2147483647));
            this.txtAddress.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtAddress.Orientation = Library.Orientation.Horizontal;
            this.txtAddress.ReadOnly = false;
            this.txtAddress.SelectedIndex = -1;
            this.txtAddress.Size = new System.Drawing.Size(570, 206);
            this.txtAddress.TabIndex = 11;
            this.txtAddress.TooltipText = "";
            this.txtAddress.Value = "";
            // 
            // txtDept
            // 
            this.txtDept.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDept.BackColor = System.Drawing.Color.Transparent;
            this.txtDept.CheckList = false;
            this.txtDept.Customizable = false;
            this.txtDept.DataFieldName = "";
            this.txtDept.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtDept.DecimalPlaces = 2;
            this.txtDept.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtDept.EditorLeftMargin = 91;
            this.txtDept.EditorTopMargin = 15;
            this.txtDept.FieldType = InputPrompt.EntryType.Text;
            this.txtDept.Key = null;
            this.txtDept.LabelText = "Department:";
            this.txtDept.LabelVisible = true;
            this.txtDept.Location = new System.Drawing.Point(3, 246);
            this.txtDept.LookupField1 = "";
            this.txtDept.LookupField2 = "";
            this.txtDept.LookupFilter = "";
            this.txtDept.LookupOtherFields = null;
            this.txtDept.LookupTable = "";
            this.txtDept.MaximumLength = 50;
            this.txtDept.MultiLineText = false;
            this.txtDept.Name = "txtDept";
            this.txtDept.NumericMaximum = ((long)(2147483647));
            this.txtDept.NumericMinimum = ((long)(-2147483647));
            this.txtDept.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtDept.Orientation = Library.Orientation.Horizontal;
            this.txtDept.ReadOnly = false;
            this.txtDept.SelectedIndex = -1;
            this.txtDept.Size = new System.Drawing.Size(570, 21);
            this.txtDept.TabIndex = 10;
            this.txtDept.TooltipText = "";
            this.txtDept.Value = "";
            // 
            // txtSubjects
            // 
            this.txtSubjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubjects.BackColor = System.Drawing.Color.Transparent;
            this.txtSubjects.CheckList = false;
            this.txtSubjects.Customizable = false;
            this.txtSubjects.DataFieldName = "";
            this.txtSubjects.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtSubjects.DecimalPlaces = 2;
            this.txtSubjects.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtSubjects.EditorLeftMargin = 91;
            this.txtSubjects.EditorTopMargin = 15;
            this.txtSubjects.FieldType = InputPrompt.EntryType.Text;
            this.txtSubjects.Key = null;
            this.txtSubjects.LabelText = "Subjects:";
            this.txtSubjects.LabelVisible = true;
            this.txtSubjects.Location = new System.Drawing.Point(3, 273);
            this.txtSubjects.LookupField1 = "";
            this.txtSubjects.LookupField2 = "";
            this.txtSubjects.LookupFilter = "";
            this.txtSubjects.LookupOtherFields = null;
            this.txtSubjects.LookupTable = "";
            this.txtSubjects.MaximumLength = 50;
            this.txtSubjects.MultiLineText = false;
            this.txtSubjects.Name = "txtSubjects";
            this.txtSubjects.NumericMaximum = ((long)(2147483647));
            this.txtSubjects.NumericMinimum = ((long)(-2147483647));
            this.txtSubjects.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtSubjects.Orientation = Library.Orientation.Horizontal;
            this.txtSubjects.ReadOnly = false;
            this.txtSubjects.SelectedIndex = -1;
            this.txtSubjects.Size = new System.Drawing.Size(570, 21);
            this.txtSubjects.TabIndex = 9;
            this.txtSubjects.TooltipText = "";
            this.txtSubjects.Value = "";
            // 
            // txtCourse
            // 
            this.txtCourse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCourse.BackColor = System.Drawing.Color.Transparent;
            this.txtCourse.CheckList = false;
            this.txtCourse.Customizable = false;
            this.txtCourse.DataFieldName = "";
            this.txtCourse.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtCourse.DecimalPlaces = 2;
            this.txtCourse.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtCourse.EditorLeftMargin = 91;
            this.txtCourse.EditorTopMargin = 15;
            this.txtCourse.FieldType = InputPrompt.EntryType.Text;
            this.txtCourse.Key = null;
            this.txtCourse.LabelText = "Course Title:";
            this.txtCourse.LabelVisible = true;
            this.txtCourse.Location = new System.Drawing.Point(3, 300);
            this.txtCourse.LookupField1 = "";
            this.txtCourse.LookupField2 = "";
            this.txtCourse.LookupFilter = "";
            this.txtCourse.LookupOtherFields = null;
            this.txtCourse.LookupTable = "";
            this.txtCourse.MaximumLength = 50;
            this.txtCourse.MultiLineText = false;
            this.txtCourse.Name = "txtCourse";
            this.txtCourse.NumericMaximum = ((long)(2147483647));
            this.txtCourse.NumericMinimum = ((long)(-2147483647));
            this.txtCourse.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCourse.Orientation = Library.Orientation.Horizontal;
            this.txtCourse.ReadOnly = false;
            this.txtCourse.SelectedIndex = -1;
            this.txtCourse.Size = new System.Drawing.Size(570, 21);
            this.txtCourse.TabIndex = 8;
            this.txtCourse.TooltipText = "";
            this.txtCourse.Value = "";
            // 
            // txtPhone
            // 
            this.txtPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhone.BackColor = System.Drawing.Color.Transparent;
            this.txtPhone.CheckList = false;
            this.txtPhone.Customizable = false;
            this.txtPhone.DataFieldName = "";
            this.txtPhone.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtPhone.DecimalPlaces = 2;
            this.txtPhone.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtPhone.EditorLeftMargin = 91;
            this.txtPhone.EditorTopMargin = 15;
            this.txtPhone.FieldType = InputPrompt.EntryType.Text;
            this.txtPhone.Key = null;
            this.txtPhone.LabelText = "Phone:";
            this.txtPhone.LabelVisible = true;
            this.txtPhone.Location = new System.Drawing.Point(3, 327);
            this.txtPhone.LookupField1 = "";
            this.txtPhone.LookupField2 = "";
            this.txtPhone.LookupFilter = "";
            this.txtPhone.LookupOtherFields = null;
            this.txtPhone.LookupTable = "";
            this.txtPhone.MaximumLength = 50;
            this.txtPhone.MultiLineText = false;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.NumericMaximum = ((long)(2147483647));
            this.txtPhone.NumericMinimum = ((long)(-2147483647));
            this.txtPhone.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtPhone.Orientation = Library.Orientation.Horizontal;
            this.txtPhone.ReadOnly = false;
            this.txtPhone.SelectedIndex = -1;
            this.txtPhone.Size = new System.Drawing.Size(570, 21);
            this.txtPhone.TabIndex = 7;
            this.txtPhone.TooltipText = "";
            this.txtPhone.Value = "";
            // 
            // txtFax
            // 
            this.txtFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFax.BackColor = System.Drawing.Color.Transparent;
            this.txtFax.CheckList = false;
            this.txtFax.Customizable = false;
            this.txtFax.DataFieldName = "";
            this.txtFax.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtFax.DecimalPlaces = 2;
            this.txtFax.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtFax.EditorLeftMargin = 91;
            this.txtFax.EditorTopMargin = 15;
            this.txtFax.FieldType = InputPrompt.EntryType.Text;
            this.txtFax.Key = null;
            this.txtFax.LabelText = "Fax:";
            this.txtFax.LabelVisible = true;
            this.txtFax.Location = new System.Drawing.Point(3, 354);
            this.txtFax.LookupField1 = "";
            this.txtFax.LookupField2 = "";
            this.txtFax.LookupFilter = "";
            this.txtFax.LookupOtherFields = null;
            this.txtFax.LookupTable = "";
            this.txtFax.MaximumLength = 50;
            this.txtFax.MultiLineText = false;
            this.txtFax.Name = "txtFax";
            this.txtFax.NumericMaximum = ((long)(2147483647));
            this.txtFax.NumericMinimum = ((long)(-2147483647));
            this.txtFax.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtFax.Orientation = Library.Orientation.Horizontal;
            this.txtFax.ReadOnly = false;
            this.txtFax.SelectedIndex = -1;
            this.txtFax.Size = new System.Drawing.Size(570, 21);
            this.txtFax.TabIndex = 6;
            this.txtFax.TooltipText = "";
            this.txtFax.Value = "";
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.BackColor = System.Drawing.Color.Transparent;
            this.txtEmail.CheckList = false;
            this.txtEmail.Customizable = false;
            this.txtEmail.DataFieldName = "";
            this.txtEmail.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtEmail.DecimalPlaces = 2;
            this.txtEmail.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtEmail.EditorLeftMargin = 91;
            this.txtEmail.EditorTopMargin = 15;
            this.txtEmail.FieldType = InputPrompt.EntryType.Text;
            this.txtEmail.Key = null;
            this.txtEmail.LabelText = "Email:";
            this.txtEmail.LabelVisible = true;
            this.txtEmail.Location = new System.Drawing.Point(3, 381);
            this.txtEmail.LookupField1 = "";
            this.txtEmail.LookupField2 = "";
            this.txtEmail.LookupFilter = "";
            this.txtEmail.LookupOtherFields = null;
            this.txtEmail.LookupTable = "";
            this.txtEmail.MaximumLength = 50;
            this.txtEmail.MultiLineText = false;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.NumericMaximum = ((long)(2147483647));
            this.txtEmail.NumericMinimum = ((long)(-2147483647));
            this.txtEmail.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtEmail.Orientation = Library.Orientation.Horizontal;
            this.txtEmail.ReadOnly = false;
            this.txtEmail.SelectedIndex = -1;
            this.txtEmail.Size = new System.Drawing.Size(570, 21);
            this.txtEmail.TabIndex = 5;
            this.txtEmail.TooltipText = "";
            this.txtEmail.Value = "";
            // 
            // txtInstitution
            // 
            this.txtInstitution.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInstitution.BackColor = System.Drawing.Color.Transparent;
            this.txtInstitution.CheckList = false;
            this.txtInstitution.Customizable = false;
            this.txtInstitution.DataFieldName = "";
            this.txtInstitution.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtInstitution.DecimalPlaces = 2;
            this.txtInstitution.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtInstitution.EditorLeftMargin = 91;
            this.txtInstitution.EditorTopMargin = 15;
            this.txtInstitution.FieldType = InputPrompt.EntryType.ComboBox;
            this.txtInstitution.Key = null;
            this.txtInstitution.LabelText = "Institution:";
            this.txtInstitution.LabelVisible = true;
            this.txtInstitution.Location = new System.Drawing.Point(3, 5);
            this.txtInstitution.LookupField1 = "";
            this.txtInstitution.LookupField2 = "";
            this.txtInstitution.LookupFilter = "";
            this.txtInstitution.LookupOtherFields = null;
            this.txtInstitution.LookupTable = "";
            this.txtInstitution.MaximumLength = 50;
            this.txtInstitution.MultiLineText = false;
            this.txtInstitution.Name = "txtInstitution";
            this.txtInstitution.NumericMaximum = ((long)(2147483647));
            this.txtInstitution.NumericMinimum = ((long)(-2147483647));
            this.txtInstitution.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtInstitution.Orientation = Library.Orientation.Horizontal;
            this.txtInstitution.ReadOnly = false;
            this.txtInstitution.SelectedIndex = -1;
            this.txtInstitution.Size = new System.Drawing.Size(570, 23);
            this.txtInstitution.TabIndex = 1;
            this.txtInstitution.TooltipText = "";
            this.txtInstitution.Value = "";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.cboRecommend);
            this.ultraTabPageControl3.Controls.Add(this.chkContactme);
            this.ultraTabPageControl3.Controls.Add(this.chkQuote);
            this.ultraTabPageControl3.Controls.Add(this.chkSuited);
            this.ultraTabPageControl3.Controls.Add(this.txtShopAddr);
            this.ultraTabPageControl3.Controls.Add(this.txtBookshop);
            this.ultraTabPageControl3.Controls.Add(this.chkInform);
            this.ultraTabPageControl3.Controls.Add(this.cboCourseDate);
            this.ultraTabPageControl3.Controls.Add(this.txtTotStuds);
            this.ultraTabPageControl3.Controls.Add(this.txtLeader);
            this.ultraTabPageControl3.Controls.Add(this.chkLeader);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(576, 405);
            // 
            // cboRecommend
            // 
            this.cboRecommend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRecommend.BackColor = System.Drawing.Color.Transparent;
            this.cboRecommend.CheckList = false;
            this.cboRecommend.Customizable = false;
            this.cboRecommend.DataFieldName = "";
            this.cboRecommend.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.cboRecommend.DecimalPlaces = 2;
            this.cboRecommend.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cboRecommend.EditorLeftMargin = 120;
            this.cboRecommend.EditorTopMargin = 15;
            this.cboRecommend.FieldType = InputPrompt.EntryType.ComboBox;
            this.cboRecommend.Key = null;
            this.cboRecommend.LabelText = "I intend to recommend this book for purchase as:";
            this.cboRecommend.LabelVisible = true;
            this.cboRecommend.Location = new System.Drawing.Point(4, 273);
            this.cboRecommend.LookupField1 = "";
            this.cboRecommend.LookupField2 = "";
            this.cboRecommend.LookupFilter = "";
            this.cboRecommend.LookupOtherFields = null;
            this.cboRecommend.LookupTable = "";
            this.cboRecommend.MaximumLength = 50;
            this.cboRecommend.MultiLineText = false;
            this.cboRecommend.Name = "cboRecommend";
            this.cboRecommend.NumericMaximum = ((long)(2147483647));
            this.cboRecommend.NumericMinimum = ((long)(-2147483647));
            this.cboRecommend.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboRecommend.Orientation = Library.Orientation.Vertical;
            this.cboRecommend.ReadOnly = false;
            this.cboRecommend.SelectedIndex = 0;
            this.cboRecommend.Size = new System.Drawing.Size(570, 43);
            this.cboRecommend.TabIndex = 14;
            this.cboRecommend.TooltipText = "";
            this.cboRecommend.Value = "0";
            // 
            // chkContactme
            // 
            this.chkContactme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkContactme.BackColor = System.Drawing.Color.Transparent;
            this.chkContactme.CheckList = false;
            this.chkContactme.Customizable = false;
            this.chkContactme.DataFieldName = "";
            this.chkContactme.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.chkContactme.DecimalPlaces = 2;
            this.chkContactme.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkContactme.EditorLeftMargin = 91;
            this.chkContactme.EditorTopMargin = 15;
            this.chkContactme.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkContactme.Key = null;
            this.chkContactme.LabelText = "I have a publishing proposal, please contact me.";
            this.chkContactme.LabelVisible = false;
            this.chkContactme.Location = new System.Drawing.Point(4, 249);
            this.chkContactme.LookupField1 = "";
            this.chkContactme.LookupField2 = "";
            this.chkContactme.LookupFilter = "";
            this.chkContactme.LookupOtherFields = null;
            this.chkContactme.LookupTable = "";
            this.chkContactme.MaximumLength = 50;
            this.chkContactme.MultiLineText = false;
            this.chkContactme.Name = "chkContactme";
            this.chkContactme.NumericMaximum = ((long)(2147483647));
            this.chkContactme.NumericMinimum = ((long)(-2147483647));
            this.chkContactme.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkContactme.Orientation = Library.Orientation.Horizontal;
            this.chkContactme.ReadOnly = false;
            this.chkContactme.SelectedIndex = -1;
            this.chkContactme.Size = new System.Drawing.Size(570, 18);
            this.chkContactme.TabIndex = 11;
            this.chkContactme.TooltipText = "";
            this.chkContactme.Value = "False";
            // 
            // chkQuote
            // 
            this.chkQuote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkQuote.BackColor = System.Drawing.Color.Transparent;
            this.chkQuote.CheckList = false;
            this.chkQuote.Customizable = false;
            this.chkQuote.DataFieldName = "";
            this.chkQuote.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.chkQuote.DecimalPlaces = 2;
            this.chkQuote.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkQuote.EditorLeftMargin = 91;
            this.chkQuote.EditorTopMargin = 15;
            this.chkQuote.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkQuote.Key = null;
            this.chkQuote.LabelText = "Please quote me in advertising.";
            this.chkQuote.LabelVisible = false;
            this.chkQuote.Location = new System.Drawing.Point(4, 225);
            this.chkQuote.LookupField1 = "";
            this.chkQuote.LookupField2 = "";
            this.chkQuote.LookupFilter = "";
            this.chkQuote.LookupOtherFields = null;
            this.chkQuote.LookupTable = "";
            this.chkQuote.MaximumLength = 50;
            this.chkQuote.MultiLineText = false;
            this.chkQuote.Name = "chkQuote";
            this.chkQuote.NumericMaximum = ((long)(2147483647));
            this.chkQuote.NumericMinimum = ((long)(-2147483647));
            this.chkQuote.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkQuote.Orientation = Library.Orientation.Horizontal;
            this.chkQuote.ReadOnly = false;
            this.chkQuote.SelectedIndex = -1;
            this.chkQuote.Size = new System.Drawing.Size(570, 18);
            this.chkQuote.TabIndex = 10;
            this.chkQuote.TooltipText = "";
            this.chkQuote.Value = "False";
            // 
            // chkSuited
            // 
            this.chkSuited.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSuited.BackColor = System.Drawing.Color.Transparent;
            this.chkSuited.CheckList = false;
            this.chkSuited.Customizable = false;
            this.chkSuited.DataFieldName = "";
            this.chkSuited.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.chkSuited.DecimalPlaces = 2;
            this.chkSuited.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkSuited.EditorLeftMargin = 91;
            this.chkSuited.EditorTopMargin = 15;
            this.chkSuited.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkSuited.Key = null;
            this.chkSuited.LabelText = "I find the book suitable for my course.";
            this.chkSuited.LabelVisible = false;
            this.chkSuited.Location = new System.Drawing.Point(4, 201);
            this.chkSuited.LookupField1 = "";
            this.chkSuited.LookupField2 = "";
            this.chkSuited.LookupFilter = "";
            this.chkSuited.LookupOtherFields = null;
            this.chkSuited.LookupTable = "";
            this.chkSuited.MaximumLength = 50;
            this.chkSuited.MultiLineText = false;
            this.chkSuited.Name = "chkSuited";
            this.chkSuited.NumericMaximum = ((long)(2147483647));
            this.chkSuited.NumericMinimum = ((long)(-2147483647));
            this.chkSuited.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkSuited.Orientation = Library.Orientation.Horizontal;
            this.chkSuited.ReadOnly = false;
            this.chkSuited.SelectedIndex = -1;
            this.chkSuited.Size = new System.Drawing.Size(570, 18);
            this.chkSuited.TabIndex = 9;
            this.chkSuited.TooltipText = "";
            this.chkSuited.Value = "False";
            // 
            // txtShopAddr
            // 
            this.txtShopAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShopAddr.BackColor = System.Drawing.Color.Transparent;
            this.txtShopAddr.CheckList = false;
            this.txtShopAddr.Customizable = false;
            this.txtShopAddr.DataFieldName = "";
            this.txtShopAddr.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtShopAddr.DecimalPlaces = 2;
            this.txtShopAddr.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtShopAddr.EditorLeftMargin = 120;
            this.txtShopAddr.EditorTopMargin = 15;
            this.txtShopAddr.Enabled = false;
            this.txtShopAddr.FieldType = InputPrompt.EntryType.Text;
            this.txtShopAddr.Key = null;
            this.txtShopAddr.LabelText = "Bookshop Address:";
            this.txtShopAddr.LabelVisible = true;
            this.txtShopAddr.Location = new System.Drawing.Point(4, 171);
            this.txtShopAddr.LookupField1 = "";
            this.txtShopAddr.LookupField2 = "";
            this.txtShopAddr.LookupFilter = "";
            this.txtShopAddr.LookupOtherFields = null;
            this.txtShopAddr.LookupTable = "";
            this.txtShopAddr.MaximumLength = 50;
            this.txtShopAddr.MultiLineText = false;
            this.txtShopAddr.Name = "txtShopAddr";
            this.txtShopAddr.NumericMaximum = ((long)(2147483647));
            this.txtShopAddr.NumericMinimum = ((long)(-2147483647));
            this.txtShopAddr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtShopAddr.Orientation = Library.Orientation.Horizontal;
            this.txtShopAddr.ReadOnly = false;
            this.txtShopAddr.SelectedIndex = -1;
            this.txtShopAddr.Size = new System.Drawing.Size(570, 24);
            this.txtShopAddr.TabIndex = 8;
            this.txtShopAddr.TooltipText = "";
            this.txtShopAddr.Value = "";
            // 
            // txtBookshop
            // 
            this.txtBookshop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBookshop.BackColor = System.Drawing.Color.Transparent;
            this.txtBookshop.CheckList = false;
            this.txtBookshop.Customizable = false;
            this.txtBookshop.DataFieldName = "";
            this.txtBookshop.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtBookshop.DecimalPlaces = 2;
            this.txtBookshop.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtBookshop.EditorLeftMargin = 120;
            this.txtBookshop.EditorTopMargin = 15;
            this.txtBookshop.Enabled = false;
            this.txtBookshop.FieldType = InputPrompt.EntryType.Text;
            this.txtBookshop.Key = null;
            this.txtBookshop.LabelText = "Local bookshop name:";
            this.txtBookshop.LabelVisible = true;
            this.txtBookshop.Location = new System.Drawing.Point(4, 142);
            this.txtBookshop.LookupField1 = "";
            this.txtBookshop.LookupField2 = "";
            this.txtBookshop.LookupFilter = "";
            this.txtBookshop.LookupOtherFields = null;
            this.txtBookshop.LookupTable = "";
            this.txtBookshop.MaximumLength = 50;
            this.txtBookshop.MultiLineText = false;
            this.txtBookshop.Name = "txtBookshop";
            this.txtBookshop.NumericMaximum = ((long)(2147483647));
            this.txtBookshop.NumericMinimum = ((long)(-2147483647));
            this.txtBookshop.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtBookshop.Orientation = Library.Orientation.Horizontal;
            this.txtBookshop.ReadOnly = false;
            this.txtBookshop.SelectedIndex = -1;
            this.txtBookshop.Size = new System.Drawing.Size(570, 23);
            this.txtBookshop.TabIndex = 7;
            this.txtBookshop.TooltipText = "";
            this.txtBookshop.Value = "";
            // 
            // chkInform
            // 
            this.chkInform.BackColor = System.Drawing.Color.Transparent;
            this.chkInform.CheckList = false;
            this.chkInform.Customizable = false;
            this.chkInform.DataFieldName = "";
            this.chkInform.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.chkInform.DecimalPlaces = 2;
            this.chkInform.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkInform.EditorLeftMargin = 91;
            this.chkInform.EditorTopMargin = 15;
            this.chkInform.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkInform.Key = null;
            this.chkInform.LabelText = "I will(have) inform(ed) the bookshop of my recommendation.";
            this.chkInform.LabelVisible = false;
            this.chkInform.Location = new System.Drawing.Point(4, 118);
            this.chkInform.LookupField1 = "";
            this.chkInform.LookupField2 = "";
            this.chkInform.LookupFilter = "";
            this.chkInform.LookupOtherFields = null;
            this.chkInform.LookupTable = "";
            this.chkInform.MaximumLength = 50;
            this.chkInform.MultiLineText = false;
            this.chkInform.Name = "chkInform";
            this.chkInform.NumericMaximum = ((long)(2147483647));
            this.chkInform.NumericMinimum = ((long)(-2147483647));
            this.chkInform.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkInform.Orientation = Library.Orientation.Horizontal;
            this.chkInform.ReadOnly = false;
            this.chkInform.SelectedIndex = -1;
            this.chkInform.Size = new System.Drawing.Size(341, 18);
            this.chkInform.TabIndex = 6;
            this.chkInform.TooltipText = "";
            this.chkInform.Value = "False";
            // 
            // cboCourseDate
            // 
            this.cboCourseDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCourseDate.BackColor = System.Drawing.Color.Transparent;
            this.cboCourseDate.CheckList = false;
            this.cboCourseDate.Customizable = false;
            this.cboCourseDate.DataFieldName = "";
            this.cboCourseDate.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.cboCourseDate.DecimalPlaces = 2;
            this.cboCourseDate.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.cboCourseDate.EditorLeftMargin = 120;
            this.cboCourseDate.EditorTopMargin = 15;
            this.cboCourseDate.FieldType = InputPrompt.EntryType.Date;
            this.cboCourseDate.Key = null;
            this.cboCourseDate.LabelText = "Course Starting Date:";
            this.cboCourseDate.LabelVisible = true;
            this.cboCourseDate.Location = new System.Drawing.Point(4, 91);
            this.cboCourseDate.LookupField1 = "";
            this.cboCourseDate.LookupField2 = "";
            this.cboCourseDate.LookupFilter = "";
            this.cboCourseDate.LookupOtherFields = null;
            this.cboCourseDate.LookupTable = "";
            this.cboCourseDate.MaximumLength = 50;
            this.cboCourseDate.MultiLineText = false;
            this.cboCourseDate.Name = "cboCourseDate";
            this.cboCourseDate.NumericMaximum = ((long)(2147483647));
            this.cboCourseDate.NumericMinimum = ((long)(-2147483647));
            this.cboCourseDate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.cboCourseDate.Orientation = Library.Orientation.Horizontal;
            this.cboCourseDate.ReadOnly = false;
            this.cboCourseDate.SelectedIndex = -1;
            this.cboCourseDate.Size = new System.Drawing.Size(570, 21);
            this.cboCourseDate.TabIndex = 5;
            this.cboCourseDate.TooltipText = "";
            this.cboCourseDate.Value = "04/04/2008 00:00:00";
            // 
            // txtTotStuds
            // 
            this.txtTotStuds.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotStuds.BackColor = System.Drawing.Color.Transparent;
            this.txtTotStuds.CheckList = false;
            this.txtTotStuds.Customizable = false;
            this.txtTotStuds.DataFieldName = "";
            this.txtTotStuds.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtTotStuds.DecimalPlaces = 2;
            this.txtTotStuds.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtTotStuds.EditorLeftMargin = 170;
            this.txtTotStuds.EditorTopMargin = 15;
            this.txtTotStuds.FieldType = InputPrompt.EntryType.Numeric;
            this.txtTotStuds.Key = null;
            this.txtTotStuds.LabelText = "Number of students on course (per term/per year):";
            this.txtTotStuds.LabelVisible = true;
            this.txtTotStuds.Location = new System.Drawing.Point(4, 58);
            this.txtTotStuds.LookupField1 = "";
            this.txtTotStuds.LookupField2 = "";
            this.txtTotStuds.LookupFilter = "";
            this.txtTotStuds.LookupOtherFields = null;
            this.txtTotStuds.LookupTable = "";
            this.txtTotStuds.MaximumLength = 50;
            this.txtTotStuds.MultiLineText = false;
            this.txtTotStuds.Name = "txtTotStuds";
            this.txtTotStuds.NumericMaximum = ((long)(99999));
            this.txtTotStuds.NumericMinimum = ((long)(0));
            this.txtTotStuds.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtTotStuds.Orientation = Library.Orientation.Horizontal;
            this.txtTotStuds.ReadOnly = false;
            this.txtTotStuds.SelectedIndex = -1;
            this.txtTotStuds.Size = new System.Drawing.Size(570, 27);
            this.txtTotStuds.TabIndex = 4;
            this.txtTotStuds.TooltipText = "";
            this.txtTotStuds.Value = "0";
            // 
            // txtLeader
            // 
            this.txtLeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLeader.BackColor = System.Drawing.Color.Transparent;
            this.txtLeader.CheckList = false;
            this.txtLeader.Customizable = false;
            this.txtLeader.DataFieldName = "";
            this.txtLeader.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtLeader.DecimalPlaces = 2;
            this.txtLeader.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtLeader.EditorLeftMargin = 120;
            this.txtLeader.EditorTopMargin = 15;
            this.txtLeader.FieldType = InputPrompt.EntryType.Text;
            this.txtLeader.Key = null;
            this.txtLeader.LabelText = "Course Leader:";
            this.txtLeader.LabelVisible = true;
            this.txtLeader.Location = new System.Drawing.Point(4, 29);
            this.txtLeader.LookupField1 = "";
            this.txtLeader.LookupField2 = "";
            this.txtLeader.LookupFilter = "";
            this.txtLeader.LookupOtherFields = null;
            this.txtLeader.LookupTable = "";
            this.txtLeader.MaximumLength = 50;
            this.txtLeader.MultiLineText = false;
            this.txtLeader.Name = "txtLeader";
            this.txtLeader.NumericMaximum = ((long)(2147483647));
            this.txtLeader.NumericMinimum = ((long)(-2147483647));
            this.txtLeader.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtLeader.Orientation = Library.Orientation.Horizontal;
            this.txtLeader.ReadOnly = false;
            this.txtLeader.SelectedIndex = -1;
            this.txtLeader.Size = new System.Drawing.Size(570, 23);
            this.txtLeader.TabIndex = 3;
            this.txtLeader.TooltipText = "";
            this.txtLeader.Value = "";
            // 
            // chkLeader
            // 
            this.chkLeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLeader.BackColor = System.Drawing.Color.Transparent;
            this.chkLeader.CheckList = false;
            this.chkLeader.Customizable = false;
            this.chkLeader.DataFieldName = "";
            this.chkLeader.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.chkLeader.DecimalPlaces = 2;
            this.chkLeader.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.chkLeader.EditorLeftMargin = 91;
            this.chkLeader.EditorTopMargin = 15;
            this.chkLeader.FieldType = InputPrompt.EntryType.CheckBox;
            this.chkLeader.Key = null;
            this.chkLeader.LabelText = "I am the Course Leader";
            this.chkLeader.LabelVisible = false;
            this.chkLeader.Location = new System.Drawing.Point(4, 5);
            this.chkLeader.LookupField1 = "";
            this.chkLeader.LookupField2 = "";
            this.chkLeader.LookupFilter = "";
            this.chkLeader.LookupOtherFields = null;
            this.chkLeader.LookupTable = "";
            this.chkLeader.MaximumLength = 50;
            this.chkLeader.MultiLineText = false;
            this.chkLeader.Name = "chkLeader";
            this.chkLeader.NumericMaximum = ((long)(2147483647));
            this.chkLeader.NumericMinimum = ((long)(-2147483647));
            this.chkLeader.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.chkLeader.Orientation = Library.Orientation.Horizontal;
            this.chkLeader.ReadOnly = false;
            this.chkLeader.SelectedIndex = -1;
            this.chkLeader.Size = new System.Drawing.Size(570, 18);
            this.chkLeader.TabIndex = 2;
            this.chkLeader.TooltipText = "";
            this.chkLeader.Value = "False";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl4.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(576, 405);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox2.Controls.Add(this.txtCompeteBk4);
            this.ultraGroupBox2.Controls.Add(this.txtCompeteBk3);
            this.ultraGroupBox2.Controls.Add(this.txtCompeteBk2);
            this.ultraGroupBox2.Controls.Add(this.txtCompeteBk1);
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 129);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(570, 118);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "I consider these books as its main competitors.";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // txtCompeteBk4
            // 
            this.txtCompeteBk4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCompeteBk4.BackColor = System.Drawing.Color.Transparent;
            this.txtCompeteBk4.CheckList = false;
            this.txtCompeteBk4.Customizable = false;
            this.txtCompeteBk4.DataFieldName = "";
            this.txtCompeteBk4.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtCompeteBk4.DecimalPlaces = 2;
            this.txtCompeteBk4.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtCompeteBk4.EditorLeftMargin = 50;
            this.txtCompeteBk4.EditorTopMargin = 15;
            this.txtCompeteBk4.FieldType = InputPrompt.EntryType.Text;
            this.txtCompeteBk4.Key = null;
            this.txtCompeteBk4.LabelText = "Book 4:";
            this.txtCompeteBk4.LabelVisible = true;
            this.txtCompeteBk4.Location = new System.Drawing.Point(6, 88);
            this.txtCompeteBk4.LookupField1 = "";
            this.txtCompeteBk4.LookupField2 = "";
            this.txtCompeteBk4.LookupFilter = "";
            this.txtCompeteBk4.LookupOtherFields = null;
            this.txtCompeteBk4.LookupTable = "";
            this.txtCompeteBk4.MaximumLength = 50;
            this.txtCompeteBk4.MultiLineText = false;
            this.txtCompeteBk4.Name = "txtCompeteBk4";
            this.txtCompeteBk4.NumericMaximum = ((long)(2147483647));
            this.txtCompeteBk4.NumericMinimum = ((long)(-2147483647));
            this.txtCompeteBk4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCompeteBk4.Orientation = Library.Orientation.Horizontal;
            this.txtCompeteBk4.ReadOnly = false;
            this.txtCompeteBk4.SelectedIndex = -1;
            this.txtCompeteBk4.Size = new System.Drawing.Size(558, 23);
            this.txtCompeteBk4.TabIndex = 7;
            this.txtCompeteBk4.TooltipText = "";
            this.txtCompeteBk4.Value = "";
            // 
            // txtCompeteBk3
            // 
            this.txtCompeteBk3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCompeteBk3.BackColor = System.Drawing.Color.Transparent;
            this.txtCompeteBk3.CheckList = false;
            this.txtCompeteBk3.Customizable = false;
            this.txtCompeteBk3.DataFieldName = "";
            this.txtCompeteBk3.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtCompeteBk3.DecimalPlaces = 2;
            this.txtCompeteBk3.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtCompeteBk3.EditorLeftMargin = 50;
            this.txtCompeteBk3.EditorTopMargin = 15;
            this.txtCompeteBk3.FieldType = InputPrompt.EntryType.Text;
            this.txtCompeteBk3.Key = null;
            this.txtCompeteBk3.LabelText = "Book 3:";
            this.txtCompeteBk3.LabelVisible = true;
            this.txtCompeteBk3.Location = new System.Drawing.Point(6, 65);
            this.txtCompeteBk3.LookupField1 = "";
            this.txtCompeteBk3.LookupField2 = "";
            this.txtCompeteBk3.LookupFilter = "";
            this.txtCompeteBk3.LookupOtherFields = null;
            this.txtCompeteBk3.LookupTable = "";
            this.txtCompeteBk3.MaximumLength = 50;
            this.txtCompeteBk3.MultiLineText = false;
            this.txtCompeteBk3.Name = "txtCompeteBk3";
            this.txtCompeteBk3.NumericMaximum = ((long)(2147483647));
            this.txtCompeteBk3.NumericMinimum = ((long)(-2147483647));
            this.txtCompeteBk3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCompeteBk3.Orientation = Library.Orientation.Horizontal;
            this.txtCompeteBk3.ReadOnly = false;
            this.txtCompeteBk3.SelectedIndex = -1;
            this.txtCompeteBk3.Size = new System.Drawing.Size(558, 23);
            this.txtCompeteBk3.TabIndex = 6;
            this.txtCompeteBk3.TooltipText = "";
            this.txtCompeteBk3.Value = "";
            // 
            // txtCompeteBk2
            // 
            this.txtCompeteBk2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCompeteBk2.BackColor = System.Drawing.Color.Transparent;
            this.txtCompeteBk2.CheckList = false;
            this.txtCompeteBk2.Customizable = false;
            this.txtCompeteBk2.DataFieldName = "";
            this.txtCompeteBk2.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtCompeteBk2.DecimalPlaces = 2;
            this.txtCompeteBk2.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtCompeteBk2.EditorLeftMargin = 50;
            this.txtCompeteBk2.EditorTopMargin = 15;
            this.txtCompeteBk2.FieldType = InputPrompt.EntryType.Text;
            this.txtCompeteBk2.Key = null;
            this.txtCompeteBk2.LabelText = "Book 2:";
            this.txtCompeteBk2.LabelVisible = true;
            this.txtCompeteBk2.Location = new System.Drawing.Point(6, 42);
            this.txtCompeteBk2.LookupField1 = "";
            this.txtCompeteBk2.LookupField2 = "";
            this.txtCompeteBk2.LookupFilter = "";
            this.txtCompeteBk2.LookupOtherFields = null;
            this.txtCompeteBk2.LookupTable = "";
            this.txtCompeteBk2.MaximumLength = 50;
            this.txtCompeteBk2.MultiLineText = false;
            this.txtCompeteBk2.Name = "txtCompeteBk2";
            this.txtCompeteBk2.NumericMaximum = ((long)(2147483647));
            this.txtCompeteBk2.NumericMinimum = ((long)(-2147483647));
            this.txtCompeteBk2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCompeteBk2.Orientation = Library.Orientation.Horizontal;
            this.txtCompeteBk2.ReadOnly = false;
            this.txtCompeteBk2.SelectedIndex = -1;
            this.txtCompeteBk2.Size = new System.Drawing.Size(558, 23);
            this.txtCompeteBk2.TabIndex = 5;
            this.txtCompeteBk2.TooltipText = "";
            this.txtCompeteBk2.Value = "";
            // 
            // txtCompeteBk1
            // 
            this.txtCompeteBk1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCompeteBk1.BackColor = System.Drawing.Color.Transparent;
            this.txtCompeteBk1.CheckList = false;
            this.txtCompeteBk1.Customizable = false;
            this.txtCompeteBk1.DataFieldName = "";
            this.txtCompeteBk1.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtCompeteBk1.DecimalPlaces = 2;
            this.txtCompeteBk1.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtCompeteBk1.EditorLeftMargin = 50;
            this.txtCompeteBk1.EditorTopMargin = 15;
            this.txtCompeteBk1.FieldType = InputPrompt.EntryType.Text;
            this.txtCompeteBk1.Key = null;
            this.txtCompeteBk1.LabelText = "Book 1:";
            this.txtCompeteBk1.LabelVisible = true;
            this.txtCompeteBk1.Location = new System.Drawing.Point(6, 19);
            this.txtCompeteBk1.LookupField1 = "";
            this.txtCompeteBk1.LookupField2 = "";
            this.txtCompeteBk1.LookupFilter = "";
            this.txtCompeteBk1.LookupOtherFields = null;
            this.txtCompeteBk1.LookupTable = "";
            this.txtCompeteBk1.MaximumLength = 50;
            this.txtCompeteBk1.MultiLineText = false;
            this.txtCompeteBk1.Name = "txtCompeteBk1";
            this.txtCompeteBk1.NumericMaximum = ((long)(2147483647));
            this.txtCompeteBk1.NumericMinimum = ((long)(-2147483647));
            this.txtCompeteBk1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtCompeteBk1.Orientation = Library.Orientation.Horizontal;
            this.txtCompeteBk1.ReadOnly = false;
            this.txtCompeteBk1.SelectedIndex = -1;
            this.txtCompeteBk1.Size = new System.Drawing.Size(558, 23);
            this.txtCompeteBk1.TabIndex = 4;
            this.txtCompeteBk1.TooltipText = "";
            this.txtCompeteBk1.Value = "";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.Controls.Add(this.txtRecomBk4);
            this.ultraGroupBox1.Controls.Add(this.txtRecomBk3);
            this.ultraGroupBox1.Controls.Add(this.txtRecomBk2);
            this.ultraGroupBox1.Controls.Add(this.txtRecomBk1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(570, 118);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Current books recommended";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // txtRecomBk4
            // 
            this.txtRecomBk4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRecomBk4.BackColor = System.Drawing.Color.Transparent;
            this.txtRecomBk4.CheckList = false;
            this.txtRecomBk4.Customizable = false;
            this.txtRecomBk4.DataFieldName = "";
            this.txtRecomBk4.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtRecomBk4.DecimalPlaces = 2;
            this.txtRecomBk4.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtRecomBk4.EditorLeftMargin = 50;
            this.txtRecomBk4.EditorTopMargin = 15;
            this.txtRecomBk4.FieldType = InputPrompt.EntryType.Text;
            this.txtRecomBk4.Key = null;
            this.txtRecomBk4.LabelText = "Book 4:";
            this.txtRecomBk4.LabelVisible = true;
            this.txtRecomBk4.Location = new System.Drawing.Point(6, 88);
            this.txtRecomBk4.LookupField1 = "";
            this.txtRecomBk4.LookupField2 = "";
            this.txtRecomBk4.LookupFilter = "";
            this.txtRecomBk4.LookupOtherFields = null;
            this.txtRecomBk4.LookupTable = "";
            this.txtRecomBk4.MaximumLength = 50;
            this.txtRecomBk4.MultiLineText = false;
            this.txtRecomBk4.Name = "txtRecomBk4";
            this.txtRecomBk4.NumericMaximum = ((long)(2147483647));
            this.txtRecomBk4.NumericMinimum = ((long)(-2147483647));
            this.txtRecomBk4.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtRecomBk4.Orientation = Library.Orientation.Horizontal;
            this.txtRecomBk4.ReadOnly = false;
            this.txtRecomBk4.SelectedIndex = -1;
            this.txtRecomBk4.Size = new System.Drawing.Size(558, 23);
            this.txtRecomBk4.TabIndex = 7;
            this.txtRecomBk4.TooltipText = "";
            this.txtRecomBk4.Value = "";
            // 
            // txtRecomBk3
            // 
            this.txtRecomBk3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRecomBk3.BackColor = System.Drawing.Color.Transparent;
            this.txtRecomBk3.CheckList = false;
            this.txtRecomBk3.Customizable = false;
            this.txtRecomBk3.DataFieldName = "";
            this.txtRecomBk3.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtRecomBk3.DecimalPlaces = 2;
            this.txtRecomBk3.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtRecomBk3.EditorLeftMargin = 50;
            this.txtRecomBk3.EditorTopMargin = 15;
            this.txtRecomBk3.FieldType = InputPrompt.EntryType.Text;
            this.txtRecomBk3.Key = null;
            this.txtRecomBk3.LabelText = "Book 3:";
            this.txtRecomBk3.LabelVisible = true;
            this.txtRecomBk3.Location = new System.Drawing.Point(6, 65);
            this.txtRecomBk3.LookupField1 = "";
            this.txtRecomBk3.LookupField2 = "";
            this.txtRecomBk3.LookupFilter = "";
            this.txtRecomBk3.LookupOtherFields = null;
            this.txtRecomBk3.LookupTable = "";
            this.txtRecomBk3.MaximumLength = 50;
            this.txtRecomBk3.MultiLineText = false;
            this.txtRecomBk3.Name = "txtRecomBk3";
            this.txtRecomBk3.NumericMaximum = ((long)(2147483647));
            this.txtRecomBk3.NumericMinimum = ((long)(-2147483647));
            this.txtRecomBk3.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtRecomBk3.Orientation = Library.Orientation.Horizontal;
            this.txtRecomBk3.ReadOnly = false;
            this.txtRecomBk3.SelectedIndex = -1;
            this.txtRecomBk3.Size = new System.Drawing.Size(558, 23);
            this.txtRecomBk3.TabIndex = 6;
            this.txtRecomBk3.TooltipText = "";
            this.txtRecomBk3.Value = "";
            // 
            // txtRecomBk2
            // 
            this.txtRecomBk2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRecomBk2.BackColor = System.Drawing.Color.Transparent;
            this.txtRecomBk2.CheckList = false;
            this.txtRecomBk2.Customizable = false;
            this.txtRecomBk2.DataFieldName = "";
            this.txtRecomBk2.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtRecomBk2.DecimalPlaces = 2;
            this.txtRecomBk2.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtRecomBk2.EditorLeftMargin = 50;
            this.txtRecomBk2.EditorTopMargin = 15;
            this.txtRecomBk2.FieldType = InputPrompt.EntryType.Text;
            this.txtRecomBk2.Key = null;
            this.txtRecomBk2.LabelText = "Book 2:";
            this.txtRecomBk2.LabelVisible = true;
            this.txtRecomBk2.Location = new System.Drawing.Point(6, 42);
            this.txtRecomBk2.LookupField1 = "";
            this.txtRecomBk2.LookupField2 = "";
            this.txtRecomBk2.LookupFilter = "";
            this.txtRecomBk2.LookupOtherFields = null;
            this.txtRecomBk2.LookupTable = "";
            this.txtRecomBk2.MaximumLength = 50;
            this.txtRecomBk2.MultiLineText = false;
            this.txtRecomBk2.Name = "txtRecomBk2";
            this.txtRecomBk2.NumericMaximum = ((long)(2147483647));
            this.txtRecomBk2.NumericMinimum = ((long)(-2147483647));
            this.txtRecomBk2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtRecomBk2.Orientation = Library.Orientation.Horizontal;
            this.txtRecomBk2.ReadOnly = false;
            this.txtRecomBk2.SelectedIndex = -1;
            this.txtRecomBk2.Size = new System.Drawing.Size(558, 23);
            this.txtRecomBk2.TabIndex = 5;
            this.txtRecomBk2.TooltipText = "";
            this.txtRecomBk2.Value = "";
            // 
            // txtRecomBk1
            // 
            this.txtRecomBk1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRecomBk1.BackColor = System.Drawing.Color.Transparent;
            this.txtRecomBk1.CheckList = false;
            this.txtRecomBk1.Customizable = false;
            this.txtRecomBk1.DataFieldName = "";
            this.txtRecomBk1.DataFieldType = FocusFAPInterfaces.FieldType.eCharacter;
            this.txtRecomBk1.DecimalPlaces = 2;
            this.txtRecomBk1.DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            this.txtRecomBk1.EditorLeftMargin = 50;
            this.txtRecomBk1.EditorTopMargin = 15;
            this.txtRecomBk1.FieldType = InputPrompt.EntryType.Text;
            this.txtRecomBk1.Key = null;
            this.txtRecomBk1.LabelText = "Book 1:";
            this.txtRecomBk1.LabelVisible = true;
            this.txtRecomBk1.Location = new System.Drawing.Point(6, 19);
            this.txtRecomBk1.LookupField1 = "";
            this.txtRecomBk1.LookupField2 = "";
            this.txtRecomBk1.LookupFilter = "";
            this.txtRecomBk1.LookupOtherFields = null;
            this.txtRecomBk1.LookupTable = "";
            this.txtRecomBk1.MaximumLength = 50;
            this.txtRecomBk1.MultiLineText = false;
            this.txtRecomBk1.Name = "txtRecomBk1";
            this.txtRecomBk1.NumericMaximum = ((long)(2147483647));
            this.txtRecomBk1.NumericMinimum = ((long)(-2147483647));
            this.txtRecomBk1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
            this.txtRecomBk1.Orientation = Library.Orientation.Horizontal;
            this.txtRecomBk1.ReadOnly = false;
            this.txtRecomBk1.SelectedIndex = -1;
            this.txtRecomBk1.Size = new System.Drawing.Size(558, 23);
            this.txtRecomBk1.TabIndex = 4;
            this.txtRecomBk1.TooltipText = "";
            this.txtRecomBk1.Value = "";
            // 
            // bar1
            // 
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNew,
            this.btnSave,
            this.btnLoad,
            this.labelItem1});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(578, 25);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bar1.TabIndex = 14;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnNew
            // 
            this.btnNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNew.Image = global::NortaLor.Properties.Resources.document_add;
            this.btnNew.ImagePaddingHorizontal = 8;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "Add New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSave.Enabled = false;
            this.btnSave.Image = global::NortaLor.Properties.Resources.Save;
            this.btnSave.ImagePaddingHorizontal = 8;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnLoad.Enabled = false;
            this.btnLoad.Image = global::NortaLor.Properties.Resources.refresh;
            this.btnLoad.ImagePaddingHorizontal = 8;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Text = "Refresh";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.BeginGroup = true;
            this.labelItem1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "  Questionnaire";
            // 
            // tabQuest
            // 
            this.tabQuest.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabQuest.Controls.Add(this.ultraTabPageControl1);
            this.tabQuest.Controls.Add(this.ultraTabPageControl2);
            this.tabQuest.Controls.Add(this.ultraTabPageControl3);
            this.tabQuest.Controls.Add(this.ultraTabPageControl4);
            this.tabQuest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabQuest.Location = new System.Drawing.Point(0, 25);
            this.tabQuest.Name = "tabQuest";
            this.tabQuest.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabQuest.Size = new System.Drawing.Size(578, 426);
            this.tabQuest.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.tabQuest.TabIndex = 15;
            this.tabQuest.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "General";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Institution";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Options";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Other books";
            this.tabQuest.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.tabQuest.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.tabQuest.Visible = false;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(576, 405);
            // 
            // Questionnaire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabQuest);
            this.Controls.Add(this.bar1);
            this.Name = "Questionnaire";
            this.Size = new System.Drawing.Size(578, 451);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabQuest)).EndInit();
            this.tabQuest.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonItem btnLoad;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabQuest;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Library.EntryPack cboDateSent;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Library.EntryPack txtInstitution;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Library.EntryPack cboDateRecv;
        private Library.EntryPack txtSurName;
        private Library.EntryPack txtFirstName;
        private Library.EntryPack txtComments;
        private Library.EntryPack txtAddress;
        private Library.EntryPack txtDept;
        private Library.EntryPack txtSubjects;
        private Library.EntryPack txtCourse;
        private Library.EntryPack txtPhone;
        private Library.EntryPack txtFax;
        private Library.EntryPack txtEmail;
        private Library.EntryPack chkLeader;
        private Library.EntryPack txtLeader;
        private Library.EntryPack txtTotStuds;
        private Library.EntryPack cboCourseDate;
        private Library.EntryPack chkInform;
        private Library.EntryPack txtShopAddr;
        private Library.EntryPack txtBookshop;
        private Library.EntryPack chkContactme;
        private Library.EntryPack chkQuote;
        private Library.EntryPack chkSuited;
        private Library.EntryPack cboRecommend;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Library.EntryPack txtRecomBk1;
        private Library.EntryPack txtRecomBk4;
        private Library.EntryPack txtRecomBk3;
        private Library.EntryPack txtRecomBk2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Library.EntryPack txtCompeteBk4;
        private Library.EntryPack txtCompeteBk3;
        private Library.EntryPack txtCompeteBk2;
        private Library.EntryPack txtCompeteBk1;
        private DevComponents.DotNetBar.ButtonItem btnNew;
    }
}
