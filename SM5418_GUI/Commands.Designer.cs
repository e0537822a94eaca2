namespace SM5418_GUI
{
    partial class Commands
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Commands));
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblCMDdelay = new System.Windows.Forms.Label();
            this.lblCMDseparator = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.cbxITOPOFFtimeout = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cbxIFASTtimeout = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cbxOTGvout = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.cbxIDISCHARGEcurrent = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxTOPOFFcurrent = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cbxWEAKBATvoltage = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cbxBATREGvoltage = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cbxFASTCHARGEcurrent = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxPRECHARGEcurrent = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_AUTOSTOP_Enable_ON = new System.Windows.Forms.Label();
            this.lbl_AUTOSTOP_Enable_OFF = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.lbl_AICL_Enable_ON = new System.Windows.Forms.Label();
            this.lbl_AICL_Enable_OFF = new System.Windows.Forms.Label();
            this.cbxAICLthreshold = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cbxLOGparam = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbxLOG = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.lbl_Meter_Polling_ON = new System.Windows.Forms.Label();
            this.lbl_Meter_Polling_OFF = new System.Windows.Forms.Label();
            this.lblCMDpause = new System.Windows.Forms.Label();
            this.lblCMDtimestamp = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblCMDscanDevices = new System.Windows.Forms.Label();
            this.lblCMDread_i2c = new System.Windows.Forms.Label();
            this.lblCMDwrite_i2c = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.tbxTESTlimit = new System.Windows.Forms.TextBox();
            this.cbxTESTparam = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cbxTESTsource = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.cbxCondition = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblRESET = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.lbl_Comparator_Enable_ON = new System.Windows.Forms.Label();
            this.lbl_Comparator_Enable_OFF = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.lbl_Suspend_ON = new System.Windows.Forms.Label();
            this.lbl_Suspend_OFF = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.lbl_Charger_Enable_ON = new System.Windows.Forms.Label();
            this.lbl_Charger_Enable_OFF = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.lbl_OTG_Boost_ON = new System.Windows.Forms.Label();
            this.lbl_OTG_Boost_OFF = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.cbxVBUSilimit = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label45 = new System.Windows.Forms.Label();
            this.lbl_Eload_Select_VSYS = new System.Windows.Forms.Label();
            this.lbl_Eload_Select_VBAT = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.cbxELOADcurrent = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.tbxScratchpad = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnDone = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.ForeColor = System.Drawing.Color.Crimson;
            this.btnCancel.Location = new System.Drawing.Point(12, 631);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblCMDdelay
            // 
            this.lblCMDdelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCMDdelay.Location = new System.Drawing.Point(6, 25);
            this.lblCMDdelay.Name = "lblCMDdelay";
            this.lblCMDdelay.Size = new System.Drawing.Size(150, 23);
            this.lblCMDdelay.TabIndex = 10;
            this.lblCMDdelay.Text = "DELAY: n msec";
            this.lblCMDdelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCMDdelay.Click += new System.EventHandler(this.lblCMDdelay_Click);
            // 
            // lblCMDseparator
            // 
            this.lblCMDseparator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCMDseparator.Location = new System.Drawing.Point(6, 108);
            this.lblCMDseparator.Name = "lblCMDseparator";
            this.lblCMDseparator.Size = new System.Drawing.Size(150, 23);
            this.lblCMDseparator.TabIndex = 11;
            this.lblCMDseparator.Text = "// ----- Separator Bar ------";
            this.lblCMDseparator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCMDseparator.Click += new System.EventHandler(this.lblCMDseparator_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Khaki;
            this.panel2.Controls.Add(this.label39);
            this.panel2.Controls.Add(this.cbxITOPOFFtimeout);
            this.panel2.Controls.Add(this.label40);
            this.panel2.Controls.Add(this.label37);
            this.panel2.Controls.Add(this.cbxIFASTtimeout);
            this.panel2.Controls.Add(this.label38);
            this.panel2.Controls.Add(this.label35);
            this.panel2.Controls.Add(this.cbxOTGvout);
            this.panel2.Controls.Add(this.label36);
            this.panel2.Controls.Add(this.label33);
            this.panel2.Controls.Add(this.cbxIDISCHARGEcurrent);
            this.panel2.Controls.Add(this.label34);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cbxTOPOFFcurrent);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.cbxWEAKBATvoltage);
            this.panel2.Controls.Add(this.label31);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.cbxBATREGvoltage);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.cbxFASTCHARGEcurrent);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.cbxPRECHARGEcurrent);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.panel13);
            this.panel2.Controls.Add(this.panel12);
            this.panel2.Controls.Add(this.cbxAICLthreshold);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Location = new System.Drawing.Point(12, 260);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(277, 365);
            this.panel2.TabIndex = 166;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(232, 338);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(38, 15);
            this.label39.TabIndex = 223;
            this.label39.Text = "Min";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxITOPOFFtimeout
            // 
            this.cbxITOPOFFtimeout.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxITOPOFFtimeout.ForeColor = System.Drawing.Color.Black;
            this.cbxITOPOFFtimeout.FormattingEnabled = true;
            this.cbxITOPOFFtimeout.Location = new System.Drawing.Point(165, 336);
            this.cbxITOPOFFtimeout.Name = "cbxITOPOFFtimeout";
            this.cbxITOPOFFtimeout.Size = new System.Drawing.Size(61, 21);
            this.cbxITOPOFFtimeout.TabIndex = 221;
            this.cbxITOPOFFtimeout.SelectedIndexChanged += new System.EventHandler(this.cbxITOPOFFtimeout_SelectedIndexChanged);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(10, 338);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(118, 15);
            this.label40.TabIndex = 222;
            this.label40.Text = "TOPOFF TIMEOUT:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(233, 311);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(38, 15);
            this.label37.TabIndex = 220;
            this.label37.Text = "Hours";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxIFASTtimeout
            // 
            this.cbxIFASTtimeout.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxIFASTtimeout.ForeColor = System.Drawing.Color.Black;
            this.cbxIFASTtimeout.FormattingEnabled = true;
            this.cbxIFASTtimeout.Location = new System.Drawing.Point(166, 309);
            this.cbxIFASTtimeout.Name = "cbxIFASTtimeout";
            this.cbxIFASTtimeout.Size = new System.Drawing.Size(61, 21);
            this.cbxIFASTtimeout.TabIndex = 218;
            this.cbxIFASTtimeout.SelectedIndexChanged += new System.EventHandler(this.cbxIFASTtimeout_SelectedIndexChanged);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(11, 311);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(148, 15);
            this.label38.TabIndex = 219;
            this.label38.Text = "FAST CHARGE TIMEOUT:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(232, 284);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(38, 15);
            this.label35.TabIndex = 217;
            this.label35.Text = "Volts";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxOTGvout
            // 
            this.cbxOTGvout.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxOTGvout.ForeColor = System.Drawing.Color.Black;
            this.cbxOTGvout.FormattingEnabled = true;
            this.cbxOTGvout.Location = new System.Drawing.Point(165, 282);
            this.cbxOTGvout.Name = "cbxOTGvout";
            this.cbxOTGvout.Size = new System.Drawing.Size(61, 21);
            this.cbxOTGvout.TabIndex = 215;
            this.cbxOTGvout.SelectedIndexChanged += new System.EventHandler(this.cbxOTGvout_SelectedIndexChanged);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(10, 284);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(118, 15);
            this.label36.TabIndex = 216;
            this.label36.Text = "OTG BOOST VOUT:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(232, 257);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(38, 15);
            this.label33.TabIndex = 214;
            this.label33.Text = "mA";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxIDISCHARGEcurrent
            // 
            this.cbxIDISCHARGEcurrent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxIDISCHARGEcurrent.ForeColor = System.Drawing.Color.Black;
            this.cbxIDISCHARGEcurrent.FormattingEnabled = true;
            this.cbxIDISCHARGEcurrent.Location = new System.Drawing.Point(165, 255);
            this.cbxIDISCHARGEcurrent.Name = "cbxIDISCHARGEcurrent";
            this.cbxIDISCHARGEcurrent.Size = new System.Drawing.Size(61, 21);
            this.cbxIDISCHARGEcurrent.TabIndex = 212;
            this.cbxIDISCHARGEcurrent.SelectedIndexChanged += new System.EventHandler(this.cbxIDISCHARGEcurrent_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(10, 257);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(149, 15);
            this.label34.TabIndex = 213;
            this.label34.Text = "DISCHARGE CURRENT LIMIT:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(232, 230);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 15);
            this.label1.TabIndex = 211;
            this.label1.Text = "mA";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxTOPOFFcurrent
            // 
            this.cbxTOPOFFcurrent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxTOPOFFcurrent.ForeColor = System.Drawing.Color.Black;
            this.cbxTOPOFFcurrent.FormattingEnabled = true;
            this.cbxTOPOFFcurrent.Location = new System.Drawing.Point(165, 228);
            this.cbxTOPOFFcurrent.Name = "cbxTOPOFFcurrent";
            this.cbxTOPOFFcurrent.Size = new System.Drawing.Size(61, 21);
            this.cbxTOPOFFcurrent.TabIndex = 209;
            this.cbxTOPOFFcurrent.SelectedIndexChanged += new System.EventHandler(this.cbxTOPOFFcurrent_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 230);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(118, 15);
            this.label32.TabIndex = 210;
            this.label32.Text = "TOPOFF CURRENT:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(232, 203);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(38, 15);
            this.label28.TabIndex = 208;
            this.label28.Text = "Volts";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxWEAKBATvoltage
            // 
            this.cbxWEAKBATvoltage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxWEAKBATvoltage.ForeColor = System.Drawing.Color.Black;
            this.cbxWEAKBATvoltage.FormattingEnabled = true;
            this.cbxWEAKBATvoltage.Location = new System.Drawing.Point(165, 201);
            this.cbxWEAKBATvoltage.Name = "cbxWEAKBATvoltage";
            this.cbxWEAKBATvoltage.Size = new System.Drawing.Size(61, 21);
            this.cbxWEAKBATvoltage.TabIndex = 206;
            this.cbxWEAKBATvoltage.SelectedIndexChanged += new System.EventHandler(this.cbxWEAKBATvoltage_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 203);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(149, 15);
            this.label31.TabIndex = 207;
            this.label31.Text = "WEAK BATTERY THRESHOLD:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(233, 176);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(38, 15);
            this.label25.TabIndex = 205;
            this.label25.Text = "Volts";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxBATREGvoltage
            // 
            this.cbxBATREGvoltage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxBATREGvoltage.ForeColor = System.Drawing.Color.Black;
            this.cbxBATREGvoltage.FormattingEnabled = true;
            this.cbxBATREGvoltage.Location = new System.Drawing.Point(165, 174);
            this.cbxBATREGvoltage.Name = "cbxBATREGvoltage";
            this.cbxBATREGvoltage.Size = new System.Drawing.Size(61, 21);
            this.cbxBATREGvoltage.TabIndex = 203;
            this.cbxBATREGvoltage.SelectedIndexChanged += new System.EventHandler(this.cbxBATREGvoltage_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 176);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(149, 15);
            this.label27.TabIndex = 204;
            this.label27.Text = "BATTERY REGULATION:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(233, 149);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(38, 15);
            this.label21.TabIndex = 202;
            this.label21.Text = "mA";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxFASTCHARGEcurrent
            // 
            this.cbxFASTCHARGEcurrent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxFASTCHARGEcurrent.ForeColor = System.Drawing.Color.Black;
            this.cbxFASTCHARGEcurrent.FormattingEnabled = true;
            this.cbxFASTCHARGEcurrent.Location = new System.Drawing.Point(165, 147);
            this.cbxFASTCHARGEcurrent.Name = "cbxFASTCHARGEcurrent";
            this.cbxFASTCHARGEcurrent.Size = new System.Drawing.Size(61, 21);
            this.cbxFASTCHARGEcurrent.TabIndex = 200;
            this.cbxFASTCHARGEcurrent.SelectedIndexChanged += new System.EventHandler(this.cbxFASTCHARGEcurrent_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 149);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(149, 15);
            this.label23.TabIndex = 201;
            this.label23.Text = "FAST CHARGE CURRENT:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(233, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 15);
            this.label4.TabIndex = 199;
            this.label4.Text = "mA";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxPRECHARGEcurrent
            // 
            this.cbxPRECHARGEcurrent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxPRECHARGEcurrent.ForeColor = System.Drawing.Color.Black;
            this.cbxPRECHARGEcurrent.FormattingEnabled = true;
            this.cbxPRECHARGEcurrent.Location = new System.Drawing.Point(165, 120);
            this.cbxPRECHARGEcurrent.Name = "cbxPRECHARGEcurrent";
            this.cbxPRECHARGEcurrent.Size = new System.Drawing.Size(61, 21);
            this.cbxPRECHARGEcurrent.TabIndex = 197;
            this.cbxPRECHARGEcurrent.SelectedIndexChanged += new System.EventHandler(this.cbxPRECHARGEcurrent_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 122);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(149, 15);
            this.label13.TabIndex = 198;
            this.label13.Text = "PRECHARGE CURRENT:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(233, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 15);
            this.label3.TabIndex = 196;
            this.label3.Text = "Volts";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.label2);
            this.panel13.Controls.Add(this.lbl_AUTOSTOP_Enable_ON);
            this.panel13.Controls.Add(this.lbl_AUTOSTOP_Enable_OFF);
            this.panel13.Location = new System.Drawing.Point(6, 26);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(250, 31);
            this.panel13.TabIndex = 195;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 15);
            this.label2.TabIndex = 184;
            this.label2.Text = "AUTOSTOP ENABLE:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_AUTOSTOP_Enable_ON
            // 
            this.lbl_AUTOSTOP_Enable_ON.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_AUTOSTOP_Enable_ON.Location = new System.Drawing.Point(159, 4);
            this.lbl_AUTOSTOP_Enable_ON.Name = "lbl_AUTOSTOP_Enable_ON";
            this.lbl_AUTOSTOP_Enable_ON.Size = new System.Drawing.Size(39, 23);
            this.lbl_AUTOSTOP_Enable_ON.TabIndex = 172;
            this.lbl_AUTOSTOP_Enable_ON.Text = "ON";
            this.lbl_AUTOSTOP_Enable_ON.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_AUTOSTOP_Enable_ON.Click += new System.EventHandler(this.lbl_AUTOSTOP_Enable_ON_Click);
            // 
            // lbl_AUTOSTOP_Enable_OFF
            // 
            this.lbl_AUTOSTOP_Enable_OFF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_AUTOSTOP_Enable_OFF.Location = new System.Drawing.Point(204, 4);
            this.lbl_AUTOSTOP_Enable_OFF.Name = "lbl_AUTOSTOP_Enable_OFF";
            this.lbl_AUTOSTOP_Enable_OFF.Size = new System.Drawing.Size(39, 23);
            this.lbl_AUTOSTOP_Enable_OFF.TabIndex = 173;
            this.lbl_AUTOSTOP_Enable_OFF.Text = "OFF";
            this.lbl_AUTOSTOP_Enable_OFF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_AUTOSTOP_Enable_OFF.Click += new System.EventHandler(this.lbl_AUTOSTOP_Enable_OFF_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label19);
            this.panel12.Controls.Add(this.lbl_AICL_Enable_ON);
            this.panel12.Controls.Add(this.lbl_AICL_Enable_OFF);
            this.panel12.Location = new System.Drawing.Point(6, 56);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(250, 31);
            this.panel12.TabIndex = 194;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(4, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(128, 15);
            this.label19.TabIndex = 184;
            this.label19.Text = "AICL ENABLE:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_AICL_Enable_ON
            // 
            this.lbl_AICL_Enable_ON.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_AICL_Enable_ON.Location = new System.Drawing.Point(159, 4);
            this.lbl_AICL_Enable_ON.Name = "lbl_AICL_Enable_ON";
            this.lbl_AICL_Enable_ON.Size = new System.Drawing.Size(39, 23);
            this.lbl_AICL_Enable_ON.TabIndex = 172;
            this.lbl_AICL_Enable_ON.Text = "ON";
            this.lbl_AICL_Enable_ON.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_AICL_Enable_ON.Click += new System.EventHandler(this.lbl_AICL_Enable_ON_Click);
            // 
            // lbl_AICL_Enable_OFF
            // 
            this.lbl_AICL_Enable_OFF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_AICL_Enable_OFF.Location = new System.Drawing.Point(204, 4);
            this.lbl_AICL_Enable_OFF.Name = "lbl_AICL_Enable_OFF";
            this.lbl_AICL_Enable_OFF.Size = new System.Drawing.Size(39, 23);
            this.lbl_AICL_Enable_OFF.TabIndex = 173;
            this.lbl_AICL_Enable_OFF.Text = "OFF";
            this.lbl_AICL_Enable_OFF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_AICL_Enable_OFF.Click += new System.EventHandler(this.lbl_AICL_Enable_OFF_Click);
            // 
            // cbxAICLthreshold
            // 
            this.cbxAICLthreshold.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxAICLthreshold.ForeColor = System.Drawing.Color.Black;
            this.cbxAICLthreshold.FormattingEnabled = true;
            this.cbxAICLthreshold.Location = new System.Drawing.Point(165, 93);
            this.cbxAICLthreshold.Name = "cbxAICLthreshold";
            this.cbxAICLthreshold.Size = new System.Drawing.Size(61, 21);
            this.cbxAICLthreshold.TabIndex = 167;
            this.cbxAICLthreshold.SelectedIndexChanged += new System.EventHandler(this.cbxAICLthreshold_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(149, 15);
            this.label10.TabIndex = 168;
            this.label10.Text = "AICL THRESHOLD:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(271, 20);
            this.label8.TabIndex = 7;
            this.label8.Text = "CHARGER COMMANDS";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel6.Controls.Add(this.cbxLOGparam);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.cbxLOG);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Location = new System.Drawing.Point(295, 12);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(320, 87);
            this.panel6.TabIndex = 170;
            // 
            // cbxLOGparam
            // 
            this.cbxLOGparam.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxLOGparam.ForeColor = System.Drawing.Color.Black;
            this.cbxLOGparam.FormattingEnabled = true;
            this.cbxLOGparam.Location = new System.Drawing.Point(91, 52);
            this.cbxLOGparam.Name = "cbxLOGparam";
            this.cbxLOGparam.Size = new System.Drawing.Size(221, 21);
            this.cbxLOGparam.TabIndex = 173;
            this.cbxLOGparam.SelectedIndexChanged += new System.EventHandler(this.cbxLOGparam_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 15);
            this.label12.TabIndex = 174;
            this.label12.Text = "PARAMETER:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxLOG
            // 
            this.cbxLOG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxLOG.ForeColor = System.Drawing.Color.Black;
            this.cbxLOG.FormattingEnabled = true;
            this.cbxLOG.Location = new System.Drawing.Point(91, 25);
            this.cbxLOG.Name = "cbxLOG";
            this.cbxLOG.Size = new System.Drawing.Size(125, 21);
            this.cbxLOG.TabIndex = 171;
            this.cbxLOG.SelectedIndexChanged += new System.EventHandler(this.cbxLOG_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(6, 28);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 15);
            this.label9.TabIndex = 172;
            this.label9.Text = "SOURCE:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(314, 20);
            this.label6.TabIndex = 170;
            this.label6.Text = "LOG COMMAND";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.LightGray;
            this.panel7.Controls.Add(this.label41);
            this.panel7.Controls.Add(this.lbl_Meter_Polling_ON);
            this.panel7.Controls.Add(this.lbl_Meter_Polling_OFF);
            this.panel7.Controls.Add(this.lblCMDpause);
            this.panel7.Controls.Add(this.lblCMDtimestamp);
            this.panel7.Controls.Add(this.label15);
            this.panel7.Controls.Add(this.lblCMDdelay);
            this.panel7.Controls.Add(this.lblCMDseparator);
            this.panel7.Location = new System.Drawing.Point(295, 199);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(320, 171);
            this.panel7.TabIndex = 171;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(6, 142);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(128, 15);
            this.label41.TabIndex = 196;
            this.label41.Text = "METER POLLING:";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Meter_Polling_ON
            // 
            this.lbl_Meter_Polling_ON.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Meter_Polling_ON.Location = new System.Drawing.Point(161, 138);
            this.lbl_Meter_Polling_ON.Name = "lbl_Meter_Polling_ON";
            this.lbl_Meter_Polling_ON.Size = new System.Drawing.Size(39, 23);
            this.lbl_Meter_Polling_ON.TabIndex = 194;
            this.lbl_Meter_Polling_ON.Text = "ON";
            this.lbl_Meter_Polling_ON.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Meter_Polling_ON.Click += new System.EventHandler(this.lbl_Meter_Polling_ON_Click);
            // 
            // lbl_Meter_Polling_OFF
            // 
            this.lbl_Meter_Polling_OFF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Meter_Polling_OFF.Location = new System.Drawing.Point(206, 138);
            this.lbl_Meter_Polling_OFF.Name = "lbl_Meter_Polling_OFF";
            this.lbl_Meter_Polling_OFF.Size = new System.Drawing.Size(39, 23);
            this.lbl_Meter_Polling_OFF.TabIndex = 195;
            this.lbl_Meter_Polling_OFF.Text = "OFF";
            this.lbl_Meter_Polling_OFF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Meter_Polling_OFF.Click += new System.EventHandler(this.lbl_Meter_Polling_OFF_Click);
            // 
            // lblCMDpause
            // 
            this.lblCMDpause.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCMDpause.Location = new System.Drawing.Point(6, 52);
            this.lblCMDpause.Name = "lblCMDpause";
            this.lblCMDpause.Size = new System.Drawing.Size(150, 23);
            this.lblCMDpause.TabIndex = 190;
            this.lblCMDpause.Text = "PAUSE:";
            this.lblCMDpause.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCMDpause.Click += new System.EventHandler(this.lblCMDpause_Click);
            // 
            // lblCMDtimestamp
            // 
            this.lblCMDtimestamp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCMDtimestamp.Location = new System.Drawing.Point(6, 80);
            this.lblCMDtimestamp.Name = "lblCMDtimestamp";
            this.lblCMDtimestamp.Size = new System.Drawing.Size(150, 23);
            this.lblCMDtimestamp.TabIndex = 189;
            this.lblCMDtimestamp.Text = "TIMESTAMP:";
            this.lblCMDtimestamp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCMDtimestamp.Click += new System.EventHandler(this.lblCMDtimestamp_Click);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(3, 3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(314, 20);
            this.label15.TabIndex = 171;
            this.label15.Text = "OTHER COMMANDS";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCMDscanDevices
            // 
            this.lblCMDscanDevices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCMDscanDevices.Location = new System.Drawing.Point(163, 26);
            this.lblCMDscanDevices.Name = "lblCMDscanDevices";
            this.lblCMDscanDevices.Size = new System.Drawing.Size(150, 23);
            this.lblCMDscanDevices.TabIndex = 194;
            this.lblCMDscanDevices.Text = "SCAN_DEVICES:";
            this.lblCMDscanDevices.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCMDscanDevices.Click += new System.EventHandler(this.lblCMDscanDevices_Click);
            // 
            // lblCMDread_i2c
            // 
            this.lblCMDread_i2c.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCMDread_i2c.Location = new System.Drawing.Point(6, 53);
            this.lblCMDread_i2c.Name = "lblCMDread_i2c";
            this.lblCMDread_i2c.Size = new System.Drawing.Size(151, 23);
            this.lblCMDread_i2c.TabIndex = 173;
            this.lblCMDread_i2c.Text = "READ_I2C:<Addr>";
            this.lblCMDread_i2c.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCMDread_i2c.Click += new System.EventHandler(this.lblCMDread_i2c_Click);
            // 
            // lblCMDwrite_i2c
            // 
            this.lblCMDwrite_i2c.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCMDwrite_i2c.Location = new System.Drawing.Point(6, 26);
            this.lblCMDwrite_i2c.Name = "lblCMDwrite_i2c";
            this.lblCMDwrite_i2c.Size = new System.Drawing.Size(151, 23);
            this.lblCMDwrite_i2c.TabIndex = 172;
            this.lblCMDwrite_i2c.Text = "WRITE_I2C:<Addr>:<Data>";
            this.lblCMDwrite_i2c.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCMDwrite_i2c.Click += new System.EventHandler(this.lblCMDwrite_i2c_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.DarkKhaki;
            this.panel8.Controls.Add(this.tbxTESTlimit);
            this.panel8.Controls.Add(this.cbxTESTparam);
            this.panel8.Controls.Add(this.label7);
            this.panel8.Controls.Add(this.label22);
            this.panel8.Controls.Add(this.cbxTESTsource);
            this.panel8.Controls.Add(this.label29);
            this.panel8.Controls.Add(this.label30);
            this.panel8.Controls.Add(this.cbxCondition);
            this.panel8.Location = new System.Drawing.Point(295, 478);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(320, 147);
            this.panel8.TabIndex = 182;
            // 
            // tbxTESTlimit
            // 
            this.tbxTESTlimit.Location = new System.Drawing.Point(163, 81);
            this.tbxTESTlimit.Name = "tbxTESTlimit";
            this.tbxTESTlimit.Size = new System.Drawing.Size(60, 21);
            this.tbxTESTlimit.TabIndex = 187;
            this.tbxTESTlimit.Visible = false;
            this.tbxTESTlimit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxTESTlimit_KeyDown);
            // 
            // cbxTESTparam
            // 
            this.cbxTESTparam.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxTESTparam.ForeColor = System.Drawing.Color.Black;
            this.cbxTESTparam.FormattingEnabled = true;
            this.cbxTESTparam.Items.AddRange(new object[] {
            "VSNS",
            "ISNS",
            "PSNS"});
            this.cbxTESTparam.Location = new System.Drawing.Point(89, 52);
            this.cbxTESTparam.Name = "cbxTESTparam";
            this.cbxTESTparam.Size = new System.Drawing.Size(157, 21);
            this.cbxTESTparam.TabIndex = 173;
            this.cbxTESTparam.SelectedIndexChanged += new System.EventHandler(this.cbxTESTparam_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 15);
            this.label7.TabIndex = 174;
            this.label7.Text = "TEST:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(6, 56);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(82, 15);
            this.label22.TabIndex = 174;
            this.label22.Text = "PARAMETER:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxTESTsource
            // 
            this.cbxTESTsource.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxTESTsource.ForeColor = System.Drawing.Color.Black;
            this.cbxTESTsource.FormattingEnabled = true;
            this.cbxTESTsource.Items.AddRange(new object[] {
            "VBUS",
            "VSYS",
            "VBAT"});
            this.cbxTESTsource.Location = new System.Drawing.Point(89, 25);
            this.cbxTESTsource.Name = "cbxTESTsource";
            this.cbxTESTsource.Size = new System.Drawing.Size(83, 21);
            this.cbxTESTsource.TabIndex = 171;
            this.cbxTESTsource.SelectedIndexChanged += new System.EventHandler(this.cbxTESTsource_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(6, 28);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(82, 15);
            this.label29.TabIndex = 172;
            this.label29.Text = "TEST SOURCE:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(3, 3);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(314, 20);
            this.label30.TabIndex = 170;
            this.label30.Text = "TEST COMMAND";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxCondition
            // 
            this.cbxCondition.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxCondition.ForeColor = System.Drawing.Color.Black;
            this.cbxCondition.FormattingEnabled = true;
            this.cbxCondition.Items.AddRange(new object[] {
            "!=",
            "=",
            ">",
            "<",
            ">=",
            "<="});
            this.cbxCondition.Location = new System.Drawing.Point(87, 81);
            this.cbxCondition.Name = "cbxCondition";
            this.cbxCondition.Size = new System.Drawing.Size(69, 21);
            this.cbxCondition.TabIndex = 186;
            this.cbxCondition.SelectedIndexChanged += new System.EventHandler(this.cbxCondition_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Tan;
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.lblCMDwrite_i2c);
            this.panel3.Controls.Add(this.lblCMDscanDevices);
            this.panel3.Controls.Add(this.lblCMDread_i2c);
            this.panel3.Location = new System.Drawing.Point(295, 105);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(320, 88);
            this.panel3.TabIndex = 183;
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(3, 1);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(314, 20);
            this.label24.TabIndex = 172;
            this.label24.Text = "I2C COMMANDS";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.SandyBrown;
            this.panel4.Controls.Add(this.lblRESET);
            this.panel4.Controls.Add(this.panel11);
            this.panel4.Controls.Add(this.panel10);
            this.panel4.Controls.Add(this.panel9);
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Location = new System.Drawing.Point(12, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(277, 181);
            this.panel4.TabIndex = 185;
            // 
            // lblRESET
            // 
            this.lblRESET.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRESET.Location = new System.Drawing.Point(165, 149);
            this.lblRESET.Name = "lblRESET";
            this.lblRESET.Size = new System.Drawing.Size(105, 23);
            this.lblRESET.TabIndex = 192;
            this.lblRESET.Text = "SOFTWARE RESET:";
            this.lblRESET.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRESET.Click += new System.EventHandler(this.lblRESET_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label26);
            this.panel11.Controls.Add(this.lbl_Comparator_Enable_ON);
            this.panel11.Controls.Add(this.lbl_Comparator_Enable_OFF);
            this.panel11.Location = new System.Drawing.Point(6, 115);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(250, 31);
            this.panel11.TabIndex = 191;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(4, 8);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(128, 15);
            this.label26.TabIndex = 184;
            this.label26.Text = "COMPARATOR ENABLE:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Comparator_Enable_ON
            // 
            this.lbl_Comparator_Enable_ON.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Comparator_Enable_ON.Location = new System.Drawing.Point(159, 4);
            this.lbl_Comparator_Enable_ON.Name = "lbl_Comparator_Enable_ON";
            this.lbl_Comparator_Enable_ON.Size = new System.Drawing.Size(39, 23);
            this.lbl_Comparator_Enable_ON.TabIndex = 172;
            this.lbl_Comparator_Enable_ON.Text = "ON";
            this.lbl_Comparator_Enable_ON.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Comparator_Enable_ON.Click += new System.EventHandler(this.lbl_Comparator_Enable_ON_Click);
            // 
            // lbl_Comparator_Enable_OFF
            // 
            this.lbl_Comparator_Enable_OFF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Comparator_Enable_OFF.Location = new System.Drawing.Point(204, 4);
            this.lbl_Comparator_Enable_OFF.Name = "lbl_Comparator_Enable_OFF";
            this.lbl_Comparator_Enable_OFF.Size = new System.Drawing.Size(39, 23);
            this.lbl_Comparator_Enable_OFF.TabIndex = 173;
            this.lbl_Comparator_Enable_OFF.Text = "OFF";
            this.lbl_Comparator_Enable_OFF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Comparator_Enable_OFF.Click += new System.EventHandler(this.lbl_Comparator_Enable_OFF_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label20);
            this.panel10.Controls.Add(this.lbl_Suspend_ON);
            this.panel10.Controls.Add(this.lbl_Suspend_OFF);
            this.panel10.Location = new System.Drawing.Point(6, 85);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(250, 31);
            this.panel10.TabIndex = 190;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(4, 8);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(128, 15);
            this.label20.TabIndex = 184;
            this.label20.Text = "SUSPEND:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Suspend_ON
            // 
            this.lbl_Suspend_ON.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Suspend_ON.Location = new System.Drawing.Point(159, 4);
            this.lbl_Suspend_ON.Name = "lbl_Suspend_ON";
            this.lbl_Suspend_ON.Size = new System.Drawing.Size(39, 23);
            this.lbl_Suspend_ON.TabIndex = 172;
            this.lbl_Suspend_ON.Text = "ON";
            this.lbl_Suspend_ON.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Suspend_ON.Click += new System.EventHandler(this.lbl_Suspend_ON_Click);
            // 
            // lbl_Suspend_OFF
            // 
            this.lbl_Suspend_OFF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Suspend_OFF.Location = new System.Drawing.Point(204, 4);
            this.lbl_Suspend_OFF.Name = "lbl_Suspend_OFF";
            this.lbl_Suspend_OFF.Size = new System.Drawing.Size(39, 23);
            this.lbl_Suspend_OFF.TabIndex = 173;
            this.lbl_Suspend_OFF.Text = "OFF";
            this.lbl_Suspend_OFF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Suspend_OFF.Click += new System.EventHandler(this.lbl_Suspend_OFF_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label17);
            this.panel9.Controls.Add(this.lbl_Charger_Enable_ON);
            this.panel9.Controls.Add(this.lbl_Charger_Enable_OFF);
            this.panel9.Location = new System.Drawing.Point(6, 55);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(250, 31);
            this.panel9.TabIndex = 189;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(4, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(128, 15);
            this.label17.TabIndex = 184;
            this.label17.Text = "CHARGER ENABLE:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Charger_Enable_ON
            // 
            this.lbl_Charger_Enable_ON.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Charger_Enable_ON.Location = new System.Drawing.Point(159, 4);
            this.lbl_Charger_Enable_ON.Name = "lbl_Charger_Enable_ON";
            this.lbl_Charger_Enable_ON.Size = new System.Drawing.Size(39, 23);
            this.lbl_Charger_Enable_ON.TabIndex = 172;
            this.lbl_Charger_Enable_ON.Text = "ON";
            this.lbl_Charger_Enable_ON.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Charger_Enable_ON.Click += new System.EventHandler(this.lbl_Charger_Enable_ON_Click);
            // 
            // lbl_Charger_Enable_OFF
            // 
            this.lbl_Charger_Enable_OFF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Charger_Enable_OFF.Location = new System.Drawing.Point(204, 4);
            this.lbl_Charger_Enable_OFF.Name = "lbl_Charger_Enable_OFF";
            this.lbl_Charger_Enable_OFF.Size = new System.Drawing.Size(39, 23);
            this.lbl_Charger_Enable_OFF.TabIndex = 173;
            this.lbl_Charger_Enable_OFF.Text = "OFF";
            this.lbl_Charger_Enable_OFF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Charger_Enable_OFF.Click += new System.EventHandler(this.lbl_Charger_Enable_OFF_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.lbl_OTG_Boost_ON);
            this.panel5.Controls.Add(this.lbl_OTG_Boost_OFF);
            this.panel5.Location = new System.Drawing.Point(6, 25);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(250, 31);
            this.panel5.TabIndex = 188;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(4, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(128, 15);
            this.label11.TabIndex = 184;
            this.label11.Text = "OTG BOOST ENABLE:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_OTG_Boost_ON
            // 
            this.lbl_OTG_Boost_ON.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_OTG_Boost_ON.Location = new System.Drawing.Point(159, 4);
            this.lbl_OTG_Boost_ON.Name = "lbl_OTG_Boost_ON";
            this.lbl_OTG_Boost_ON.Size = new System.Drawing.Size(39, 23);
            this.lbl_OTG_Boost_ON.TabIndex = 172;
            this.lbl_OTG_Boost_ON.Text = "ON";
            this.lbl_OTG_Boost_ON.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_OTG_Boost_ON.Click += new System.EventHandler(this.lbl_OTG_Boost_ON_Click);
            // 
            // lbl_OTG_Boost_OFF
            // 
            this.lbl_OTG_Boost_OFF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_OTG_Boost_OFF.Location = new System.Drawing.Point(204, 4);
            this.lbl_OTG_Boost_OFF.Name = "lbl_OTG_Boost_OFF";
            this.lbl_OTG_Boost_OFF.Size = new System.Drawing.Size(39, 23);
            this.lbl_OTG_Boost_OFF.TabIndex = 173;
            this.lbl_OTG_Boost_OFF.Text = "OFF";
            this.lbl_OTG_Boost_OFF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_OTG_Boost_OFF.Click += new System.EventHandler(this.lbl_OTG_Boost_OFF_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(271, 20);
            this.label5.TabIndex = 172;
            this.label5.Text = "SYSTEM COMMANDS";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.cbxVBUSilimit);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Location = new System.Drawing.Point(12, 199);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(277, 55);
            this.panel1.TabIndex = 186;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(231, 28);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 15);
            this.label14.TabIndex = 173;
            this.label14.Text = "mA";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxVBUSilimit
            // 
            this.cbxVBUSilimit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxVBUSilimit.ForeColor = System.Drawing.Color.Black;
            this.cbxVBUSilimit.FormattingEnabled = true;
            this.cbxVBUSilimit.Location = new System.Drawing.Point(165, 26);
            this.cbxVBUSilimit.Name = "cbxVBUSilimit";
            this.cbxVBUSilimit.Size = new System.Drawing.Size(60, 21);
            this.cbxVBUSilimit.TabIndex = 171;
            this.cbxVBUSilimit.SelectedIndexChanged += new System.EventHandler(this.cbxVBUSilimit_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(149, 15);
            this.label16.TabIndex = 172;
            this.label16.Text = "INPUT CURRENT LIMIT:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(3, 3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(271, 20);
            this.label18.TabIndex = 170;
            this.label18.Text = "VBUS COMMANDS";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.LightSalmon;
            this.panel14.Controls.Add(this.label45);
            this.panel14.Controls.Add(this.lbl_Eload_Select_VSYS);
            this.panel14.Controls.Add(this.lbl_Eload_Select_VBAT);
            this.panel14.Controls.Add(this.label42);
            this.panel14.Controls.Add(this.cbxELOADcurrent);
            this.panel14.Controls.Add(this.label43);
            this.panel14.Controls.Add(this.label44);
            this.panel14.Location = new System.Drawing.Point(295, 376);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(320, 96);
            this.panel14.TabIndex = 187;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(6, 60);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(82, 15);
            this.label45.TabIndex = 199;
            this.label45.Text = "LOAD:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Eload_Select_VSYS
            // 
            this.lbl_Eload_Select_VSYS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Eload_Select_VSYS.Location = new System.Drawing.Point(104, 56);
            this.lbl_Eload_Select_VSYS.Name = "lbl_Eload_Select_VSYS";
            this.lbl_Eload_Select_VSYS.Size = new System.Drawing.Size(60, 23);
            this.lbl_Eload_Select_VSYS.TabIndex = 197;
            this.lbl_Eload_Select_VSYS.Text = "VSYS";
            this.lbl_Eload_Select_VSYS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Eload_Select_VSYS.Click += new System.EventHandler(this.lbl_Eload_Select_VSYS_Click);
            // 
            // lbl_Eload_Select_VBAT
            // 
            this.lbl_Eload_Select_VBAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Eload_Select_VBAT.Location = new System.Drawing.Point(170, 56);
            this.lbl_Eload_Select_VBAT.Name = "lbl_Eload_Select_VBAT";
            this.lbl_Eload_Select_VBAT.Size = new System.Drawing.Size(60, 23);
            this.lbl_Eload_Select_VBAT.TabIndex = 198;
            this.lbl_Eload_Select_VBAT.Text = "VBAT";
            this.lbl_Eload_Select_VBAT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Eload_Select_VBAT.Click += new System.EventHandler(this.lbl_Eload_Select_VBAT_Click);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(170, 33);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(29, 15);
            this.label42.TabIndex = 173;
            this.label42.Text = "mA";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxELOADcurrent
            // 
            this.cbxELOADcurrent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxELOADcurrent.ForeColor = System.Drawing.Color.Black;
            this.cbxELOADcurrent.FormattingEnabled = true;
            this.cbxELOADcurrent.Location = new System.Drawing.Point(104, 31);
            this.cbxELOADcurrent.Name = "cbxELOADcurrent";
            this.cbxELOADcurrent.Size = new System.Drawing.Size(60, 21);
            this.cbxELOADcurrent.TabIndex = 171;
            this.cbxELOADcurrent.SelectedIndexChanged += new System.EventHandler(this.cbxELOADcurrent_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(8, 33);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(149, 15);
            this.label43.TabIndex = 172;
            this.label43.Text = "LOAD CURRENT:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(3, 3);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(314, 20);
            this.label44.TabIndex = 170;
            this.label44.Text = "ELOAD COMMANDS";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxScratchpad
            // 
            this.tbxScratchpad.Location = new System.Drawing.Point(621, 12);
            this.tbxScratchpad.Multiline = true;
            this.tbxScratchpad.Name = "tbxScratchpad";
            this.tbxScratchpad.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxScratchpad.Size = new System.Drawing.Size(351, 613);
            this.tbxScratchpad.TabIndex = 188;
            // 
            // btnClear
            // 
            this.btnClear.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnClear.Location = new System.Drawing.Point(621, 631);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 189;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDone
            // 
            this.btnDone.ForeColor = System.Drawing.Color.Green;
            this.btnDone.Location = new System.Drawing.Point(897, 631);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(75, 23);
            this.btnDone.TabIndex = 190;
            this.btnDone.Text = "Done";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // Commands
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.tbxScratchpad);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Commands";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BC3770 Scripting Command Scratchpad";
            this.Load += new System.EventHandler(this.Commands_Load);
            this.panel2.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblCMDdelay;
        private System.Windows.Forms.Label lblCMDseparator;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cbxAICLthreshold;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ComboBox cbxLOG;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbxLOGparam;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblCMDread_i2c;
        private System.Windows.Forms.Label lblCMDwrite_i2c;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ComboBox cbxTESTparam;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbxTESTsource;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblCMDtimestamp;
        private System.Windows.Forms.ComboBox cbxCondition;
        private System.Windows.Forms.Label lblCMDpause;
        private System.Windows.Forms.Label lblCMDscanDevices;
        private System.Windows.Forms.TextBox tbxTESTlimit;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbl_OTG_Boost_ON;
        private System.Windows.Forms.Label lbl_OTG_Boost_OFF;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lbl_Comparator_Enable_ON;
        private System.Windows.Forms.Label lbl_Comparator_Enable_OFF;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lbl_Suspend_ON;
        private System.Windows.Forms.Label lbl_Suspend_OFF;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lbl_Charger_Enable_ON;
        private System.Windows.Forms.Label lbl_Charger_Enable_OFF;
        private System.Windows.Forms.Label lblRESET;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbxVBUSilimit;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lbl_AICL_Enable_ON;
        private System.Windows.Forms.Label lbl_AICL_Enable_OFF;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_AUTOSTOP_Enable_ON;
        private System.Windows.Forms.Label lbl_AUTOSTOP_Enable_OFF;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cbxWEAKBATvoltage;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cbxBATREGvoltage;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cbxFASTCHARGEcurrent;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbxPRECHARGEcurrent;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cbxITOPOFFtimeout;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cbxIFASTtimeout;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cbxOTGvout;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cbxIDISCHARGEcurrent;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxTOPOFFcurrent;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label lbl_Meter_Polling_ON;
        private System.Windows.Forms.Label lbl_Meter_Polling_OFF;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox cbxELOADcurrent;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lbl_Eload_Select_VSYS;
        private System.Windows.Forms.Label lbl_Eload_Select_VBAT;
        private System.Windows.Forms.TextBox tbxScratchpad;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnDone;
    }
}
