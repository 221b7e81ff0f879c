namespace CB_ERP_DocumentsKC.Dialog
{
    partial class SetupDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupDialog));
            this.tabWindow = new System.Windows.Forms.TabControl();
            this.tabSapConnection = new System.Windows.Forms.TabPage();
            this.btnTestConnection = new System.Windows.Forms.Button();
            this.grpConnection = new System.Windows.Forms.GroupBox();
            this.txtSystemNumber = new System.Windows.Forms.NumericUpDown();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblSystemNumber = new System.Windows.Forms.Label();
            this.lblSapServer = new System.Windows.Forms.Label();
            this.txtGatewayHost = new System.Windows.Forms.TextBox();
            this.txtGatewayService = new System.Windows.Forms.TextBox();
            this.lblGatewayHost = new System.Windows.Forms.Label();
            this.lblGatewayService = new System.Windows.Forms.Label();
            this.txtSapServer = new System.Windows.Forms.TextBox();
            this.grpUserInformation = new System.Windows.Forms.GroupBox();
            this.chkDebug = new System.Windows.Forms.CheckBox();
            this.tipLanguage = new System.Windows.Forms.PictureBox();
            this.lstLanguage = new System.Windows.Forms.ComboBox();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.chkLog = new System.Windows.Forms.CheckBox();
            this.txtClientNumber = new System.Windows.Forms.TextBox();
            this.lblClientNumber = new System.Windows.Forms.Label();
            this.tabArchiving = new System.Windows.Forms.TabPage();
            this.grpArchivingScenario = new System.Windows.Forms.GroupBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.txtSampleDocumentType = new System.Windows.Forms.Label();
            this.lblDocumentType = new System.Windows.Forms.Label();
            this.lstEarlyBarcode = new System.Windows.Forms.ComboBox();
            this.lblEarlyBarcode = new System.Windows.Forms.Label();
            this.lstLateBarcode = new System.Windows.Forms.ComboBox();
            this.lblLateBarcode = new System.Windows.Forms.Label();
            this.btnDocumentType = new System.Windows.Forms.Button();
            this.txtDocumentType = new System.Windows.Forms.TextBox();
            this.chkExternalBarcode = new System.Windows.Forms.CheckBox();
            this.chkInternalBarcode = new System.Windows.Forms.CheckBox();
            this.radEarlyWorkflow = new System.Windows.Forms.RadioButton();
            this.radEarlyBarcode = new System.Windows.Forms.RadioButton();
            this.radLateBarcode = new System.Windows.Forms.RadioButton();
            this.grpContentRepository = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblContentRepositoryID = new System.Windows.Forms.Label();
            this.txtContentRepositoryID = new System.Windows.Forms.TextBox();
            this.grpImageFile = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lstDocumentClass = new System.Windows.Forms.ComboBox();
            this.lblDocumentClass = new System.Windows.Forms.Label();
            this.lstFileType = new System.Windows.Forms.ComboBox();
            this.lblFileType = new System.Windows.Forms.Label();
            this.lstTifFormat = new System.Windows.Forms.ComboBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnLicense = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.popupMenuDocumentType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.timerInit = new System.Windows.Forms.Timer(this.components);
            this.tabWindow.SuspendLayout();
            this.tabSapConnection.SuspendLayout();
            this.grpConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpUserInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipLanguage)).BeginInit();
            this.tabArchiving.SuspendLayout();
            this.grpArchivingScenario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.grpContentRepository.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.grpImageFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // tabWindow
            // 
            this.tabWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabWindow.Controls.Add(this.tabSapConnection);
            this.tabWindow.Controls.Add(this.tabArchiving);
            this.tabWindow.Location = new System.Drawing.Point(12, 12);
            this.tabWindow.Name = "tabWindow";
            this.tabWindow.SelectedIndex = 0;
            this.tabWindow.Size = new System.Drawing.Size(477, 361);
            this.tabWindow.TabIndex = 0;
            // 
            // tabSapConnection
            // 
            this.tabSapConnection.Controls.Add(this.btnTestConnection);
            this.tabSapConnection.Controls.Add(this.grpConnection);
            this.tabSapConnection.Controls.Add(this.grpUserInformation);
            this.tabSapConnection.Location = new System.Drawing.Point(4, 22);
            this.tabSapConnection.Name = "tabSapConnection";
            this.tabSapConnection.Padding = new System.Windows.Forms.Padding(3);
            this.tabSapConnection.Size = new System.Drawing.Size(469, 335);
            this.tabSapConnection.TabIndex = 0;
            this.tabSapConnection.Text = "SAP Connection";
            this.tabSapConnection.UseVisualStyleBackColor = true;
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestConnection.Location = new System.Drawing.Point(359, 268);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.Size = new System.Drawing.Size(100, 23);
            this.btnTestConnection.TabIndex = 2;
            this.btnTestConnection.Text = "&Test Connection";
            this.btnTestConnection.UseVisualStyleBackColor = true;
            this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
            // 
            // grpConnection
            // 
            this.grpConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpConnection.Controls.Add(this.txtSystemNumber);
            this.grpConnection.Controls.Add(this.pictureBox2);
            this.grpConnection.Controls.Add(this.pictureBox1);
            this.grpConnection.Controls.Add(this.lblSystemNumber);
            this.grpConnection.Controls.Add(this.lblSapServer);
            this.grpConnection.Controls.Add(this.txtGatewayHost);
            this.grpConnection.Controls.Add(this.txtGatewayService);
            this.grpConnection.Controls.Add(this.lblGatewayHost);
            this.grpConnection.Controls.Add(this.lblGatewayService);
            this.grpConnection.Controls.Add(this.txtSapServer);
            this.grpConnection.Location = new System.Drawing.Point(10, 136);
            this.grpConnection.Name = "grpConnection";
            this.grpConnection.Size = new System.Drawing.Size(449, 126);
            this.grpConnection.TabIndex = 1;
            this.grpConnection.TabStop = false;
            this.grpConnection.Text = "Connection";
            // 
            // txtSystemNumber
            // 
            this.txtSystemNumber.Location = new System.Drawing.Point(124, 42);
            this.txtSystemNumber.Name = "txtSystemNumber";
            this.txtSystemNumber.Size = new System.Drawing.Size(67, 20);
            this.txtSystemNumber.TabIndex = 3;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::CB_ERP_DocumentsKC.Properties.Resources.Info;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox2.Location = new System.Drawing.Point(98, 68);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBox2, "Name or IP Address of the SAP Gateway");
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::CB_ERP_DocumentsKC.Properties.Resources.Info;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(98, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBox1, "Name or IP Address of the SAP Server");
            // 
            // lblSystemNumber
            // 
            this.lblSystemNumber.AutoSize = true;
            this.lblSystemNumber.Location = new System.Drawing.Point(7, 45);
            this.lblSystemNumber.Name = "lblSystemNumber";
            this.lblSystemNumber.Size = new System.Drawing.Size(84, 13);
            this.lblSystemNumber.TabIndex = 2;
            this.lblSystemNumber.Text = "S&ystem Number:";
            // 
            // lblSapServer
            // 
            this.lblSapServer.AutoSize = true;
            this.lblSapServer.Location = new System.Drawing.Point(7, 19);
            this.lblSapServer.Name = "lblSapServer";
            this.lblSapServer.Size = new System.Drawing.Size(65, 13);
            this.lblSapServer.TabIndex = 0;
            this.lblSapServer.Text = "SAP Se&rver:";
            // 
            // txtGatewayHost
            // 
            this.txtGatewayHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGatewayHost.Location = new System.Drawing.Point(124, 68);
            this.txtGatewayHost.Name = "txtGatewayHost";
            this.txtGatewayHost.Size = new System.Drawing.Size(319, 20);
            this.txtGatewayHost.TabIndex = 5;
            // 
            // txtGatewayService
            // 
            this.txtGatewayService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGatewayService.Location = new System.Drawing.Point(124, 94);
            this.txtGatewayService.Name = "txtGatewayService";
            this.txtGatewayService.Size = new System.Drawing.Size(319, 20);
            this.txtGatewayService.TabIndex = 7;
            // 
            // lblGatewayHost
            // 
            this.lblGatewayHost.AutoSize = true;
            this.lblGatewayHost.Location = new System.Drawing.Point(7, 71);
            this.lblGatewayHost.Name = "lblGatewayHost";
            this.lblGatewayHost.Size = new System.Drawing.Size(77, 13);
            this.lblGatewayHost.TabIndex = 4;
            this.lblGatewayHost.Text = "Gateway &Host:";
            // 
            // lblGatewayService
            // 
            this.lblGatewayService.AutoSize = true;
            this.lblGatewayService.Location = new System.Drawing.Point(7, 97);
            this.lblGatewayService.Name = "lblGatewayService";
            this.lblGatewayService.Size = new System.Drawing.Size(91, 13);
            this.lblGatewayService.TabIndex = 6;
            this.lblGatewayService.Text = "&Gateway Service:";
            // 
            // txtSapServer
            // 
            this.txtSapServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSapServer.Location = new System.Drawing.Point(124, 16);
            this.txtSapServer.Name = "txtSapServer";
            this.txtSapServer.Size = new System.Drawing.Size(319, 20);
            this.txtSapServer.TabIndex = 1;
            // 
            // grpUserInformation
            // 
            this.grpUserInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUserInformation.Controls.Add(this.chkDebug);
            this.grpUserInformation.Controls.Add(this.tipLanguage);
            this.grpUserInformation.Controls.Add(this.lstLanguage);
            this.grpUserInformation.Controls.Add(this.lblLanguage);
            this.grpUserInformation.Controls.Add(this.txtUserName);
            this.grpUserInformation.Controls.Add(this.txtPassword);
            this.grpUserInformation.Controls.Add(this.lblUserName);
            this.grpUserInformation.Controls.Add(this.lblPassword);
            this.grpUserInformation.Controls.Add(this.chkLog);
            this.grpUserInformation.Controls.Add(this.txtClientNumber);
            this.grpUserInformation.Controls.Add(this.lblClientNumber);
            this.grpUserInformation.Location = new System.Drawing.Point(10, 4);
            this.grpUserInformation.Name = "grpUserInformation";
            this.grpUserInformation.Size = new System.Drawing.Size(449, 126);
            this.grpUserInformation.TabIndex = 0;
            this.grpUserInformation.TabStop = false;
            this.grpUserInformation.Text = "User Information";
            // 
            // chkDebug
            // 
            this.chkDebug.AutoSize = true;
            this.chkDebug.Location = new System.Drawing.Point(366, 18);
            this.chkDebug.Name = "chkDebug";
            this.chkDebug.Size = new System.Drawing.Size(58, 17);
            this.chkDebug.TabIndex = 3;
            this.chkDebug.Text = "Debug";
            this.chkDebug.UseVisualStyleBackColor = true;
            this.chkDebug.CheckedChanged += new System.EventHandler(this.chkDebug_CheckedChanged);
            // 
            // tipLanguage
            // 
            this.tipLanguage.BackgroundImage = global::CB_ERP_DocumentsKC.Properties.Resources.Info;
            this.tipLanguage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tipLanguage.Location = new System.Drawing.Point(98, 94);
            this.tipLanguage.Name = "tipLanguage";
            this.tipLanguage.Size = new System.Drawing.Size(20, 20);
            this.tipLanguage.TabIndex = 9;
            this.tipLanguage.TabStop = false;
            this.toolTip.SetToolTip(this.tipLanguage, "EN, DE, FR, IT,... Language used for SAP error messages");
            // 
            // lstLanguage
            // 
            this.lstLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstLanguage.Items.AddRange(new object[] {
            "EN",
            "DE",
            "ES",
            "FR",
            "IT"});
            this.lstLanguage.Location = new System.Drawing.Point(124, 93);
            this.lstLanguage.Name = "lstLanguage";
            this.lstLanguage.Size = new System.Drawing.Size(67, 21);
            this.lstLanguage.TabIndex = 9;
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(7, 97);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(58, 13);
            this.lblLanguage.TabIndex = 8;
            this.lblLanguage.Text = "&Language:";
            // 
            // txtUserName
            // 
            this.txtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserName.Location = new System.Drawing.Point(124, 42);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(319, 20);
            this.txtUserName.TabIndex = 5;
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.Location = new System.Drawing.Point(124, 68);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(319, 20);
            this.txtPassword.TabIndex = 7;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(7, 45);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(61, 13);
            this.lblUserName.TabIndex = 4;
            this.lblUserName.Text = "User &name:";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(7, 71);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(56, 13);
            this.lblPassword.TabIndex = 6;
            this.lblPassword.Text = "Pass&word:";
            // 
            // chkLog
            // 
            this.chkLog.AutoSize = true;
            this.chkLog.Location = new System.Drawing.Point(230, 18);
            this.chkLog.Name = "chkLog";
            this.chkLog.Size = new System.Drawing.Size(118, 17);
            this.chkLog.TabIndex = 2;
            this.chkLog.Text = "Log communication";
            this.chkLog.UseVisualStyleBackColor = true;
            // 
            // txtClientNumber
            // 
            this.txtClientNumber.Location = new System.Drawing.Point(124, 16);
            this.txtClientNumber.Name = "txtClientNumber";
            this.txtClientNumber.Size = new System.Drawing.Size(100, 20);
            this.txtClientNumber.TabIndex = 1;
            // 
            // lblClientNumber
            // 
            this.lblClientNumber.AutoSize = true;
            this.lblClientNumber.Location = new System.Drawing.Point(7, 19);
            this.lblClientNumber.Name = "lblClientNumber";
            this.lblClientNumber.Size = new System.Drawing.Size(74, 13);
            this.lblClientNumber.TabIndex = 0;
            this.lblClientNumber.Text = "&Client number:";
            // 
            // tabArchiving
            // 
            this.tabArchiving.Controls.Add(this.grpArchivingScenario);
            this.tabArchiving.Controls.Add(this.grpContentRepository);
            this.tabArchiving.Controls.Add(this.grpImageFile);
            this.tabArchiving.Location = new System.Drawing.Point(4, 22);
            this.tabArchiving.Name = "tabArchiving";
            this.tabArchiving.Padding = new System.Windows.Forms.Padding(3);
            this.tabArchiving.Size = new System.Drawing.Size(469, 335);
            this.tabArchiving.TabIndex = 1;
            this.tabArchiving.Text = "Archiving";
            this.tabArchiving.UseVisualStyleBackColor = true;
            // 
            // grpArchivingScenario
            // 
            this.grpArchivingScenario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpArchivingScenario.Controls.Add(this.pictureBox12);
            this.grpArchivingScenario.Controls.Add(this.pictureBox11);
            this.grpArchivingScenario.Controls.Add(this.pictureBox10);
            this.grpArchivingScenario.Controls.Add(this.pictureBox9);
            this.grpArchivingScenario.Controls.Add(this.pictureBox8);
            this.grpArchivingScenario.Controls.Add(this.pictureBox7);
            this.grpArchivingScenario.Controls.Add(this.pictureBox6);
            this.grpArchivingScenario.Controls.Add(this.pictureBox5);
            this.grpArchivingScenario.Controls.Add(this.txtSampleDocumentType);
            this.grpArchivingScenario.Controls.Add(this.lblDocumentType);
            this.grpArchivingScenario.Controls.Add(this.lstEarlyBarcode);
            this.grpArchivingScenario.Controls.Add(this.lblEarlyBarcode);
            this.grpArchivingScenario.Controls.Add(this.lstLateBarcode);
            this.grpArchivingScenario.Controls.Add(this.lblLateBarcode);
            this.grpArchivingScenario.Controls.Add(this.btnDocumentType);
            this.grpArchivingScenario.Controls.Add(this.txtDocumentType);
            this.grpArchivingScenario.Controls.Add(this.chkExternalBarcode);
            this.grpArchivingScenario.Controls.Add(this.chkInternalBarcode);
            this.grpArchivingScenario.Controls.Add(this.radEarlyWorkflow);
            this.grpArchivingScenario.Controls.Add(this.radEarlyBarcode);
            this.grpArchivingScenario.Controls.Add(this.radLateBarcode);
            this.grpArchivingScenario.Location = new System.Drawing.Point(10, 138);
            this.grpArchivingScenario.Name = "grpArchivingScenario";
            this.grpArchivingScenario.Size = new System.Drawing.Size(449, 187);
            this.grpArchivingScenario.TabIndex = 2;
            this.grpArchivingScenario.TabStop = false;
            this.grpArchivingScenario.Text = "Archiving Scenario";
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackgroundImage = global::CB_ERP_DocumentsKC.Properties.Resources.Info;
            this.pictureBox12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox12.Location = new System.Drawing.Point(388, 68);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(20, 20);
            this.pictureBox12.TabIndex = 20;
            this.pictureBox12.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBox12, "In Early archiving with barcode, each document waiting to be linked to a SAP bus" +
                    "iness object should have a unique bar code value.");
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackgroundImage = global::CB_ERP_DocumentsKC.Properties.Resources.Info;
            this.pictureBox11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox11.Location = new System.Drawing.Point(388, 16);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(20, 20);
            this.pictureBox11.TabIndex = 19;
            this.pictureBox11.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBox11, "In Late archiving with barcode, a SAP business object with a matching barcode va" +
                    "lue must already exist. ");
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackgroundImage = global::CB_ERP_DocumentsKC.Properties.Resources.Info;
            this.pictureBox10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox10.Location = new System.Drawing.Point(171, 146);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(20, 20);
            this.pictureBox10.TabIndex = 18;
            this.pictureBox10.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBox10, "Specify the workflow document type in order to export the document into the corre" +
                    "ct SAP workflow.");
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackgroundImage = global::CB_ERP_DocumentsKC.Properties.Resources.Info;
            this.pictureBox9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox9.Location = new System.Drawing.Point(171, 120);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(20, 20);
            this.pictureBox9.TabIndex = 17;
            this.pictureBox9.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBox9, "Export documents directly into a workflow for further processing in SAP.");
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackgroundImage = global::CB_ERP_DocumentsKC.Properties.Resources.Info;
            this.pictureBox8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox8.Location = new System.Drawing.Point(96, 94);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(20, 20);
            this.pictureBox8.TabIndex = 16;
            this.pictureBox8.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBox8, "Select the Kofax index field containing the barcode.");
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackgroundImage = global::CB_ERP_DocumentsKC.Properties.Resources.Info;
            this.pictureBox7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox7.Location = new System.Drawing.Point(171, 68);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(20, 20);
            this.pictureBox7.TabIndex = 15;
            this.pictureBox7.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBox7, "There is no SAP business object with the barcode value yet. The document will be" +
                    " linked when a SAP business object with a matching barcode value is created.");
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackgroundImage = global::CB_ERP_DocumentsKC.Properties.Resources.Info;
            this.pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox6.Location = new System.Drawing.Point(96, 42);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(20, 20);
            this.pictureBox6.TabIndex = 14;
            this.pictureBox6.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBox6, "Select the Kofax index field containing the barcode.");
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImage = global::CB_ERP_DocumentsKC.Properties.Resources.Info;
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox5.Location = new System.Drawing.Point(171, 16);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(20, 20);
            this.pictureBox5.TabIndex = 13;
            this.pictureBox5.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBox5, "The barcode value is already assigned to a business object in SAP. The exported d" +
                    "ocument will be linked to that business object.");
            // 
            // txtSampleDocumentType
            // 
            this.txtSampleDocumentType.AutoSize = true;
            this.txtSampleDocumentType.Location = new System.Drawing.Point(197, 169);
            this.txtSampleDocumentType.Name = "txtSampleDocumentType";
            this.txtSampleDocumentType.Size = new System.Drawing.Size(135, 13);
            this.txtSampleDocumentType.TabIndex = 12;
            this.txtSampleDocumentType.Text = "Sample not visible currently";
            this.txtSampleDocumentType.Visible = false;
            // 
            // lblDocumentType
            // 
            this.lblDocumentType.AutoSize = true;
            this.lblDocumentType.Location = new System.Drawing.Point(40, 149);
            this.lblDocumentType.Name = "lblDocumentType";
            this.lblDocumentType.Size = new System.Drawing.Size(128, 13);
            this.lblDocumentType.TabIndex = 9;
            this.lblDocumentType.Text = "Workflow document &type:";
            // 
            // lstEarlyBarcode
            // 
            this.lstEarlyBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstEarlyBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstEarlyBarcode.Location = new System.Drawing.Point(197, 93);
            this.lstEarlyBarcode.Name = "lstEarlyBarcode";
            this.lstEarlyBarcode.Size = new System.Drawing.Size(246, 21);
            this.lstEarlyBarcode.TabIndex = 8;
            this.lstEarlyBarcode.SelectedIndexChanged += new System.EventHandler(this.lstEarlyBarcode_SelectedIndexChanged);
            // 
            // lblEarlyBarcode
            // 
            this.lblEarlyBarcode.AutoSize = true;
            this.lblEarlyBarcode.Location = new System.Drawing.Point(40, 97);
            this.lblEarlyBarcode.Name = "lblEarlyBarcode";
            this.lblEarlyBarcode.Size = new System.Drawing.Size(50, 13);
            this.lblEarlyBarcode.TabIndex = 7;
            this.lblEarlyBarcode.Text = "&Barcode:";
            // 
            // lstLateBarcode
            // 
            this.lstLateBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstLateBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstLateBarcode.Location = new System.Drawing.Point(197, 41);
            this.lstLateBarcode.Name = "lstLateBarcode";
            this.lstLateBarcode.Size = new System.Drawing.Size(246, 21);
            this.lstLateBarcode.TabIndex = 5;
            this.lstLateBarcode.SelectedIndexChanged += new System.EventHandler(this.lstLateBarcode_SelectedIndexChanged);
            // 
            // lblLateBarcode
            // 
            this.lblLateBarcode.AutoSize = true;
            this.lblLateBarcode.Location = new System.Drawing.Point(40, 45);
            this.lblLateBarcode.Name = "lblLateBarcode";
            this.lblLateBarcode.Size = new System.Drawing.Size(50, 13);
            this.lblLateBarcode.TabIndex = 4;
            this.lblLateBarcode.Text = "&Barcode:";
            // 
            // btnDocumentType
            // 
            this.btnDocumentType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDocumentType.Location = new System.Drawing.Point(368, 144);
            this.btnDocumentType.Name = "btnDocumentType";
            this.btnDocumentType.Size = new System.Drawing.Size(75, 23);
            this.btnDocumentType.TabIndex = 11;
            this.btnDocumentType.Text = "&Setup...";
            this.btnDocumentType.UseVisualStyleBackColor = true;
            this.btnDocumentType.Click += new System.EventHandler(this.btnDocumentType_Click);
            // 
            // txtDocumentType
            // 
            this.txtDocumentType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocumentType.Location = new System.Drawing.Point(197, 146);
            this.txtDocumentType.Name = "txtDocumentType";
            this.txtDocumentType.Size = new System.Drawing.Size(165, 20);
            this.txtDocumentType.TabIndex = 10;
            this.txtDocumentType.TextChanged += new System.EventHandler(this.txtDocumentType_TextChanged);
            // 
            // chkExternalBarcode
            // 
            this.chkExternalBarcode.AutoSize = true;
            this.chkExternalBarcode.Location = new System.Drawing.Point(197, 70);
            this.chkExternalBarcode.Name = "chkExternalBarcode";
            this.chkExternalBarcode.Size = new System.Drawing.Size(181, 17);
            this.chkExternalBarcode.TabIndex = 6;
            this.chkExternalBarcode.Text = "&Check for open external barcode";
            this.chkExternalBarcode.UseVisualStyleBackColor = true;
            // 
            // chkInternalBarcode
            // 
            this.chkInternalBarcode.AutoSize = true;
            this.chkInternalBarcode.Location = new System.Drawing.Point(197, 18);
            this.chkInternalBarcode.Name = "chkInternalBarcode";
            this.chkInternalBarcode.Size = new System.Drawing.Size(178, 17);
            this.chkInternalBarcode.TabIndex = 3;
            this.chkInternalBarcode.Text = "&Check for open internal barcode";
            this.chkInternalBarcode.UseVisualStyleBackColor = true;
            // 
            // radEarlyWorkflow
            // 
            this.radEarlyWorkflow.AutoSize = true;
            this.radEarlyWorkflow.Location = new System.Drawing.Point(10, 121);
            this.radEarlyWorkflow.Name = "radEarlyWorkflow";
            this.radEarlyWorkflow.Size = new System.Drawing.Size(161, 17);
            this.radEarlyWorkflow.TabIndex = 2;
            this.radEarlyWorkflow.Text = "Early archiving with &workflow";
            this.radEarlyWorkflow.UseVisualStyleBackColor = true;
            this.radEarlyWorkflow.CheckedChanged += new System.EventHandler(this.radEarlyWorkflow_CheckedChanged);
            // 
            // radEarlyBarcode
            // 
            this.radEarlyBarcode.AutoSize = true;
            this.radEarlyBarcode.Location = new System.Drawing.Point(10, 69);
            this.radEarlyBarcode.Name = "radEarlyBarcode";
            this.radEarlyBarcode.Size = new System.Drawing.Size(158, 17);
            this.radEarlyBarcode.TabIndex = 1;
            this.radEarlyBarcode.Text = "&Early archiving with barcode";
            this.radEarlyBarcode.UseVisualStyleBackColor = true;
            this.radEarlyBarcode.CheckedChanged += new System.EventHandler(this.radEarlyBarcode_CheckedChanged);
            // 
            // radLateBarcode
            // 
            this.radLateBarcode.AutoSize = true;
            this.radLateBarcode.Location = new System.Drawing.Point(10, 17);
            this.radLateBarcode.Name = "radLateBarcode";
            this.radLateBarcode.Size = new System.Drawing.Size(156, 17);
            this.radLateBarcode.TabIndex = 0;
            this.radLateBarcode.TabStop = true;
            this.radLateBarcode.Text = "&Late archiving with barcode";
            this.radLateBarcode.UseVisualStyleBackColor = true;
            this.radLateBarcode.CheckedChanged += new System.EventHandler(this.radLateBarcode_CheckedChanged);
            // 
            // grpContentRepository
            // 
            this.grpContentRepository.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpContentRepository.Controls.Add(this.pictureBox4);
            this.grpContentRepository.Controls.Add(this.lblContentRepositoryID);
            this.grpContentRepository.Controls.Add(this.txtContentRepositoryID);
            this.grpContentRepository.Location = new System.Drawing.Point(10, 84);
            this.grpContentRepository.Name = "grpContentRepository";
            this.grpContentRepository.Size = new System.Drawing.Size(449, 48);
            this.grpContentRepository.TabIndex = 1;
            this.grpContentRepository.TabStop = false;
            this.grpContentRepository.Text = "Content Repository";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = global::CB_ERP_DocumentsKC.Properties.Resources.Info;
            this.pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox4.Location = new System.Drawing.Point(171, 16);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.TabIndex = 10;
            this.pictureBox4.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBox4, "SAP Content repository ID where the images are stored.");
            // 
            // lblContentRepositoryID
            // 
            this.lblContentRepositoryID.AutoSize = true;
            this.lblContentRepositoryID.Location = new System.Drawing.Point(7, 19);
            this.lblContentRepositoryID.Name = "lblContentRepositoryID";
            this.lblContentRepositoryID.Size = new System.Drawing.Size(109, 13);
            this.lblContentRepositoryID.TabIndex = 0;
            this.lblContentRepositoryID.Text = "&Content repository ID:";
            // 
            // txtContentRepositoryID
            // 
            this.txtContentRepositoryID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContentRepositoryID.Location = new System.Drawing.Point(197, 16);
            this.txtContentRepositoryID.Name = "txtContentRepositoryID";
            this.txtContentRepositoryID.Size = new System.Drawing.Size(246, 20);
            this.txtContentRepositoryID.TabIndex = 1;
            // 
            // grpImageFile
            // 
            this.grpImageFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpImageFile.Controls.Add(this.pictureBox3);
            this.grpImageFile.Controls.Add(this.lstDocumentClass);
            this.grpImageFile.Controls.Add(this.lblDocumentClass);
            this.grpImageFile.Controls.Add(this.lstFileType);
            this.grpImageFile.Controls.Add(this.lblFileType);
            this.grpImageFile.Controls.Add(this.lstTifFormat);
            this.grpImageFile.Location = new System.Drawing.Point(10, 4);
            this.grpImageFile.Name = "grpImageFile";
            this.grpImageFile.Size = new System.Drawing.Size(449, 74);
            this.grpImageFile.TabIndex = 0;
            this.grpImageFile.TabStop = false;
            this.grpImageFile.Text = "Image File";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::CB_ERP_DocumentsKC.Properties.Resources.Info;
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox3.Location = new System.Drawing.Point(171, 42);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.TabIndex = 10;
            this.pictureBox3.TabStop = false;
            this.toolTip.SetToolTip(this.pictureBox3, "Typically, the SAP document class for TIFF is TIF or FAX and for PDF and PDF/A, " +
                    "it is PDF. When in doubt select PDF.");
            // 
            // lstDocumentClass
            // 
            this.lstDocumentClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstDocumentClass.Items.AddRange(new object[] {
            "PDF",
            "TIF",
            "FAX"});
            this.lstDocumentClass.Location = new System.Drawing.Point(197, 41);
            this.lstDocumentClass.Name = "lstDocumentClass";
            this.lstDocumentClass.Size = new System.Drawing.Size(67, 21);
            this.lstDocumentClass.TabIndex = 4;
            // 
            // lblDocumentClass
            // 
            this.lblDocumentClass.AutoSize = true;
            this.lblDocumentClass.Location = new System.Drawing.Point(7, 45);
            this.lblDocumentClass.Name = "lblDocumentClass";
            this.lblDocumentClass.Size = new System.Drawing.Size(139, 13);
            this.lblDocumentClass.TabIndex = 3;
            this.lblDocumentClass.Text = "Archivelink &document class:";
            // 
            // lstFileType
            // 
            this.lstFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstFileType.FormattingEnabled = true;
            this.lstFileType.Items.AddRange(new object[] {
            "PDF",
            "TIFF"});
            this.lstFileType.Location = new System.Drawing.Point(124, 16);
            this.lstFileType.Name = "lstFileType";
            this.lstFileType.Size = new System.Drawing.Size(67, 21);
            this.lstFileType.Sorted = true;
            this.lstFileType.TabIndex = 1;
            this.lstFileType.SelectedIndexChanged += new System.EventHandler(this.lstFileType_SelectedIndexChanged);
            // 
            // lblFileType
            // 
            this.lblFileType.AutoSize = true;
            this.lblFileType.Location = new System.Drawing.Point(7, 19);
            this.lblFileType.Name = "lblFileType";
            this.lblFileType.Size = new System.Drawing.Size(49, 13);
            this.lblFileType.TabIndex = 0;
            this.lblFileType.Text = "&File type:";
            // 
            // lstTifFormat
            // 
            this.lstTifFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstTifFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstTifFormat.FormattingEnabled = true;
            this.lstTifFormat.Location = new System.Drawing.Point(197, 16);
            this.lstTifFormat.Name = "lstTifFormat";
            this.lstTifFormat.Size = new System.Drawing.Size(246, 21);
            this.lstTifFormat.Sorted = true;
            this.lstTifFormat.TabIndex = 2;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(252, 385);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnLicense
            // 
            this.btnLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLicense.Location = new System.Drawing.Point(156, 385);
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.Size = new System.Drawing.Size(90, 23);
            this.btnLicense.TabIndex = 1;
            this.btnLicense.Text = "&License...";
            this.btnLicense.UseVisualStyleBackColor = true;
            this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(333, 385);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(414, 385);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 15000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // popupMenuDocumentType
            // 
            this.popupMenuDocumentType.Name = "popupMenuSubject";
            this.popupMenuDocumentType.Size = new System.Drawing.Size(61, 4);
            // 
            // timerInit
            // 
            this.timerInit.Tick += new System.EventHandler(this.timerInit_Tick);
            // 
            // SetupDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(501, 419);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnLicense);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabWindow);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "{0} - {1} - Setup{2}";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupDialog_FormClosing);
            this.Load += new System.EventHandler(this.SetupDialog_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.SetupDialog_HelpButtonClicked);
            this.tabWindow.ResumeLayout(false);
            this.tabSapConnection.ResumeLayout(false);
            this.grpConnection.ResumeLayout(false);
            this.grpConnection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSystemNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpUserInformation.ResumeLayout(false);
            this.grpUserInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tipLanguage)).EndInit();
            this.tabArchiving.ResumeLayout(false);
            this.grpArchivingScenario.ResumeLayout(false);
            this.grpArchivingScenario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.grpContentRepository.ResumeLayout(false);
            this.grpContentRepository.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.grpImageFile.ResumeLayout(false);
            this.grpImageFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabWindow;
        private System.Windows.Forms.TabPage tabSapConnection;
        private System.Windows.Forms.GroupBox grpUserInformation;
        private System.Windows.Forms.ComboBox lstLanguage;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.CheckBox chkLog;
        private System.Windows.Forms.TextBox txtClientNumber;
        private System.Windows.Forms.Label lblClientNumber;
        private System.Windows.Forms.TabPage tabArchiving;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnLicense;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpConnection;
        private System.Windows.Forms.Label lblSystemNumber;
        private System.Windows.Forms.Label lblSapServer;
        private System.Windows.Forms.TextBox txtGatewayHost;
        private System.Windows.Forms.TextBox txtGatewayService;
        private System.Windows.Forms.Label lblGatewayHost;
        private System.Windows.Forms.Label lblGatewayService;
        private System.Windows.Forms.TextBox txtSapServer;
        private System.Windows.Forms.Button btnTestConnection;
        private System.Windows.Forms.GroupBox grpContentRepository;
        private System.Windows.Forms.Label lblContentRepositoryID;
        private System.Windows.Forms.TextBox txtContentRepositoryID;
        private System.Windows.Forms.GroupBox grpImageFile;
        private System.Windows.Forms.ComboBox lstDocumentClass;
        private System.Windows.Forms.Label lblDocumentClass;
        private System.Windows.Forms.ComboBox lstFileType;
        private System.Windows.Forms.Label lblFileType;
        private System.Windows.Forms.ComboBox lstTifFormat;
        private System.Windows.Forms.GroupBox grpArchivingScenario;
        private System.Windows.Forms.ComboBox lstEarlyBarcode;
        private System.Windows.Forms.Label lblEarlyBarcode;
        private System.Windows.Forms.ComboBox lstLateBarcode;
        private System.Windows.Forms.Label lblLateBarcode;
        private System.Windows.Forms.Button btnDocumentType;
        private System.Windows.Forms.TextBox txtDocumentType;
        private System.Windows.Forms.CheckBox chkExternalBarcode;
        private System.Windows.Forms.CheckBox chkInternalBarcode;
        private System.Windows.Forms.RadioButton radEarlyWorkflow;
        private System.Windows.Forms.RadioButton radEarlyBarcode;
        private System.Windows.Forms.RadioButton radLateBarcode;
        private System.Windows.Forms.Label txtSampleDocumentType;
        private System.Windows.Forms.Label lblDocumentType;
        private System.Windows.Forms.PictureBox tipLanguage;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.NumericUpDown txtSystemNumber;
        private System.Windows.Forms.ContextMenuStrip popupMenuDocumentType;
        private System.Windows.Forms.Timer timerInit;
        private System.Windows.Forms.CheckBox chkDebug;
    }
}
