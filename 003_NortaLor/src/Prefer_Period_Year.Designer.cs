namespace NortaLor
{
    partial class Prefer_Period_Year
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            this.lblPeriod1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPeriod2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitle1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitle2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblSL = new Infragistics.Win.Misc.UltraLabel();
            this.lblPL = new Infragistics.Win.Misc.UltraLabel();
            this.lblNL = new Infragistics.Win.Misc.UltraLabel();
            this.lblSTK = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitle4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitle3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPeriod4 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPeriod3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPeriod8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPeriod7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPeriod6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPeriod5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPeriod12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPeriod11 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPeriod10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPeriod9 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitle8 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitle7 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitle6 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitle5 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitle12 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitle11 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitle10 = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitle9 = new Infragistics.Win.Misc.UltraLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lblPeriod1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPeriod1.Appearance = appearance1;
            this.lblPeriod1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPeriod1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPeriod1.Location = new System.Drawing.Point(0, 0);
            this.lblPeriod1.Name = "lblPeriod1";
            this.lblPeriod1.Size = new System.Drawing.Size(120, 151);
            this.lblPeriod1.TabIndex = 0;
            // 
            // lblPeriod2
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Info;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPeriod2.Appearance = appearance2;
            this.lblPeriod2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPeriod2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPeriod2.Location = new System.Drawing.Point(120, 0);
            this.lblPeriod2.Name = "lblPeriod2";
            this.lblPeriod2.Size = new System.Drawing.Size(120, 151);
            this.lblPeriod2.TabIndex = 1;
            // 
            // lblTitle1
            // 
            appearance3.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(175, 210, 255);
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.lblTitle1.Appearance = appearance3;
            this.lblTitle1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTitle1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle1.Location = new System.Drawing.Point(0, 0);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(120, 20);
            this.lblTitle1.TabIndex = 2;
            this.lblTitle1.Text = "Jan'08 - Period 1";
            // 
            // lblTitle2
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(175, 210, 255);
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.lblTitle2.Appearance = appearance4;
            this.lblTitle2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTitle2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle2.Location = new System.Drawing.Point(120, 0);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(120, 20);
            this.lblTitle2.TabIndex = 3;
            this.lblTitle2.Text = "January - Period 2";
            // 
            // lblSL
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.lblSL.Appearance = appearance5;
            this.lblSL.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSL.Location = new System.Drawing.Point(3, 26);
            this.lblSL.Name = "lblSL";
            this.lblSL.Size = new System.Drawing.Size(111, 18);
            this.lblSL.TabIndex = 4;
            this.lblSL.Tag = "1";
            this.lblSL.Text = "Sales Ledger";
            // 
            // lblPL
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.lblPL.Appearance = appearance6;
            this.lblPL.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPL.Location = new System.Drawing.Point(3, 50);
            this.lblPL.Name = "lblPL";
            this.lblPL.Size = new System.Drawing.Size(111, 18);
            this.lblPL.TabIndex = 5;
            this.lblPL.Tag = "1";
            this.lblPL.Text = "Purchase Ledger";
            // 
            // lblNL
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            this.lblNL.Appearance = appearance7;
            this.lblNL.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNL.Location = new System.Drawing.Point(3, 74);
            this.lblNL.Name = "lblNL";
            this.lblNL.Size = new System.Drawing.Size(111, 18);
            this.lblNL.TabIndex = 6;
            this.lblNL.Tag = "1";
            this.lblNL.Text = "Nominal Ledger";
            // 
            // lblSTK
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            this.lblSTK.Appearance = appearance8;
            this.lblSTK.Enabled = false;
            this.lblSTK.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTK.Location = new System.Drawing.Point(3, 98);
            this.lblSTK.Name = "lblSTK";
            this.lblSTK.Size = new System.Drawing.Size(111, 18);
            this.lblSTK.TabIndex = 7;
            this.lblSTK.Tag = "1";
            this.lblSTK.Text = "Stock Ledger";
            // 
            // lblTitle4
            // 
            appearance9.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(175, 210, 255);
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.lblTitle4.Appearance = appearance9;
            this.lblTitle4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTitle4.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle4.Location = new System.Drawing.Point(360, 0);
            this.lblTitle4.Name = "lblTitle4";
            this.lblTitle4.Size = new System.Drawing.Size(120, 20);
            this.lblTitle4.TabIndex = 11;
            this.lblTitle4.Text = "January - Period 4";
            // 
            // lblTitle3
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(175, 210, 255);
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            this.lblTitle3.Appearance = appearance10;
            this.lblTitle3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTitle3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle3.Location = new System.Drawing.Point(240, 0);
            this.lblTitle3.Name = "lblTitle3";
            this.lblTitle3.Size = new System.Drawing.Size(120, 20);
            this.lblTitle3.TabIndex = 10;
            this.lblTitle3.Text = "January - Period 3";
            // 
            // lblPeriod4
            // 
            appearance11.BackColor = System.Drawing.SystemColors.Info;
            appearance11.BackColor2 = System.Drawing.Color.White;
            appearance11.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPeriod4.Appearance = appearance11;
            this.lblPeriod4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPeriod4.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPeriod4.Location = new System.Drawing.Point(360, 0);
            this.lblPeriod4.Name = "lblPeriod4";
            this.lblPeriod4.Size = new System.Drawing.Size(120, 151);
            this.lblPeriod4.TabIndex = 9;
            // 
            // lblPeriod3
            // 
            appearance12.BackColor = System.Drawing.Color.Black;
            appearance12.BackColor2 = System.Drawing.Color.White;
            appearance12.BackHatchStyle = Infragistics.Win.BackHatchStyle.Percent05;
            appearance12.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPeriod3.Appearance = appearance12;
            this.lblPeriod3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPeriod3.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPeriod3.Location = new System.Drawing.Point(240, 0);
            this.lblPeriod3.Name = "lblPeriod3";
            this.lblPeriod3.Size = new System.Drawing.Size(120, 151);
            this.lblPeriod3.TabIndex = 8;
            // 
            // lblPeriod8
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Info;
            appearance13.BackColor2 = System.Drawing.Color.White;
            appearance13.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPeriod8.Appearance = appearance13;
            this.lblPeriod8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPeriod8.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPeriod8.Location = new System.Drawing.Point(840, 0);
            this.lblPeriod8.Name = "lblPeriod8";
            this.lblPeriod8.Size = new System.Drawing.Size(120, 151);
            this.lblPeriod8.TabIndex = 15;
            // 
            // lblPeriod7
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.White;
            appearance14.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPeriod7.Appearance = appearance14;
            this.lblPeriod7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPeriod7.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPeriod7.Location = new System.Drawing.Point(720, 0);
            this.lblPeriod7.Name = "lblPeriod7";
            this.lblPeriod7.Size = new System.Drawing.Size(120, 151);
            this.lblPeriod7.TabIndex = 14;
            // 
            // lblPeriod6
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Info;
            appearance15.BackColor2 = System.Drawing.Color.White;
            appearance15.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPeriod6.Appearance = appearance15;
            this.lblPeriod6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPeriod6.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPeriod6.Location = new System.Drawing.Point(600, 0);
            this.lblPeriod6.Name = "lblPeriod6";
            this.lblPeriod6.Size = new System.Drawing.Size(120, 151);
            this.lblPeriod6.TabIndex = 13;
            // 
            // lblPeriod5
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackColor2 = System.Drawing.Color.White;
            appearance16.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPeriod5.Appearance = appearance16;
            this.lblPeriod5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPeriod5.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPeriod5.Location = new System.Drawing.Point(480, 0);
            this.lblPeriod5.Name = "lblPeriod5";
            this.lblPeriod5.Size = new System.Drawing.Size(120, 151);
            this.lblPeriod5.TabIndex = 12;
            // 
            // lblPeriod12
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Info;
            appearance17.BackColor2 = System.Drawing.Color.White;
            appearance17.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPeriod12.Appearance = appearance17;
            this.lblPeriod12.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPeriod12.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPeriod12.Location = new System.Drawing.Point(1320, 0);
            this.lblPeriod12.Name = "lblPeriod12";
            this.lblPeriod12.Size = new System.Drawing.Size(120, 151);
            this.lblPeriod12.TabIndex = 19;
            // 
            // lblPeriod11
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.White;
            appearance18.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPeriod11.Appearance = appearance18;
            this.lblPeriod11.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPeriod11.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPeriod11.Location = new System.Drawing.Point(1200, 0);
            this.lblPeriod11.Name = "lblPeriod11";
            this.lblPeriod11.Size = new System.Drawing.Size(120, 151);
            this.lblPeriod11.TabIndex = 18;
            // 
            // lblPeriod10
            // 
            appearance19.BackColor = System.Drawing.SystemColors.Info;
            appearance19.BackColor2 = System.Drawing.Color.White;
            appearance19.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPeriod10.Appearance = appearance19;
            this.lblPeriod10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPeriod10.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPeriod10.Location = new System.Drawing.Point(1080, 0);
            this.lblPeriod10.Name = "lblPeriod10";
            this.lblPeriod10.Size = new System.Drawing.Size(120, 151);
            this.lblPeriod10.TabIndex = 17;
            // 
            // lblPeriod9
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.White;
            appearance20.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblPeriod9.Appearance = appearance20;
            this.lblPeriod9.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblPeriod9.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblPeriod9.Location = new System.Drawing.Point(960, 0);
            this.lblPeriod9.Name = "lblPeriod9";
            this.lblPeriod9.Size = new System.Drawing.Size(120, 151);
            this.lblPeriod9.TabIndex = 16;
            // 
            // lblTitle8
            // 
            appearance21.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(175, 210, 255);
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.TextHAlignAsString = "Center";
            appearance21.TextVAlignAsString = "Middle";
            this.lblTitle8.Appearance = appearance21;
            this.lblTitle8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTitle8.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle8.Location = new System.Drawing.Point(840, 0);
            this.lblTitle8.Name = "lblTitle8";
            this.lblTitle8.Size = new System.Drawing.Size(120, 20);
            this.lblTitle8.TabIndex = 23;
            this.lblTitle8.Text = "January - Period 4";
            // 
            // lblTitle7
            // 
            appearance22.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(175, 210, 255);
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            this.lblTitle7.Appearance = appearance22;
            this.lblTitle7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTitle7.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle7.Location = new System.Drawing.Point(720, 0);
            this.lblTitle7.Name = "lblTitle7";
            this.lblTitle7.Size = new System.Drawing.Size(120, 20);
            this.lblTitle7.TabIndex = 22;
            this.lblTitle7.Text = "January - Period 3";
            // 
            // lblTitle6
            // 
            appearance23.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(175, 210, 255);
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.TextHAlignAsString = "Center";
            appearance23.TextVAlignAsString = "Middle";
            this.lblTitle6.Appearance = appearance23;
            this.lblTitle6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTitle6.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle6.Location = new System.Drawing.Point(600, 0);
            this.lblTitle6.Name = "lblTitle6";
            this.lblTitle6.Size = new System.Drawing.Size(120, 20);
            this.lblTitle6.TabIndex = 21;
            this.lblTitle6.Text = "January - Period 2";
            // 
            // lblTitle5
            // 
            appearance24.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(175, 210, 255);
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.TextHAlignAsString = "Center";
            appearance24.TextVAlignAsString = "Middle";
            this.lblTitle5.Appearance = appearance24;
            this.lblTitle5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTitle5.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle5.Location = new System.Drawing.Point(480, 0);
            this.lblTitle5.Name = "lblTitle5";
            this.lblTitle5.Size = new System.Drawing.Size(120, 20);
            this.lblTitle5.TabIndex = 20;
            this.lblTitle5.Text = "Jan'08 - Period 1";
            // 
            // lblTitle12
            // 
            appearance25.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(175, 210, 255);
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.TextHAlignAsString = "Center";
            appearance25.TextVAlignAsString = "Middle";
            this.lblTitle12.Appearance = appearance25;
            this.lblTitle12.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTitle12.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle12.Location = new System.Drawing.Point(1320, 0);
            this.lblTitle12.Name = "lblTitle12";
            this.lblTitle12.Size = new System.Drawing.Size(120, 20);
            this.lblTitle12.TabIndex = 27;
            this.lblTitle12.Text = "January - Period 4";
            // 
            // lblTitle11
            // 
            appearance26.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(175, 210, 255);
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            this.lblTitle11.Appearance = appearance26;
            this.lblTitle11.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTitle11.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle11.Location = new System.Drawing.Point(1200, 0);
            this.lblTitle11.Name = "lblTitle11";
            this.lblTitle11.Size = new System.Drawing.Size(120, 20);
            this.lblTitle11.TabIndex = 26;
            this.lblTitle11.Text = "January - Period 3";
            // 
            // lblTitle10
            // 
            appearance27.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            appearance27.BackColor2 = System.Drawing.Color.FromArgb(175, 210, 255);
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.TextHAlignAsString = "Center";
            appearance27.TextVAlignAsString = "Middle";
            this.lblTitle10.Appearance = appearance27;
            this.lblTitle10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTitle10.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle10.Location = new System.Drawing.Point(1080, 0);
            this.lblTitle10.Name = "lblTitle10";
            this.lblTitle10.Size = new System.Drawing.Size(120, 20);
            this.lblTitle10.TabIndex = 25;
            this.lblTitle10.Text = "January - Period 2";
            // 
            // lblTitle9
            // 
            appearance28.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(175, 210, 255);
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.TextHAlignAsString = "Center";
            appearance28.TextVAlignAsString = "Middle";
            this.lblTitle9.Appearance = appearance28;
            this.lblTitle9.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.lblTitle9.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle9.Location = new System.Drawing.Point(960, 0);
            this.lblTitle9.Name = "lblTitle9";
            this.lblTitle9.Size = new System.Drawing.Size(120, 20);
            this.lblTitle9.TabIndex = 24;
            this.lblTitle9.Text = "Jan'08 - Period 1";
            // 
            // Prefer_Period_Year
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblTitle12);
            this.Controls.Add(this.lblTitle11);
            this.Controls.Add(this.lblTitle10);
            this.Controls.Add(this.lblTitle9);
            this.Controls.Add(this.lblTitle8);
            this.Controls.Add(this.lblTitle7);
            this.Controls.Add(this.lblTitle6);
            this.Controls.Add(this.lblTitle5);
            this.Controls.Add(this.lblPeriod12);
            this.Controls.Add(this.lblPeriod11);
            this.Controls.Add(this.lblPeriod10);
            this.Controls.Add(this.lblPeriod9);
            this.Controls.Add(this.lblPeriod8);
            this.Controls.Add(this.lblPeriod7);
            this.Controls.Add(this.lblPeriod6);
            this.Controls.Add(this.lblPeriod5);
            this.Controls.Add(this.lblTitle4);
            this.Controls.Add(this.lblTitle3);
            this.Controls.Add(this.lblPeriod4);
            this.Controls.Add(this.lblPeriod3);
            this.Controls.Add(this.lblSTK);
            this.Controls.Add(this.lblNL);
            this.Controls.Add(this.lblPL);
            this.Controls.Add(this.lblSL);
            this.Controls.Add(this.lblTitle2);
            this.Controls.Add(this.lblTitle1);
            this.Controls.Add(this.lblPeriod2);
            this.Controls.Add(this.lblPeriod1);
            this.Name = "Prefer_Period_Year";
            this.Size = new System.Drawing.Size(1510, 151);
            this.Load += new System.EventHandler(this.Prefer_Period_Year_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblPeriod1;
        private Infragistics.Win.Misc.UltraLabel lblPeriod2;
        private Infragistics.Win.Misc.UltraLabel lblTitle1;
        private Infragistics.Win.Misc.UltraLabel lblTitle2;
        private Infragistics.Win.Misc.UltraLabel lblSL;
        private Infragistics.Win.Misc.UltraLabel lblPL;
        private Infragistics.Win.Misc.UltraLabel lblNL;
        private Infragistics.Win.Misc.UltraLabel lblSTK;
        private Infragistics.Win.Misc.UltraLabel lblTitle4;
        private Infragistics.Win.Misc.UltraLabel lblTitle3;
        private Infragistics.Win.Misc.UltraLabel lblPeriod4;
        private Infragistics.Win.Misc.UltraLabel lblPeriod3;
        private Infragistics.Win.Misc.UltraLabel lblPeriod8;
        private Infragistics.Win.Misc.UltraLabel lblPeriod7;
        private Infragistics.Win.Misc.UltraLabel lblPeriod6;
        private Infragistics.Win.Misc.UltraLabel lblPeriod5;
        private Infragistics.Win.Misc.UltraLabel lblPeriod12;
        private Infragistics.Win.Misc.UltraLabel lblPeriod11;
        private Infragistics.Win.Misc.UltraLabel lblPeriod10;
        private Infragistics.Win.Misc.UltraLabel lblPeriod9;
        private Infragistics.Win.Misc.UltraLabel lblTitle8;
        private Infragistics.Win.Misc.UltraLabel lblTitle7;
        private Infragistics.Win.Misc.UltraLabel lblTitle6;
        private Infragistics.Win.Misc.UltraLabel lblTitle5;
        private Infragistics.Win.Misc.UltraLabel lblTitle12;
        private Infragistics.Win.Misc.UltraLabel lblTitle11;
        private Infragistics.Win.Misc.UltraLabel lblTitle10;
        private Infragistics.Win.Misc.UltraLabel lblTitle9;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
