namespace SM5418_CHG_CTL_REGS
{
    partial class SM5418_CHG_CTL_REGS
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblINT1title = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.chbxINT1statusD7 = new System.Windows.Forms.CheckBox();
            this.chbxINT1maskD7 = new System.Windows.Forms.CheckBox();
            this.chbxINT1statusD6 = new System.Windows.Forms.CheckBox();
            this.chbxINT1maskD6 = new System.Windows.Forms.CheckBox();
            this.chbxINT1statusD5 = new System.Windows.Forms.CheckBox();
            this.chbxINT1maskD5 = new System.Windows.Forms.CheckBox();
            this.chbxINT1statusD4 = new System.Windows.Forms.CheckBox();
            this.chbxINT1maskD4 = new System.Windows.Forms.CheckBox();
            this.chbxINT1statusD3 = new System.Windows.Forms.CheckBox();
            this.chbxINT1maskD3 = new System.Windows.Forms.CheckBox();
            this.chbxINT1statusD2 = new System.Windows.Forms.CheckBox();
            this.chbxINT1maskD2 = new System.Windows.Forms.CheckBox();
            this.chbxINT1statusD1 = new System.Windows.Forms.CheckBox();
            this.chbxINT1maskD1 = new System.Windows.Forms.CheckBox();
            this.chbxINT1statusD0 = new System.Windows.Forms.CheckBox();
            this.chbxINT1maskD0 = new System.Windows.Forms.CheckBox();
            this.label61 = new System.Windows.Forms.Label();
            this.ledINT1senseD4 = new System.Windows.Forms.Label();
            this.ledINT1senseD3 = new System.Windows.Forms.Label();
            this.ledINT1senseD2 = new System.Windows.Forms.Label();
            this.ledINT1senseD1 = new System.Windows.Forms.Label();
            this.ledINT1senseD0 = new System.Windows.Forms.Label();
            this.panel_INT1 = new System.Windows.Forms.Panel();
            this.lblINT2title = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.chbxINT2statusD7 = new System.Windows.Forms.CheckBox();
            this.chbxINT2maskD7 = new System.Windows.Forms.CheckBox();
            this.chbxINT2statusD6 = new System.Windows.Forms.CheckBox();
            this.chbxINT2maskD6 = new System.Windows.Forms.CheckBox();
            this.chbxINT2statusD5 = new System.Windows.Forms.CheckBox();
            this.chbxINT2maskD5 = new System.Windows.Forms.CheckBox();
            this.chbxINT2statusD4 = new System.Windows.Forms.CheckBox();
            this.chbxINT2maskD4 = new System.Windows.Forms.CheckBox();
            this.chbxINT2statusD3 = new System.Windows.Forms.CheckBox();
            this.chbxINT2maskD3 = new System.Windows.Forms.CheckBox();
            this.chbxINT2statusD2 = new System.Windows.Forms.CheckBox();
            this.chbxINT2maskD2 = new System.Windows.Forms.CheckBox();
            this.chbxINT2statusD1 = new System.Windows.Forms.CheckBox();
            this.chbxINT2maskD1 = new System.Windows.Forms.CheckBox();
            this.chbxINT2statusD0 = new System.Windows.Forms.CheckBox();
            this.chbxINT2maskD0 = new System.Windows.Forms.CheckBox();
            this.panel_INT2 = new System.Windows.Forms.Panel();
            this.lblINT3title = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.chbxINT3statusD3 = new System.Windows.Forms.CheckBox();
            this.chbxINT3maskD3 = new System.Windows.Forms.CheckBox();
            this.chbxINT3statusD2 = new System.Windows.Forms.CheckBox();
            this.chbxINT3maskD2 = new System.Windows.Forms.CheckBox();
            this.chbxINT3statusD1 = new System.Windows.Forms.CheckBox();
            this.chbxINT3maskD1 = new System.Windows.Forms.CheckBox();
            this.chbxINT3statusD0 = new System.Windows.Forms.CheckBox();
            this.chbxINT3maskD0 = new System.Windows.Forms.CheckBox();
            this.panel_INT3 = new System.Windows.Forms.Panel();
            this.lblSYStitle = new System.Windows.Forms.Label();
            this.chbxSYS_COMPARE_Enable = new System.Windows.Forms.CheckBox();
            this.chbxSYS_Software_Reset = new System.Windows.Forms.CheckBox();
            this.chbxSYS_Suspend = new System.Windows.Forms.CheckBox();
            this.chbxSYS_Charger_Enable = new System.Windows.Forms.CheckBox();
            this.chbxSYS_OTGBoost_Enable = new System.Windows.Forms.CheckBox();
            this.panel_SYS_CTL = new System.Windows.Forms.Panel();
            this.lblVBUStitle = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbxVBUS_Ilimit = new System.Windows.Forms.ComboBox();
            this.panel_VBUS_CTL = new System.Windows.Forms.Panel();
            this.lblCHGCTLtitle = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.cbxCHG_CTL1_aiclTH = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbxCHG_CTL1_Iprecharge = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbxCHG_CTL2_Ifast = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbxCHG_CTL3_vbatREG = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cbxCHG_CTL3_weakbatTH = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbxCHG_CTL4_Itopoff = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbxCHG_CTL4_disILIMIT = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cbxCHG_CTL5_otgVOUT = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cbxCHG_CTL5_ifastTO = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cbxCHG_CTL5_topoffTO = new System.Windows.Forms.ComboBox();
            this.chbxCHG_CTL1_autostop = new System.Windows.Forms.CheckBox();
            this.chbxCHG_CTL1_aiclENABLE = new System.Windows.Forms.CheckBox();
            this.panel_CHG_CTL = new System.Windows.Forms.Panel();
            this.panel_INT1.SuspendLayout();
            this.panel_INT2.SuspendLayout();
            this.panel_INT3.SuspendLayout();
            this.panel_SYS_CTL.SuspendLayout();
            this.panel_VBUS_CTL.SuspendLayout();
            this.panel_CHG_CTL.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_INT1
            // 
            this.panel_INT1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_INT1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_INT1.Controls.Add(this.lblINT1title);
            this.panel_INT1.Controls.Add(this.label59);
            this.panel_INT1.Controls.Add(this.label60);
            this.panel_INT1.Controls.Add(this.chbxINT1statusD7);
            this.panel_INT1.Controls.Add(this.chbxINT1maskD7);
            this.panel_INT1.Controls.Add(this.chbxINT1statusD6);
            this.panel_INT1.Controls.Add(this.chbxINT1maskD6);
            this.panel_INT1.Controls.Add(this.chbxINT1statusD5);
            this.panel_INT1.Controls.Add(this.chbxINT1maskD5);
            this.panel_INT1.Controls.Add(this.chbxINT1statusD4);
            this.panel_INT1.Controls.Add(this.chbxINT1maskD4);
            this.panel_INT1.Controls.Add(this.chbxINT1statusD3);
            this.panel_INT1.Controls.Add(this.chbxINT1maskD3);
            this.panel_INT1.Controls.Add(this.chbxINT1statusD2);
            this.panel_INT1.Controls.Add(this.chbxINT1maskD2);
            this.panel_INT1.Controls.Add(this.chbxINT1statusD1);
            this.panel_INT1.Controls.Add(this.chbxINT1maskD1);
            this.panel_INT1.Controls.Add(this.chbxINT1statusD0);
            this.panel_INT1.Controls.Add(this.chbxINT1maskD0);
            this.panel_INT1.Controls.Add(this.label61);
            this.panel_INT1.Controls.Add(this.ledINT1senseD4);
            this.panel_INT1.Controls.Add(this.ledINT1senseD3);
            this.panel_INT1.Controls.Add(this.ledINT1senseD2);
            this.panel_INT1.Controls.Add(this.ledINT1senseD1);
            this.panel_INT1.Controls.Add(this.ledINT1senseD0);
            this.panel_INT1.Location = new System.Drawing.Point(3, 3);
            this.panel_INT1.Name = "panel_INT1";
            this.panel_INT1.Size = new System.Drawing.Size(266, 230);
            this.panel_INT1.TabIndex = 0;
            // 
            // lblINT1title
            // 
            this.lblINT1title.BackColor = System.Drawing.Color.SteelBlue;
            this.lblINT1title.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblINT1title.ForeColor = System.Drawing.Color.White;
            this.lblINT1title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblINT1title.Location = new System.Drawing.Point(0, 0);
            this.lblINT1title.Name = "lblINT1title";
            this.lblINT1title.Size = new System.Drawing.Size(264, 18);
            this.lblINT1title.TabIndex = 0;
            this.lblINT1title.Text = "INT1 / INT1_MASK / STATUS1";
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(6, 20);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(150, 14);
            this.label59.TabIndex = 1;
            this.label59.Text = "Status (tick to clear)";
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(205, 20);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(40, 14);
            this.label60.TabIndex = 2;
            this.label60.Text = "Mask";
            // 
            // chbxINT1statusD7
            // 
            this.chbxINT1statusD7.Location = new System.Drawing.Point(6, 36);
            this.chbxINT1statusD7.Name = "chbxINT1statusD7";
            this.chbxINT1statusD7.Size = new System.Drawing.Size(190, 18);
            this.chbxINT1statusD7.TabIndex = 3;
            this.chbxINT1statusD7.Text = "D7 VBUS OVP";
            this.chbxINT1statusD7.UseVisualStyleBackColor = true;
            this.chbxINT1statusD7.Click += new System.EventHandler(this.chbxINT1statusD7_Click);
            // 
            // chbxINT1maskD7
            // 
            this.chbxINT1maskD7.Location = new System.Drawing.Point(212, 36);
            this.chbxINT1maskD7.Name = "chbxINT1maskD7";
            this.chbxINT1maskD7.Size = new System.Drawing.Size(18, 18);
            this.chbxINT1maskD7.TabIndex = 4;
            this.chbxINT1maskD7.UseVisualStyleBackColor = true;
            this.chbxINT1maskD7.Click += new System.EventHandler(this.chbxINT1maskD7_Click);
            // 
            // chbxINT1statusD6
            // 
            this.chbxINT1statusD6.Location = new System.Drawing.Point(6, 55);
            this.chbxINT1statusD6.Name = "chbxINT1statusD6";
            this.chbxINT1statusD6.Size = new System.Drawing.Size(190, 18);
            this.chbxINT1statusD6.TabIndex = 5;
            this.chbxINT1statusD6.Text = "D6 VBUS UVLO";
            this.chbxINT1statusD6.UseVisualStyleBackColor = true;
            this.chbxINT1statusD6.Click += new System.EventHandler(this.chbxINT1statusD6_Click);
            // 
            // chbxINT1maskD6
            // 
            this.chbxINT1maskD6.Location = new System.Drawing.Point(212, 55);
            this.chbxINT1maskD6.Name = "chbxINT1maskD6";
            this.chbxINT1maskD6.Size = new System.Drawing.Size(18, 18);
            this.chbxINT1maskD6.TabIndex = 6;
            this.chbxINT1maskD6.UseVisualStyleBackColor = true;
            this.chbxINT1maskD6.Click += new System.EventHandler(this.chbxINT1maskD6_Click);
            // 
            // chbxINT1statusD5
            // 
            this.chbxINT1statusD5.Location = new System.Drawing.Point(6, 74);
            this.chbxINT1statusD5.Name = "chbxINT1statusD5";
            this.chbxINT1statusD5.Size = new System.Drawing.Size(190, 18);
            this.chbxINT1statusD5.TabIndex = 7;
            this.chbxINT1statusD5.Text = "D5 VBUS OK";
            this.chbxINT1statusD5.UseVisualStyleBackColor = true;
            this.chbxINT1statusD5.Click += new System.EventHandler(this.chbxINT1statusD5_Click);
            // 
            // chbxINT1maskD5
            // 
            this.chbxINT1maskD5.Location = new System.Drawing.Point(212, 74);
            this.chbxINT1maskD5.Name = "chbxINT1maskD5";
            this.chbxINT1maskD5.Size = new System.Drawing.Size(18, 18);
            this.chbxINT1maskD5.TabIndex = 8;
            this.chbxINT1maskD5.UseVisualStyleBackColor = true;
            this.chbxINT1maskD5.Click += new System.EventHandler(this.chbxINT1maskD5_Click);
            // 
            // chbxINT1statusD4
            // 
            this.chbxINT1statusD4.Location = new System.Drawing.Point(6, 93);
            this.chbxINT1statusD4.Name = "chbxINT1statusD4";
            this.chbxINT1statusD4.Size = new System.Drawing.Size(190, 18);
            this.chbxINT1statusD4.TabIndex = 9;
            this.chbxINT1statusD4.Text = "D4 AICL threshold";
            this.chbxINT1statusD4.UseVisualStyleBackColor = true;
            this.chbxINT1statusD4.Click += new System.EventHandler(this.chbxINT1statusD4_Click);
            // 
            // chbxINT1maskD4
            // 
            this.chbxINT1maskD4.Location = new System.Drawing.Point(212, 93);
            this.chbxINT1maskD4.Name = "chbxINT1maskD4";
            this.chbxINT1maskD4.Size = new System.Drawing.Size(18, 18);
            this.chbxINT1maskD4.TabIndex = 10;
            this.chbxINT1maskD4.UseVisualStyleBackColor = true;
            this.chbxINT1maskD4.Click += new System.EventHandler(this.chbxINT1maskD4_Click);
            // 
            // chbxINT1statusD3
            // 
            this.chbxINT1statusD3.Location = new System.Drawing.Point(6, 112);
            this.chbxINT1statusD3.Name = "chbxINT1statusD3";
            this.chbxINT1statusD3.Size = new System.Drawing.Size(190, 18);
            this.chbxINT1statusD3.TabIndex = 11;
            this.chbxINT1statusD3.Text = "D3 VBUS current limit";
            this.chbxINT1statusD3.UseVisualStyleBackColor = true;
            this.chbxINT1statusD3.Click += new System.EventHandler(this.chbxINT1statusD3_Click);
            // 
            // chbxINT1maskD3
            // 
            this.chbxINT1maskD3.Location = new System.Drawing.Point(212, 112);
            this.chbxINT1maskD3.Name = "chbxINT1maskD3";
            this.chbxINT1maskD3.Size = new System.Drawing.Size(18, 18);
            this.chbxINT1maskD3.TabIndex = 12;
            this.chbxINT1maskD3.UseVisualStyleBackColor = true;
            this.chbxINT1maskD3.Click += new System.EventHandler(this.chbxINT1maskD3_Click);
            // 
            // chbxINT1statusD2
            // 
            this.chbxINT1statusD2.Location = new System.Drawing.Point(6, 131);
            this.chbxINT1statusD2.Name = "chbxINT1statusD2";
            this.chbxINT1statusD2.Size = new System.Drawing.Size(190, 18);
            this.chbxINT1statusD2.TabIndex = 13;
            this.chbxINT1statusD2.Text = "D2 BAT OVP";
            this.chbxINT1statusD2.UseVisualStyleBackColor = true;
            this.chbxINT1statusD2.Click += new System.EventHandler(this.chbxINT1statusD2_Click);
            // 
            // chbxINT1maskD2
            // 
            this.chbxINT1maskD2.Location = new System.Drawing.Point(212, 131);
            this.chbxINT1maskD2.Name = "chbxINT1maskD2";
            this.chbxINT1maskD2.Size = new System.Drawing.Size(18, 18);
            this.chbxINT1maskD2.TabIndex = 14;
            this.chbxINT1maskD2.UseVisualStyleBackColor = true;
            this.chbxINT1maskD2.Click += new System.EventHandler(this.chbxINT1maskD2_Click);
            // 
            // chbxINT1statusD1
            // 
            this.chbxINT1statusD1.Location = new System.Drawing.Point(6, 150);
            this.chbxINT1statusD1.Name = "chbxINT1statusD1";
            this.chbxINT1statusD1.Size = new System.Drawing.Size(190, 18);
            this.chbxINT1statusD1.TabIndex = 15;
            this.chbxINT1statusD1.Text = "D1 Thermal shutdown";
            this.chbxINT1statusD1.UseVisualStyleBackColor = true;
            this.chbxINT1statusD1.Click += new System.EventHandler(this.chbxINT1statusD1_Click);
            // 
            // chbxINT1maskD1
            // 
            this.chbxINT1maskD1.Location = new System.Drawing.Point(212, 150);
            this.chbxINT1maskD1.Name = "chbxINT1maskD1";
            this.chbxINT1maskD1.Size = new System.Drawing.Size(18, 18);
            this.chbxINT1maskD1.TabIndex = 16;
            this.chbxINT1maskD1.UseVisualStyleBackColor = true;
            this.chbxINT1maskD1.Click += new System.EventHandler(this.chbxINT1maskD1_Click);
            // 
            // chbxINT1statusD0
            // 
            this.chbxINT1statusD0.Location = new System.Drawing.Point(6, 169);
            this.chbxINT1statusD0.Name = "chbxINT1statusD0";
            this.chbxINT1statusD0.Size = new System.Drawing.Size(190, 18);
            this.chbxINT1statusD0.TabIndex = 17;
            this.chbxINT1statusD0.Text = "D0 Thermal regulation";
            this.chbxINT1statusD0.UseVisualStyleBackColor = true;
            this.chbxINT1statusD0.Click += new System.EventHandler(this.chbxINT1statusD0_Click);
            // 
            // chbxINT1maskD0
            // 
            this.chbxINT1maskD0.Location = new System.Drawing.Point(212, 169);
            this.chbxINT1maskD0.Name = "chbxINT1maskD0";
            this.chbxINT1maskD0.Size = new System.Drawing.Size(18, 18);
            this.chbxINT1maskD0.TabIndex = 18;
            this.chbxINT1maskD0.UseVisualStyleBackColor = true;
            this.chbxINT1maskD0.Click += new System.EventHandler(this.chbxINT1maskD0_Click);
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(6, 192);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(150, 14);
            this.label61.TabIndex = 19;
            this.label61.Text = "STATUS1";
            // 
            // ledINT1senseD4
            // 
            this.ledINT1senseD4.BackColor = System.Drawing.Color.Maroon;
            this.ledINT1senseD4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ledINT1senseD4.ForeColor = System.Drawing.Color.White;
            this.ledINT1senseD4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ledINT1senseD4.Location = new System.Drawing.Point(6, 208);
            this.ledINT1senseD4.Name = "ledINT1senseD4";
            this.ledINT1senseD4.Size = new System.Drawing.Size(48, 15);
            this.ledINT1senseD4.TabIndex = 20;
            this.ledINT1senseD4.Text = "VSYS OL";
            // 
            // ledINT1senseD3
            // 
            this.ledINT1senseD3.BackColor = System.Drawing.Color.Maroon;
            this.ledINT1senseD3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ledINT1senseD3.ForeColor = System.Drawing.Color.White;
            this.ledINT1senseD3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ledINT1senseD3.Location = new System.Drawing.Point(57, 208);
            this.ledINT1senseD3.Name = "ledINT1senseD3";
            this.ledINT1senseD3.Size = new System.Drawing.Size(48, 15);
            this.ledINT1senseD3.TabIndex = 21;
            this.ledINT1senseD3.Text = "DIS ILIM";
            // 
            // ledINT1senseD2
            // 
            this.ledINT1senseD2.BackColor = System.Drawing.Color.Maroon;
            this.ledINT1senseD2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ledINT1senseD2.ForeColor = System.Drawing.Color.White;
            this.ledINT1senseD2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ledINT1senseD2.Location = new System.Drawing.Point(108, 208);
            this.ledINT1senseD2.Name = "ledINT1senseD2";
            this.ledINT1senseD2.Size = new System.Drawing.Size(48, 15);
            this.ledINT1senseD2.TabIndex = 22;
            this.ledINT1senseD2.Text = "TSD";
            // 
            // ledINT1senseD1
            // 
            this.ledINT1senseD1.BackColor = System.Drawing.Color.Maroon;
            this.ledINT1senseD1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ledINT1senseD1.ForeColor = System.Drawing.Color.White;
            this.ledINT1senseD1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ledINT1senseD1.Location = new System.Drawing.Point(159, 208);
            this.ledINT1senseD1.Name = "ledINT1senseD1";
            this.ledINT1senseD1.Size = new System.Drawing.Size(48, 15);
            this.ledINT1senseD1.TabIndex = 23;
            this.ledINT1senseD1.Text = "NO BAT";
            // 
            // ledINT1senseD0
            // 
            this.ledINT1senseD0.BackColor = System.Drawing.Color.Maroon;
            this.ledINT1senseD0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ledINT1senseD0.ForeColor = System.Drawing.Color.White;
            this.ledINT1senseD0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ledINT1senseD0.Location = new System.Drawing.Point(210, 208);
            this.ledINT1senseD0.Name = "ledINT1senseD0";
            this.ledINT1senseD0.Size = new System.Drawing.Size(48, 15);
            this.ledINT1senseD0.TabIndex = 24;
            this.ledINT1senseD0.Text = "SUSP";
            // 
            // panel_INT2
            // 
            this.panel_INT2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_INT2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_INT2.Controls.Add(this.lblINT2title);
            this.panel_INT2.Controls.Add(this.label47);
            this.panel_INT2.Controls.Add(this.label48);
            this.panel_INT2.Controls.Add(this.chbxINT2statusD7);
            this.panel_INT2.Controls.Add(this.chbxINT2maskD7);
            this.panel_INT2.Controls.Add(this.chbxINT2statusD6);
            this.panel_INT2.Controls.Add(this.chbxINT2maskD6);
            this.panel_INT2.Controls.Add(this.chbxINT2statusD5);
            this.panel_INT2.Controls.Add(this.chbxINT2maskD5);
            this.panel_INT2.Controls.Add(this.chbxINT2statusD4);
            this.panel_INT2.Controls.Add(this.chbxINT2maskD4);
            this.panel_INT2.Controls.Add(this.chbxINT2statusD3);
            this.panel_INT2.Controls.Add(this.chbxINT2maskD3);
            this.panel_INT2.Controls.Add(this.chbxINT2statusD2);
            this.panel_INT2.Controls.Add(this.chbxINT2maskD2);
            this.panel_INT2.Controls.Add(this.chbxINT2statusD1);
            this.panel_INT2.Controls.Add(this.chbxINT2maskD1);
            this.panel_INT2.Controls.Add(this.chbxINT2statusD0);
            this.panel_INT2.Controls.Add(this.chbxINT2maskD0);
            this.panel_INT2.Location = new System.Drawing.Point(3, 236);
            this.panel_INT2.Name = "panel_INT2";
            this.panel_INT2.Size = new System.Drawing.Size(266, 194);
            this.panel_INT2.TabIndex = 1;
            // 
            // lblINT2title
            // 
            this.lblINT2title.BackColor = System.Drawing.Color.SteelBlue;
            this.lblINT2title.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblINT2title.ForeColor = System.Drawing.Color.White;
            this.lblINT2title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblINT2title.Location = new System.Drawing.Point(0, 0);
            this.lblINT2title.Name = "lblINT2title";
            this.lblINT2title.Size = new System.Drawing.Size(264, 18);
            this.lblINT2title.TabIndex = 0;
            this.lblINT2title.Text = "INT2 / INT2_MASK";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(6, 20);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(150, 14);
            this.label47.TabIndex = 1;
            this.label47.Text = "Status (tick to clear)";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(205, 20);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(40, 14);
            this.label48.TabIndex = 2;
            this.label48.Text = "Mask";
            // 
            // chbxINT2statusD7
            // 
            this.chbxINT2statusD7.Location = new System.Drawing.Point(6, 36);
            this.chbxINT2statusD7.Name = "chbxINT2statusD7";
            this.chbxINT2statusD7.Size = new System.Drawing.Size(190, 18);
            this.chbxINT2statusD7.TabIndex = 3;
            this.chbxINT2statusD7.Text = "D7 Fast charge timeout";
            this.chbxINT2statusD7.UseVisualStyleBackColor = true;
            this.chbxINT2statusD7.Click += new System.EventHandler(this.chbxINT2statusD7_Click);
            // 
            // chbxINT2maskD7
            // 
            this.chbxINT2maskD7.Location = new System.Drawing.Point(212, 36);
            this.chbxINT2maskD7.Name = "chbxINT2maskD7";
            this.chbxINT2maskD7.Size = new System.Drawing.Size(18, 18);
            this.chbxINT2maskD7.TabIndex = 4;
            this.chbxINT2maskD7.UseVisualStyleBackColor = true;
            this.chbxINT2maskD7.Click += new System.EventHandler(this.chbxINT2maskD7_Click);
            // 
            // chbxINT2statusD6
            // 
            this.chbxINT2statusD6.Location = new System.Drawing.Point(6, 55);
            this.chbxINT2statusD6.Name = "chbxINT2statusD6";
            this.chbxINT2statusD6.Size = new System.Drawing.Size(190, 18);
            this.chbxINT2statusD6.TabIndex = 5;
            this.chbxINT2statusD6.Text = "D6 No battery";
            this.chbxINT2statusD6.UseVisualStyleBackColor = true;
            this.chbxINT2statusD6.Click += new System.EventHandler(this.chbxINT2statusD6_Click);
            // 
            // chbxINT2maskD6
            // 
            this.chbxINT2maskD6.Location = new System.Drawing.Point(212, 55);
            this.chbxINT2maskD6.Name = "chbxINT2maskD6";
            this.chbxINT2maskD6.Size = new System.Drawing.Size(18, 18);
            this.chbxINT2maskD6.TabIndex = 6;
            this.chbxINT2maskD6.UseVisualStyleBackColor = true;
            this.chbxINT2maskD6.Click += new System.EventHandler(this.chbxINT2maskD6_Click);
            // 
            // chbxINT2statusD5
            // 
            this.chbxINT2statusD5.Location = new System.Drawing.Point(6, 74);
            this.chbxINT2statusD5.Name = "chbxINT2statusD5";
            this.chbxINT2statusD5.Size = new System.Drawing.Size(190, 18);
            this.chbxINT2statusD5.TabIndex = 7;
            this.chbxINT2statusD5.Text = "D5 Weak battery";
            this.chbxINT2statusD5.UseVisualStyleBackColor = true;
            this.chbxINT2statusD5.Click += new System.EventHandler(this.chbxINT2statusD5_Click);
            // 
            // chbxINT2maskD5
            // 
            this.chbxINT2maskD5.Location = new System.Drawing.Point(212, 74);
            this.chbxINT2maskD5.Name = "chbxINT2maskD5";
            this.chbxINT2maskD5.Size = new System.Drawing.Size(18, 18);
            this.chbxINT2maskD5.TabIndex = 8;
            this.chbxINT2maskD5.UseVisualStyleBackColor = true;
            this.chbxINT2maskD5.Click += new System.EventHandler(this.chbxINT2maskD5_Click);
            // 
            // chbxINT2statusD4
            // 
            this.chbxINT2statusD4.Location = new System.Drawing.Point(6, 93);
            this.chbxINT2statusD4.Name = "chbxINT2statusD4";
            this.chbxINT2statusD4.Size = new System.Drawing.Size(190, 18);
            this.chbxINT2statusD4.TabIndex = 9;
            this.chbxINT2statusD4.Text = "D4 OTG boost fail";
            this.chbxINT2statusD4.UseVisualStyleBackColor = true;
            this.chbxINT2statusD4.Click += new System.EventHandler(this.chbxINT2statusD4_Click);
            // 
            // chbxINT2maskD4
            // 
            this.chbxINT2maskD4.Location = new System.Drawing.Point(212, 93);
            this.chbxINT2maskD4.Name = "chbxINT2maskD4";
            this.chbxINT2maskD4.Size = new System.Drawing.Size(18, 18);
            this.chbxINT2maskD4.TabIndex = 10;
            this.chbxINT2maskD4.UseVisualStyleBackColor = true;
            this.chbxINT2maskD4.Click += new System.EventHandler(this.chbxINT2maskD4_Click);
            // 
            // chbxINT2statusD3
            // 
            this.chbxINT2statusD3.Location = new System.Drawing.Point(6, 112);
            this.chbxINT2statusD3.Name = "chbxINT2statusD3";
            this.chbxINT2statusD3.Size = new System.Drawing.Size(190, 18);
            this.chbxINT2statusD3.TabIndex = 11;
            this.chbxINT2statusD3.Text = "D3 Precharge timeout";
            this.chbxINT2statusD3.UseVisualStyleBackColor = true;
            this.chbxINT2statusD3.Click += new System.EventHandler(this.chbxINT2statusD3_Click);
            // 
            // chbxINT2maskD3
            // 
            this.chbxINT2maskD3.Location = new System.Drawing.Point(212, 112);
            this.chbxINT2maskD3.Name = "chbxINT2maskD3";
            this.chbxINT2maskD3.Size = new System.Drawing.Size(18, 18);
            this.chbxINT2maskD3.TabIndex = 12;
            this.chbxINT2maskD3.UseVisualStyleBackColor = true;
            this.chbxINT2maskD3.Click += new System.EventHandler(this.chbxINT2maskD3_Click);
            // 
            // chbxINT2statusD2
            // 
            this.chbxINT2statusD2.Location = new System.Drawing.Point(6, 131);
            this.chbxINT2statusD2.Name = "chbxINT2statusD2";
            this.chbxINT2statusD2.Size = new System.Drawing.Size(190, 18);
            this.chbxINT2statusD2.TabIndex = 13;
            this.chbxINT2statusD2.Text = "D2 Charger restart";
            this.chbxINT2statusD2.UseVisualStyleBackColor = true;
            this.chbxINT2statusD2.Click += new System.EventHandler(this.chbxINT2statusD2_Click);
            // 
            // chbxINT2maskD2
            // 
            this.chbxINT2maskD2.Location = new System.Drawing.Point(212, 131);
            this.chbxINT2maskD2.Name = "chbxINT2maskD2";
            this.chbxINT2maskD2.Size = new System.Drawing.Size(18, 18);
            this.chbxINT2maskD2.TabIndex = 14;
            this.chbxINT2maskD2.UseVisualStyleBackColor = true;
            this.chbxINT2maskD2.Click += new System.EventHandler(this.chbxINT2maskD2_Click);
            // 
            // chbxINT2statusD1
            // 
            this.chbxINT2statusD1.Location = new System.Drawing.Point(6, 150);
            this.chbxINT2statusD1.Name = "chbxINT2statusD1";
            this.chbxINT2statusD1.Size = new System.Drawing.Size(190, 18);
            this.chbxINT2statusD1.TabIndex = 15;
            this.chbxINT2statusD1.Text = "D1 Charge done";
            this.chbxINT2statusD1.UseVisualStyleBackColor = true;
            this.chbxINT2statusD1.Click += new System.EventHandler(this.chbxINT2statusD1_Click);
            // 
            // chbxINT2maskD1
            // 
            this.chbxINT2maskD1.Location = new System.Drawing.Point(212, 150);
            this.chbxINT2maskD1.Name = "chbxINT2maskD1";
            this.chbxINT2maskD1.Size = new System.Drawing.Size(18, 18);
            this.chbxINT2maskD1.TabIndex = 16;
            this.chbxINT2maskD1.UseVisualStyleBackColor = true;
            this.chbxINT2maskD1.Click += new System.EventHandler(this.chbxINT2maskD1_Click);
            // 
            // chbxINT2statusD0
            // 
            this.chbxINT2statusD0.Location = new System.Drawing.Point(6, 169);
            this.chbxINT2statusD0.Name = "chbxINT2statusD0";
            this.chbxINT2statusD0.Size = new System.Drawing.Size(190, 18);
            this.chbxINT2statusD0.TabIndex = 17;
            this.chbxINT2statusD0.Text = "D0 Top-off started";
            this.chbxINT2statusD0.UseVisualStyleBackColor = true;
            this.chbxINT2statusD0.Click += new System.EventHandler(this.chbxINT2statusD0_Click);
            // 
            // chbxINT2maskD0
            // 
            this.chbxINT2maskD0.Location = new System.Drawing.Point(212, 169);
            this.chbxINT2maskD0.Name = "chbxINT2maskD0";
            this.chbxINT2maskD0.Size = new System.Drawing.Size(18, 18);
            this.chbxINT2maskD0.TabIndex = 18;
            this.chbxINT2maskD0.UseVisualStyleBackColor = true;
            this.chbxINT2maskD0.Click += new System.EventHandler(this.chbxINT2maskD0_Click);
            // 
            // panel_INT3
            // 
            this.panel_INT3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_INT3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_INT3.Controls.Add(this.lblINT3title);
            this.panel_INT3.Controls.Add(this.label39);
            this.panel_INT3.Controls.Add(this.label40);
            this.panel_INT3.Controls.Add(this.chbxINT3statusD3);
            this.panel_INT3.Controls.Add(this.chbxINT3maskD3);
            this.panel_INT3.Controls.Add(this.chbxINT3statusD2);
            this.panel_INT3.Controls.Add(this.chbxINT3maskD2);
            this.panel_INT3.Controls.Add(this.chbxINT3statusD1);
            this.panel_INT3.Controls.Add(this.chbxINT3maskD1);
            this.panel_INT3.Controls.Add(this.chbxINT3statusD0);
            this.panel_INT3.Controls.Add(this.chbxINT3maskD0);
            this.panel_INT3.Location = new System.Drawing.Point(3, 433);
            this.panel_INT3.Name = "panel_INT3";
            this.panel_INT3.Size = new System.Drawing.Size(266, 118);
            this.panel_INT3.TabIndex = 2;
            // 
            // lblINT3title
            // 
            this.lblINT3title.BackColor = System.Drawing.Color.SteelBlue;
            this.lblINT3title.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblINT3title.ForeColor = System.Drawing.Color.White;
            this.lblINT3title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblINT3title.Location = new System.Drawing.Point(0, 0);
            this.lblINT3title.Name = "lblINT3title";
            this.lblINT3title.Size = new System.Drawing.Size(264, 18);
            this.lblINT3title.TabIndex = 0;
            this.lblINT3title.Text = "INT3 / INT3_MASK";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(6, 20);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(150, 14);
            this.label39.TabIndex = 1;
            this.label39.Text = "Status (tick to clear)";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(205, 20);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(40, 14);
            this.label40.TabIndex = 2;
            this.label40.Text = "Mask";
            // 
            // chbxINT3statusD3
            // 
            this.chbxINT3statusD3.Location = new System.Drawing.Point(6, 36);
            this.chbxINT3statusD3.Name = "chbxINT3statusD3";
            this.chbxINT3statusD3.Size = new System.Drawing.Size(190, 18);
            this.chbxINT3statusD3.TabIndex = 3;
            this.chbxINT3statusD3.Text = "D3 VSYS OK";
            this.chbxINT3statusD3.UseVisualStyleBackColor = true;
            this.chbxINT3statusD3.Click += new System.EventHandler(this.chbxINT3statusD3_Click);
            // 
            // chbxINT3maskD3
            // 
            this.chbxINT3maskD3.Location = new System.Drawing.Point(212, 36);
            this.chbxINT3maskD3.Name = "chbxINT3maskD3";
            this.chbxINT3maskD3.Size = new System.Drawing.Size(18, 18);
            this.chbxINT3maskD3.TabIndex = 4;
            this.chbxINT3maskD3.UseVisualStyleBackColor = true;
            this.chbxINT3maskD3.Click += new System.EventHandler(this.chbxINT3maskD3_Click);
            // 
            // chbxINT3statusD2
            // 
            this.chbxINT3statusD2.Location = new System.Drawing.Point(6, 55);
            this.chbxINT3statusD2.Name = "chbxINT3statusD2";
            this.chbxINT3statusD2.Size = new System.Drawing.Size(190, 18);
            this.chbxINT3statusD2.TabIndex = 5;
            this.chbxINT3statusD2.Text = "D2 VSYS low";
            this.chbxINT3statusD2.UseVisualStyleBackColor = true;
            this.chbxINT3statusD2.Click += new System.EventHandler(this.chbxINT3statusD2_Click);
            // 
            // chbxINT3maskD2
            // 
            this.chbxINT3maskD2.Location = new System.Drawing.Point(212, 55);
            this.chbxINT3maskD2.Name = "chbxINT3maskD2";
            this.chbxINT3maskD2.Size = new System.Drawing.Size(18, 18);
            this.chbxINT3maskD2.TabIndex = 6;
            this.chbxINT3maskD2.UseVisualStyleBackColor = true;
            this.chbxINT3maskD2.Click += new System.EventHandler(this.chbxINT3maskD2_Click);
            // 
            // chbxINT3statusD1
            // 
            this.chbxINT3statusD1.Location = new System.Drawing.Point(6, 74);
            this.chbxINT3statusD1.Name = "chbxINT3statusD1";
            this.chbxINT3statusD1.Size = new System.Drawing.Size(190, 18);
            this.chbxINT3statusD1.TabIndex = 7;
            this.chbxINT3statusD1.Text = "D1 VSYS overload";
            this.chbxINT3statusD1.UseVisualStyleBackColor = true;
            this.chbxINT3statusD1.Click += new System.EventHandler(this.chbxINT3statusD1_Click);
            // 
            // chbxINT3maskD1
            // 
            this.chbxINT3maskD1.Location = new System.Drawing.Point(212, 74);
            this.chbxINT3maskD1.Name = "chbxINT3maskD1";
            this.chbxINT3maskD1.Size = new System.Drawing.Size(18, 18);
            this.chbxINT3maskD1.TabIndex = 8;
            this.chbxINT3maskD1.UseVisualStyleBackColor = true;
            this.chbxINT3maskD1.Click += new System.EventHandler(this.chbxINT3maskD1_Click);
            // 
            // chbxINT3statusD0
            // 
            this.chbxINT3statusD0.Location = new System.Drawing.Point(6, 93);
            this.chbxINT3statusD0.Name = "chbxINT3statusD0";
            this.chbxINT3statusD0.Size = new System.Drawing.Size(190, 18);
            this.chbxINT3statusD0.TabIndex = 9;
            this.chbxINT3statusD0.Text = "D0 Discharge current limit";
            this.chbxINT3statusD0.UseVisualStyleBackColor = true;
            this.chbxINT3statusD0.Click += new System.EventHandler(this.chbxINT3statusD0_Click);
            // 
            // chbxINT3maskD0
            // 
            this.chbxINT3maskD0.Location = new System.Drawing.Point(212, 93);
            this.chbxINT3maskD0.Name = "chbxINT3maskD0";
            this.chbxINT3maskD0.Size = new System.Drawing.Size(18, 18);
            this.chbxINT3maskD0.TabIndex = 10;
            this.chbxINT3maskD0.UseVisualStyleBackColor = true;
            this.chbxINT3maskD0.Click += new System.EventHandler(this.chbxINT3maskD0_Click);
            // 
            // panel_SYS_CTL
            // 
            this.panel_SYS_CTL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_SYS_CTL.Controls.Add(this.lblSYStitle);
            this.panel_SYS_CTL.Controls.Add(this.chbxSYS_COMPARE_Enable);
            this.panel_SYS_CTL.Controls.Add(this.chbxSYS_Software_Reset);
            this.panel_SYS_CTL.Controls.Add(this.chbxSYS_Suspend);
            this.panel_SYS_CTL.Controls.Add(this.chbxSYS_Charger_Enable);
            this.panel_SYS_CTL.Controls.Add(this.chbxSYS_OTGBoost_Enable);
            this.panel_SYS_CTL.Location = new System.Drawing.Point(272, 3);
            this.panel_SYS_CTL.Name = "panel_SYS_CTL";
            this.panel_SYS_CTL.Size = new System.Drawing.Size(264, 126);
            this.panel_SYS_CTL.TabIndex = 3;
            // 
            // lblSYStitle
            // 
            this.lblSYStitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSYStitle.ForeColor = System.Drawing.Color.White;
            this.lblSYStitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSYStitle.Location = new System.Drawing.Point(0, 0);
            this.lblSYStitle.Name = "lblSYStitle";
            this.lblSYStitle.Size = new System.Drawing.Size(262, 18);
            this.lblSYStitle.TabIndex = 0;
            this.lblSYStitle.Text = "SYS_CTL";
            // 
            // chbxSYS_COMPARE_Enable
            // 
            this.chbxSYS_COMPARE_Enable.Location = new System.Drawing.Point(8, 22);
            this.chbxSYS_COMPARE_Enable.Name = "chbxSYS_COMPARE_Enable";
            this.chbxSYS_COMPARE_Enable.Size = new System.Drawing.Size(200, 18);
            this.chbxSYS_COMPARE_Enable.TabIndex = 1;
            this.chbxSYS_COMPARE_Enable.Text = "D6 Comparator enable";
            this.chbxSYS_COMPARE_Enable.UseVisualStyleBackColor = true;
            this.chbxSYS_COMPARE_Enable.Click += new System.EventHandler(this.chbxSYS_COMPARE_Enable_Click);
            // 
            // chbxSYS_Software_Reset
            // 
            this.chbxSYS_Software_Reset.Location = new System.Drawing.Point(8, 42);
            this.chbxSYS_Software_Reset.Name = "chbxSYS_Software_Reset";
            this.chbxSYS_Software_Reset.Size = new System.Drawing.Size(200, 18);
            this.chbxSYS_Software_Reset.TabIndex = 2;
            this.chbxSYS_Software_Reset.Text = "D3 Software reset";
            this.chbxSYS_Software_Reset.UseVisualStyleBackColor = true;
            this.chbxSYS_Software_Reset.Click += new System.EventHandler(this.chbxSYS_Software_Reset_Click);
            // 
            // chbxSYS_Suspend
            // 
            this.chbxSYS_Suspend.Location = new System.Drawing.Point(8, 62);
            this.chbxSYS_Suspend.Name = "chbxSYS_Suspend";
            this.chbxSYS_Suspend.Size = new System.Drawing.Size(200, 18);
            this.chbxSYS_Suspend.TabIndex = 3;
            this.chbxSYS_Suspend.Text = "D2 Suspend";
            this.chbxSYS_Suspend.UseVisualStyleBackColor = true;
            this.chbxSYS_Suspend.Click += new System.EventHandler(this.chbxSYS_Suspend_Click);
            // 
            // chbxSYS_Charger_Enable
            // 
            this.chbxSYS_Charger_Enable.Location = new System.Drawing.Point(8, 82);
            this.chbxSYS_Charger_Enable.Name = "chbxSYS_Charger_Enable";
            this.chbxSYS_Charger_Enable.Size = new System.Drawing.Size(200, 18);
            this.chbxSYS_Charger_Enable.TabIndex = 4;
            this.chbxSYS_Charger_Enable.Text = "D1 Charger enable";
            this.chbxSYS_Charger_Enable.UseVisualStyleBackColor = true;
            this.chbxSYS_Charger_Enable.Click += new System.EventHandler(this.chbxSYS_Charger_Enable_Click);
            // 
            // chbxSYS_OTGBoost_Enable
            // 
            this.chbxSYS_OTGBoost_Enable.Location = new System.Drawing.Point(8, 102);
            this.chbxSYS_OTGBoost_Enable.Name = "chbxSYS_OTGBoost_Enable";
            this.chbxSYS_OTGBoost_Enable.Size = new System.Drawing.Size(200, 18);
            this.chbxSYS_OTGBoost_Enable.TabIndex = 5;
            this.chbxSYS_OTGBoost_Enable.Text = "D0 OTG boost enable";
            this.chbxSYS_OTGBoost_Enable.UseVisualStyleBackColor = true;
            this.chbxSYS_OTGBoost_Enable.Click += new System.EventHandler(this.chbxSYS_OTGBoost_Enable_Click);
            // 
            // panel_VBUS_CTL
            // 
            this.panel_VBUS_CTL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_VBUS_CTL.Controls.Add(this.lblVBUStitle);
            this.panel_VBUS_CTL.Controls.Add(this.label6);
            this.panel_VBUS_CTL.Controls.Add(this.cbxVBUS_Ilimit);
            this.panel_VBUS_CTL.Location = new System.Drawing.Point(272, 132);
            this.panel_VBUS_CTL.Name = "panel_VBUS_CTL";
            this.panel_VBUS_CTL.Size = new System.Drawing.Size(264, 50);
            this.panel_VBUS_CTL.TabIndex = 4;
            // 
            // lblVBUStitle
            // 
            this.lblVBUStitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVBUStitle.ForeColor = System.Drawing.Color.White;
            this.lblVBUStitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblVBUStitle.Location = new System.Drawing.Point(0, 0);
            this.lblVBUStitle.Name = "lblVBUStitle";
            this.lblVBUStitle.Size = new System.Drawing.Size(262, 18);
            this.lblVBUStitle.TabIndex = 0;
            this.lblVBUStitle.Text = "VBUS_CTL";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(158, 14);
            this.label6.TabIndex = 1;
            this.label6.Text = "Input current limit (mA)";
            // 
            // cbxVBUS_Ilimit
            // 
            this.cbxVBUS_Ilimit.FormattingEnabled = true;
            this.cbxVBUS_Ilimit.Location = new System.Drawing.Point(170, 22);
            this.cbxVBUS_Ilimit.Name = "cbxVBUS_Ilimit";
            this.cbxVBUS_Ilimit.Size = new System.Drawing.Size(80, 21);
            this.cbxVBUS_Ilimit.TabIndex = 2;
            this.cbxVBUS_Ilimit.SelectionChangeCommitted += new System.EventHandler(this.cbxVBUS_Ilimit_SelectionChangeCommitted);
            // 
            // panel_CHG_CTL
            // 
            this.panel_CHG_CTL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_CHG_CTL.Controls.Add(this.lblCHGCTLtitle);
            this.panel_CHG_CTL.Controls.Add(this.label29);
            this.panel_CHG_CTL.Controls.Add(this.cbxCHG_CTL1_aiclTH);
            this.panel_CHG_CTL.Controls.Add(this.label18);
            this.panel_CHG_CTL.Controls.Add(this.cbxCHG_CTL1_Iprecharge);
            this.panel_CHG_CTL.Controls.Add(this.label9);
            this.panel_CHG_CTL.Controls.Add(this.cbxCHG_CTL2_Ifast);
            this.panel_CHG_CTL.Controls.Add(this.label10);
            this.panel_CHG_CTL.Controls.Add(this.cbxCHG_CTL3_vbatREG);
            this.panel_CHG_CTL.Controls.Add(this.label16);
            this.panel_CHG_CTL.Controls.Add(this.cbxCHG_CTL3_weakbatTH);
            this.panel_CHG_CTL.Controls.Add(this.label20);
            this.panel_CHG_CTL.Controls.Add(this.cbxCHG_CTL4_Itopoff);
            this.panel_CHG_CTL.Controls.Add(this.label23);
            this.panel_CHG_CTL.Controls.Add(this.cbxCHG_CTL4_disILIMIT);
            this.panel_CHG_CTL.Controls.Add(this.label27);
            this.panel_CHG_CTL.Controls.Add(this.cbxCHG_CTL5_otgVOUT);
            this.panel_CHG_CTL.Controls.Add(this.label31);
            this.panel_CHG_CTL.Controls.Add(this.cbxCHG_CTL5_ifastTO);
            this.panel_CHG_CTL.Controls.Add(this.label33);
            this.panel_CHG_CTL.Controls.Add(this.cbxCHG_CTL5_topoffTO);
            this.panel_CHG_CTL.Controls.Add(this.chbxCHG_CTL1_autostop);
            this.panel_CHG_CTL.Controls.Add(this.chbxCHG_CTL1_aiclENABLE);
            this.panel_CHG_CTL.Location = new System.Drawing.Point(272, 185);
            this.panel_CHG_CTL.Name = "panel_CHG_CTL";
            this.panel_CHG_CTL.Size = new System.Drawing.Size(264, 298);
            this.panel_CHG_CTL.TabIndex = 5;
            // 
            // lblCHGCTLtitle
            // 
            this.lblCHGCTLtitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCHGCTLtitle.ForeColor = System.Drawing.Color.White;
            this.lblCHGCTLtitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCHGCTLtitle.Location = new System.Drawing.Point(0, 0);
            this.lblCHGCTLtitle.Name = "lblCHGCTLtitle";
            this.lblCHGCTLtitle.Size = new System.Drawing.Size(262, 18);
            this.lblCHGCTLtitle.TabIndex = 0;
            this.lblCHGCTLtitle.Text = "CHG_CTL1 - CHG_CTL5";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(158, 14);
            this.label29.TabIndex = 1;
            this.label29.Text = "AICL threshold (V)";
            // 
            // cbxCHG_CTL1_aiclTH
            // 
            this.cbxCHG_CTL1_aiclTH.FormattingEnabled = true;
            this.cbxCHG_CTL1_aiclTH.Location = new System.Drawing.Point(170, 22);
            this.cbxCHG_CTL1_aiclTH.Name = "cbxCHG_CTL1_aiclTH";
            this.cbxCHG_CTL1_aiclTH.Size = new System.Drawing.Size(80, 21);
            this.cbxCHG_CTL1_aiclTH.TabIndex = 2;
            this.cbxCHG_CTL1_aiclTH.SelectionChangeCommitted += new System.EventHandler(this.cbxCHG_CTL1_aiclTH_SelectionChangeCommitted);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 50);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(158, 14);
            this.label18.TabIndex = 3;
            this.label18.Text = "Precharge current (mA)";
            // 
            // cbxCHG_CTL1_Iprecharge
            // 
            this.cbxCHG_CTL1_Iprecharge.FormattingEnabled = true;
            this.cbxCHG_CTL1_Iprecharge.Location = new System.Drawing.Point(170, 47);
            this.cbxCHG_CTL1_Iprecharge.Name = "cbxCHG_CTL1_Iprecharge";
            this.cbxCHG_CTL1_Iprecharge.Size = new System.Drawing.Size(80, 21);
            this.cbxCHG_CTL1_Iprecharge.TabIndex = 4;
            this.cbxCHG_CTL1_Iprecharge.SelectionChangeCommitted += new System.EventHandler(this.cbxCHG_CTL1_Iprecharge_SelectionChangeCommitted);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 75);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(158, 14);
            this.label9.TabIndex = 5;
            this.label9.Text = "Fast charge current (mA)";
            // 
            // cbxCHG_CTL2_Ifast
            // 
            this.cbxCHG_CTL2_Ifast.FormattingEnabled = true;
            this.cbxCHG_CTL2_Ifast.Location = new System.Drawing.Point(170, 72);
            this.cbxCHG_CTL2_Ifast.Name = "cbxCHG_CTL2_Ifast";
            this.cbxCHG_CTL2_Ifast.Size = new System.Drawing.Size(80, 21);
            this.cbxCHG_CTL2_Ifast.TabIndex = 6;
            this.cbxCHG_CTL2_Ifast.SelectionChangeCommitted += new System.EventHandler(this.cbxCHG_CTL2_Ifast_SelectionChangeCommitted);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(158, 14);
            this.label10.TabIndex = 7;
            this.label10.Text = "Battery regulation (V)";
            // 
            // cbxCHG_CTL3_vbatREG
            // 
            this.cbxCHG_CTL3_vbatREG.FormattingEnabled = true;
            this.cbxCHG_CTL3_vbatREG.Location = new System.Drawing.Point(170, 97);
            this.cbxCHG_CTL3_vbatREG.Name = "cbxCHG_CTL3_vbatREG";
            this.cbxCHG_CTL3_vbatREG.Size = new System.Drawing.Size(80, 21);
            this.cbxCHG_CTL3_vbatREG.TabIndex = 8;
            this.cbxCHG_CTL3_vbatREG.SelectionChangeCommitted += new System.EventHandler(this.cbxCHG_CTL3_vbatREG_SelectionChangeCommitted);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 125);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(158, 14);
            this.label16.TabIndex = 9;
            this.label16.Text = "Weak battery threshold (V)";
            // 
            // cbxCHG_CTL3_weakbatTH
            // 
            this.cbxCHG_CTL3_weakbatTH.FormattingEnabled = true;
            this.cbxCHG_CTL3_weakbatTH.Location = new System.Drawing.Point(170, 122);
            this.cbxCHG_CTL3_weakbatTH.Name = "cbxCHG_CTL3_weakbatTH";
            this.cbxCHG_CTL3_weakbatTH.Size = new System.Drawing.Size(80, 21);
            this.cbxCHG_CTL3_weakbatTH.TabIndex = 10;
            this.cbxCHG_CTL3_weakbatTH.SelectionChangeCommitted += new System.EventHandler(this.cbxCHG_CTL3_weakbatTH_SelectionChangeCommitted);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 150);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(158, 14);
            this.label20.TabIndex = 11;
            this.label20.Text = "Top-off current (mA)";
            // 
            // cbxCHG_CTL4_Itopoff
            // 
            this.cbxCHG_CTL4_Itopoff.FormattingEnabled = true;
            this.cbxCHG_CTL4_Itopoff.Location = new System.Drawing.Point(170, 147);
            this.cbxCHG_CTL4_Itopoff.Name = "cbxCHG_CTL4_Itopoff";
            this.cbxCHG_CTL4_Itopoff.Size = new System.Drawing.Size(80, 21);
            this.cbxCHG_CTL4_Itopoff.TabIndex = 12;
            this.cbxCHG_CTL4_Itopoff.SelectionChangeCommitted += new System.EventHandler(this.cbxCHG_CTL4_Itopoff_SelectionChangeCommitted);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 175);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(158, 14);
            this.label23.TabIndex = 13;
            this.label23.Text = "Discharge current limit (A)";
            // 
            // cbxCHG_CTL4_disILIMIT
            // 
            this.cbxCHG_CTL4_disILIMIT.FormattingEnabled = true;
            this.cbxCHG_CTL4_disILIMIT.Location = new System.Drawing.Point(170, 172);
            this.cbxCHG_CTL4_disILIMIT.Name = "cbxCHG_CTL4_disILIMIT";
            this.cbxCHG_CTL4_disILIMIT.Size = new System.Drawing.Size(80, 21);
            this.cbxCHG_CTL4_disILIMIT.TabIndex = 14;
            this.cbxCHG_CTL4_disILIMIT.SelectionChangeCommitted += new System.EventHandler(this.cbxCHG_CTL4_disILIMIT_SelectionChangeCommitted);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(8, 200);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(158, 14);
            this.label27.TabIndex = 15;
            this.label27.Text = "OTG voltage (V)";
            // 
            // cbxCHG_CTL5_otgVOUT
            // 
            this.cbxCHG_CTL5_otgVOUT.FormattingEnabled = true;
            this.cbxCHG_CTL5_otgVOUT.Location = new System.Drawing.Point(170, 197);
            this.cbxCHG_CTL5_otgVOUT.Name = "cbxCHG_CTL5_otgVOUT";
            this.cbxCHG_CTL5_otgVOUT.Size = new System.Drawing.Size(80, 21);
            this.cbxCHG_CTL5_otgVOUT.TabIndex = 16;
            this.cbxCHG_CTL5_otgVOUT.SelectionChangeCommitted += new System.EventHandler(this.cbxCHG_CTL5_otgVOUT_SelectionChangeCommitted);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 225);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(158, 14);
            this.label31.TabIndex = 17;
            this.label31.Text = "Fast charge timer (h)";
            // 
            // cbxCHG_CTL5_ifastTO
            // 
            this.cbxCHG_CTL5_ifastTO.FormattingEnabled = true;
            this.cbxCHG_CTL5_ifastTO.Location = new System.Drawing.Point(170, 222);
            this.cbxCHG_CTL5_ifastTO.Name = "cbxCHG_CTL5_ifastTO";
            this.cbxCHG_CTL5_ifastTO.Size = new System.Drawing.Size(80, 21);
            this.cbxCHG_CTL5_ifastTO.TabIndex = 18;
            this.cbxCHG_CTL5_ifastTO.SelectionChangeCommitted += new System.EventHandler(this.cbxCHG_CTL5_ifastTO_SelectionChangeCommitted);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 250);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(158, 14);
            this.label33.TabIndex = 19;
            this.label33.Text = "Top-off timer (min)";
            // 
            // cbxCHG_CTL5_topoffTO
            // 
            this.cbxCHG_CTL5_topoffTO.FormattingEnabled = true;
            this.cbxCHG_CTL5_topoffTO.Location = new System.Drawing.Point(170, 247);
            this.cbxCHG_CTL5_topoffTO.Name = "cbxCHG_CTL5_topoffTO";
            this.cbxCHG_CTL5_topoffTO.Size = new System.Drawing.Size(80, 21);
            this.cbxCHG_CTL5_topoffTO.TabIndex = 20;
            this.cbxCHG_CTL5_topoffTO.SelectionChangeCommitted += new System.EventHandler(this.cbxCHG_CTL5_topoffTO_SelectionChangeCommitted);
            // 
            // chbxCHG_CTL1_autostop
            // 
            this.chbxCHG_CTL1_autostop.Location = new System.Drawing.Point(8, 272);
            this.chbxCHG_CTL1_autostop.Name = "chbxCHG_CTL1_autostop";
            this.chbxCHG_CTL1_autostop.Size = new System.Drawing.Size(120, 18);
            this.chbxCHG_CTL1_autostop.TabIndex = 21;
            this.chbxCHG_CTL1_autostop.Text = "Auto stop";
            this.chbxCHG_CTL1_autostop.UseVisualStyleBackColor = true;
            this.chbxCHG_CTL1_autostop.Click += new System.EventHandler(this.chbxCHG_CTL1_autostop_Click);
            // 
            // chbxCHG_CTL1_aiclENABLE
            // 
            this.chbxCHG_CTL1_aiclENABLE.Location = new System.Drawing.Point(130, 272);
            this.chbxCHG_CTL1_aiclENABLE.Name = "chbxCHG_CTL1_aiclENABLE";
            this.chbxCHG_CTL1_aiclENABLE.Size = new System.Drawing.Size(120, 18);
            this.chbxCHG_CTL1_aiclENABLE.TabIndex = 22;
            this.chbxCHG_CTL1_aiclENABLE.Text = "AICL enable";
            this.chbxCHG_CTL1_aiclENABLE.UseVisualStyleBackColor = true;
            this.chbxCHG_CTL1_aiclENABLE.Click += new System.EventHandler(this.chbxCHG_CTL1_aiclENABLE_Click);
            // 
            // SM5418_CHG_CTL_REGS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.panel_INT1);
            this.Controls.Add(this.panel_INT2);
            this.Controls.Add(this.panel_INT3);
            this.Controls.Add(this.panel_SYS_CTL);
            this.Controls.Add(this.panel_VBUS_CTL);
            this.Controls.Add(this.panel_CHG_CTL);
            this.Name = "SM5418_CHG_CTL_REGS";
            this.Size = new System.Drawing.Size(539, 644);
            this.Load += new System.EventHandler(this.SM5418_CHG_CTL_REGS_Load);
            this.panel_INT1.ResumeLayout(false);
            this.panel_INT2.ResumeLayout(false);
            this.panel_INT3.ResumeLayout(false);
            this.panel_SYS_CTL.ResumeLayout(false);
            this.panel_VBUS_CTL.ResumeLayout(false);
            this.panel_CHG_CTL.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
