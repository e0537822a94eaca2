namespace SM5418_GUI
{
    public partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Chart2DLib.DataCollection dataCollection3 = new Chart2DLib.DataCollection();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Form1 ) );
            Chart2DLib.DataCollection dataCollection4 = new Chart2DLib.DataCollection();
            this.usbHidPort1 = new UsbLibrary.UsbHidPort( this.components );
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnQuit = new System.Windows.Forms.Button();
            this.gbxI2Ccomm = new System.Windows.Forms.GroupBox();
            this.gbxI2Cwrite = new System.Windows.Forms.GroupBox();
            this.tbxI2CWData = new System.Windows.Forms.TextBox();
            this.tbxI2CWReg = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.btnI2CByteWrite = new System.Windows.Forms.Button();
            this.gbxI2Cread = new System.Windows.Forms.GroupBox();
            this.lblI2CRead = new System.Windows.Forms.Label();
            this.tbxI2CRReg = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.btnI2CByteRead = new System.Windows.Forms.Button();
            this.gbxUSB = new System.Windows.Forms.GroupBox();
            this.btnI2Cscan = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.chbxEnableTarget = new System.Windows.Forms.CheckBox();
            this.cbxDeviceAddress = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.lblTarget = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSaveLog = new System.Windows.Forms.Button();
            this.lblPID = new System.Windows.Forms.Label();
            this.lbxLog = new System.Windows.Forms.ListBox();
            this.lblVID = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblJ20_TEXT = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.rbtELOAD_VBAT = new System.Windows.Forms.RadioButton();
            this.rbtELOAD_VSYS = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbxELOADiset = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BC3770_SYSTEM_BLOCK = new SM5418_BATTERY_SYSTEM.BC3770_SYSTEM_BLOCK();
            this.btnREADint = new System.Windows.Forms.Button();
            this.ledINTpoll = new System.Windows.Forms.Label();
            this.chbxPOLLint = new System.Windows.Forms.CheckBox();
            this.SM5418_CHG_CTL_REGS = new SM5418_CHG_CTL_REGS.SM5418_CHG_CTL_REGS();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnScriptContinue = new System.Windows.Forms.Button();
            this.lblLogFileName = new System.Windows.Forms.Label();
            this.btnCommands = new System.Windows.Forms.Button();
            this.btnClearScriptLog = new System.Windows.Forms.Button();
            this.btnSaveScriptLog = new System.Windows.Forms.Button();
            this.btnScriptClear = new System.Windows.Forms.Button();
            this.btnScriptRun = new System.Windows.Forms.Button();
            this.btnScriptSave = new System.Windows.Forms.Button();
            this.btnInsertSeparator = new System.Windows.Forms.Button();
            this.btnScriptLoad = new System.Windows.Forms.Button();
            this.lblScriptFileName = new System.Windows.Forms.Label();
            this.label468 = new System.Windows.Forms.Label();
            this.label467 = new System.Windows.Forms.Label();
            this.ScriptLog = new System.Windows.Forms.ListBox();
            this.tbxScript = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gbxChargeState = new System.Windows.Forms.GroupBox();
            this.btnMakeExcel = new System.Windows.Forms.Button();
            this.btnCharge = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.lblChargeTime = new System.Windows.Forms.Label();
            this.lblChargerLED = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.btnClearPlot = new System.Windows.Forms.Button();
            this.lblMETERvbat = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblTotalSamples = new System.Windows.Forms.Label();
            this.lblMETERibat = new System.Windows.Forms.Label();
            this.gbxChargePlotParams = new System.Windows.Forms.GroupBox();
            this.cbxY2tick = new System.Windows.Forms.ComboBox();
            this.cbxY1tick = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.cbxY2min = new System.Windows.Forms.ComboBox();
            this.cbxY2max = new System.Windows.Forms.ComboBox();
            this.cbxY1min = new System.Windows.Forms.ComboBox();
            this.cbxY1max = new System.Windows.Forms.ComboBox();
            this.cbxSampleInterval = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.gbxChargeParams = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.cbxVBUS_Ilimit = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cbxCHG_CTL3_vbatREG = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.cbxCHG_CTL2_Ifast = new System.Windows.Forms.ComboBox();
            this.cbxCHG_CTL4_Itopoff = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cbxCHG_CTL1_Iprecharge = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.lblPlot_GREEN = new System.Windows.Forms.Label();
            this.lblPlot_RED = new System.Windows.Forms.Label();
            this.CHARGE_PLOT = new Chart2DLib.Chart2D();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.gbxDischargeState = new System.Windows.Forms.GroupBox();
            this.btnMakeExcel2 = new System.Windows.Forms.Button();
            this.btnDischarge = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblDischargeTime = new System.Windows.Forms.Label();
            this.lblDischargeLED = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btnClearPlot2 = new System.Windows.Forms.Button();
            this.lblMETERvbat2 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblTotalDisSamples = new System.Windows.Forms.Label();
            this.lblMETERibat2 = new System.Windows.Forms.Label();
            this.gbxDischargePlotParams = new System.Windows.Forms.GroupBox();
            this.cbxY2tick2 = new System.Windows.Forms.ComboBox();
            this.cbxY1tick2 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cbxY2min2 = new System.Windows.Forms.ComboBox();
            this.cbxY2max2 = new System.Windows.Forms.ComboBox();
            this.cbxY1min2 = new System.Windows.Forms.ComboBox();
            this.cbxY1max2 = new System.Windows.Forms.ComboBox();
            this.cbxSampleInterval2 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.gbxDischargeParams = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.cbxVBUS_Ilimit2 = new System.Windows.Forms.ComboBox();
            this.cbxVtermination = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.cbxDischarge_Current = new System.Windows.Forms.ComboBox();
            this.DISCHARGE_PLOT = new Chart2DLib.Chart2D();
            this.gbxI2Ccomm.SuspendLayout();
            this.gbxI2Cwrite.SuspendLayout();
            this.gbxI2Cread.SuspendLayout();
            this.gbxUSB.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gbxChargeState.SuspendLayout();
            this.gbxChargePlotParams.SuspendLayout();
            this.gbxChargeParams.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.gbxDischargeState.SuspendLayout();
            this.gbxDischargePlotParams.SuspendLayout();
            this.gbxDischargeParams.SuspendLayout();
            this.SuspendLayout();
            // 
            // usbHidPort1
            // 
            this.usbHidPort1.ProductId = 0;
            this.usbHidPort1.VendorId = 5538;
            this.usbHidPort1.OnSpecifiedDeviceArrived += new System.EventHandler( this.usbHidPort1_OnSpecifiedDeviceArrived );
            this.usbHidPort1.OnSpecifiedDeviceRemoved += new System.EventHandler( this.usbHidPort1_OnSpecifiedDeviceRemoved );
            this.usbHidPort1.OnDeviceArrived += new System.EventHandler( this.usbHidPort1_OnDeviceArrived );
            this.usbHidPort1.OnDeviceRemoved += new System.EventHandler( this.usbHidPort1_OnDeviceRemoved );
            this.usbHidPort1.OnDataRecieved += new UsbLibrary.DataRecievedEventHandler( this.usbHidPort1_OnDataRecieved );
            // 
            // lblVersion
            // 
            this.lblVersion.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblVersion.Location = new System.Drawing.Point( 7, 659 );
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size( 236, 23 );
            this.lblVersion.TabIndex = 182;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnQuit
            // 
            this.btnQuit.Location = new System.Drawing.Point( 250, 659 );
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size( 75, 23 );
            this.btnQuit.TabIndex = 181;
            this.btnQuit.Text = "Quit";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler( this.btnQuit_Click );
            // 
            // gbxI2Ccomm
            // 
            this.gbxI2Ccomm.Controls.Add( this.gbxI2Cwrite );
            this.gbxI2Ccomm.Controls.Add( this.gbxI2Cread );
            this.gbxI2Ccomm.Enabled = false;
            this.gbxI2Ccomm.Location = new System.Drawing.Point( 7, 529 );
            this.gbxI2Ccomm.Name = "gbxI2Ccomm";
            this.gbxI2Ccomm.Size = new System.Drawing.Size( 318, 126 );
            this.gbxI2Ccomm.TabIndex = 180;
            this.gbxI2Ccomm.TabStop = false;
            this.gbxI2Ccomm.Text = "Direct I2C Communication";
            // 
            // gbxI2Cwrite
            // 
            this.gbxI2Cwrite.Controls.Add( this.tbxI2CWData );
            this.gbxI2Cwrite.Controls.Add( this.tbxI2CWReg );
            this.gbxI2Cwrite.Controls.Add( this.label72 );
            this.gbxI2Cwrite.Controls.Add( this.label73 );
            this.gbxI2Cwrite.Controls.Add( this.btnI2CByteWrite );
            this.gbxI2Cwrite.Location = new System.Drawing.Point( 192, 20 );
            this.gbxI2Cwrite.Name = "gbxI2Cwrite";
            this.gbxI2Cwrite.Size = new System.Drawing.Size( 119, 100 );
            this.gbxI2Cwrite.TabIndex = 94;
            this.gbxI2Cwrite.TabStop = false;
            this.gbxI2Cwrite.Text = "I2C Byte Write";
            // 
            // tbxI2CWData
            // 
            this.tbxI2CWData.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbxI2CWData.Location = new System.Drawing.Point( 66, 40 );
            this.tbxI2CWData.Name = "tbxI2CWData";
            this.tbxI2CWData.Size = new System.Drawing.Size( 44, 23 );
            this.tbxI2CWData.TabIndex = 6;
            this.tbxI2CWData.Text = "0x00";
            this.tbxI2CWData.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxI2CWData.KeyDown += new System.Windows.Forms.KeyEventHandler( this.tbxI2CWData_KeyDown );
            this.tbxI2CWData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.tbxI2CWData_MouseDoubleClick );
            // 
            // tbxI2CWReg
            // 
            this.tbxI2CWReg.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbxI2CWReg.Location = new System.Drawing.Point( 66, 16 );
            this.tbxI2CWReg.Name = "tbxI2CWReg";
            this.tbxI2CWReg.Size = new System.Drawing.Size( 44, 23 );
            this.tbxI2CWReg.TabIndex = 5;
            this.tbxI2CWReg.Text = "0x00";
            this.tbxI2CWReg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxI2CWReg.KeyDown += new System.Windows.Forms.KeyEventHandler( this.tbxI2CWReg_KeyDown );
            this.tbxI2CWReg.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.tbxI2CWReg_MouseDoubleClick );
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point( 6, 40 );
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size( 56, 23 );
            this.label72.TabIndex = 3;
            this.label72.Text = "Data:";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point( 6, 16 );
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size( 54, 23 );
            this.label73.TabIndex = 2;
            this.label73.Text = "Register:";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnI2CByteWrite
            // 
            this.btnI2CByteWrite.ForeColor = System.Drawing.Color.Crimson;
            this.btnI2CByteWrite.Location = new System.Drawing.Point( 9, 68 );
            this.btnI2CByteWrite.Name = "btnI2CByteWrite";
            this.btnI2CByteWrite.Size = new System.Drawing.Size( 101, 23 );
            this.btnI2CByteWrite.TabIndex = 0;
            this.btnI2CByteWrite.Text = "Byte &Write";
            this.btnI2CByteWrite.UseVisualStyleBackColor = true;
            this.btnI2CByteWrite.Click += new System.EventHandler( this.btnI2CByteWrite_Click );
            // 
            // gbxI2Cread
            // 
            this.gbxI2Cread.Controls.Add( this.lblI2CRead );
            this.gbxI2Cread.Controls.Add( this.tbxI2CRReg );
            this.gbxI2Cread.Controls.Add( this.label45 );
            this.gbxI2Cread.Controls.Add( this.label58 );
            this.gbxI2Cread.Controls.Add( this.btnI2CByteRead );
            this.gbxI2Cread.Location = new System.Drawing.Point( 6, 20 );
            this.gbxI2Cread.Name = "gbxI2Cread";
            this.gbxI2Cread.Size = new System.Drawing.Size( 118, 100 );
            this.gbxI2Cread.TabIndex = 95;
            this.gbxI2Cread.TabStop = false;
            this.gbxI2Cread.Text = "I2C Byte Read";
            // 
            // lblI2CRead
            // 
            this.lblI2CRead.BackColor = System.Drawing.Color.White;
            this.lblI2CRead.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblI2CRead.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblI2CRead.Location = new System.Drawing.Point( 64, 42 );
            this.lblI2CRead.Name = "lblI2CRead";
            this.lblI2CRead.Size = new System.Drawing.Size( 45, 19 );
            this.lblI2CRead.TabIndex = 7;
            this.lblI2CRead.Text = "0x00";
            this.lblI2CRead.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxI2CRReg
            // 
            this.tbxI2CRReg.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbxI2CRReg.Location = new System.Drawing.Point( 64, 16 );
            this.tbxI2CRReg.Name = "tbxI2CRReg";
            this.tbxI2CRReg.Size = new System.Drawing.Size( 45, 23 );
            this.tbxI2CRReg.TabIndex = 6;
            this.tbxI2CRReg.Text = "0x00";
            this.tbxI2CRReg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbxI2CRReg.KeyDown += new System.Windows.Forms.KeyEventHandler( this.tbxI2CRReg_KeyDown );
            this.tbxI2CRReg.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler( this.tbxI2CRReg_MouseDoubleClick );
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point( 6, 40 );
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size( 53, 23 );
            this.label45.TabIndex = 4;
            this.label45.Text = "Data:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point( 6, 16 );
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size( 53, 23 );
            this.label58.TabIndex = 3;
            this.label58.Text = "Register:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnI2CByteRead
            // 
            this.btnI2CByteRead.ForeColor = System.Drawing.Color.ForestGreen;
            this.btnI2CByteRead.Location = new System.Drawing.Point( 9, 68 );
            this.btnI2CByteRead.Name = "btnI2CByteRead";
            this.btnI2CByteRead.Size = new System.Drawing.Size( 100, 23 );
            this.btnI2CByteRead.TabIndex = 0;
            this.btnI2CByteRead.Text = "Byte &Read";
            this.btnI2CByteRead.UseVisualStyleBackColor = true;
            this.btnI2CByteRead.Click += new System.EventHandler( this.btnI2CByteRead_Click );
            // 
            // gbxUSB
            // 
            this.gbxUSB.Controls.Add( this.btnI2Cscan );
            this.gbxUSB.Controls.Add( this.label7 );
            this.gbxUSB.Controls.Add( this.chbxEnableTarget );
            this.gbxUSB.Controls.Add( this.cbxDeviceAddress );
            this.gbxUSB.Controls.Add( this.label6 );
            this.gbxUSB.Controls.Add( this.label4 );
            this.gbxUSB.Controls.Add( this.lblDeviceType );
            this.gbxUSB.Controls.Add( this.lblTarget );
            this.gbxUSB.Controls.Add( this.btnClear );
            this.gbxUSB.Controls.Add( this.btnSaveLog );
            this.gbxUSB.Controls.Add( this.lblPID );
            this.gbxUSB.Controls.Add( this.lbxLog );
            this.gbxUSB.Controls.Add( this.lblVID );
            this.gbxUSB.Controls.Add( this.label2 );
            this.gbxUSB.Controls.Add( this.label1 );
            this.gbxUSB.Location = new System.Drawing.Point( 7, 12 );
            this.gbxUSB.Name = "gbxUSB";
            this.gbxUSB.Size = new System.Drawing.Size( 318, 511 );
            this.gbxUSB.TabIndex = 179;
            this.gbxUSB.TabStop = false;
            this.gbxUSB.Text = "USB Connection";
            // 
            // btnI2Cscan
            // 
            this.btnI2Cscan.ForeColor = System.Drawing.Color.BlueViolet;
            this.btnI2Cscan.Location = new System.Drawing.Point( 210, 54 );
            this.btnI2Cscan.Name = "btnI2Cscan";
            this.btnI2Cscan.Size = new System.Drawing.Size( 101, 23 );
            this.btnI2Cscan.TabIndex = 178;
            this.btnI2Cscan.Text = "&Scan For Devices";
            this.btnI2Cscan.UseVisualStyleBackColor = true;
            this.btnI2Cscan.Visible = false;
            this.btnI2Cscan.Click += new System.EventHandler( this.btnI2Cscan_Click );
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point( 176, 483 );
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size( 78, 23 );
            this.label7.TabIndex = 101;
            this.label7.Text = "I2C Address:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label7.Visible = false;
            // 
            // chbxEnableTarget
            // 
            this.chbxEnableTarget.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbxEnableTarget.Location = new System.Drawing.Point( 6, 58 );
            this.chbxEnableTarget.Name = "chbxEnableTarget";
            this.chbxEnableTarget.Size = new System.Drawing.Size( 135, 17 );
            this.chbxEnableTarget.TabIndex = 176;
            this.chbxEnableTarget.Text = "Enable Target";
            this.chbxEnableTarget.UseVisualStyleBackColor = true;
            this.chbxEnableTarget.Click += new System.EventHandler( this.chbxEnableTarget_Click );
            // 
            // cbxDeviceAddress
            // 
            this.cbxDeviceAddress.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxDeviceAddress.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.cbxDeviceAddress.ForeColor = System.Drawing.Color.DarkGreen;
            this.cbxDeviceAddress.FormattingEnabled = true;
            this.cbxDeviceAddress.Location = new System.Drawing.Point( 258, 484 );
            this.cbxDeviceAddress.Name = "cbxDeviceAddress";
            this.cbxDeviceAddress.Size = new System.Drawing.Size( 53, 22 );
            this.cbxDeviceAddress.TabIndex = 100;
            this.cbxDeviceAddress.Text = "0x92";
            this.cbxDeviceAddress.Visible = false;
            this.cbxDeviceAddress.SelectedIndexChanged += new System.EventHandler( this.cbxDeviceAddress_SelectedIndexChanged );
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point( 123, 32 );
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size( 47, 23 );
            this.label6.TabIndex = 95;
            this.label6.Text = "Device:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point( 123, 12 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 47, 23 );
            this.label4.TabIndex = 94;
            this.label4.Text = "Target:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblDeviceType.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblDeviceType.Location = new System.Drawing.Point( 173, 32 );
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size( 139, 23 );
            this.lblDeviceType.TabIndex = 93;
            this.lblDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTarget
            // 
            this.lblTarget.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblTarget.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblTarget.Location = new System.Drawing.Point( 170, 12 );
            this.lblTarget.Name = "lblTarget";
            this.lblTarget.Size = new System.Drawing.Size( 142, 23 );
            this.lblTarget.TabIndex = 92;
            this.lblTarget.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point( 91, 482 );
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size( 79, 23 );
            this.btnClear.TabIndex = 90;
            this.btnClear.Text = "Clear Log";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler( this.btnClear_Click );
            // 
            // btnSaveLog
            // 
            this.btnSaveLog.Location = new System.Drawing.Point( 6, 482 );
            this.btnSaveLog.Name = "btnSaveLog";
            this.btnSaveLog.Size = new System.Drawing.Size( 79, 23 );
            this.btnSaveLog.TabIndex = 91;
            this.btnSaveLog.Text = "Save Log";
            this.btnSaveLog.UseVisualStyleBackColor = true;
            this.btnSaveLog.Click += new System.EventHandler( this.btnSaveLog_Click );
            // 
            // lblPID
            // 
            this.lblPID.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblPID.Location = new System.Drawing.Point( 72, 32 );
            this.lblPID.Name = "lblPID";
            this.lblPID.Size = new System.Drawing.Size( 45, 23 );
            this.lblPID.TabIndex = 5;
            this.lblPID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbxLog
            // 
            this.lbxLog.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbxLog.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lbxLog.FormattingEnabled = true;
            this.lbxLog.Location = new System.Drawing.Point( 6, 80 );
            this.lbxLog.Name = "lbxLog";
            this.lbxLog.Size = new System.Drawing.Size( 306, 394 );
            this.lbxLog.TabIndex = 89;
            this.lbxLog.DrawItem += new System.Windows.Forms.DrawItemEventHandler( this.lbxLog_DrawItem );
            // 
            // lblVID
            // 
            this.lblVID.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblVID.Location = new System.Drawing.Point( 72, 12 );
            this.lblVID.Name = "lblVID";
            this.lblVID.Size = new System.Drawing.Size( 45, 23 );
            this.lblVID.TabIndex = 4;
            this.lblVID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point( 7, 32 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 59, 23 );
            this.label2.TabIndex = 3;
            this.label2.Text = "Part ID:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point( 7, 12 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 59, 23 );
            this.label1.TabIndex = 2;
            this.label1.Text = "Vendor ID:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add( this.tabPage1 );
            this.tabMain.Controls.Add( this.tabPage2 );
            this.tabMain.Controls.Add( this.tabPage3 );
            this.tabMain.Controls.Add( this.tabPage4 );
            this.tabMain.Enabled = false;
            this.tabMain.Location = new System.Drawing.Point( 330, 11 );
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size( 884, 679 );
            this.tabMain.TabIndex = 183;
            this.tabMain.SelectedIndexChanged += new System.EventHandler( this.tabMain_SelectedIndexChanged );
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage1.Controls.Add( this.lblJ20_TEXT );
            this.tabPage1.Controls.Add( this.panel1 );
            this.tabPage1.Controls.Add( this.BC3770_SYSTEM_BLOCK );
            this.tabPage1.Controls.Add( this.btnREADint );
            this.tabPage1.Controls.Add( this.ledINTpoll );
            this.tabPage1.Controls.Add( this.chbxPOLLint );
            this.tabPage1.Controls.Add( this.SM5418_CHG_CTL_REGS );
            this.tabPage1.Location = new System.Drawing.Point( 4, 22 );
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPage1.Size = new System.Drawing.Size( 876, 653 );
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Control Registers";
            // 
            // lblJ20_TEXT
            // 
            this.lblJ20_TEXT.BackColor = System.Drawing.Color.Gainsboro;
            this.lblJ20_TEXT.Location = new System.Drawing.Point( 710, 523 );
            this.lblJ20_TEXT.Name = "lblJ20_TEXT";
            this.lblJ20_TEXT.Size = new System.Drawing.Size( 160, 13 );
            this.lblJ20_TEXT.TabIndex = 220;
            this.lblJ20_TEXT.Text = "JUMPER J20 = [2-3]";
            this.lblJ20_TEXT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightBlue;
            this.panel1.Controls.Add( this.label11 );
            this.panel1.Controls.Add( this.rbtELOAD_VBAT );
            this.panel1.Controls.Add( this.rbtELOAD_VSYS );
            this.panel1.Controls.Add( this.label8 );
            this.panel1.Controls.Add( this.label5 );
            this.panel1.Controls.Add( this.cbxELOADiset );
            this.panel1.Controls.Add( this.label3 );
            this.panel1.Location = new System.Drawing.Point( 710, 539 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size( 160, 64 );
            this.panel1.TabIndex = 219;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point( 6, 46 );
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size( 38, 13 );
            this.label11.TabIndex = 7;
            this.label11.Text = "LOAD:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbtELOAD_VBAT
            // 
            this.rbtELOAD_VBAT.AutoSize = true;
            this.rbtELOAD_VBAT.Location = new System.Drawing.Point( 106, 44 );
            this.rbtELOAD_VBAT.Name = "rbtELOAD_VBAT";
            this.rbtELOAD_VBAT.Size = new System.Drawing.Size( 50, 17 );
            this.rbtELOAD_VBAT.TabIndex = 6;
            this.rbtELOAD_VBAT.Text = "VBAT";
            this.rbtELOAD_VBAT.UseVisualStyleBackColor = true;
            this.rbtELOAD_VBAT.Click += new System.EventHandler( this.rbtELOAD_VSYS_Click );
            // 
            // rbtELOAD_VSYS
            // 
            this.rbtELOAD_VSYS.AutoSize = true;
            this.rbtELOAD_VSYS.Checked = true;
            this.rbtELOAD_VSYS.Location = new System.Drawing.Point( 54, 44 );
            this.rbtELOAD_VSYS.Name = "rbtELOAD_VSYS";
            this.rbtELOAD_VSYS.Size = new System.Drawing.Size( 49, 17 );
            this.rbtELOAD_VSYS.TabIndex = 5;
            this.rbtELOAD_VSYS.TabStop = true;
            this.rbtELOAD_VSYS.Text = "VSYS";
            this.rbtELOAD_VSYS.UseVisualStyleBackColor = true;
            this.rbtELOAD_VSYS.Click += new System.EventHandler( this.rbtELOAD_VSYS_Click );
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point( 128, 23 );
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size( 22, 13 );
            this.label8.TabIndex = 4;
            this.label8.Text = "mA";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.SteelBlue;
            this.label5.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point( 1, 1 );
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size( 160, 15 );
            this.label5.TabIndex = 3;
            this.label5.Text = "ELOAD";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxELOADiset
            // 
            this.cbxELOADiset.BackColor = System.Drawing.Color.Gainsboro;
            this.cbxELOADiset.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.cbxELOADiset.FormattingEnabled = true;
            this.cbxELOADiset.Items.AddRange( new object[] {
            "0",
            "50",
            "100",
            "150",
            "200",
            "250",
            "300",
            "350",
            "400",
            "450",
            "500",
            "550",
            "600",
            "650",
            "700",
            "750",
            "800",
            "850",
            "900",
            "950",
            "1000"} );
            this.cbxELOADiset.Location = new System.Drawing.Point( 54, 20 );
            this.cbxELOADiset.Name = "cbxELOADiset";
            this.cbxELOADiset.Size = new System.Drawing.Size( 68, 22 );
            this.cbxELOADiset.TabIndex = 2;
            this.cbxELOADiset.Text = "0";
            this.cbxELOADiset.SelectedIndexChanged += new System.EventHandler( this.cbxELOADiset_SelectedIndexChanged );
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point( 6, 23 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 33, 13 );
            this.label3.TabIndex = 0;
            this.label3.Text = "ISET:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BC3770_SYSTEM_BLOCK
            // 
            this.BC3770_SYSTEM_BLOCK.AICL_Enable = false;
            this.BC3770_SYSTEM_BLOCK.AICL_Threshold_Detect = false;
            this.BC3770_SYSTEM_BLOCK.AICL_Threshold_Set = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.Auto_Stop_Enable = false;
            this.BC3770_SYSTEM_BLOCK.BackColor = System.Drawing.Color.Gainsboro;
            this.BC3770_SYSTEM_BLOCK.Base_Color = System.Drawing.Color.Gainsboro;
            this.BC3770_SYSTEM_BLOCK.Battery_Attached_Status = false;
            this.BC3770_SYSTEM_BLOCK.Battery_Current = 0F;
            this.BC3770_SYSTEM_BLOCK.Battery_Fill_Color = System.Drawing.Color.SteelBlue;
            this.BC3770_SYSTEM_BLOCK.Battery_OVP_Detect = false;
            this.BC3770_SYSTEM_BLOCK.Battery_Voltage = 0F;
            this.BC3770_SYSTEM_BLOCK.Battery_Voltage_Set = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.BC3770_Fill_Color = System.Drawing.Color.DarkSeaGreen;
            this.BC3770_SYSTEM_BLOCK.Boost_Fill_Color = System.Drawing.Color.YellowGreen;
            this.BC3770_SYSTEM_BLOCK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BC3770_SYSTEM_BLOCK.Buck_Fill_Color = System.Drawing.Color.DarkGreen;
            this.BC3770_SYSTEM_BLOCK.Charge_Done_Detect = false;
            this.BC3770_SYSTEM_BLOCK.Charger_Control1_Register = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.Charger_Control2_Register = ( (byte)( 0xC0 ) );
            this.BC3770_SYSTEM_BLOCK.Charger_Control3_Register = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.Charger_Control4_Register = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.Charger_Control5_Register = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.Charger_Enable = false;
            this.BC3770_SYSTEM_BLOCK.Charger_Fill_Color = System.Drawing.Color.Green;
            this.BC3770_SYSTEM_BLOCK.Charger_Restart_Detect = false;
            this.BC3770_SYSTEM_BLOCK.Current_Font_Color = System.Drawing.Color.Crimson;
            this.BC3770_SYSTEM_BLOCK.dblAICL_Threshold_Set = 4.3;
            this.BC3770_SYSTEM_BLOCK.dblBattery_Voltage_Set = 4.1;
            this.BC3770_SYSTEM_BLOCK.dblDischarge_Current_Limit_Set = 1.5;
            this.BC3770_SYSTEM_BLOCK.dblIFast_Set = 100;
            this.BC3770_SYSTEM_BLOCK.dblIFast_Timeout_Set = 3.5;
            this.BC3770_SYSTEM_BLOCK.dblIPrecharge_Set = 150;
            this.BC3770_SYSTEM_BLOCK.dblITopoff_Set = 100;
            this.BC3770_SYSTEM_BLOCK.dblOTG_Voltage_Set = 5;
            this.BC3770_SYSTEM_BLOCK.dblTopoff_Timeout_Set = 10;
            this.BC3770_SYSTEM_BLOCK.dblWeak_Battery_Threshold_Set = 3D;
            this.BC3770_SYSTEM_BLOCK.Discharge_Current_Limit_Detect = false;
            this.BC3770_SYSTEM_BLOCK.Discharge_Current_Limit_Set = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.Discharge_Ilimit_Status = false;
            this.BC3770_SYSTEM_BLOCK.ELOAD_Fill_Color = System.Drawing.Color.Empty;
            this.BC3770_SYSTEM_BLOCK.Fast_Charge_Timeout = false;
            this.BC3770_SYSTEM_BLOCK.IFast_Set = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.IFast_Timeout_Set = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.INT1_Register = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.INT2_Register = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.INT3_Register = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.IPrecharge_Set = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.ITopoff_Set = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.Location = new System.Drawing.Point( 539, 8 );
            this.BC3770_SYSTEM_BLOCK.Name = "BC3770_SYSTEM_BLOCK";
            this.BC3770_SYSTEM_BLOCK.No_Battery_Threshold = false;
            this.BC3770_SYSTEM_BLOCK.OTG_Boost_Enable = false;
            this.BC3770_SYSTEM_BLOCK.OTG_Boost_Fail_Detect = false;
            this.BC3770_SYSTEM_BLOCK.OTG_Voltage_Set = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.Panel_Color = System.Drawing.Color.Empty;
            this.BC3770_SYSTEM_BLOCK.Plot_Back_Color = System.Drawing.Color.Empty;
            this.BC3770_SYSTEM_BLOCK.PreCharge_Timeout = false;
            this.BC3770_SYSTEM_BLOCK.Size = new System.Drawing.Size( 335, 598 );
            this.BC3770_SYSTEM_BLOCK.Status1_Register = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.strAICL_Threshold_Set = "4.3";
            this.BC3770_SYSTEM_BLOCK.strBattery_Voltage_Set = "4.100";
            this.BC3770_SYSTEM_BLOCK.strDischarge_Current_Limit_Set = "1.5";
            this.BC3770_SYSTEM_BLOCK.strIFast_Set = "100";
            this.BC3770_SYSTEM_BLOCK.strIFast_Timeout_Set = "3.5";
            this.BC3770_SYSTEM_BLOCK.strIPrecharge_Set = "150";
            this.BC3770_SYSTEM_BLOCK.strITopoff_Set = "100";
            this.BC3770_SYSTEM_BLOCK.strOTG_Voltage_Set = "5.0";
            this.BC3770_SYSTEM_BLOCK.strTopoff_Timeout_Set = "10";
            this.BC3770_SYSTEM_BLOCK.strWeak_Battery_Threshold_Set = "3.00";
            this.BC3770_SYSTEM_BLOCK.Suspend_Mode_Enable = false;
            this.BC3770_SYSTEM_BLOCK.Suspend_Status = false;
            this.BC3770_SYSTEM_BLOCK.System_Control_Register = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.System_Current = 0F;
            this.BC3770_SYSTEM_BLOCK.System_Fill_Color = System.Drawing.Color.DarkKhaki;
            this.BC3770_SYSTEM_BLOCK.System_Voltage = 0F;
            this.BC3770_SYSTEM_BLOCK.TabIndex = 218;
            this.BC3770_SYSTEM_BLOCK.Thermal_Regulation_Threshold_Detect = false;
            this.BC3770_SYSTEM_BLOCK.Thermal_Shutdown_Detect = false;
            this.BC3770_SYSTEM_BLOCK.Thermal_Shutdown_Status = false;
            this.BC3770_SYSTEM_BLOCK.TopOff_Start_Detect = false;
            this.BC3770_SYSTEM_BLOCK.Topoff_Timeout_Set = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.USB_Current = 0F;
            this.BC3770_SYSTEM_BLOCK.USB_Voltage = 0F;
            this.BC3770_SYSTEM_BLOCK.VBUS_Control_Register = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.VBUS_Current_Limit_Detect = false;
            this.BC3770_SYSTEM_BLOCK.VBUS_Current_Limit_Set = ( (byte)( 0 ) );
            this.BC3770_SYSTEM_BLOCK.VBUS_OK_Detect = false;
            this.BC3770_SYSTEM_BLOCK.VBUS_OVP_Detect = false;
            this.BC3770_SYSTEM_BLOCK.VBUS_UVLO_Detect = false;
            this.BC3770_SYSTEM_BLOCK.Voltage_Font_Color = System.Drawing.Color.DodgerBlue;
            this.BC3770_SYSTEM_BLOCK.VSYS_LOW_Detect = false;
            this.BC3770_SYSTEM_BLOCK.VSYS_OK_Detect = false;
            this.BC3770_SYSTEM_BLOCK.VSYS_Overload_Detect = false;
            this.BC3770_SYSTEM_BLOCK.VSYS_Overload_Status = false;
            this.BC3770_SYSTEM_BLOCK.Weak_Battery_Threshold_Detect = false;
            this.BC3770_SYSTEM_BLOCK.Weak_Battery_Threshold_Set = ( (byte)( 0 ) );
            // 
            // btnREADint
            // 
            this.btnREADint.Location = new System.Drawing.Point( 772, 620 );
            this.btnREADint.Name = "btnREADint";
            this.btnREADint.Size = new System.Drawing.Size( 98, 23 );
            this.btnREADint.TabIndex = 212;
            this.btnREADint.Text = "Read System";
            this.btnREADint.UseVisualStyleBackColor = true;
            this.btnREADint.Click += new System.EventHandler( this.btnREADint_Click );
            // 
            // ledINTpoll
            // 
            this.ledINTpoll.BackColor = System.Drawing.Color.DarkGreen;
            this.ledINTpoll.Location = new System.Drawing.Point( 656, 624 );
            this.ledINTpoll.Name = "ledINTpoll";
            this.ledINTpoll.Size = new System.Drawing.Size( 15, 15 );
            this.ledINTpoll.TabIndex = 211;
            // 
            // chbxPOLLint
            // 
            this.chbxPOLLint.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.chbxPOLLint.Location = new System.Drawing.Point( 549, 624 );
            this.chbxPOLLint.Name = "chbxPOLLint";
            this.chbxPOLLint.Size = new System.Drawing.Size( 86, 17 );
            this.chbxPOLLint.TabIndex = 210;
            this.chbxPOLLint.Text = "Poll System";
            this.chbxPOLLint.UseVisualStyleBackColor = true;
            this.chbxPOLLint.Click += new System.EventHandler( this.chbxPOLLint_Click );
            // 
            // SM5418_CHG_CTL_REGS
            // 
            this.SM5418_CHG_CTL_REGS.AICL_Enable = true;
            this.SM5418_CHG_CTL_REGS.AICL_Threshold = ( (byte)( 2 ) );
            this.SM5418_CHG_CTL_REGS.AICL_Threshold_Detect = false;
            this.SM5418_CHG_CTL_REGS.AICL_Threshold_Mask = false;
            this.SM5418_CHG_CTL_REGS.Auto_Stop = true;
            this.SM5418_CHG_CTL_REGS.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SM5418_CHG_CTL_REGS.Base_Color = System.Drawing.SystemColors.ButtonFace;
            this.SM5418_CHG_CTL_REGS.BAT_OVP_Detect = false;
            this.SM5418_CHG_CTL_REGS.BAT_OVP_Mask = false;
            this.SM5418_CHG_CTL_REGS.Battery_Voltage_Set = ( (byte)( 4 ) );
            this.SM5418_CHG_CTL_REGS.Charger_Control1_Register = ( (byte)( 0x2F ) );
            this.SM5418_CHG_CTL_REGS.Charger_Control2_Register = ( (byte)( 8 ) );
            this.SM5418_CHG_CTL_REGS.Charger_Control3_Register = ( (byte)( 0x4C ) );
            this.SM5418_CHG_CTL_REGS.Charger_Control4_Register = ( (byte)( 5 ) );
            this.SM5418_CHG_CTL_REGS.Charger_Control5_Register = ( (byte)( 15 ) );
            this.SM5418_CHG_CTL_REGS.Charger_Done = false;
            this.SM5418_CHG_CTL_REGS.Charger_Done_Mask = false;
            this.SM5418_CHG_CTL_REGS.Charger_Enable = true;
            this.SM5418_CHG_CTL_REGS.Charger_Restart_Detect = false;
            this.SM5418_CHG_CTL_REGS.Charger_Restart_Mask = false;
            this.SM5418_CHG_CTL_REGS.Comparator_Enable = false;
            this.SM5418_CHG_CTL_REGS.Control_Register = ( (byte)( 2 ) );
            this.SM5418_CHG_CTL_REGS.dblAICL_Threshold = 4.5;
            this.SM5418_CHG_CTL_REGS.dblBattery_Voltage_Set = 4.2;
            this.SM5418_CHG_CTL_REGS.dblDischarge_Current_Limit_Set = 100;
            this.SM5418_CHG_CTL_REGS.dblIFast_Set = 500;
            this.SM5418_CHG_CTL_REGS.dblIFast_Timeout_Set = 6.5;
            this.SM5418_CHG_CTL_REGS.dblIPrecharge_Set = 450;
            this.SM5418_CHG_CTL_REGS.dblITopoff_Set = 100;
            this.SM5418_CHG_CTL_REGS.dblOTG_Voltage_Set = 5;
            this.SM5418_CHG_CTL_REGS.dblTopoff_Timeout_Set = 40;
            this.SM5418_CHG_CTL_REGS.dblVBUS_Current_Limit_Set = 500;
            this.SM5418_CHG_CTL_REGS.dblWeak_Battery_Threshold_Set = 3.6;
            this.SM5418_CHG_CTL_REGS.Discharge_Current_Limit_Set = ( (byte)( 5 ) );
            this.SM5418_CHG_CTL_REGS.Discharge_Ilimit_Detect = false;
            this.SM5418_CHG_CTL_REGS.Discharge_Ilimit_Mask = true;
            this.SM5418_CHG_CTL_REGS.IFast_Set = ( (byte)( 8 ) );
            this.SM5418_CHG_CTL_REGS.IFast_Timeout = false;
            this.SM5418_CHG_CTL_REGS.IFast_Timeout_Mask = true;
            this.SM5418_CHG_CTL_REGS.IFast_Timeout_Set = ( (byte)( 3 ) );
            this.SM5418_CHG_CTL_REGS.INT1_Mask_Register = ( (byte)( 3 ) );
            this.SM5418_CHG_CTL_REGS.INT1_Register = ( (byte)( 0 ) );
            this.SM5418_CHG_CTL_REGS.INT2_Mask_Register = ( (byte)( 0xB8 ) );
            this.SM5418_CHG_CTL_REGS.INT2_Register = ( (byte)( 0 ) );
            this.SM5418_CHG_CTL_REGS.INT3_Mask_Register = ( (byte)( 0xFF ) );
            this.SM5418_CHG_CTL_REGS.INT3_Register = ( (byte)( 0 ) );
            this.SM5418_CHG_CTL_REGS.IPrecharge_Set = ( (byte)( 3 ) );
            this.SM5418_CHG_CTL_REGS.IPrecharge_Timeout = false;
            this.SM5418_CHG_CTL_REGS.IPrecharge_Timeout_Mask = true;
            this.SM5418_CHG_CTL_REGS.ITopoff_Set = ( (byte)( 0 ) );
            this.SM5418_CHG_CTL_REGS.Location = new System.Drawing.Point( 4, 5 );
            this.SM5418_CHG_CTL_REGS.Name = "SM5418_CHG_CTL_REGS";
            this.SM5418_CHG_CTL_REGS.No_Battery_Mask = false;
            this.SM5418_CHG_CTL_REGS.No_Battery_Threshold_Detect = false;
            this.SM5418_CHG_CTL_REGS.OTG_Boost_Enable = false;
            this.SM5418_CHG_CTL_REGS.OTG_Boost_Fail_Detect = false;
            this.SM5418_CHG_CTL_REGS.OTG_Boost_Fail_Mask = true;
            this.SM5418_CHG_CTL_REGS.OTG_Voltage_Set = ( (byte)( 0 ) );
            this.SM5418_CHG_CTL_REGS.Panel_Color = System.Drawing.Color.Gainsboro;
            this.SM5418_CHG_CTL_REGS.Size = new System.Drawing.Size( 539, 644 );
            this.SM5418_CHG_CTL_REGS.Software_Reset = false;
            this.SM5418_CHG_CTL_REGS.Status1_Register = ( (byte)( 0 ) );
            this.SM5418_CHG_CTL_REGS.strAICL_Threshold = "4.5";
            this.SM5418_CHG_CTL_REGS.strBattery_Voltage_Set = "4.200";
            this.SM5418_CHG_CTL_REGS.strDischarge_Current_Limit_Set = "4.0";
            this.SM5418_CHG_CTL_REGS.strIFast_Set = "500";
            this.SM5418_CHG_CTL_REGS.strIFast_Timeout_Set = "OFF";
            this.SM5418_CHG_CTL_REGS.strIPrecharge_Set = "450";
            this.SM5418_CHG_CTL_REGS.strITopoff_Set = "100";
            this.SM5418_CHG_CTL_REGS.strOTG_Voltage_Set = "5.0";
            this.SM5418_CHG_CTL_REGS.strTopoff_Timeout_Set = "45";
            this.SM5418_CHG_CTL_REGS.strVBUS_Current_Limit_Set = "500";
            this.SM5418_CHG_CTL_REGS.strWeak_Battery_Threshold_Set = "3.60";
            this.SM5418_CHG_CTL_REGS.Suspend_Enable = false;
            this.SM5418_CHG_CTL_REGS.TabIndex = 217;
            this.SM5418_CHG_CTL_REGS.Thermal_Regulation_Detect = false;
            this.SM5418_CHG_CTL_REGS.Thermal_Regulation_Mask = true;
            this.SM5418_CHG_CTL_REGS.Thermal_Shutdown_Detect = false;
            this.SM5418_CHG_CTL_REGS.Thermal_Shutdown_Mask = true;
            this.SM5418_CHG_CTL_REGS.Title_Bar_Color = System.Drawing.Color.SteelBlue;
            this.SM5418_CHG_CTL_REGS.Topoff_Started = false;
            this.SM5418_CHG_CTL_REGS.Topoff_Started_Mask = false;
            this.SM5418_CHG_CTL_REGS.Topoff_Timeout_Set = ( (byte)( 3 ) );
            this.SM5418_CHG_CTL_REGS.VBUS_Control_Register = ( (byte)( 8 ) );
            this.SM5418_CHG_CTL_REGS.VBUS_Current_Limit_Set = ( (byte)( 8 ) );
            this.SM5418_CHG_CTL_REGS.VBUS_Ilimit_Detect = false;
            this.SM5418_CHG_CTL_REGS.VBUS_Ilimit_Mask = false;
            this.SM5418_CHG_CTL_REGS.VBUS_OK_Detect = false;
            this.SM5418_CHG_CTL_REGS.VBUS_OK_Mask = false;
            this.SM5418_CHG_CTL_REGS.VBUS_OVP_Detect = false;
            this.SM5418_CHG_CTL_REGS.VBUS_OVP_Mask = false;
            this.SM5418_CHG_CTL_REGS.VBUS_UVLO_Detect = false;
            this.SM5418_CHG_CTL_REGS.VBUS_UVLO_Mask = false;
            this.SM5418_CHG_CTL_REGS.VSYS_Low_Mask = true;
            this.SM5418_CHG_CTL_REGS.VSYS_Low_Threshold_Detect = false;
            this.SM5418_CHG_CTL_REGS.VSYS_OK_Detect = false;
            this.SM5418_CHG_CTL_REGS.VSYS_OK_Mask = true;
            this.SM5418_CHG_CTL_REGS.VSYS_Overload_Detect = false;
            this.SM5418_CHG_CTL_REGS.VSYS_Overload_Mask = true;
            this.SM5418_CHG_CTL_REGS.Weak_Battery_Mask = true;
            this.SM5418_CHG_CTL_REGS.Weak_Battery_Threshold_Detect = false;
            this.SM5418_CHG_CTL_REGS.Weak_Battery_Threshold_Set = ( (byte)( 12 ) );
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage2.Controls.Add( this.btnScriptContinue );
            this.tabPage2.Controls.Add( this.lblLogFileName );
            this.tabPage2.Controls.Add( this.btnCommands );
            this.tabPage2.Controls.Add( this.btnClearScriptLog );
            this.tabPage2.Controls.Add( this.btnSaveScriptLog );
            this.tabPage2.Controls.Add( this.btnScriptClear );
            this.tabPage2.Controls.Add( this.btnScriptRun );
            this.tabPage2.Controls.Add( this.btnScriptSave );
            this.tabPage2.Controls.Add( this.btnInsertSeparator );
            this.tabPage2.Controls.Add( this.btnScriptLoad );
            this.tabPage2.Controls.Add( this.lblScriptFileName );
            this.tabPage2.Controls.Add( this.label468 );
            this.tabPage2.Controls.Add( this.label467 );
            this.tabPage2.Controls.Add( this.ScriptLog );
            this.tabPage2.Controls.Add( this.tbxScript );
            this.tabPage2.Location = new System.Drawing.Point( 4, 22 );
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPage2.Size = new System.Drawing.Size( 876, 653 );
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Script Editor";
            // 
            // btnScriptContinue
            // 
            this.btnScriptContinue.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnScriptContinue.Location = new System.Drawing.Point( 496, 595 );
            this.btnScriptContinue.Name = "btnScriptContinue";
            this.btnScriptContinue.Size = new System.Drawing.Size( 75, 23 );
            this.btnScriptContinue.TabIndex = 149;
            this.btnScriptContinue.Text = "Continue";
            this.btnScriptContinue.UseVisualStyleBackColor = true;
            this.btnScriptContinue.Visible = false;
            this.btnScriptContinue.Click += new System.EventHandler( this.btnScriptContinue_Click );
            // 
            // lblLogFileName
            // 
            this.lblLogFileName.Font = new System.Drawing.Font( "Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblLogFileName.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblLogFileName.Location = new System.Drawing.Point( 662, 9 );
            this.lblLogFileName.Name = "lblLogFileName";
            this.lblLogFileName.Size = new System.Drawing.Size( 211, 21 );
            this.lblLogFileName.TabIndex = 148;
            this.lblLogFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCommands
            // 
            this.btnCommands.ForeColor = System.Drawing.Color.Navy;
            this.btnCommands.Location = new System.Drawing.Point( 187, 624 );
            this.btnCommands.Name = "btnCommands";
            this.btnCommands.Size = new System.Drawing.Size( 75, 23 );
            this.btnCommands.TabIndex = 147;
            this.btnCommands.Text = "Commands";
            this.btnCommands.UseVisualStyleBackColor = true;
            this.btnCommands.Click += new System.EventHandler( this.btnCommands_Click );
            // 
            // btnClearScriptLog
            // 
            this.btnClearScriptLog.Location = new System.Drawing.Point( 773, 595 );
            this.btnClearScriptLog.Name = "btnClearScriptLog";
            this.btnClearScriptLog.Size = new System.Drawing.Size( 97, 23 );
            this.btnClearScriptLog.TabIndex = 143;
            this.btnClearScriptLog.Text = "Clear Script Log";
            this.btnClearScriptLog.UseVisualStyleBackColor = true;
            this.btnClearScriptLog.Click += new System.EventHandler( this.btnClearScriptLog_Click );
            // 
            // btnSaveScriptLog
            // 
            this.btnSaveScriptLog.Location = new System.Drawing.Point( 595, 595 );
            this.btnSaveScriptLog.Name = "btnSaveScriptLog";
            this.btnSaveScriptLog.Size = new System.Drawing.Size( 97, 23 );
            this.btnSaveScriptLog.TabIndex = 142;
            this.btnSaveScriptLog.Text = "Save Script Log";
            this.btnSaveScriptLog.UseVisualStyleBackColor = true;
            this.btnSaveScriptLog.Click += new System.EventHandler( this.btnSaveScriptLog_Click );
            // 
            // btnScriptClear
            // 
            this.btnScriptClear.ForeColor = System.Drawing.Color.DarkGreen;
            this.btnScriptClear.Location = new System.Drawing.Point( 187, 595 );
            this.btnScriptClear.Name = "btnScriptClear";
            this.btnScriptClear.Size = new System.Drawing.Size( 75, 23 );
            this.btnScriptClear.TabIndex = 141;
            this.btnScriptClear.Text = "Clear Script";
            this.btnScriptClear.UseVisualStyleBackColor = true;
            this.btnScriptClear.Click += new System.EventHandler( this.btnScriptClear_Click );
            // 
            // btnScriptRun
            // 
            this.btnScriptRun.ForeColor = System.Drawing.Color.Crimson;
            this.btnScriptRun.Location = new System.Drawing.Point( 306, 595 );
            this.btnScriptRun.Name = "btnScriptRun";
            this.btnScriptRun.Size = new System.Drawing.Size( 75, 23 );
            this.btnScriptRun.TabIndex = 144;
            this.btnScriptRun.Text = "Run Script";
            this.btnScriptRun.UseVisualStyleBackColor = true;
            this.btnScriptRun.Click += new System.EventHandler( this.btnScriptRun_Click );
            // 
            // btnScriptSave
            // 
            this.btnScriptSave.Location = new System.Drawing.Point( 88, 595 );
            this.btnScriptSave.Name = "btnScriptSave";
            this.btnScriptSave.Size = new System.Drawing.Size( 75, 23 );
            this.btnScriptSave.TabIndex = 146;
            this.btnScriptSave.Text = "Save Script";
            this.btnScriptSave.UseVisualStyleBackColor = true;
            this.btnScriptSave.Click += new System.EventHandler( this.btnScriptSave_Click );
            // 
            // btnInsertSeparator
            // 
            this.btnInsertSeparator.Location = new System.Drawing.Point( 7, 624 );
            this.btnInsertSeparator.Name = "btnInsertSeparator";
            this.btnInsertSeparator.Size = new System.Drawing.Size( 156, 23 );
            this.btnInsertSeparator.TabIndex = 145;
            this.btnInsertSeparator.Text = "Insert Line Separator";
            this.btnInsertSeparator.UseVisualStyleBackColor = true;
            this.btnInsertSeparator.Click += new System.EventHandler( this.btnInsertSeparator_Click );
            // 
            // btnScriptLoad
            // 
            this.btnScriptLoad.Location = new System.Drawing.Point( 7, 595 );
            this.btnScriptLoad.Name = "btnScriptLoad";
            this.btnScriptLoad.Size = new System.Drawing.Size( 75, 23 );
            this.btnScriptLoad.TabIndex = 140;
            this.btnScriptLoad.Text = "Load Script";
            this.btnScriptLoad.UseVisualStyleBackColor = true;
            this.btnScriptLoad.Click += new System.EventHandler( this.btnScriptLoad_Click );
            // 
            // lblScriptFileName
            // 
            this.lblScriptFileName.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblScriptFileName.Location = new System.Drawing.Point( 39, 6 );
            this.lblScriptFileName.Name = "lblScriptFileName";
            this.lblScriptFileName.Size = new System.Drawing.Size( 550, 23 );
            this.lblScriptFileName.TabIndex = 139;
            this.lblScriptFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label468
            // 
            this.label468.Location = new System.Drawing.Point( 595, 10 );
            this.label468.Name = "label468";
            this.label468.Size = new System.Drawing.Size( 59, 23 );
            this.label468.TabIndex = 138;
            this.label468.Text = "Script Log:";
            this.label468.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label467
            // 
            this.label467.Location = new System.Drawing.Point( 4, 6 );
            this.label467.Name = "label467";
            this.label467.Size = new System.Drawing.Size( 29, 23 );
            this.label467.TabIndex = 137;
            this.label467.Text = "File:";
            this.label467.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ScriptLog
            // 
            this.ScriptLog.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ScriptLog.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.ScriptLog.FormattingEnabled = true;
            this.ScriptLog.ItemHeight = 14;
            this.ScriptLog.Location = new System.Drawing.Point( 595, 34 );
            this.ScriptLog.Name = "ScriptLog";
            this.ScriptLog.Size = new System.Drawing.Size( 275, 550 );
            this.ScriptLog.TabIndex = 136;
            this.ScriptLog.DrawItem += new System.Windows.Forms.DrawItemEventHandler( this.ScriptLog_DrawItem );
            // 
            // tbxScript
            // 
            this.tbxScript.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbxScript.Location = new System.Drawing.Point( 7, 34 );
            this.tbxScript.Multiline = true;
            this.tbxScript.Name = "tbxScript";
            this.tbxScript.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxScript.Size = new System.Drawing.Size( 582, 555 );
            this.tbxScript.TabIndex = 135;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage3.Controls.Add( this.gbxChargeState );
            this.tabPage3.Controls.Add( this.gbxChargePlotParams );
            this.tabPage3.Controls.Add( this.gbxChargeParams );
            this.tabPage3.Controls.Add( this.lblPlot_GREEN );
            this.tabPage3.Controls.Add( this.lblPlot_RED );
            this.tabPage3.Controls.Add( this.CHARGE_PLOT );
            this.tabPage3.Location = new System.Drawing.Point( 4, 22 );
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPage3.Size = new System.Drawing.Size( 876, 653 );
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Charge Plot";
            // 
            // gbxChargeState
            // 
            this.gbxChargeState.Controls.Add( this.btnMakeExcel );
            this.gbxChargeState.Controls.Add( this.btnCharge );
            this.gbxChargeState.Controls.Add( this.label16 );
            this.gbxChargeState.Controls.Add( this.label46 );
            this.gbxChargeState.Controls.Add( this.lblChargeTime );
            this.gbxChargeState.Controls.Add( this.lblChargerLED );
            this.gbxChargeState.Controls.Add( this.label47 );
            this.gbxChargeState.Controls.Add( this.btnClearPlot );
            this.gbxChargeState.Controls.Add( this.lblMETERvbat );
            this.gbxChargeState.Controls.Add( this.label15 );
            this.gbxChargeState.Controls.Add( this.lblTotalSamples );
            this.gbxChargeState.Controls.Add( this.lblMETERibat );
            this.gbxChargeState.Location = new System.Drawing.Point( 584, 489 );
            this.gbxChargeState.Name = "gbxChargeState";
            this.gbxChargeState.Size = new System.Drawing.Size( 269, 158 );
            this.gbxChargeState.TabIndex = 249;
            this.gbxChargeState.TabStop = false;
            this.gbxChargeState.Text = "Charge State";
            // 
            // btnMakeExcel
            // 
            this.btnMakeExcel.Location = new System.Drawing.Point( 9, 121 );
            this.btnMakeExcel.Name = "btnMakeExcel";
            this.btnMakeExcel.Size = new System.Drawing.Size( 157, 23 );
            this.btnMakeExcel.TabIndex = 250;
            this.btnMakeExcel.Text = "Store As Excel File";
            this.btnMakeExcel.UseVisualStyleBackColor = true;
            this.btnMakeExcel.Visible = false;
            this.btnMakeExcel.Click += new System.EventHandler( this.btnMakeExcel_Click );
            // 
            // btnCharge
            // 
            this.btnCharge.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btnCharge.Location = new System.Drawing.Point( 193, 43 );
            this.btnCharge.Name = "btnCharge";
            this.btnCharge.Size = new System.Drawing.Size( 70, 70 );
            this.btnCharge.TabIndex = 249;
            this.btnCharge.Text = "Start Charge";
            this.btnCharge.UseVisualStyleBackColor = true;
            this.btnCharge.Click += new System.EventHandler( this.btnCharge_Click );
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label16.Location = new System.Drawing.Point( 6, 17 );
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size( 97, 23 );
            this.label16.TabIndex = 218;
            this.label16.Text = "Battery Voltage:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label46
            // 
            this.label46.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label46.Location = new System.Drawing.Point( 6, 95 );
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size( 97, 23 );
            this.label46.TabIndex = 247;
            this.label46.Text = "Charge Time:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChargeTime
            // 
            this.lblChargeTime.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblChargeTime.Location = new System.Drawing.Point( 109, 96 );
            this.lblChargeTime.Name = "lblChargeTime";
            this.lblChargeTime.Size = new System.Drawing.Size( 72, 23 );
            this.lblChargeTime.TabIndex = 246;
            this.lblChargeTime.Text = "0 sec";
            this.lblChargeTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChargerLED
            // 
            this.lblChargerLED.BackColor = System.Drawing.Color.DarkGreen;
            this.lblChargerLED.Location = new System.Drawing.Point( 248, 17 );
            this.lblChargerLED.Name = "lblChargerLED";
            this.lblChargerLED.Size = new System.Drawing.Size( 15, 15 );
            this.lblChargerLED.TabIndex = 239;
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label47.Location = new System.Drawing.Point( 6, 70 );
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size( 97, 23 );
            this.label47.TabIndex = 248;
            this.label47.Text = "Total Samples:";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClearPlot
            // 
            this.btnClearPlot.Location = new System.Drawing.Point( 193, 121 );
            this.btnClearPlot.Name = "btnClearPlot";
            this.btnClearPlot.Size = new System.Drawing.Size( 70, 23 );
            this.btnClearPlot.TabIndex = 2;
            this.btnClearPlot.Text = "Clear";
            this.btnClearPlot.UseVisualStyleBackColor = true;
            this.btnClearPlot.Click += new System.EventHandler( this.btnClearPlot_Click );
            // 
            // lblMETERvbat
            // 
            this.lblMETERvbat.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblMETERvbat.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblMETERvbat.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblMETERvbat.Location = new System.Drawing.Point( 109, 17 );
            this.lblMETERvbat.Name = "lblMETERvbat";
            this.lblMETERvbat.Size = new System.Drawing.Size( 70, 23 );
            this.lblMETERvbat.TabIndex = 216;
            this.lblMETERvbat.Text = "0.000V";
            this.lblMETERvbat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label15.Location = new System.Drawing.Point( 6, 43 );
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size( 97, 23 );
            this.label15.TabIndex = 219;
            this.label15.Text = "Battery Current:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalSamples
            // 
            this.lblTotalSamples.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblTotalSamples.Location = new System.Drawing.Point( 109, 70 );
            this.lblTotalSamples.Name = "lblTotalSamples";
            this.lblTotalSamples.Size = new System.Drawing.Size( 70, 23 );
            this.lblTotalSamples.TabIndex = 245;
            this.lblTotalSamples.Text = "0";
            this.lblTotalSamples.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMETERibat
            // 
            this.lblMETERibat.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblMETERibat.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblMETERibat.ForeColor = System.Drawing.Color.Crimson;
            this.lblMETERibat.Location = new System.Drawing.Point( 109, 43 );
            this.lblMETERibat.Name = "lblMETERibat";
            this.lblMETERibat.Size = new System.Drawing.Size( 70, 23 );
            this.lblMETERibat.TabIndex = 217;
            this.lblMETERibat.Text = "0.000A";
            this.lblMETERibat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbxChargePlotParams
            // 
            this.gbxChargePlotParams.Controls.Add( this.cbxY2tick );
            this.gbxChargePlotParams.Controls.Add( this.cbxY1tick );
            this.gbxChargePlotParams.Controls.Add( this.label44 );
            this.gbxChargePlotParams.Controls.Add( this.label43 );
            this.gbxChargePlotParams.Controls.Add( this.cbxY2min );
            this.gbxChargePlotParams.Controls.Add( this.cbxY2max );
            this.gbxChargePlotParams.Controls.Add( this.cbxY1min );
            this.gbxChargePlotParams.Controls.Add( this.cbxY1max );
            this.gbxChargePlotParams.Controls.Add( this.cbxSampleInterval );
            this.gbxChargePlotParams.Controls.Add( this.label41 );
            this.gbxChargePlotParams.Controls.Add( this.label42 );
            this.gbxChargePlotParams.Controls.Add( this.label14 );
            this.gbxChargePlotParams.Controls.Add( this.label13 );
            this.gbxChargePlotParams.Controls.Add( this.label31 );
            this.gbxChargePlotParams.Controls.Add( this.label32 );
            this.gbxChargePlotParams.Location = new System.Drawing.Point( 263, 489 );
            this.gbxChargePlotParams.Name = "gbxChargePlotParams";
            this.gbxChargePlotParams.Size = new System.Drawing.Size( 315, 158 );
            this.gbxChargePlotParams.TabIndex = 241;
            this.gbxChargePlotParams.TabStop = false;
            this.gbxChargePlotParams.Text = "Plot Parameters";
            // 
            // cbxY2tick
            // 
            this.cbxY2tick.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxY2tick.FormattingEnabled = true;
            this.cbxY2tick.Items.AddRange( new object[] {
            "1.0",
            "0.9",
            "0.8",
            "0.7",
            "0.6",
            "0.5",
            "0.4",
            "0.3",
            "0.2",
            "0.1",
            "0.09",
            "0.08",
            "0.07",
            "0.06",
            "0.05",
            "0.04",
            "0.03",
            "0.02",
            "0.01"} );
            this.cbxY2tick.Location = new System.Drawing.Point( 256, 98 );
            this.cbxY2tick.Name = "cbxY2tick";
            this.cbxY2tick.Size = new System.Drawing.Size( 44, 21 );
            this.cbxY2tick.TabIndex = 247;
            this.cbxY2tick.Text = "0.2";
            this.cbxY2tick.SelectionChangeCommitted += new System.EventHandler( this.cbxY2tick_SelectionChangeCommitted );
            // 
            // cbxY1tick
            // 
            this.cbxY1tick.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxY1tick.FormattingEnabled = true;
            this.cbxY1tick.Items.AddRange( new object[] {
            "1.0",
            "0.9",
            "0.8",
            "0.7",
            "0.6",
            "0.5",
            "0.4",
            "0.3",
            "0.2",
            "0.1",
            "0.09",
            "0.08",
            "0.07",
            "0.06",
            "0.05",
            "0.04",
            "0.03",
            "0.02",
            "0.01"} );
            this.cbxY1tick.Location = new System.Drawing.Point( 108, 98 );
            this.cbxY1tick.Name = "cbxY1tick";
            this.cbxY1tick.Size = new System.Drawing.Size( 44, 21 );
            this.cbxY1tick.TabIndex = 246;
            this.cbxY1tick.Text = "0.5";
            this.cbxY1tick.SelectionChangeCommitted += new System.EventHandler( this.cbxY1tick_SelectionChangeCommitted );
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point( 177, 96 );
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size( 73, 23 );
            this.label44.TabIndex = 245;
            this.label44.Text = "I-Axis(tick):";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point( 6, 96 );
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size( 73, 23 );
            this.label43.TabIndex = 244;
            this.label43.Text = "V-Axis(tick):";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxY2min
            // 
            this.cbxY2min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxY2min.FormattingEnabled = true;
            this.cbxY2min.Items.AddRange( new object[] {
            "3.0",
            "2.9",
            "2.8",
            "2.7",
            "2.6",
            "2.5",
            "2.4",
            "2.3",
            "2.2",
            "2.1",
            "2.0",
            "1.9",
            "1.8",
            "1.7",
            "1.6",
            "1.5",
            "1.4",
            "1.3",
            "1.2",
            "1.1",
            "1.0",
            "0.9",
            "0.8",
            "0.7",
            "0.6",
            "0.5",
            "0.4",
            "0.3",
            "0.2",
            "0.1",
            "0.0",
            "-0.1",
            "-0.2",
            "-0.3",
            "-0.4",
            "-0.5",
            "-0.6",
            "-0.7",
            "-0.8",
            "-0.9",
            "-1.0",
            "-1.1",
            "-1.2",
            "-1.3",
            "-1.4",
            "-1.5",
            "-1.6",
            "-1.7",
            "-1.8",
            "-1.9",
            "-2.0",
            "-2.1",
            "-2.2",
            "-2.3",
            "-2.4",
            "-2.5",
            "-2.6",
            "-2.7",
            "-2.8",
            "-2.9",
            "-3.0"} );
            this.cbxY2min.Location = new System.Drawing.Point( 256, 72 );
            this.cbxY2min.Name = "cbxY2min";
            this.cbxY2min.Size = new System.Drawing.Size( 44, 21 );
            this.cbxY2min.TabIndex = 243;
            this.cbxY2min.Text = "-1.0";
            this.cbxY2min.SelectionChangeCommitted += new System.EventHandler( this.cbxY2min_SelectionChangeCommitted );
            // 
            // cbxY2max
            // 
            this.cbxY2max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxY2max.FormattingEnabled = true;
            this.cbxY2max.Items.AddRange( new object[] {
            "3.0",
            "2.9",
            "2.8",
            "2.7",
            "2.6",
            "2.5",
            "2.4",
            "2.3",
            "2.2",
            "2.1",
            "2.0",
            "1.9",
            "1.8",
            "1.7",
            "1.6",
            "1.5",
            "1.4",
            "1.3",
            "1.2",
            "1.1",
            "1.0",
            "0.9",
            "0.8",
            "0.7",
            "0.6",
            "0.5",
            "0.4",
            "0.3",
            "0.2",
            "0.1",
            "0.0",
            "-0.1",
            "-0.2",
            "-0.3",
            "-0.4",
            "-0.5",
            "-0.6",
            "-0.7",
            "-0.8",
            "-0.9",
            "-1.0",
            "-1.1",
            "-1.2",
            "-1.3",
            "-1.4",
            "-1.5",
            "-1.6",
            "-1.7",
            "-1.8",
            "-1.9",
            "-2.0",
            "-2.1",
            "-2.2",
            "-2.3",
            "-2.4",
            "-2.5",
            "-2.6",
            "-2.7",
            "-2.8",
            "-2.9",
            "-3.0"} );
            this.cbxY2max.Location = new System.Drawing.Point( 256, 45 );
            this.cbxY2max.Name = "cbxY2max";
            this.cbxY2max.Size = new System.Drawing.Size( 44, 21 );
            this.cbxY2max.TabIndex = 242;
            this.cbxY2max.Text = "2.0";
            this.cbxY2max.SelectionChangeCommitted += new System.EventHandler( this.cbxY2max_SelectionChangeCommitted );
            // 
            // cbxY1min
            // 
            this.cbxY1min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxY1min.FormattingEnabled = true;
            this.cbxY1min.Items.AddRange( new object[] {
            "5.0",
            "4.9",
            "4.8",
            "4.7",
            "4.6",
            "4.5",
            "4.4",
            "4.3",
            "4.2",
            "4.1",
            "4.0",
            "3.9",
            "3.8",
            "3.7",
            "3.6",
            "3.5",
            "3.4",
            "3.3",
            "3.2",
            "3.1",
            "3.0",
            "2.9",
            "2.8",
            "2.7",
            "2.6",
            "2.5",
            "2.4",
            "2.3",
            "2.2",
            "2.1",
            "2.0",
            "1.9",
            "1.8",
            "1.7",
            "1.6",
            "1.5",
            "1.4",
            "1.3",
            "1.2",
            "1.1",
            "1.0",
            "0.9",
            "0.8",
            "0.7",
            "0.6",
            "0.5",
            "0.4",
            "0.3",
            "0.2",
            "0.1",
            "0.0"} );
            this.cbxY1min.Location = new System.Drawing.Point( 108, 72 );
            this.cbxY1min.Name = "cbxY1min";
            this.cbxY1min.Size = new System.Drawing.Size( 44, 21 );
            this.cbxY1min.TabIndex = 241;
            this.cbxY1min.Text = "0.0";
            this.cbxY1min.SelectionChangeCommitted += new System.EventHandler( this.cbxY1min_SelectionChangeCommitted );
            // 
            // cbxY1max
            // 
            this.cbxY1max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxY1max.FormattingEnabled = true;
            this.cbxY1max.Items.AddRange( new object[] {
            "5.0",
            "4.9",
            "4.8",
            "4.7",
            "4.6",
            "4.5",
            "4.4",
            "4.3",
            "4.2",
            "4.1",
            "4.0",
            "3.9",
            "3.8",
            "3.7",
            "3.6",
            "3.5",
            "3.4",
            "3.3",
            "3.2",
            "3.1",
            "3.0",
            "2.9",
            "2.8",
            "2.7",
            "2.6",
            "2.5",
            "2.4",
            "2.3",
            "2.2",
            "2.1",
            "2.0",
            "1.9",
            "1.8",
            "1.7",
            "1.6",
            "1.5",
            "1.4",
            "1.3",
            "1.2",
            "1.1",
            "1.0",
            "0.9",
            "0.8",
            "0.7",
            "0.6",
            "0.5",
            "0.4",
            "0.3",
            "0.2",
            "0.1",
            "0.0"} );
            this.cbxY1max.Location = new System.Drawing.Point( 108, 45 );
            this.cbxY1max.Name = "cbxY1max";
            this.cbxY1max.Size = new System.Drawing.Size( 44, 21 );
            this.cbxY1max.TabIndex = 240;
            this.cbxY1max.Text = "5.0";
            this.cbxY1max.SelectionChangeCommitted += new System.EventHandler( this.cbxY1max_SelectionChangeCommitted );
            // 
            // cbxSampleInterval
            // 
            this.cbxSampleInterval.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxSampleInterval.FormattingEnabled = true;
            this.cbxSampleInterval.Items.AddRange( new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60"} );
            this.cbxSampleInterval.Location = new System.Drawing.Point( 108, 19 );
            this.cbxSampleInterval.Name = "cbxSampleInterval";
            this.cbxSampleInterval.Size = new System.Drawing.Size( 44, 21 );
            this.cbxSampleInterval.TabIndex = 239;
            this.cbxSampleInterval.Text = "1";
            this.cbxSampleInterval.SelectionChangeCommitted += new System.EventHandler( this.cbxSampleInterval_SelectionChangeCommitted );
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point( 177, 70 );
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size( 73, 23 );
            this.label41.TabIndex = 238;
            this.label41.Text = "I-Axis(min):";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point( 177, 43 );
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size( 73, 23 );
            this.label42.TabIndex = 237;
            this.label42.Text = "I-Axis(max):";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point( 6, 70 );
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size( 73, 23 );
            this.label14.TabIndex = 236;
            this.label14.Text = "V-Axis(min):";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point( 6, 43 );
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size( 73, 23 );
            this.label13.TabIndex = 235;
            this.label13.Text = "V-Axis(max):";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point( 6, 17 );
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size( 96, 23 );
            this.label31.TabIndex = 222;
            this.label31.Text = "Sampling Period:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point( 158, 17 );
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size( 35, 23 );
            this.label32.TabIndex = 223;
            this.label32.Text = "sec";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbxChargeParams
            // 
            this.gbxChargeParams.Controls.Add( this.label40 );
            this.gbxChargeParams.Controls.Add( this.label39 );
            this.gbxChargeParams.Controls.Add( this.cbxVBUS_Ilimit );
            this.gbxChargeParams.Controls.Add( this.label34 );
            this.gbxChargeParams.Controls.Add( this.cbxCHG_CTL3_vbatREG );
            this.gbxChargeParams.Controls.Add( this.label17 );
            this.gbxChargeParams.Controls.Add( this.label37 );
            this.gbxChargeParams.Controls.Add( this.label30 );
            this.gbxChargeParams.Controls.Add( this.label38 );
            this.gbxChargeParams.Controls.Add( this.cbxCHG_CTL2_Ifast );
            this.gbxChargeParams.Controls.Add( this.cbxCHG_CTL4_Itopoff );
            this.gbxChargeParams.Controls.Add( this.label33 );
            this.gbxChargeParams.Controls.Add( this.label35 );
            this.gbxChargeParams.Controls.Add( this.cbxCHG_CTL1_Iprecharge );
            this.gbxChargeParams.Controls.Add( this.label36 );
            this.gbxChargeParams.Location = new System.Drawing.Point( 12, 489 );
            this.gbxChargeParams.Name = "gbxChargeParams";
            this.gbxChargeParams.Size = new System.Drawing.Size( 245, 158 );
            this.gbxChargeParams.TabIndex = 240;
            this.gbxChargeParams.TabStop = false;
            this.gbxChargeParams.Text = "Charge Parameters";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point( 6, 17 );
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size( 105, 23 );
            this.label40.TabIndex = 234;
            this.label40.Text = "VBUS Current Limit:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point( 206, 17 );
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size( 35, 23 );
            this.label39.TabIndex = 235;
            this.label39.Text = "mA";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxVBUS_Ilimit
            // 
            this.cbxVBUS_Ilimit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxVBUS_Ilimit.FormattingEnabled = true;
            this.cbxVBUS_Ilimit.Location = new System.Drawing.Point( 130, 19 );
            this.cbxVBUS_Ilimit.Name = "cbxVBUS_Ilimit";
            this.cbxVBUS_Ilimit.Size = new System.Drawing.Size( 70, 21 );
            this.cbxVBUS_Ilimit.TabIndex = 236;
            this.cbxVBUS_Ilimit.Text = "500";
            this.cbxVBUS_Ilimit.SelectionChangeCommitted += new System.EventHandler( this.cbxVBUS_Ilimit_SelectionChangeCommitted );
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point( 6, 43 );
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size( 118, 23 );
            this.label34.TabIndex = 225;
            this.label34.Text = "Precharge Current:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxCHG_CTL3_vbatREG
            // 
            this.cbxCHG_CTL3_vbatREG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxCHG_CTL3_vbatREG.FormattingEnabled = true;
            this.cbxCHG_CTL3_vbatREG.Location = new System.Drawing.Point( 130, 125 );
            this.cbxCHG_CTL3_vbatREG.Name = "cbxCHG_CTL3_vbatREG";
            this.cbxCHG_CTL3_vbatREG.Size = new System.Drawing.Size( 70, 21 );
            this.cbxCHG_CTL3_vbatREG.TabIndex = 233;
            this.cbxCHG_CTL3_vbatREG.Text = "4.200";
            this.cbxCHG_CTL3_vbatREG.SelectionChangeCommitted += new System.EventHandler( this.cbxCHG_CTL3_vbatREG_SelectionChangeCommitted );
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point( 6, 70 );
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size( 118, 23 );
            this.label17.TabIndex = 220;
            this.label17.Text = "Fast Charge Current:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point( 206, 123 );
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size( 35, 23 );
            this.label37.TabIndex = 232;
            this.label37.Text = "V";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point( 206, 70 );
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size( 35, 23 );
            this.label30.TabIndex = 221;
            this.label30.Text = "mA";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point( 6, 123 );
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size( 118, 23 );
            this.label38.TabIndex = 231;
            this.label38.Text = "Battery Regulation:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxCHG_CTL2_Ifast
            // 
            this.cbxCHG_CTL2_Ifast.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxCHG_CTL2_Ifast.FormattingEnabled = true;
            this.cbxCHG_CTL2_Ifast.Location = new System.Drawing.Point( 130, 72 );
            this.cbxCHG_CTL2_Ifast.Name = "cbxCHG_CTL2_Ifast";
            this.cbxCHG_CTL2_Ifast.Size = new System.Drawing.Size( 70, 21 );
            this.cbxCHG_CTL2_Ifast.TabIndex = 224;
            this.cbxCHG_CTL2_Ifast.Text = "500";
            this.cbxCHG_CTL2_Ifast.SelectionChangeCommitted += new System.EventHandler( this.cbxCHG_CTL2_Ifast_SelectionChangeCommitted );
            // 
            // cbxCHG_CTL4_Itopoff
            // 
            this.cbxCHG_CTL4_Itopoff.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxCHG_CTL4_Itopoff.FormattingEnabled = true;
            this.cbxCHG_CTL4_Itopoff.Location = new System.Drawing.Point( 130, 98 );
            this.cbxCHG_CTL4_Itopoff.Name = "cbxCHG_CTL4_Itopoff";
            this.cbxCHG_CTL4_Itopoff.Size = new System.Drawing.Size( 70, 21 );
            this.cbxCHG_CTL4_Itopoff.TabIndex = 230;
            this.cbxCHG_CTL4_Itopoff.Text = "100";
            this.cbxCHG_CTL4_Itopoff.SelectionChangeCommitted += new System.EventHandler( this.cbxCHG_CTL4_Itopoff_SelectionChangeCommitted );
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point( 206, 43 );
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size( 35, 23 );
            this.label33.TabIndex = 226;
            this.label33.Text = "mA";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point( 206, 96 );
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size( 35, 23 );
            this.label35.TabIndex = 229;
            this.label35.Text = "mA";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxCHG_CTL1_Iprecharge
            // 
            this.cbxCHG_CTL1_Iprecharge.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxCHG_CTL1_Iprecharge.FormattingEnabled = true;
            this.cbxCHG_CTL1_Iprecharge.Location = new System.Drawing.Point( 130, 45 );
            this.cbxCHG_CTL1_Iprecharge.Name = "cbxCHG_CTL1_Iprecharge";
            this.cbxCHG_CTL1_Iprecharge.Size = new System.Drawing.Size( 70, 21 );
            this.cbxCHG_CTL1_Iprecharge.TabIndex = 227;
            this.cbxCHG_CTL1_Iprecharge.Text = "450";
            this.cbxCHG_CTL1_Iprecharge.SelectionChangeCommitted += new System.EventHandler( this.cbxCHG_CTL1_Iprecharge_SelectionChangeCommitted );
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point( 6, 96 );
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size( 118, 23 );
            this.label36.TabIndex = 228;
            this.label36.Text = "Topoff Current:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPlot_GREEN
            // 
            this.lblPlot_GREEN.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.lblPlot_GREEN.Location = new System.Drawing.Point( 39, 197 );
            this.lblPlot_GREEN.Name = "lblPlot_GREEN";
            this.lblPlot_GREEN.Size = new System.Drawing.Size( 10, 10 );
            this.lblPlot_GREEN.TabIndex = 238;
            this.lblPlot_GREEN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPlot_RED
            // 
            this.lblPlot_RED.BackColor = System.Drawing.Color.Crimson;
            this.lblPlot_RED.Location = new System.Drawing.Point( 831, 197 );
            this.lblPlot_RED.Name = "lblPlot_RED";
            this.lblPlot_RED.Size = new System.Drawing.Size( 10, 10 );
            this.lblPlot_RED.TabIndex = 237;
            this.lblPlot_RED.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CHARGE_PLOT
            // 
            this.CHARGE_PLOT.C2ChartArea.ChartBackColor = System.Drawing.SystemColors.Control;
            this.CHARGE_PLOT.C2ChartArea.ChartBorderColor = System.Drawing.SystemColors.Control;
            this.CHARGE_PLOT.C2ChartArea.PlotBackColor = System.Drawing.Color.White;
            this.CHARGE_PLOT.C2ChartArea.PlotBorderColor = System.Drawing.Color.Black;
            dataCollection3.DataSeriesIndex = 0;
            dataCollection3.DataSeriesList = ( (System.Collections.ArrayList)( resources.GetObject( "dataCollection3.DataSeriesList" ) ) );
            this.CHARGE_PLOT.C2DataCollection = dataCollection3;
            this.CHARGE_PLOT.C2Grid.GridColor = System.Drawing.Color.LightGray;
            this.CHARGE_PLOT.C2Grid.GridPattern = System.Drawing.Drawing2D.DashStyle.Solid;
            this.CHARGE_PLOT.C2Grid.GridThickness = 1F;
            this.CHARGE_PLOT.C2Grid.IsXGrid = true;
            this.CHARGE_PLOT.C2Grid.IsYGrid = true;
            this.CHARGE_PLOT.C2Label.LabelFont = new System.Drawing.Font( "Arial", 10F );
            this.CHARGE_PLOT.C2Label.LabelFontColor = System.Drawing.Color.Black;
            this.CHARGE_PLOT.C2Label.TickFont = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.CHARGE_PLOT.C2Label.TickFontColor = System.Drawing.Color.Black;
            this.CHARGE_PLOT.C2Label.XLabel = "Time (min)";
            this.CHARGE_PLOT.C2Label.Y2Label = "Amps";
            this.CHARGE_PLOT.C2Label.YLabel = "Volts";
            this.CHARGE_PLOT.C2Legend.IsBorderVisible = true;
            this.CHARGE_PLOT.C2Legend.IsLegendVisible = false;
            this.CHARGE_PLOT.C2Legend.LegendBackColor = System.Drawing.Color.White;
            this.CHARGE_PLOT.C2Legend.LegendBorderColor = System.Drawing.Color.Black;
            this.CHARGE_PLOT.C2Legend.LegendFont = new System.Drawing.Font( "Arial", 8F );
            this.CHARGE_PLOT.C2Legend.LegendPosition = Chart2DLib.Legend.LegendPositionEnum.BottomRight;
            this.CHARGE_PLOT.C2Legend.TextColor = System.Drawing.Color.Black;
            this.CHARGE_PLOT.C2Title.Title = "Battery Charge Cycle";
            this.CHARGE_PLOT.C2Title.TitleFont = new System.Drawing.Font( "Arial", 12F );
            this.CHARGE_PLOT.C2Title.TitleFontColor = System.Drawing.Color.Black;
            this.CHARGE_PLOT.C2XAxis.XLimMax = 60F;
            this.CHARGE_PLOT.C2XAxis.XLimMin = 0F;
            this.CHARGE_PLOT.C2XAxis.XTick = 2F;
            this.CHARGE_PLOT.C2Y2Axis.IsY2Axis = true;
            this.CHARGE_PLOT.C2Y2Axis.Y2LimMax = 2F;
            this.CHARGE_PLOT.C2Y2Axis.Y2LimMin = 0F;
            this.CHARGE_PLOT.C2Y2Axis.Y2Tick = 0.2F;
            this.CHARGE_PLOT.C2YAxis.YLimMax = 5F;
            this.CHARGE_PLOT.C2YAxis.YLimMin = 0F;
            this.CHARGE_PLOT.C2YAxis.YTick = 0.5F;
            this.CHARGE_PLOT.Location = new System.Drawing.Point( 6, 3 );
            this.CHARGE_PLOT.Name = "CHARGE_PLOT";
            this.CHARGE_PLOT.Size = new System.Drawing.Size( 864, 473 );
            this.CHARGE_PLOT.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage4.Controls.Add( this.label60 );
            this.tabPage4.Controls.Add( this.label61 );
            this.tabPage4.Controls.Add( this.gbxDischargeState );
            this.tabPage4.Controls.Add( this.gbxDischargePlotParams );
            this.tabPage4.Controls.Add( this.gbxDischargeParams );
            this.tabPage4.Controls.Add( this.DISCHARGE_PLOT );
            this.tabPage4.Location = new System.Drawing.Point( 4, 22 );
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabPage4.Size = new System.Drawing.Size( 876, 653 );
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Discharge Plot";
            // 
            // label60
            // 
            this.label60.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.label60.Location = new System.Drawing.Point( 39, 197 );
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size( 10, 10 );
            this.label60.TabIndex = 255;
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label61
            // 
            this.label61.BackColor = System.Drawing.Color.Crimson;
            this.label61.Location = new System.Drawing.Point( 831, 197 );
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size( 10, 10 );
            this.label61.TabIndex = 254;
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbxDischargeState
            // 
            this.gbxDischargeState.Controls.Add( this.btnMakeExcel2 );
            this.gbxDischargeState.Controls.Add( this.btnDischarge );
            this.gbxDischargeState.Controls.Add( this.label9 );
            this.gbxDischargeState.Controls.Add( this.label10 );
            this.gbxDischargeState.Controls.Add( this.lblDischargeTime );
            this.gbxDischargeState.Controls.Add( this.lblDischargeLED );
            this.gbxDischargeState.Controls.Add( this.label18 );
            this.gbxDischargeState.Controls.Add( this.btnClearPlot2 );
            this.gbxDischargeState.Controls.Add( this.lblMETERvbat2 );
            this.gbxDischargeState.Controls.Add( this.label20 );
            this.gbxDischargeState.Controls.Add( this.lblTotalDisSamples );
            this.gbxDischargeState.Controls.Add( this.lblMETERibat2 );
            this.gbxDischargeState.Location = new System.Drawing.Point( 584, 489 );
            this.gbxDischargeState.Name = "gbxDischargeState";
            this.gbxDischargeState.Size = new System.Drawing.Size( 269, 158 );
            this.gbxDischargeState.TabIndex = 253;
            this.gbxDischargeState.TabStop = false;
            this.gbxDischargeState.Text = "Discharge State";
            // 
            // btnMakeExcel2
            // 
            this.btnMakeExcel2.Location = new System.Drawing.Point( 9, 121 );
            this.btnMakeExcel2.Name = "btnMakeExcel2";
            this.btnMakeExcel2.Size = new System.Drawing.Size( 157, 23 );
            this.btnMakeExcel2.TabIndex = 250;
            this.btnMakeExcel2.Text = "Store As Excel File";
            this.btnMakeExcel2.UseVisualStyleBackColor = true;
            this.btnMakeExcel2.Visible = false;
            this.btnMakeExcel2.Click += new System.EventHandler( this.btnMakeExcel2_Click );
            // 
            // btnDischarge
            // 
            this.btnDischarge.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btnDischarge.Location = new System.Drawing.Point( 193, 43 );
            this.btnDischarge.Name = "btnDischarge";
            this.btnDischarge.Size = new System.Drawing.Size( 72, 72 );
            this.btnDischarge.TabIndex = 249;
            this.btnDischarge.Text = "Start Discharge";
            this.btnDischarge.UseVisualStyleBackColor = true;
            this.btnDischarge.Click += new System.EventHandler( this.btnDischarge_Click );
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label9.Location = new System.Drawing.Point( 6, 17 );
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size( 97, 23 );
            this.label9.TabIndex = 218;
            this.label9.Text = "Battery Voltage:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label10.Location = new System.Drawing.Point( 6, 95 );
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size( 97, 23 );
            this.label10.TabIndex = 247;
            this.label10.Text = "Discharge Time:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDischargeTime
            // 
            this.lblDischargeTime.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblDischargeTime.Location = new System.Drawing.Point( 109, 96 );
            this.lblDischargeTime.Name = "lblDischargeTime";
            this.lblDischargeTime.Size = new System.Drawing.Size( 72, 23 );
            this.lblDischargeTime.TabIndex = 246;
            this.lblDischargeTime.Text = "0 sec";
            this.lblDischargeTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDischargeLED
            // 
            this.lblDischargeLED.BackColor = System.Drawing.Color.DarkGreen;
            this.lblDischargeLED.Location = new System.Drawing.Point( 248, 17 );
            this.lblDischargeLED.Name = "lblDischargeLED";
            this.lblDischargeLED.Size = new System.Drawing.Size( 15, 15 );
            this.lblDischargeLED.TabIndex = 239;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label18.Location = new System.Drawing.Point( 6, 70 );
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size( 97, 23 );
            this.label18.TabIndex = 248;
            this.label18.Text = "Total Samples:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClearPlot2
            // 
            this.btnClearPlot2.Location = new System.Drawing.Point( 193, 121 );
            this.btnClearPlot2.Name = "btnClearPlot2";
            this.btnClearPlot2.Size = new System.Drawing.Size( 70, 23 );
            this.btnClearPlot2.TabIndex = 2;
            this.btnClearPlot2.Text = "Clear";
            this.btnClearPlot2.UseVisualStyleBackColor = true;
            this.btnClearPlot2.Click += new System.EventHandler( this.btnClearPlot2_Click );
            // 
            // lblMETERvbat2
            // 
            this.lblMETERvbat2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblMETERvbat2.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblMETERvbat2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblMETERvbat2.Location = new System.Drawing.Point( 109, 17 );
            this.lblMETERvbat2.Name = "lblMETERvbat2";
            this.lblMETERvbat2.Size = new System.Drawing.Size( 70, 23 );
            this.lblMETERvbat2.TabIndex = 216;
            this.lblMETERvbat2.Text = "0.000V";
            this.lblMETERvbat2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label20.Location = new System.Drawing.Point( 6, 43 );
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size( 97, 23 );
            this.label20.TabIndex = 219;
            this.label20.Text = "Battery Current:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTotalDisSamples
            // 
            this.lblTotalDisSamples.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblTotalDisSamples.Location = new System.Drawing.Point( 109, 70 );
            this.lblTotalDisSamples.Name = "lblTotalDisSamples";
            this.lblTotalDisSamples.Size = new System.Drawing.Size( 70, 23 );
            this.lblTotalDisSamples.TabIndex = 245;
            this.lblTotalDisSamples.Text = "0";
            this.lblTotalDisSamples.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMETERibat2
            // 
            this.lblMETERibat2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblMETERibat2.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblMETERibat2.ForeColor = System.Drawing.Color.Crimson;
            this.lblMETERibat2.Location = new System.Drawing.Point( 109, 43 );
            this.lblMETERibat2.Name = "lblMETERibat2";
            this.lblMETERibat2.Size = new System.Drawing.Size( 70, 23 );
            this.lblMETERibat2.TabIndex = 217;
            this.lblMETERibat2.Text = "0.000A";
            this.lblMETERibat2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbxDischargePlotParams
            // 
            this.gbxDischargePlotParams.Controls.Add( this.cbxY2tick2 );
            this.gbxDischargePlotParams.Controls.Add( this.cbxY1tick2 );
            this.gbxDischargePlotParams.Controls.Add( this.label23 );
            this.gbxDischargePlotParams.Controls.Add( this.label24 );
            this.gbxDischargePlotParams.Controls.Add( this.cbxY2min2 );
            this.gbxDischargePlotParams.Controls.Add( this.cbxY2max2 );
            this.gbxDischargePlotParams.Controls.Add( this.cbxY1min2 );
            this.gbxDischargePlotParams.Controls.Add( this.cbxY1max2 );
            this.gbxDischargePlotParams.Controls.Add( this.cbxSampleInterval2 );
            this.gbxDischargePlotParams.Controls.Add( this.label25 );
            this.gbxDischargePlotParams.Controls.Add( this.label26 );
            this.gbxDischargePlotParams.Controls.Add( this.label27 );
            this.gbxDischargePlotParams.Controls.Add( this.label28 );
            this.gbxDischargePlotParams.Controls.Add( this.label29 );
            this.gbxDischargePlotParams.Controls.Add( this.label48 );
            this.gbxDischargePlotParams.Location = new System.Drawing.Point( 263, 489 );
            this.gbxDischargePlotParams.Name = "gbxDischargePlotParams";
            this.gbxDischargePlotParams.Size = new System.Drawing.Size( 315, 158 );
            this.gbxDischargePlotParams.TabIndex = 252;
            this.gbxDischargePlotParams.TabStop = false;
            this.gbxDischargePlotParams.Text = "Plot Parameters";
            // 
            // cbxY2tick2
            // 
            this.cbxY2tick2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxY2tick2.FormattingEnabled = true;
            this.cbxY2tick2.Items.AddRange( new object[] {
            "1.0",
            "0.9",
            "0.8",
            "0.7",
            "0.6",
            "0.5",
            "0.4",
            "0.3",
            "0.2",
            "0.1",
            "0.09",
            "0.08",
            "0.07",
            "0.06",
            "0.05",
            "0.04",
            "0.03",
            "0.02",
            "0.01"} );
            this.cbxY2tick2.Location = new System.Drawing.Point( 256, 98 );
            this.cbxY2tick2.Name = "cbxY2tick2";
            this.cbxY2tick2.Size = new System.Drawing.Size( 44, 21 );
            this.cbxY2tick2.TabIndex = 247;
            this.cbxY2tick2.Text = "0.3";
            this.cbxY2tick2.SelectionChangeCommitted += new System.EventHandler( this.cbxY2tick2_SelectionChangeCommitted );
            // 
            // cbxY1tick2
            // 
            this.cbxY1tick2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxY1tick2.FormattingEnabled = true;
            this.cbxY1tick2.Items.AddRange( new object[] {
            "1.0",
            "0.9",
            "0.8",
            "0.7",
            "0.6",
            "0.5",
            "0.4",
            "0.3",
            "0.2",
            "0.1",
            "0.09",
            "0.08",
            "0.07",
            "0.06",
            "0.05",
            "0.04",
            "0.03",
            "0.02",
            "0.01"} );
            this.cbxY1tick2.Location = new System.Drawing.Point( 108, 98 );
            this.cbxY1tick2.Name = "cbxY1tick2";
            this.cbxY1tick2.Size = new System.Drawing.Size( 44, 21 );
            this.cbxY1tick2.TabIndex = 246;
            this.cbxY1tick2.Text = "0.5";
            this.cbxY1tick2.SelectionChangeCommitted += new System.EventHandler( this.cbxY1tick2_SelectionChangeCommitted );
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point( 177, 96 );
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size( 73, 23 );
            this.label23.TabIndex = 245;
            this.label23.Text = "I-Axis(tick):";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point( 6, 96 );
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size( 73, 23 );
            this.label24.TabIndex = 244;
            this.label24.Text = "V-Axis(tick):";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxY2min2
            // 
            this.cbxY2min2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxY2min2.FormattingEnabled = true;
            this.cbxY2min2.Items.AddRange( new object[] {
            "3.0",
            "2.9",
            "2.8",
            "2.7",
            "2.6",
            "2.5",
            "2.4",
            "2.3",
            "2.2",
            "2.1",
            "2.0",
            "1.9",
            "1.8",
            "1.7",
            "1.6",
            "1.5",
            "1.4",
            "1.3",
            "1.2",
            "1.1",
            "1.0",
            "0.9",
            "0.8",
            "0.7",
            "0.6",
            "0.5",
            "0.4",
            "0.3",
            "0.2",
            "0.1",
            "0.0",
            "-0.1",
            "-0.2",
            "-0.3",
            "-0.4",
            "-0.5",
            "-0.6",
            "-0.7",
            "-0.8",
            "-0.9",
            "-1.0",
            "-1.1",
            "-1.2",
            "-1.3",
            "-1.4",
            "-1.5",
            "-1.6",
            "-1.7",
            "-1.8",
            "-1.9",
            "-2.0",
            "-2.1",
            "-2.2",
            "-2.3",
            "-2.4",
            "-2.5",
            "-2.6",
            "-2.7",
            "-2.8",
            "-2.9",
            "-3.0"} );
            this.cbxY2min2.Location = new System.Drawing.Point( 256, 72 );
            this.cbxY2min2.Name = "cbxY2min2";
            this.cbxY2min2.Size = new System.Drawing.Size( 44, 21 );
            this.cbxY2min2.TabIndex = 243;
            this.cbxY2min2.Text = "-1.1";
            this.cbxY2min2.SelectionChangeCommitted += new System.EventHandler( this.cbxY2min2_SelectionChangeCommitted );
            // 
            // cbxY2max2
            // 
            this.cbxY2max2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxY2max2.FormattingEnabled = true;
            this.cbxY2max2.Items.AddRange( new object[] {
            "3.0",
            "2.9",
            "2.8",
            "2.7",
            "2.6",
            "2.5",
            "2.4",
            "2.3",
            "2.2",
            "2.1",
            "2.0",
            "1.9",
            "1.8",
            "1.7",
            "1.6",
            "1.5",
            "1.4",
            "1.3",
            "1.2",
            "1.1",
            "1.0",
            "0.9",
            "0.8",
            "0.7",
            "0.6",
            "0.5",
            "0.4",
            "0.3",
            "0.2",
            "0.1",
            "0.0",
            "-0.1",
            "-0.2",
            "-0.3",
            "-0.4",
            "-0.5",
            "-0.6",
            "-0.7",
            "-0.8",
            "-0.9",
            "-1.0",
            "-1.1",
            "-1.2",
            "-1.3",
            "-1.4",
            "-1.5",
            "-1.6",
            "-1.7",
            "-1.8",
            "-1.9",
            "-2.0",
            "-2.1",
            "-2.2",
            "-2.3",
            "-2.4",
            "-2.5",
            "-2.6",
            "-2.7",
            "-2.8",
            "-2.9",
            "-3.0"} );
            this.cbxY2max2.Location = new System.Drawing.Point( 256, 45 );
            this.cbxY2max2.Name = "cbxY2max2";
            this.cbxY2max2.Size = new System.Drawing.Size( 44, 21 );
            this.cbxY2max2.TabIndex = 242;
            this.cbxY2max2.Text = "2.0";
            this.cbxY2max2.SelectionChangeCommitted += new System.EventHandler( this.cbxY2max2_SelectionChangeCommitted );
            // 
            // cbxY1min2
            // 
            this.cbxY1min2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxY1min2.FormattingEnabled = true;
            this.cbxY1min2.Items.AddRange( new object[] {
            "5.0",
            "4.9",
            "4.8",
            "4.7",
            "4.6",
            "4.5",
            "4.4",
            "4.3",
            "4.2",
            "4.1",
            "4.0",
            "3.9",
            "3.8",
            "3.7",
            "3.6",
            "3.5",
            "3.4",
            "3.3",
            "3.2",
            "3.1",
            "3.0",
            "2.9",
            "2.8",
            "2.7",
            "2.6",
            "2.5",
            "2.4",
            "2.3",
            "2.2",
            "2.1",
            "2.0",
            "1.9",
            "1.8",
            "1.7",
            "1.6",
            "1.5",
            "1.4",
            "1.3",
            "1.2",
            "1.1",
            "1.0",
            "0.9",
            "0.8",
            "0.7",
            "0.6",
            "0.5",
            "0.4",
            "0.3",
            "0.2",
            "0.1",
            "0.0"} );
            this.cbxY1min2.Location = new System.Drawing.Point( 108, 72 );
            this.cbxY1min2.Name = "cbxY1min2";
            this.cbxY1min2.Size = new System.Drawing.Size( 44, 21 );
            this.cbxY1min2.TabIndex = 241;
            this.cbxY1min2.Text = "0.0";
            this.cbxY1min2.SelectionChangeCommitted += new System.EventHandler( this.cbxY1min2_SelectionChangeCommitted );
            // 
            // cbxY1max2
            // 
            this.cbxY1max2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxY1max2.FormattingEnabled = true;
            this.cbxY1max2.Items.AddRange( new object[] {
            "5.0",
            "4.9",
            "4.8",
            "4.7",
            "4.6",
            "4.5",
            "4.4",
            "4.3",
            "4.2",
            "4.1",
            "4.0",
            "3.9",
            "3.8",
            "3.7",
            "3.6",
            "3.5",
            "3.4",
            "3.3",
            "3.2",
            "3.1",
            "3.0",
            "2.9",
            "2.8",
            "2.7",
            "2.6",
            "2.5",
            "2.4",
            "2.3",
            "2.2",
            "2.1",
            "2.0",
            "1.9",
            "1.8",
            "1.7",
            "1.6",
            "1.5",
            "1.4",
            "1.3",
            "1.2",
            "1.1",
            "1.0",
            "0.9",
            "0.8",
            "0.7",
            "0.6",
            "0.5",
            "0.4",
            "0.3",
            "0.2",
            "0.1",
            "0.0"} );
            this.cbxY1max2.Location = new System.Drawing.Point( 108, 45 );
            this.cbxY1max2.Name = "cbxY1max2";
            this.cbxY1max2.Size = new System.Drawing.Size( 44, 21 );
            this.cbxY1max2.TabIndex = 240;
            this.cbxY1max2.Text = "5.0";
            this.cbxY1max2.SelectionChangeCommitted += new System.EventHandler( this.cbxY1max2_SelectionChangeCommitted );
            // 
            // cbxSampleInterval2
            // 
            this.cbxSampleInterval2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxSampleInterval2.FormattingEnabled = true;
            this.cbxSampleInterval2.Items.AddRange( new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32",
            "33",
            "34",
            "35",
            "36",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "54",
            "55",
            "56",
            "57",
            "58",
            "59",
            "60"} );
            this.cbxSampleInterval2.Location = new System.Drawing.Point( 108, 19 );
            this.cbxSampleInterval2.Name = "cbxSampleInterval2";
            this.cbxSampleInterval2.Size = new System.Drawing.Size( 44, 21 );
            this.cbxSampleInterval2.TabIndex = 239;
            this.cbxSampleInterval2.Text = "1";
            this.cbxSampleInterval2.SelectionChangeCommitted += new System.EventHandler( this.cbxSampleInterval2_SelectionChangeCommitted );
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point( 177, 70 );
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size( 73, 23 );
            this.label25.TabIndex = 238;
            this.label25.Text = "I-Axis(min):";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point( 177, 43 );
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size( 73, 23 );
            this.label26.TabIndex = 237;
            this.label26.Text = "I-Axis(max):";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point( 6, 70 );
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size( 73, 23 );
            this.label27.TabIndex = 236;
            this.label27.Text = "V-Axis(min):";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point( 6, 43 );
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size( 73, 23 );
            this.label28.TabIndex = 235;
            this.label28.Text = "V-Axis(max):";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point( 6, 17 );
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size( 96, 23 );
            this.label29.TabIndex = 222;
            this.label29.Text = "Sampling Period:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point( 158, 17 );
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size( 35, 23 );
            this.label48.TabIndex = 223;
            this.label48.Text = "sec";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbxDischargeParams
            // 
            this.gbxDischargeParams.Controls.Add( this.label49 );
            this.gbxDischargeParams.Controls.Add( this.label50 );
            this.gbxDischargeParams.Controls.Add( this.cbxVBUS_Ilimit2 );
            this.gbxDischargeParams.Controls.Add( this.cbxVtermination );
            this.gbxDischargeParams.Controls.Add( this.label52 );
            this.gbxDischargeParams.Controls.Add( this.label53 );
            this.gbxDischargeParams.Controls.Add( this.label54 );
            this.gbxDischargeParams.Controls.Add( this.label55 );
            this.gbxDischargeParams.Controls.Add( this.cbxDischarge_Current );
            this.gbxDischargeParams.Location = new System.Drawing.Point( 12, 489 );
            this.gbxDischargeParams.Name = "gbxDischargeParams";
            this.gbxDischargeParams.Size = new System.Drawing.Size( 245, 158 );
            this.gbxDischargeParams.TabIndex = 251;
            this.gbxDischargeParams.TabStop = false;
            this.gbxDischargeParams.Text = "Disharge Parameters";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point( 6, 17 );
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size( 105, 23 );
            this.label49.TabIndex = 234;
            this.label49.Text = "VBUS Current Limit:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point( 206, 17 );
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size( 35, 23 );
            this.label50.TabIndex = 235;
            this.label50.Text = "mA";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxVBUS_Ilimit2
            // 
            this.cbxVBUS_Ilimit2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxVBUS_Ilimit2.FormattingEnabled = true;
            this.cbxVBUS_Ilimit2.Location = new System.Drawing.Point( 130, 19 );
            this.cbxVBUS_Ilimit2.Name = "cbxVBUS_Ilimit2";
            this.cbxVBUS_Ilimit2.Size = new System.Drawing.Size( 70, 21 );
            this.cbxVBUS_Ilimit2.TabIndex = 236;
            this.cbxVBUS_Ilimit2.Text = "500";
            this.cbxVBUS_Ilimit2.SelectionChangeCommitted += new System.EventHandler( this.cbxVBUS_Ilimit2_SelectionChangeCommitted );
            // 
            // cbxVtermination
            // 
            this.cbxVtermination.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxVtermination.FormattingEnabled = true;
            this.cbxVtermination.Location = new System.Drawing.Point( 130, 73 );
            this.cbxVtermination.Name = "cbxVtermination";
            this.cbxVtermination.Size = new System.Drawing.Size( 70, 21 );
            this.cbxVtermination.TabIndex = 233;
            this.cbxVtermination.Text = "3.000";
            this.cbxVtermination.SelectionChangeCommitted += new System.EventHandler( this.cbxVtermination_SelectionChangeCommitted );
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point( 6, 44 );
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size( 118, 23 );
            this.label52.TabIndex = 220;
            this.label52.Text = "Discharge Current:";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point( 206, 71 );
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size( 35, 23 );
            this.label53.TabIndex = 232;
            this.label53.Text = "V";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point( 206, 44 );
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size( 35, 23 );
            this.label54.TabIndex = 221;
            this.label54.Text = "mA";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point( 6, 71 );
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size( 118, 23 );
            this.label55.TabIndex = 231;
            this.label55.Text = "Termination Voltage:";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbxDischarge_Current
            // 
            this.cbxDischarge_Current.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cbxDischarge_Current.FormattingEnabled = true;
            this.cbxDischarge_Current.Items.AddRange( new object[] {
            "0",
            "50",
            "100",
            "150",
            "200",
            "250",
            "300",
            "350",
            "400",
            "450",
            "500",
            "550",
            "600",
            "650",
            "700",
            "750",
            "800",
            "850",
            "900",
            "950",
            "1000"} );
            this.cbxDischarge_Current.Location = new System.Drawing.Point( 130, 46 );
            this.cbxDischarge_Current.Name = "cbxDischarge_Current";
            this.cbxDischarge_Current.Size = new System.Drawing.Size( 70, 21 );
            this.cbxDischarge_Current.TabIndex = 224;
            this.cbxDischarge_Current.Text = "500";
            this.cbxDischarge_Current.SelectionChangeCommitted += new System.EventHandler( this.cbxDischarge_Current_SelectionChangeCommitted );
            // 
            // DISCHARGE_PLOT
            // 
            this.DISCHARGE_PLOT.C2ChartArea.ChartBackColor = System.Drawing.SystemColors.Control;
            this.DISCHARGE_PLOT.C2ChartArea.ChartBorderColor = System.Drawing.SystemColors.Control;
            this.DISCHARGE_PLOT.C2ChartArea.PlotBackColor = System.Drawing.Color.White;
            this.DISCHARGE_PLOT.C2ChartArea.PlotBorderColor = System.Drawing.Color.Black;
            dataCollection4.DataSeriesIndex = 0;
            dataCollection4.DataSeriesList = ( (System.Collections.ArrayList)( resources.GetObject( "dataCollection4.DataSeriesList" ) ) );
            this.DISCHARGE_PLOT.C2DataCollection = dataCollection4;
            this.DISCHARGE_PLOT.C2Grid.GridColor = System.Drawing.Color.LightGray;
            this.DISCHARGE_PLOT.C2Grid.GridPattern = System.Drawing.Drawing2D.DashStyle.Solid;
            this.DISCHARGE_PLOT.C2Grid.GridThickness = 1F;
            this.DISCHARGE_PLOT.C2Grid.IsXGrid = true;
            this.DISCHARGE_PLOT.C2Grid.IsYGrid = true;
            this.DISCHARGE_PLOT.C2Label.LabelFont = new System.Drawing.Font( "Arial", 10F );
            this.DISCHARGE_PLOT.C2Label.LabelFontColor = System.Drawing.Color.Black;
            this.DISCHARGE_PLOT.C2Label.TickFont = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.DISCHARGE_PLOT.C2Label.TickFontColor = System.Drawing.Color.Black;
            this.DISCHARGE_PLOT.C2Label.XLabel = "Time (min)";
            this.DISCHARGE_PLOT.C2Label.Y2Label = "Amps";
            this.DISCHARGE_PLOT.C2Label.YLabel = "Volts";
            this.DISCHARGE_PLOT.C2Legend.IsBorderVisible = true;
            this.DISCHARGE_PLOT.C2Legend.IsLegendVisible = false;
            this.DISCHARGE_PLOT.C2Legend.LegendBackColor = System.Drawing.Color.White;
            this.DISCHARGE_PLOT.C2Legend.LegendBorderColor = System.Drawing.Color.Black;
            this.DISCHARGE_PLOT.C2Legend.LegendFont = new System.Drawing.Font( "Arial", 8F );
            this.DISCHARGE_PLOT.C2Legend.LegendPosition = Chart2DLib.Legend.LegendPositionEnum.BottomRight;
            this.DISCHARGE_PLOT.C2Legend.TextColor = System.Drawing.Color.Black;
            this.DISCHARGE_PLOT.C2Title.Title = "Battery Discharge Cycle";
            this.DISCHARGE_PLOT.C2Title.TitleFont = new System.Drawing.Font( "Arial", 12F );
            this.DISCHARGE_PLOT.C2Title.TitleFontColor = System.Drawing.Color.Black;
            this.DISCHARGE_PLOT.C2XAxis.XLimMax = 60F;
            this.DISCHARGE_PLOT.C2XAxis.XLimMin = 0F;
            this.DISCHARGE_PLOT.C2XAxis.XTick = 2F;
            this.DISCHARGE_PLOT.C2Y2Axis.IsY2Axis = true;
            this.DISCHARGE_PLOT.C2Y2Axis.Y2LimMax = 2F;
            this.DISCHARGE_PLOT.C2Y2Axis.Y2LimMin = 0F;
            this.DISCHARGE_PLOT.C2Y2Axis.Y2Tick = 0.2F;
            this.DISCHARGE_PLOT.C2YAxis.YLimMax = 5F;
            this.DISCHARGE_PLOT.C2YAxis.YLimMin = 0F;
            this.DISCHARGE_PLOT.C2YAxis.YTick = 0.5F;
            this.DISCHARGE_PLOT.Location = new System.Drawing.Point( 6, 3 );
            this.DISCHARGE_PLOT.Name = "DISCHARGE_PLOT";
            this.DISCHARGE_PLOT.Size = new System.Drawing.Size( 864, 473 );
            this.DISCHARGE_PLOT.TabIndex = 250;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size( 1218, 694 );
            this.Controls.Add( this.tabMain );
            this.Controls.Add( this.lblVersion );
            this.Controls.Add( this.btnQuit );
            this.Controls.Add( this.gbxI2Ccomm );
            this.Controls.Add( this.gbxUSB );
            this.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MC32BC3770 Charger Control Panel";
            this.Load += new System.EventHandler( this.Form1_Load );
            this.gbxI2Ccomm.ResumeLayout( false );
            this.gbxI2Cwrite.ResumeLayout( false );
            this.gbxI2Cwrite.PerformLayout();
            this.gbxI2Cread.ResumeLayout( false );
            this.gbxI2Cread.PerformLayout();
            this.gbxUSB.ResumeLayout( false );
            this.tabMain.ResumeLayout( false );
            this.tabPage1.ResumeLayout( false );
            this.panel1.ResumeLayout( false );
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout( false );
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout( false );
            this.gbxChargeState.ResumeLayout( false );
            this.gbxChargePlotParams.ResumeLayout( false );
            this.gbxChargeParams.ResumeLayout( false );
            this.tabPage4.ResumeLayout( false );
            this.gbxDischargeState.ResumeLayout( false );
            this.gbxDischargePlotParams.ResumeLayout( false );
            this.gbxDischargeParams.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion

        private UsbLibrary.UsbHidPort usbHidPort1;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.GroupBox gbxI2Ccomm;
        private System.Windows.Forms.GroupBox gbxI2Cwrite;
        private System.Windows.Forms.TextBox tbxI2CWData;
        private System.Windows.Forms.TextBox tbxI2CWReg;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Button btnI2CByteWrite;
        private System.Windows.Forms.GroupBox gbxI2Cread;
        private System.Windows.Forms.Label lblI2CRead;
        private System.Windows.Forms.TextBox tbxI2CRReg;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Button btnI2CByteRead;
        private System.Windows.Forms.GroupBox gbxUSB;
        private System.Windows.Forms.Button btnI2Cscan;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chbxEnableTarget;
        private System.Windows.Forms.ComboBox cbxDeviceAddress;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDeviceType;
        private System.Windows.Forms.Label lblTarget;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSaveLog;
        private System.Windows.Forms.Label lblPID;
        private System.Windows.Forms.ListBox lbxLog;
        private System.Windows.Forms.Label lblVID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lblJ20_TEXT;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton rbtELOAD_VBAT;
        private System.Windows.Forms.RadioButton rbtELOAD_VSYS;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbxELOADiset;
        private System.Windows.Forms.Label label3;
        private SM5418_BATTERY_SYSTEM.BC3770_SYSTEM_BLOCK BC3770_SYSTEM_BLOCK;
        private System.Windows.Forms.Button btnREADint;
        private System.Windows.Forms.Label ledINTpoll;
        private System.Windows.Forms.CheckBox chbxPOLLint;
        private SM5418_CHG_CTL_REGS.SM5418_CHG_CTL_REGS SM5418_CHG_CTL_REGS;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnScriptContinue;
        private System.Windows.Forms.Label lblLogFileName;
        private System.Windows.Forms.Button btnCommands;
        private System.Windows.Forms.Button btnClearScriptLog;
        private System.Windows.Forms.Button btnSaveScriptLog;
        private System.Windows.Forms.Button btnScriptClear;
        private System.Windows.Forms.Button btnScriptRun;
        private System.Windows.Forms.Button btnScriptSave;
        private System.Windows.Forms.Button btnInsertSeparator;
        private System.Windows.Forms.Button btnScriptLoad;
        private System.Windows.Forms.Label lblScriptFileName;
        private System.Windows.Forms.Label label468;
        private System.Windows.Forms.Label label467;
        private System.Windows.Forms.ListBox ScriptLog;
        private System.Windows.Forms.TextBox tbxScript;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox gbxChargeState;
        private System.Windows.Forms.Button btnMakeExcel;
        private System.Windows.Forms.Button btnCharge;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label lblChargeTime;
        private System.Windows.Forms.Label lblChargerLED;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Button btnClearPlot;
        private System.Windows.Forms.Label lblMETERvbat;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblTotalSamples;
        private System.Windows.Forms.Label lblMETERibat;
        private System.Windows.Forms.GroupBox gbxChargePlotParams;
        private System.Windows.Forms.ComboBox cbxY2tick;
        private System.Windows.Forms.ComboBox cbxY1tick;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cbxY2min;
        private System.Windows.Forms.ComboBox cbxY2max;
        private System.Windows.Forms.ComboBox cbxY1min;
        private System.Windows.Forms.ComboBox cbxY1max;
        private System.Windows.Forms.ComboBox cbxSampleInterval;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox gbxChargeParams;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cbxVBUS_Ilimit;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cbxCHG_CTL3_vbatREG;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cbxCHG_CTL2_Ifast;
        private System.Windows.Forms.ComboBox cbxCHG_CTL4_Itopoff;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cbxCHG_CTL1_Iprecharge;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lblPlot_GREEN;
        private System.Windows.Forms.Label lblPlot_RED;
        private Chart2DLib.Chart2D CHARGE_PLOT;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.GroupBox gbxDischargeState;
        private System.Windows.Forms.Button btnMakeExcel2;
        private System.Windows.Forms.Button btnDischarge;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblDischargeTime;
        private System.Windows.Forms.Label lblDischargeLED;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnClearPlot2;
        private System.Windows.Forms.Label lblMETERvbat2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblTotalDisSamples;
        private System.Windows.Forms.Label lblMETERibat2;
        private System.Windows.Forms.GroupBox gbxDischargePlotParams;
        private System.Windows.Forms.ComboBox cbxY2tick2;
        private System.Windows.Forms.ComboBox cbxY1tick2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cbxY2min2;
        private System.Windows.Forms.ComboBox cbxY2max2;
        private System.Windows.Forms.ComboBox cbxY1min2;
        private System.Windows.Forms.ComboBox cbxY1max2;
        private System.Windows.Forms.ComboBox cbxSampleInterval2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox gbxDischargeParams;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.ComboBox cbxVBUS_Ilimit2;
        private System.Windows.Forms.ComboBox cbxVtermination;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox cbxDischarge_Current;
        private Chart2DLib.Chart2D DISCHARGE_PLOT;
    }
}
