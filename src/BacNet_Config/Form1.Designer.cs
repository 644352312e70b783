namespace BacNet_Config
{
    partial class Form1
    {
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.projectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.unitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRemove = new System.Windows.Forms.ToolStripButton();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageTopology = new System.Windows.Forms.TabPage();
            this.tabPageObjects = new System.Windows.Forms.TabPage();
            this.listViewObjects = new System.Windows.Forms.ListView();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBoxFilter = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.textBoxID = new System.Windows.Forms.TextBox();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxIP_1_1 = new System.Windows.Forms.TextBox();
            this.checkBoxGW = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxIP4 = new System.Windows.Forms.TextBox();
            this.textBoxIP3 = new System.Windows.Forms.TextBox();
            this.textBoxIP2 = new System.Windows.Forms.TextBox();
            this.textBoxIP1 = new System.Windows.Forms.TextBox();
            this.textBoxIP_4_4 = new System.Windows.Forms.TextBox();
            this.textBoxIP_4_3 = new System.Windows.Forms.TextBox();
            this.textBoxIP_4_2 = new System.Windows.Forms.TextBox();
            this.textBoxIP_4_1 = new System.Windows.Forms.TextBox();
            this.textBoxIP_3_4 = new System.Windows.Forms.TextBox();
            this.textBoxIP_3_3 = new System.Windows.Forms.TextBox();
            this.textBoxIP_3_2 = new System.Windows.Forms.TextBox();
            this.textBoxIP_3_1 = new System.Windows.Forms.TextBox();
            this.textBoxIP_2_4 = new System.Windows.Forms.TextBox();
            this.textBoxIP_2_3 = new System.Windows.Forms.TextBox();
            this.textBoxIP_2_2 = new System.Windows.Forms.TextBox();
            this.textBoxIP_2_1 = new System.Windows.Forms.TextBox();
            this.textBoxIP_1_4 = new System.Windows.Forms.TextBox();
            this.textBoxIP_1_3 = new System.Windows.Forms.TextBox();
            this.textBoxIP_1_2 = new System.Windows.Forms.TextBox();
            this.textBoxGW4 = new System.Windows.Forms.TextBox();
            this.textBoxGW3 = new System.Windows.Forms.TextBox();
            this.textBoxGW2 = new System.Windows.Forms.TextBox();
            this.textBoxGW1 = new System.Windows.Forms.TextBox();
            this.textBoxMask4 = new System.Windows.Forms.TextBox();
            this.textBoxMask3 = new System.Windows.Forms.TextBox();
            this.textBoxMask2 = new System.Windows.Forms.TextBox();
            this.textBoxMask1 = new System.Windows.Forms.TextBox();
            this.textBoxMask_4_4 = new System.Windows.Forms.TextBox();
            this.textBoxMask_4_3 = new System.Windows.Forms.TextBox();
            this.textBoxMask_4_2 = new System.Windows.Forms.TextBox();
            this.textBoxMask_4_1 = new System.Windows.Forms.TextBox();
            this.textBoxMask_3_4 = new System.Windows.Forms.TextBox();
            this.textBoxMask_3_3 = new System.Windows.Forms.TextBox();
            this.textBoxMask_3_2 = new System.Windows.Forms.TextBox();
            this.textBoxMask_3_1 = new System.Windows.Forms.TextBox();
            this.textBoxMask_2_4 = new System.Windows.Forms.TextBox();
            this.textBoxMask_2_3 = new System.Windows.Forms.TextBox();
            this.textBoxMask_2_2 = new System.Windows.Forms.TextBox();
            this.textBoxMask_2_1 = new System.Windows.Forms.TextBox();
            this.textBoxMask_1_4 = new System.Windows.Forms.TextBox();
            this.textBoxMask_1_3 = new System.Windows.Forms.TextBox();
            this.textBoxMask_1_2 = new System.Windows.Forms.TextBox();
            this.textBoxMask_1_1 = new System.Windows.Forms.TextBox();
            this.textBoxMask_PC_4 = new System.Windows.Forms.TextBox();
            this.textBoxMask_PC_3 = new System.Windows.Forms.TextBox();
            this.textBoxMask_PC_2 = new System.Windows.Forms.TextBox();
            this.textBoxMask_PC_1 = new System.Windows.Forms.TextBox();
            this.textBoxIP_PC_4 = new System.Windows.Forms.TextBox();
            this.textBoxIP_PC_3 = new System.Windows.Forms.TextBox();
            this.textBoxIP_PC_2 = new System.Windows.Forms.TextBox();
            this.textBoxIP_PC_1 = new System.Windows.Forms.TextBox();
            this.tabPagePC = new System.Windows.Forms.TabPage();
            this.panelManuPC = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panelAutoPC = new System.Windows.Forms.Panel();
            this.buttonSelectAdapter = new System.Windows.Forms.Button();
            this.buttonFindAdapter = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPageUnits = new System.Windows.Forms.TabPage();
            this.buttonPrevPC = new System.Windows.Forms.Button();
            this.listViewEthernetAdapterPC = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.radioButtonPC3 = new System.Windows.Forms.RadioButton();
            this.radioButtonPC2 = new System.Windows.Forms.RadioButton();
            this.labelConnectPCtoBACnet = new System.Windows.Forms.Label();
            this.radioButtonPC1 = new System.Windows.Forms.RadioButton();
            this.pictureBoxDipSwitch = new System.Windows.Forms.PictureBox();
            this.labelNetworkConnections = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBoxManuIP = new System.Windows.Forms.PictureBox();
            this.textBoxManuMask = new System.Windows.Forms.TextBox();
            this.textBoxManuIP = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBoxUnits = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.textBoxUnitMask_TACt = new System.Windows.Forms.TextBox();
            this.textBoxUnitIP_TACt = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tabPageBACnet = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabPageTest = new System.Windows.Forms.TabPage();
            this.textBoxTestComResult = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBoxObjects = new System.Windows.Forms.PictureBox();
            this.buttonInfoObject = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.labelDIP2 = new System.Windows.Forms.Label();
            this.pictureBoxDIPafterConfig = new System.Windows.Forms.PictureBox();
            this.labelD_10 = new System.Windows.Forms.Label();
            this.textBoxBACnetIP4 = new System.Windows.Forms.TextBox();
            this.textBoxBACnetIP3 = new System.Windows.Forms.TextBox();
            this.textBoxBACnetIP2 = new System.Windows.Forms.TextBox();
            this.textBoxBACnetIP1 = new System.Windows.Forms.TextBox();
            this.labelFireWall = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labelLaunchCompositor = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBoxCompositor = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.imageListTabs = new System.Windows.Forms.ImageList(this.components);
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxGW_PC_4 = new System.Windows.Forms.TextBox();
            this.textBoxGW_PC_3 = new System.Windows.Forms.TextBox();
            this.textBoxGW_PC_2 = new System.Windows.Forms.TextBox();
            this.textBoxGW_PC_1 = new System.Windows.Forms.TextBox();
            this.textBoxGW_4_4 = new System.Windows.Forms.TextBox();
            this.textBoxGW_4_3 = new System.Windows.Forms.TextBox();
            this.textBoxGW_4_2 = new System.Windows.Forms.TextBox();
            this.textBoxGW_4_1 = new System.Windows.Forms.TextBox();
            this.textBoxGW_3_4 = new System.Windows.Forms.TextBox();
            this.textBoxGW_3_3 = new System.Windows.Forms.TextBox();
            this.textBoxGW_3_2 = new System.Windows.Forms.TextBox();
            this.textBoxGW_3_1 = new System.Windows.Forms.TextBox();
            this.textBoxGW_2_4 = new System.Windows.Forms.TextBox();
            this.textBoxGW_2_3 = new System.Windows.Forms.TextBox();
            this.textBoxGW_2_2 = new System.Windows.Forms.TextBox();
            this.textBoxGW_2_1 = new System.Windows.Forms.TextBox();
            this.textBoxGW_1_4 = new System.Windows.Forms.TextBox();
            this.textBoxGW_1_3 = new System.Windows.Forms.TextBox();
            this.textBoxGW_1_2 = new System.Windows.Forms.TextBox();
            this.textBoxGW_1_1 = new System.Windows.Forms.TextBox();
            this.textBoxUnitGW_TACt = new System.Windows.Forms.TextBox();
            this.checkBoxSD4 = new System.Windows.Forms.CheckBox();
            this.checkBoxRX4 = new System.Windows.Forms.CheckBox();
            this.checkBoxPX4 = new System.Windows.Forms.CheckBox();
            this.checkBoxSD3 = new System.Windows.Forms.CheckBox();
            this.checkBoxRX3 = new System.Windows.Forms.CheckBox();
            this.checkBoxPX3 = new System.Windows.Forms.CheckBox();
            this.checkBoxSD2 = new System.Windows.Forms.CheckBox();
            this.checkBoxRX2 = new System.Windows.Forms.CheckBox();
            this.checkBoxPX2 = new System.Windows.Forms.CheckBox();
            this.checkBoxSD1 = new System.Windows.Forms.CheckBox();
            this.checkBoxRX1 = new System.Windows.Forms.CheckBox();
            this.checkBoxPX1 = new System.Windows.Forms.CheckBox();
            this.checkBoxCPPX = new System.Windows.Forms.CheckBox();
            this.checkBoxPOCPX = new System.Windows.Forms.CheckBox();
            this.checkBoxBAPX = new System.Windows.Forms.CheckBox();
            this.checkBoxKWEXTPX = new System.Windows.Forms.CheckBox();
            this.checkBoxNVPX = new System.Windows.Forms.CheckBox();
            this.checkBoxKWoutPX = new System.Windows.Forms.CheckBox();
            this.checkBoxSelPH = new System.Windows.Forms.CheckBox();
            this.labelUnit = new System.Windows.Forms.Label();
            this.checkBoxCPRX = new System.Windows.Forms.CheckBox();
            this.checkBoxPOCSD = new System.Windows.Forms.CheckBox();
            this.checkBoxBASD = new System.Windows.Forms.CheckBox();
            this.checkBoxKWOUTSD = new System.Windows.Forms.CheckBox();
            this.checkBoxNVRX = new System.Windows.Forms.CheckBox();
            this.checkBoxKWOUTRX = new System.Windows.Forms.CheckBox();
            this.checkBoxBARX = new System.Windows.Forms.CheckBox();
            this.checkBoxKWEXTRX = new System.Windows.Forms.CheckBox();
            this.checkBoxPOCRX = new System.Windows.Forms.CheckBox();
            this.checkBoxCPSD = new System.Windows.Forms.CheckBox();
            this.checkBox2FANSD = new System.Windows.Forms.CheckBox();
            this.checkBoxCTRX = new System.Windows.Forms.CheckBox();
            this.checkBoxCTSD = new System.Windows.Forms.CheckBox();
            this.checkBoxCTPX = new System.Windows.Forms.CheckBox();
            this.textBoxManuGW = new System.Windows.Forms.TextBox();
            this.labelGoToTest = new System.Windows.Forms.Label();
            this.timerCheckUnzippedFiles = new System.Windows.Forms.Timer(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemImport = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.labelProjectName1 = new System.Windows.Forms.Label();
            this.labelProjectName2 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.textBoxModbusIP4 = new System.Windows.Forms.TextBox();
            this.textBoxModbusIP3 = new System.Windows.Forms.TextBox();
            this.textBoxModbusIP2 = new System.Windows.Forms.TextBox();
            this.textBoxModbusIP1 = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageTopology.SuspendLayout();
            this.tabPageObjects.SuspendLayout();
            this.tabPagePC.SuspendLayout();
            this.tabPageBACnet.SuspendLayout();
            this.tabPageUnits.SuspendLayout();
            this.tabPageTest.SuspendLayout();
            this.panelAutoPC.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelManuPC.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDipSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManuIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDIPafterConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompositor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.projectsToolStripMenuItem,
                this.unitToolStripMenuItem,
                this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(820, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // projectsToolStripMenuItem
            // 
            this.projectsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.openToolStripMenuItem,
                this.saveToolStripMenuItem,
                this.saveAsToolStripMenuItem,
                this.toolStripSeparator1,
                this.toolStripMenuItemImport,
                this.exportToolStripMenuItemExport});
            this.projectsToolStripMenuItem.Name = "projectsToolStripMenuItem";
            this.projectsToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.projectsToolStripMenuItem.Text = "&Project";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.openToolStripMenuItem.Text = "&Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // toolStripMenuItemImport
            // 
            this.toolStripMenuItemImport.Name = "toolStripMenuItemImport";
            this.toolStripMenuItemImport.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemImport.Text = "&Import...";
            this.toolStripMenuItemImport.Click += new System.EventHandler(this.toolStripMenuItemImport_Click);
            // 
            // exportToolStripMenuItemExport
            // 
            this.exportToolStripMenuItemExport.Name = "exportToolStripMenuItemExport";
            this.exportToolStripMenuItemExport.Size = new System.Drawing.Size(180, 22);
            this.exportToolStripMenuItemExport.Text = "&Export...";
            this.exportToolStripMenuItemExport.Click += new System.EventHandler(this.exportToolStripMenuItemExport_Click);
            // 
            // unitToolStripMenuItem
            // 
            this.unitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.addToolStripMenuItem,
                this.removeToolStripMenuItem});
            this.unitToolStripMenuItem.Name = "unitToolStripMenuItem";
            this.unitToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.unitToolStripMenuItem.Text = "&Unit";
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.addToolStripMenuItem.Text = "&Add";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.removeToolStripMenuItem.Text = "&Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripButtonOpen,
                this.toolStripButtonSave,
                this.toolStripButtonAdd,
                this.toolStripButtonRemove});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(820, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonOpen
            // 
            this.toolStripButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Size = new System.Drawing.Size(40, 22);
            this.toolStripButtonOpen.Text = "Open";
            this.toolStripButtonOpen.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(35, 22);
            this.toolStripButtonSave.Text = "Save";
            this.toolStripButtonSave.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripButtonAdd
            // 
            this.toolStripButtonAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAdd.Name = "toolStripButtonAdd";
            this.toolStripButtonAdd.Size = new System.Drawing.Size(56, 22);
            this.toolStripButtonAdd.Text = "Add unit";
            this.toolStripButtonAdd.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // toolStripButtonRemove
            // 
            this.toolStripButtonRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRemove.Name = "toolStripButtonRemove";
            this.toolStripButtonRemove.Size = new System.Drawing.Size(77, 22);
            this.toolStripButtonRemove.Text = "Remove unit";
            this.toolStripButtonRemove.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageTopology);
            this.tabControl.Controls.Add(this.tabPageObjects);
            this.tabControl.Controls.Add(this.tabPagePC);
            this.tabControl.Controls.Add(this.tabPageBACnet);
            this.tabControl.Controls.Add(this.tabPageUnits);
            this.tabControl.Controls.Add(this.tabPageTest);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.ImageList = this.imageListTabs;
            this.tabControl.Location = new System.Drawing.Point(0, 49);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(820, 569);
            this.tabControl.TabIndex = 2;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPageTopology
            // 
            this.tabPageTopology.Controls.Add(this.pictureBox);
            this.tabPageTopology.Controls.Add(this.label14);
            this.tabPageTopology.Controls.Add(this.label15);
            this.tabPageTopology.Controls.Add(this.label19);
            this.tabPageTopology.Controls.Add(this.label1);
            this.tabPageTopology.Controls.Add(this.label29);
            this.tabPageTopology.Controls.Add(this.label2);
            this.tabPageTopology.Controls.Add(this.label3);
            this.tabPageTopology.Controls.Add(this.label8);
            this.tabPageTopology.Controls.Add(this.label20);
            this.tabPageTopology.Controls.Add(this.label4);
            this.tabPageTopology.Controls.Add(this.textBoxIP1);
            this.tabPageTopology.Controls.Add(this.textBoxIP2);
            this.tabPageTopology.Controls.Add(this.textBoxIP3);
            this.tabPageTopology.Controls.Add(this.textBoxIP4);
            this.tabPageTopology.Controls.Add(this.textBoxMask1);
            this.tabPageTopology.Controls.Add(this.textBoxMask2);
            this.tabPageTopology.Controls.Add(this.textBoxMask3);
            this.tabPageTopology.Controls.Add(this.textBoxMask4);
            this.tabPageTopology.Controls.Add(this.checkBoxGW);
            this.tabPageTopology.Controls.Add(this.textBoxGW1);
            this.tabPageTopology.Controls.Add(this.textBoxGW2);
            this.tabPageTopology.Controls.Add(this.textBoxGW3);
            this.tabPageTopology.Controls.Add(this.textBoxGW4);
            this.tabPageTopology.Controls.Add(this.textBoxModbusIP1);
            this.tabPageTopology.Controls.Add(this.textBoxModbusIP2);
            this.tabPageTopology.Controls.Add(this.textBoxModbusIP3);
            this.tabPageTopology.Controls.Add(this.textBoxModbusIP4);
            this.tabPageTopology.Controls.Add(this.textBoxIP_1_1);
            this.tabPageTopology.Controls.Add(this.textBoxIP_1_2);
            this.tabPageTopology.Controls.Add(this.textBoxIP_1_3);
            this.tabPageTopology.Controls.Add(this.textBoxIP_1_4);
            this.tabPageTopology.Controls.Add(this.textBoxMask_1_1);
            this.tabPageTopology.Controls.Add(this.textBoxMask_1_2);
            this.tabPageTopology.Controls.Add(this.textBoxMask_1_3);
            this.tabPageTopology.Controls.Add(this.textBoxMask_1_4);
            this.tabPageTopology.Controls.Add(this.textBoxGW_1_1);
            this.tabPageTopology.Controls.Add(this.textBoxGW_1_2);
            this.tabPageTopology.Controls.Add(this.textBoxGW_1_3);
            this.tabPageTopology.Controls.Add(this.textBoxGW_1_4);
            this.tabPageTopology.Controls.Add(this.checkBoxPX1);
            this.tabPageTopology.Controls.Add(this.checkBoxSD1);
            this.tabPageTopology.Controls.Add(this.checkBoxRX1);
            this.tabPageTopology.Controls.Add(this.textBoxIP_2_1);
            this.tabPageTopology.Controls.Add(this.textBoxIP_2_2);
            this.tabPageTopology.Controls.Add(this.textBoxIP_2_3);
            this.tabPageTopology.Controls.Add(this.textBoxIP_2_4);
            this.tabPageTopology.Controls.Add(this.textBoxMask_2_1);
            this.tabPageTopology.Controls.Add(this.textBoxMask_2_2);
            this.tabPageTopology.Controls.Add(this.textBoxMask_2_3);
            this.tabPageTopology.Controls.Add(this.textBoxMask_2_4);
            this.tabPageTopology.Controls.Add(this.textBoxGW_2_1);
            this.tabPageTopology.Controls.Add(this.textBoxGW_2_2);
            this.tabPageTopology.Controls.Add(this.textBoxGW_2_3);
            this.tabPageTopology.Controls.Add(this.textBoxGW_2_4);
            this.tabPageTopology.Controls.Add(this.checkBoxPX2);
            this.tabPageTopology.Controls.Add(this.checkBoxSD2);
            this.tabPageTopology.Controls.Add(this.checkBoxRX2);
            this.tabPageTopology.Controls.Add(this.textBoxIP_3_1);
            this.tabPageTopology.Controls.Add(this.textBoxIP_3_2);
            this.tabPageTopology.Controls.Add(this.textBoxIP_3_3);
            this.tabPageTopology.Controls.Add(this.textBoxIP_3_4);
            this.tabPageTopology.Controls.Add(this.textBoxMask_3_1);
            this.tabPageTopology.Controls.Add(this.textBoxMask_3_2);
            this.tabPageTopology.Controls.Add(this.textBoxMask_3_3);
            this.tabPageTopology.Controls.Add(this.textBoxMask_3_4);
            this.tabPageTopology.Controls.Add(this.textBoxGW_3_1);
            this.tabPageTopology.Controls.Add(this.textBoxGW_3_2);
            this.tabPageTopology.Controls.Add(this.textBoxGW_3_3);
            this.tabPageTopology.Controls.Add(this.textBoxGW_3_4);
            this.tabPageTopology.Controls.Add(this.checkBoxPX3);
            this.tabPageTopology.Controls.Add(this.checkBoxSD3);
            this.tabPageTopology.Controls.Add(this.checkBoxRX3);
            this.tabPageTopology.Controls.Add(this.textBoxIP_4_1);
            this.tabPageTopology.Controls.Add(this.textBoxIP_4_2);
            this.tabPageTopology.Controls.Add(this.textBoxIP_4_3);
            this.tabPageTopology.Controls.Add(this.textBoxIP_4_4);
            this.tabPageTopology.Controls.Add(this.textBoxMask_4_1);
            this.tabPageTopology.Controls.Add(this.textBoxMask_4_2);
            this.tabPageTopology.Controls.Add(this.textBoxMask_4_3);
            this.tabPageTopology.Controls.Add(this.textBoxMask_4_4);
            this.tabPageTopology.Controls.Add(this.textBoxGW_4_1);
            this.tabPageTopology.Controls.Add(this.textBoxGW_4_2);
            this.tabPageTopology.Controls.Add(this.textBoxGW_4_3);
            this.tabPageTopology.Controls.Add(this.textBoxGW_4_4);
            this.tabPageTopology.Controls.Add(this.checkBoxPX4);
            this.tabPageTopology.Controls.Add(this.checkBoxSD4);
            this.tabPageTopology.Controls.Add(this.checkBoxRX4);
            this.tabPageTopology.Controls.Add(this.textBoxIP_PC_1);
            this.tabPageTopology.Controls.Add(this.textBoxIP_PC_2);
            this.tabPageTopology.Controls.Add(this.textBoxIP_PC_3);
            this.tabPageTopology.Controls.Add(this.textBoxIP_PC_4);
            this.tabPageTopology.Controls.Add(this.textBoxMask_PC_1);
            this.tabPageTopology.Controls.Add(this.textBoxMask_PC_2);
            this.tabPageTopology.Controls.Add(this.textBoxMask_PC_3);
            this.tabPageTopology.Controls.Add(this.textBoxMask_PC_4);
            this.tabPageTopology.Controls.Add(this.textBoxGW_PC_1);
            this.tabPageTopology.Controls.Add(this.textBoxGW_PC_2);
            this.tabPageTopology.Controls.Add(this.textBoxGW_PC_3);
            this.tabPageTopology.Controls.Add(this.textBoxGW_PC_4);
            this.tabPageTopology.Controls.Add(this.label5);
            this.tabPageTopology.Controls.Add(this.textBoxPort);
            this.tabPageTopology.Controls.Add(this.label9);
            this.tabPageTopology.Controls.Add(this.textBoxID);
            this.tabPageTopology.Controls.Add(this.label10);
            this.tabPageTopology.Controls.Add(this.textBoxName);
            this.tabPageTopology.Location = new System.Drawing.Point(4, 22);
            this.tabPageTopology.Name = "tabPageTopology";
            this.tabPageTopology.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTopology.Size = new System.Drawing.Size(812, 543);
            this.tabPageTopology.TabIndex = 0;
            this.tabPageTopology.Text = "Topology";
            this.tabPageTopology.UseVisualStyleBackColor = true;
            // 
            // pictureBox
            // 
            this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox.Location = new System.Drawing.Point(6, 6);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(610, 190);
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            this.pictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
            this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseMove);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(130, 205);
            this.label14.Name = "label14";
            this.label14.TabIndex = 1;
            this.label14.Text = "IP address";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(300, 205);
            this.label15.Name = "label15";
            this.label15.TabIndex = 2;
            this.label15.Text = "Subnet mask";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(470, 205);
            this.label19.Name = "label19";
            this.label19.TabIndex = 3;
            this.label19.Text = "Gateway";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 228);
            this.label1.Name = "label1";
            this.label1.TabIndex = 4;
            this.label1.Text = "Gateway BACnet";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 253);
            this.label29.Name = "label29";
            this.label29.TabIndex = 5;
            this.label29.Text = "Modbus TCP master";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 278);
            this.label2.Name = "label2";
            this.label2.TabIndex = 6;
            this.label2.Text = "Unit #1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 303);
            this.label3.Name = "label3";
            this.label3.TabIndex = 7;
            this.label3.Text = "Unit #2";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 328);
            this.label8.Name = "label8";
            this.label8.TabIndex = 8;
            this.label8.Text = "Unit #3";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 353);
            this.label20.Name = "label20";
            this.label20.TabIndex = 9;
            this.label20.Text = "Unit #4";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 383);
            this.label4.Name = "label4";
            this.label4.TabIndex = 10;
            this.label4.Text = "Commissioning PC";
            // 
            // textBoxIP1
            // 
            this.textBoxIP1.Location = new System.Drawing.Point(130, 225);
            this.textBoxIP1.Name = "textBoxIP1";
            this.textBoxIP1.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP1.TabIndex = 11;
            this.textBoxIP1.TextChanged += new System.EventHandler(this.textBoxIP1_TextChanged);
            // 
            // textBoxIP2
            // 
            this.textBoxIP2.Location = new System.Drawing.Point(166, 225);
            this.textBoxIP2.Name = "textBoxIP2";
            this.textBoxIP2.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP2.TabIndex = 12;
            this.textBoxIP2.TextChanged += new System.EventHandler(this.textBoxIP2_TextChanged);
            // 
            // textBoxIP3
            // 
            this.textBoxIP3.Location = new System.Drawing.Point(202, 225);
            this.textBoxIP3.Name = "textBoxIP3";
            this.textBoxIP3.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP3.TabIndex = 13;
            this.textBoxIP3.TextChanged += new System.EventHandler(this.textBoxIP3_TextChanged);
            // 
            // textBoxIP4
            // 
            this.textBoxIP4.Location = new System.Drawing.Point(238, 225);
            this.textBoxIP4.Name = "textBoxIP4";
            this.textBoxIP4.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP4.TabIndex = 14;
            this.textBoxIP4.TextChanged += new System.EventHandler(this.textBoxIP4_TextChanged);
            // 
            // textBoxMask1
            // 
            this.textBoxMask1.Location = new System.Drawing.Point(300, 225);
            this.textBoxMask1.Name = "textBoxMask1";
            this.textBoxMask1.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask1.TabIndex = 15;
            this.textBoxMask1.TextChanged += new System.EventHandler(this.textBoxMask1_TextChanged);
            // 
            // textBoxMask2
            // 
            this.textBoxMask2.Location = new System.Drawing.Point(336, 225);
            this.textBoxMask2.Name = "textBoxMask2";
            this.textBoxMask2.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask2.TabIndex = 16;
            this.textBoxMask2.TextChanged += new System.EventHandler(this.textBoxMask2_TextChanged);
            // 
            // textBoxMask3
            // 
            this.textBoxMask3.Location = new System.Drawing.Point(372, 225);
            this.textBoxMask3.Name = "textBoxMask3";
            this.textBoxMask3.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask3.TabIndex = 17;
            this.textBoxMask3.TextChanged += new System.EventHandler(this.textBoxMask3_TextChanged);
            // 
            // textBoxMask4
            // 
            this.textBoxMask4.Location = new System.Drawing.Point(408, 225);
            this.textBoxMask4.Name = "textBoxMask4";
            this.textBoxMask4.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask4.TabIndex = 18;
            this.textBoxMask4.TextChanged += new System.EventHandler(this.textBoxMask4_TextChanged);
            // 
            // checkBoxGW
            // 
            this.checkBoxGW.Location = new System.Drawing.Point(452, 228);
            this.checkBoxGW.Name = "checkBoxGW";
            this.checkBoxGW.Size = new System.Drawing.Size(15, 14);
            this.checkBoxGW.TabIndex = 19;
            this.checkBoxGW.UseVisualStyleBackColor = true;
            this.checkBoxGW.CheckedChanged += new System.EventHandler(this.checkBoxGW_CheckedChanged);
            // 
            // textBoxGW1
            // 
            this.textBoxGW1.Location = new System.Drawing.Point(470, 225);
            this.textBoxGW1.Name = "textBoxGW1";
            this.textBoxGW1.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW1.TabIndex = 20;
            this.textBoxGW1.TextChanged += new System.EventHandler(this.textBoxGW1_TextChanged);
            // 
            // textBoxGW2
            // 
            this.textBoxGW2.Location = new System.Drawing.Point(506, 225);
            this.textBoxGW2.Name = "textBoxGW2";
            this.textBoxGW2.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW2.TabIndex = 21;
            this.textBoxGW2.TextChanged += new System.EventHandler(this.textBoxGW2_TextChanged);
            // 
            // textBoxGW3
            // 
            this.textBoxGW3.Location = new System.Drawing.Point(542, 225);
            this.textBoxGW3.Name = "textBoxGW3";
            this.textBoxGW3.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW3.TabIndex = 22;
            this.textBoxGW3.TextChanged += new System.EventHandler(this.textBoxGW3_TextChanged);
            // 
            // textBoxGW4
            // 
            this.textBoxGW4.Location = new System.Drawing.Point(578, 225);
            this.textBoxGW4.Name = "textBoxGW4";
            this.textBoxGW4.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW4.TabIndex = 23;
            this.textBoxGW4.TextChanged += new System.EventHandler(this.textBoxGW4_TextChanged);
            // 
            // textBoxModbusIP1
            // 
            this.textBoxModbusIP1.Location = new System.Drawing.Point(130, 250);
            this.textBoxModbusIP1.Name = "textBoxModbusIP1";
            this.textBoxModbusIP1.ReadOnly = true;
            this.textBoxModbusIP1.Size = new System.Drawing.Size(32, 20);
            this.textBoxModbusIP1.TabIndex = 24;
            // 
            // textBoxModbusIP2
            // 
            this.textBoxModbusIP2.Location = new System.Drawing.Point(166, 250);
            this.textBoxModbusIP2.Name = "textBoxModbusIP2";
            this.textBoxModbusIP2.ReadOnly = true;
            this.textBoxModbusIP2.Size = new System.Drawing.Size(32, 20);
            this.textBoxModbusIP2.TabIndex = 25;
            // 
            // textBoxModbusIP3
            // 
            this.textBoxModbusIP3.Location = new System.Drawing.Point(202, 250);
            this.textBoxModbusIP3.Name = "textBoxModbusIP3";
            this.textBoxModbusIP3.ReadOnly = true;
            this.textBoxModbusIP3.Size = new System.Drawing.Size(32, 20);
            this.textBoxModbusIP3.TabIndex = 26;
            // 
            // textBoxModbusIP4
            // 
            this.textBoxModbusIP4.Location = new System.Drawing.Point(238, 250);
            this.textBoxModbusIP4.Name = "textBoxModbusIP4";
            this.textBoxModbusIP4.Size = new System.Drawing.Size(32, 20);
            this.textBoxModbusIP4.TabIndex = 27;
            this.textBoxModbusIP4.Text = "8";
            this.textBoxModbusIP4.TextChanged += new System.EventHandler(this.textBoxModbusIP4_TextChanged);
            // 
            // textBoxIP_1_1
            // 
            this.textBoxIP_1_1.Location = new System.Drawing.Point(130, 275);
            this.textBoxIP_1_1.Name = "textBoxIP_1_1";
            this.textBoxIP_1_1.ReadOnly = true;
            this.textBoxIP_1_1.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_1_1.TabIndex = 28;
            // 
            // textBoxIP_1_2
            // 
            this.textBoxIP_1_2.Location = new System.Drawing.Point(166, 275);
            this.textBoxIP_1_2.Name = "textBoxIP_1_2";
            this.textBoxIP_1_2.ReadOnly = true;
            this.textBoxIP_1_2.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_1_2.TabIndex = 29;
            // 
            // textBoxIP_1_3
            // 
            this.textBoxIP_1_3.Location = new System.Drawing.Point(202, 275);
            this.textBoxIP_1_3.Name = "textBoxIP_1_3";
            this.textBoxIP_1_3.ReadOnly = true;
            this.textBoxIP_1_3.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_1_3.TabIndex = 30;
            // 
            // textBoxIP_1_4
            // 
            this.textBoxIP_1_4.Location = new System.Drawing.Point(238, 275);
            this.textBoxIP_1_4.Name = "textBoxIP_1_4";
            this.textBoxIP_1_4.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_1_4.TabIndex = 31;
            this.textBoxIP_1_4.TextChanged += new System.EventHandler(this.textBoxIP_1_4_TextChanged);
            // 
            // textBoxMask_1_1
            // 
            this.textBoxMask_1_1.Location = new System.Drawing.Point(300, 275);
            this.textBoxMask_1_1.Name = "textBoxMask_1_1";
            this.textBoxMask_1_1.ReadOnly = true;
            this.textBoxMask_1_1.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_1_1.TabIndex = 32;
            // 
            // textBoxMask_1_2
            // 
            this.textBoxMask_1_2.Location = new System.Drawing.Point(336, 275);
            this.textBoxMask_1_2.Name = "textBoxMask_1_2";
            this.textBoxMask_1_2.ReadOnly = true;
            this.textBoxMask_1_2.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_1_2.TabIndex = 33;
            // 
            // textBoxMask_1_3
            // 
            this.textBoxMask_1_3.Location = new System.Drawing.Point(372, 275);
            this.textBoxMask_1_3.Name = "textBoxMask_1_3";
            this.textBoxMask_1_3.ReadOnly = true;
            this.textBoxMask_1_3.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_1_3.TabIndex = 34;
            // 
            // textBoxMask_1_4
            // 
            this.textBoxMask_1_4.Location = new System.Drawing.Point(408, 275);
            this.textBoxMask_1_4.Name = "textBoxMask_1_4";
            this.textBoxMask_1_4.ReadOnly = true;
            this.textBoxMask_1_4.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_1_4.TabIndex = 35;
            // 
            // textBoxGW_1_1
            // 
            this.textBoxGW_1_1.Location = new System.Drawing.Point(470, 275);
            this.textBoxGW_1_1.Name = "textBoxGW_1_1";
            this.textBoxGW_1_1.ReadOnly = true;
            this.textBoxGW_1_1.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_1_1.TabIndex = 36;
            // 
            // textBoxGW_1_2
            // 
            this.textBoxGW_1_2.Location = new System.Drawing.Point(506, 275);
            this.textBoxGW_1_2.Name = "textBoxGW_1_2";
            this.textBoxGW_1_2.ReadOnly = true;
            this.textBoxGW_1_2.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_1_2.TabIndex = 37;
            // 
            // textBoxGW_1_3
            // 
            this.textBoxGW_1_3.Location = new System.Drawing.Point(542, 275);
            this.textBoxGW_1_3.Name = "textBoxGW_1_3";
            this.textBoxGW_1_3.ReadOnly = true;
            this.textBoxGW_1_3.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_1_3.TabIndex = 38;
            // 
            // textBoxGW_1_4
            // 
            this.textBoxGW_1_4.Location = new System.Drawing.Point(578, 275);
            this.textBoxGW_1_4.Name = "textBoxGW_1_4";
            this.textBoxGW_1_4.ReadOnly = true;
            this.textBoxGW_1_4.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_1_4.TabIndex = 39;
            // 
            // checkBoxPX1
            // 
            this.checkBoxPX1.Location = new System.Drawing.Point(640, 276);
            this.checkBoxPX1.Name = "checkBoxPX1";
            this.checkBoxPX1.Size = new System.Drawing.Size(45, 17);
            this.checkBoxPX1.TabIndex = 40;
            this.checkBoxPX1.Text = "PX";
            this.checkBoxPX1.UseVisualStyleBackColor = true;
            this.checkBoxPX1.CheckedChanged += new System.EventHandler(this.checkBoxPX1_CheckedChanged);
            // 
            // checkBoxSD1
            // 
            this.checkBoxSD1.Location = new System.Drawing.Point(690, 276);
            this.checkBoxSD1.Name = "checkBoxSD1";
            this.checkBoxSD1.Size = new System.Drawing.Size(45, 17);
            this.checkBoxSD1.TabIndex = 41;
            this.checkBoxSD1.Text = "SD";
            this.checkBoxSD1.UseVisualStyleBackColor = true;
            this.checkBoxSD1.CheckedChanged += new System.EventHandler(this.checkBoxSD1_CheckedChanged);
            // 
            // checkBoxRX1
            // 
            this.checkBoxRX1.Location = new System.Drawing.Point(740, 276);
            this.checkBoxRX1.Name = "checkBoxRX1";
            this.checkBoxRX1.Size = new System.Drawing.Size(45, 17);
            this.checkBoxRX1.TabIndex = 42;
            this.checkBoxRX1.Text = "RX";
            this.checkBoxRX1.UseVisualStyleBackColor = true;
            this.checkBoxRX1.CheckedChanged += new System.EventHandler(this.checkBoxRX1_CheckedChanged);
            // 
            // textBoxIP_2_1
            // 
            this.textBoxIP_2_1.Location = new System.Drawing.Point(130, 300);
            this.textBoxIP_2_1.Name = "textBoxIP_2_1";
            this.textBoxIP_2_1.ReadOnly = true;
            this.textBoxIP_2_1.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_2_1.TabIndex = 43;
            // 
            // textBoxIP_2_2
            // 
            this.textBoxIP_2_2.Location = new System.Drawing.Point(166, 300);
            this.textBoxIP_2_2.Name = "textBoxIP_2_2";
            this.textBoxIP_2_2.ReadOnly = true;
            this.textBoxIP_2_2.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_2_2.TabIndex = 44;
            // 
            // textBoxIP_2_3
            // 
            this.textBoxIP_2_3.Location = new System.Drawing.Point(202, 300);
            this.textBoxIP_2_3.Name = "textBoxIP_2_3";
            this.textBoxIP_2_3.ReadOnly = true;
            this.textBoxIP_2_3.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_2_3.TabIndex = 45;
            // 
            // textBoxIP_2_4
            // 
            this.textBoxIP_2_4.Location = new System.Drawing.Point(238, 300);
            this.textBoxIP_2_4.Name = "textBoxIP_2_4";
            this.textBoxIP_2_4.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_2_4.TabIndex = 46;
            this.textBoxIP_2_4.Text = "2";
            this.textBoxIP_2_4.TextChanged += new System.EventHandler(this.textBoxIP_2_4_TextChanged);
            // 
            // textBoxMask_2_1
            // 
            this.textBoxMask_2_1.Location = new System.Drawing.Point(300, 300);
            this.textBoxMask_2_1.Name = "textBoxMask_2_1";
            this.textBoxMask_2_1.ReadOnly = true;
            this.textBoxMask_2_1.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_2_1.TabIndex = 47;
            // 
            // textBoxMask_2_2
            // 
            this.textBoxMask_2_2.Location = new System.Drawing.Point(336, 300);
            this.textBoxMask_2_2.Name = "textBoxMask_2_2";
            this.textBoxMask_2_2.ReadOnly = true;
            this.textBoxMask_2_2.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_2_2.TabIndex = 48;
            // 
            // textBoxMask_2_3
            // 
            this.textBoxMask_2_3.Location = new System.Drawing.Point(372, 300);
            this.textBoxMask_2_3.Name = "textBoxMask_2_3";
            this.textBoxMask_2_3.ReadOnly = true;
            this.textBoxMask_2_3.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_2_3.TabIndex = 49;
            // 
            // textBoxMask_2_4
            // 
            this.textBoxMask_2_4.Location = new System.Drawing.Point(408, 300);
            this.textBoxMask_2_4.Name = "textBoxMask_2_4";
            this.textBoxMask_2_4.ReadOnly = true;
            this.textBoxMask_2_4.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_2_4.TabIndex = 50;
            // 
            // textBoxGW_2_1
            // 
            this.textBoxGW_2_1.Location = new System.Drawing.Point(470, 300);
            this.textBoxGW_2_1.Name = "textBoxGW_2_1";
            this.textBoxGW_2_1.ReadOnly = true;
            this.textBoxGW_2_1.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_2_1.TabIndex = 51;
            // 
            // textBoxGW_2_2
            // 
            this.textBoxGW_2_2.Location = new System.Drawing.Point(506, 300);
            this.textBoxGW_2_2.Name = "textBoxGW_2_2";
            this.textBoxGW_2_2.ReadOnly = true;
            this.textBoxGW_2_2.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_2_2.TabIndex = 52;
            // 
            // textBoxGW_2_3
            // 
            this.textBoxGW_2_3.Location = new System.Drawing.Point(542, 300);
            this.textBoxGW_2_3.Name = "textBoxGW_2_3";
            this.textBoxGW_2_3.ReadOnly = true;
            this.textBoxGW_2_3.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_2_3.TabIndex = 53;
            // 
            // textBoxGW_2_4
            // 
            this.textBoxGW_2_4.Location = new System.Drawing.Point(578, 300);
            this.textBoxGW_2_4.Name = "textBoxGW_2_4";
            this.textBoxGW_2_4.ReadOnly = true;
            this.textBoxGW_2_4.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_2_4.TabIndex = 54;
            // 
            // checkBoxPX2
            // 
            this.checkBoxPX2.Location = new System.Drawing.Point(640, 301);
            this.checkBoxPX2.Name = "checkBoxPX2";
            this.checkBoxPX2.Size = new System.Drawing.Size(45, 17);
            this.checkBoxPX2.TabIndex = 55;
            this.checkBoxPX2.Text = "PX";
            this.checkBoxPX2.UseVisualStyleBackColor = true;
            this.checkBoxPX2.CheckedChanged += new System.EventHandler(this.checkBoxPX2_CheckedChanged);
            // 
            // checkBoxSD2
            // 
            this.checkBoxSD2.Location = new System.Drawing.Point(690, 301);
            this.checkBoxSD2.Name = "checkBoxSD2";
            this.checkBoxSD2.Size = new System.Drawing.Size(45, 17);
            this.checkBoxSD2.TabIndex = 56;
            this.checkBoxSD2.Text = "SD";
            this.checkBoxSD2.UseVisualStyleBackColor = true;
            this.checkBoxSD2.CheckedChanged += new System.EventHandler(this.checkBoxSD2_CheckedChanged);
            // 
            // checkBoxRX2
            // 
            this.checkBoxRX2.Location = new System.Drawing.Point(740, 301);
            this.checkBoxRX2.Name = "checkBoxRX2";
            this.checkBoxRX2.Size = new System.Drawing.Size(45, 17);
            this.checkBoxRX2.TabIndex = 57;
            this.checkBoxRX2.Text = "RX";
            this.checkBoxRX2.UseVisualStyleBackColor = true;
            this.checkBoxRX2.CheckedChanged += new System.EventHandler(this.checkBoxRX2_CheckedChanged);
            // 
            // textBoxIP_3_1
            // 
            this.textBoxIP_3_1.Location = new System.Drawing.Point(130, 325);
            this.textBoxIP_3_1.Name = "textBoxIP_3_1";
            this.textBoxIP_3_1.ReadOnly = true;
            this.textBoxIP_3_1.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_3_1.TabIndex = 58;
            // 
            // textBoxIP_3_2
            // 
            this.textBoxIP_3_2.Location = new System.Drawing.Point(166, 325);
            this.textBoxIP_3_2.Name = "textBoxIP_3_2";
            this.textBoxIP_3_2.ReadOnly = true;
            this.textBoxIP_3_2.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_3_2.TabIndex = 59;
            // 
            // textBoxIP_3_3
            // 
            this.textBoxIP_3_3.Location = new System.Drawing.Point(202, 325);
            this.textBoxIP_3_3.Name = "textBoxIP_3_3";
            this.textBoxIP_3_3.ReadOnly = true;
            this.textBoxIP_3_3.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_3_3.TabIndex = 60;
            // 
            // textBoxIP_3_4
            // 
            this.textBoxIP_3_4.Location = new System.Drawing.Point(238, 325);
            this.textBoxIP_3_4.Name = "textBoxIP_3_4";
            this.textBoxIP_3_4.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_3_4.TabIndex = 61;
            this.textBoxIP_3_4.Text = "3";
            this.textBoxIP_3_4.TextChanged += new System.EventHandler(this.textBoxIP_3_4_TextChanged);
            // 
            // textBoxMask_3_1
            // 
            this.textBoxMask_3_1.Location = new System.Drawing.Point(300, 325);
            this.textBoxMask_3_1.Name = "textBoxMask_3_1";
            this.textBoxMask_3_1.ReadOnly = true;
            this.textBoxMask_3_1.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_3_1.TabIndex = 62;
            // 
            // textBoxMask_3_2
            // 
            this.textBoxMask_3_2.Location = new System.Drawing.Point(336, 325);
            this.textBoxMask_3_2.Name = "textBoxMask_3_2";
            this.textBoxMask_3_2.ReadOnly = true;
            this.textBoxMask_3_2.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_3_2.TabIndex = 63;
            // 
            // textBoxMask_3_3
            // 
            this.textBoxMask_3_3.Location = new System.Drawing.Point(372, 325);
            this.textBoxMask_3_3.Name = "textBoxMask_3_3";
            this.textBoxMask_3_3.ReadOnly = true;
            this.textBoxMask_3_3.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_3_3.TabIndex = 64;
            // 
            // textBoxMask_3_4
            // 
            this.textBoxMask_3_4.Location = new System.Drawing.Point(408, 325);
            this.textBoxMask_3_4.Name = "textBoxMask_3_4";
            this.textBoxMask_3_4.ReadOnly = true;
            this.textBoxMask_3_4.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_3_4.TabIndex = 65;
            // 
            // textBoxGW_3_1
            // 
            this.textBoxGW_3_1.Location = new System.Drawing.Point(470, 325);
            this.textBoxGW_3_1.Name = "textBoxGW_3_1";
            this.textBoxGW_3_1.ReadOnly = true;
            this.textBoxGW_3_1.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_3_1.TabIndex = 66;
            // 
            // textBoxGW_3_2
            // 
            this.textBoxGW_3_2.Location = new System.Drawing.Point(506, 325);
            this.textBoxGW_3_2.Name = "textBoxGW_3_2";
            this.textBoxGW_3_2.ReadOnly = true;
            this.textBoxGW_3_2.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_3_2.TabIndex = 67;
            // 
            // textBoxGW_3_3
            // 
            this.textBoxGW_3_3.Location = new System.Drawing.Point(542, 325);
            this.textBoxGW_3_3.Name = "textBoxGW_3_3";
            this.textBoxGW_3_3.ReadOnly = true;
            this.textBoxGW_3_3.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_3_3.TabIndex = 68;
            // 
            // textBoxGW_3_4
            // 
            this.textBoxGW_3_4.Location = new System.Drawing.Point(578, 325);
            this.textBoxGW_3_4.Name = "textBoxGW_3_4";
            this.textBoxGW_3_4.ReadOnly = true;
            this.textBoxGW_3_4.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_3_4.TabIndex = 69;
            // 
            // checkBoxPX3
            // 
            this.checkBoxPX3.Location = new System.Drawing.Point(640, 326);
            this.checkBoxPX3.Name = "checkBoxPX3";
            this.checkBoxPX3.Size = new System.Drawing.Size(45, 17);
            this.checkBoxPX3.TabIndex = 70;
            this.checkBoxPX3.Text = "PX";
            this.checkBoxPX3.UseVisualStyleBackColor = true;
            this.checkBoxPX3.CheckedChanged += new System.EventHandler(this.checkBoxPX3_CheckedChanged);
            // 
            // checkBoxSD3
            // 
            this.checkBoxSD3.Location = new System.Drawing.Point(690, 326);
            this.checkBoxSD3.Name = "checkBoxSD3";
            this.checkBoxSD3.Size = new System.Drawing.Size(45, 17);
            this.checkBoxSD3.TabIndex = 71;
            this.checkBoxSD3.Text = "SD";
            this.checkBoxSD3.UseVisualStyleBackColor = true;
            this.checkBoxSD3.CheckedChanged += new System.EventHandler(this.checkBoxSD3_CheckedChanged);
            // 
            // checkBoxRX3
            // 
            this.checkBoxRX3.Location = new System.Drawing.Point(740, 326);
            this.checkBoxRX3.Name = "checkBoxRX3";
            this.checkBoxRX3.Size = new System.Drawing.Size(45, 17);
            this.checkBoxRX3.TabIndex = 72;
            this.checkBoxRX3.Text = "RX";
            this.checkBoxRX3.UseVisualStyleBackColor = true;
            this.checkBoxRX3.CheckedChanged += new System.EventHandler(this.checkBoxRX3_CheckedChanged);
            // 
            // textBoxIP_4_1
            // 
            this.textBoxIP_4_1.Location = new System.Drawing.Point(130, 350);
            this.textBoxIP_4_1.Name = "textBoxIP_4_1";
            this.textBoxIP_4_1.ReadOnly = true;
            this.textBoxIP_4_1.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_4_1.TabIndex = 73;
            // 
            // textBoxIP_4_2
            // 
            this.textBoxIP_4_2.Location = new System.Drawing.Point(166, 350);
            this.textBoxIP_4_2.Name = "textBoxIP_4_2";
            this.textBoxIP_4_2.ReadOnly = true;
            this.textBoxIP_4_2.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_4_2.TabIndex = 74;
            // 
            // textBoxIP_4_3
            // 
            this.textBoxIP_4_3.Location = new System.Drawing.Point(202, 350);
            this.textBoxIP_4_3.Name = "textBoxIP_4_3";
            this.textBoxIP_4_3.ReadOnly = true;
            this.textBoxIP_4_3.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_4_3.TabIndex = 75;
            // 
            // textBoxIP_4_4
            // 
            this.textBoxIP_4_4.Location = new System.Drawing.Point(238, 350);
            this.textBoxIP_4_4.Name = "textBoxIP_4_4";
            this.textBoxIP_4_4.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_4_4.TabIndex = 76;
            this.textBoxIP_4_4.Text = "4";
            this.textBoxIP_4_4.TextChanged += new System.EventHandler(this.textBoxIP_4_4_TextChanged);
            // 
            // textBoxMask_4_1
            // 
            this.textBoxMask_4_1.Location = new System.Drawing.Point(300, 350);
            this.textBoxMask_4_1.Name = "textBoxMask_4_1";
            this.textBoxMask_4_1.ReadOnly = true;
            this.textBoxMask_4_1.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_4_1.TabIndex = 77;
            // 
            // textBoxMask_4_2
            // 
            this.textBoxMask_4_2.Location = new System.Drawing.Point(336, 350);
            this.textBoxMask_4_2.Name = "textBoxMask_4_2";
            this.textBoxMask_4_2.ReadOnly = true;
            this.textBoxMask_4_2.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_4_2.TabIndex = 78;
            // 
            // textBoxMask_4_3
            // 
            this.textBoxMask_4_3.Location = new System.Drawing.Point(372, 350);
            this.textBoxMask_4_3.Name = "textBoxMask_4_3";
            this.textBoxMask_4_3.ReadOnly = true;
            this.textBoxMask_4_3.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_4_3.TabIndex = 79;
            // 
            // textBoxMask_4_4
            // 
            this.textBoxMask_4_4.Location = new System.Drawing.Point(408, 350);
            this.textBoxMask_4_4.Name = "textBoxMask_4_4";
            this.textBoxMask_4_4.ReadOnly = true;
            this.textBoxMask_4_4.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_4_4.TabIndex = 80;
            // 
            // textBoxGW_4_1
            // 
            this.textBoxGW_4_1.Location = new System.Drawing.Point(470, 350);
            this.textBoxGW_4_1.Name = "textBoxGW_4_1";
            this.textBoxGW_4_1.ReadOnly = true;
            this.textBoxGW_4_1.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_4_1.TabIndex = 81;
            // 
            // textBoxGW_4_2
            // 
            this.textBoxGW_4_2.Location = new System.Drawing.Point(506, 350);
            this.textBoxGW_4_2.Name = "textBoxGW_4_2";
            this.textBoxGW_4_2.ReadOnly = true;
            this.textBoxGW_4_2.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_4_2.TabIndex = 82;
            // 
            // textBoxGW_4_3
            // 
            this.textBoxGW_4_3.Location = new System.Drawing.Point(542, 350);
            this.textBoxGW_4_3.Name = "textBoxGW_4_3";
            this.textBoxGW_4_3.ReadOnly = true;
            this.textBoxGW_4_3.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_4_3.TabIndex = 83;
            // 
            // textBoxGW_4_4
            // 
            this.textBoxGW_4_4.Location = new System.Drawing.Point(578, 350);
            this.textBoxGW_4_4.Name = "textBoxGW_4_4";
            this.textBoxGW_4_4.ReadOnly = true;
            this.textBoxGW_4_4.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_4_4.TabIndex = 84;
            // 
            // checkBoxPX4
            // 
            this.checkBoxPX4.Location = new System.Drawing.Point(640, 351);
            this.checkBoxPX4.Name = "checkBoxPX4";
            this.checkBoxPX4.Size = new System.Drawing.Size(45, 17);
            this.checkBoxPX4.TabIndex = 85;
            this.checkBoxPX4.Text = "PX";
            this.checkBoxPX4.UseVisualStyleBackColor = true;
            this.checkBoxPX4.CheckedChanged += new System.EventHandler(this.checkBoxPX4_CheckedChanged);
            // 
            // checkBoxSD4
            // 
            this.checkBoxSD4.Location = new System.Drawing.Point(690, 351);
            this.checkBoxSD4.Name = "checkBoxSD4";
            this.checkBoxSD4.Size = new System.Drawing.Size(45, 17);
            this.checkBoxSD4.TabIndex = 86;
            this.checkBoxSD4.Text = "SD";
            this.checkBoxSD4.UseVisualStyleBackColor = true;
            this.checkBoxSD4.CheckedChanged += new System.EventHandler(this.checkBoxSD4_CheckedChanged);
            // 
            // checkBoxRX4
            // 
            this.checkBoxRX4.Location = new System.Drawing.Point(740, 351);
            this.checkBoxRX4.Name = "checkBoxRX4";
            this.checkBoxRX4.Size = new System.Drawing.Size(45, 17);
            this.checkBoxRX4.TabIndex = 87;
            this.checkBoxRX4.Text = "RX";
            this.checkBoxRX4.UseVisualStyleBackColor = true;
            this.checkBoxRX4.CheckedChanged += new System.EventHandler(this.checkBoxRX4_CheckedChanged);
            // 
            // textBoxIP_PC_1
            // 
            this.textBoxIP_PC_1.Location = new System.Drawing.Point(130, 380);
            this.textBoxIP_PC_1.Name = "textBoxIP_PC_1";
            this.textBoxIP_PC_1.ReadOnly = true;
            this.textBoxIP_PC_1.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_PC_1.TabIndex = 88;
            // 
            // textBoxIP_PC_2
            // 
            this.textBoxIP_PC_2.Location = new System.Drawing.Point(166, 380);
            this.textBoxIP_PC_2.Name = "textBoxIP_PC_2";
            this.textBoxIP_PC_2.ReadOnly = true;
            this.textBoxIP_PC_2.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_PC_2.TabIndex = 89;
            // 
            // textBoxIP_PC_3
            // 
            this.textBoxIP_PC_3.Location = new System.Drawing.Point(202, 380);
            this.textBoxIP_PC_3.Name = "textBoxIP_PC_3";
            this.textBoxIP_PC_3.ReadOnly = true;
            this.textBoxIP_PC_3.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_PC_3.TabIndex = 90;
            // 
            // textBoxIP_PC_4
            // 
            this.textBoxIP_PC_4.Location = new System.Drawing.Point(238, 380);
            this.textBoxIP_PC_4.Name = "textBoxIP_PC_4";
            this.textBoxIP_PC_4.Size = new System.Drawing.Size(32, 20);
            this.textBoxIP_PC_4.TabIndex = 91;
            this.textBoxIP_PC_4.Text = "10";
            this.textBoxIP_PC_4.TextChanged += new System.EventHandler(this.textBoxIP_PC_4_TextChanged);
            // 
            // textBoxMask_PC_1
            // 
            this.textBoxMask_PC_1.Location = new System.Drawing.Point(300, 380);
            this.textBoxMask_PC_1.Name = "textBoxMask_PC_1";
            this.textBoxMask_PC_1.ReadOnly = true;
            this.textBoxMask_PC_1.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_PC_1.TabIndex = 92;
            // 
            // textBoxMask_PC_2
            // 
            this.textBoxMask_PC_2.Location = new System.Drawing.Point(336, 380);
            this.textBoxMask_PC_2.Name = "textBoxMask_PC_2";
            this.textBoxMask_PC_2.ReadOnly = true;
            this.textBoxMask_PC_2.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_PC_2.TabIndex = 93;
            // 
            // textBoxMask_PC_3
            // 
            this.textBoxMask_PC_3.Location = new System.Drawing.Point(372, 380);
            this.textBoxMask_PC_3.Name = "textBoxMask_PC_3";
            this.textBoxMask_PC_3.ReadOnly = true;
            this.textBoxMask_PC_3.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_PC_3.TabIndex = 94;
            // 
            // textBoxMask_PC_4
            // 
            this.textBoxMask_PC_4.Location = new System.Drawing.Point(408, 380);
            this.textBoxMask_PC_4.Name = "textBoxMask_PC_4";
            this.textBoxMask_PC_4.ReadOnly = true;
            this.textBoxMask_PC_4.Size = new System.Drawing.Size(32, 20);
            this.textBoxMask_PC_4.TabIndex = 95;
            // 
            // textBoxGW_PC_1
            // 
            this.textBoxGW_PC_1.Location = new System.Drawing.Point(470, 380);
            this.textBoxGW_PC_1.Name = "textBoxGW_PC_1";
            this.textBoxGW_PC_1.ReadOnly = true;
            this.textBoxGW_PC_1.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_PC_1.TabIndex = 96;
            // 
            // textBoxGW_PC_2
            // 
            this.textBoxGW_PC_2.Location = new System.Drawing.Point(506, 380);
            this.textBoxGW_PC_2.Name = "textBoxGW_PC_2";
            this.textBoxGW_PC_2.ReadOnly = true;
            this.textBoxGW_PC_2.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_PC_2.TabIndex = 97;
            // 
            // textBoxGW_PC_3
            // 
            this.textBoxGW_PC_3.Location = new System.Drawing.Point(542, 380);
            this.textBoxGW_PC_3.Name = "textBoxGW_PC_3";
            this.textBoxGW_PC_3.ReadOnly = true;
            this.textBoxGW_PC_3.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_PC_3.TabIndex = 98;
            // 
            // textBoxGW_PC_4
            // 
            this.textBoxGW_PC_4.Location = new System.Drawing.Point(578, 380);
            this.textBoxGW_PC_4.Name = "textBoxGW_PC_4";
            this.textBoxGW_PC_4.ReadOnly = true;
            this.textBoxGW_PC_4.Size = new System.Drawing.Size(32, 20);
            this.textBoxGW_PC_4.TabIndex = 99;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 418);
            this.label5.Name = "label5";
            this.label5.TabIndex = 100;
            this.label5.Text = "BACnet port";
            // 
            // textBoxPort
            // 
            this.textBoxPort.Location = new System.Drawing.Point(130, 415);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(60, 20);
            this.textBoxPort.TabIndex = 101;
            this.textBoxPort.TextChanged += new System.EventHandler(this.textBoxPort_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 443);
            this.label9.Name = "label9";
            this.label9.TabIndex = 102;
            this.label9.Text = "Device ID";
            // 
            // textBoxID
            // 
            this.textBoxID.Location = new System.Drawing.Point(130, 440);
            this.textBoxID.Name = "textBoxID";
            this.textBoxID.Size = new System.Drawing.Size(100, 20);
            this.textBoxID.TabIndex = 103;
            this.textBoxID.TextChanged += new System.EventHandler(this.textBoxID_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 468);
            this.label10.Name = "label10";
            this.label10.TabIndex = 104;
            this.label10.Text = "Device name";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(130, 465);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(200, 20);
            this.textBoxName.TabIndex = 105;
            this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
            // 
            // tabPageObjects
            // 
            this.tabPageObjects.Controls.Add(this.label16);
            this.tabPageObjects.Controls.Add(this.comboBoxFilter);
            this.tabPageObjects.Controls.Add(this.label17);
            this.tabPageObjects.Controls.Add(this.listViewObjects);
            this.tabPageObjects.Controls.Add(this.labelUnit);
            this.tabPageObjects.Controls.Add(this.buttonInfoObject);
            this.tabPageObjects.Controls.Add(this.pictureBoxObjects);
            this.tabPageObjects.Controls.Add(this.label18);
            this.tabPageObjects.Controls.Add(this.checkBoxSelPH);
            this.tabPageObjects.Controls.Add(this.checkBoxNVPX);
            this.tabPageObjects.Controls.Add(this.checkBoxKWoutPX);
            this.tabPageObjects.Controls.Add(this.checkBoxBAPX);
            this.tabPageObjects.Controls.Add(this.checkBoxKWEXTPX);
            this.tabPageObjects.Controls.Add(this.checkBoxPOCPX);
            this.tabPageObjects.Controls.Add(this.checkBoxCPPX);
            this.tabPageObjects.Controls.Add(this.checkBoxCTPX);
            this.tabPageObjects.Controls.Add(this.checkBox2FANSD);
            this.tabPageObjects.Controls.Add(this.checkBoxBASD);
            this.tabPageObjects.Controls.Add(this.checkBoxKWOUTSD);
            this.tabPageObjects.Controls.Add(this.checkBoxPOCSD);
            this.tabPageObjects.Controls.Add(this.checkBoxCPSD);
            this.tabPageObjects.Controls.Add(this.checkBoxCTSD);
            this.tabPageObjects.Controls.Add(this.checkBoxNVRX);
            this.tabPageObjects.Controls.Add(this.checkBoxKWOUTRX);
            this.tabPageObjects.Controls.Add(this.checkBoxBARX);
            this.tabPageObjects.Controls.Add(this.checkBoxKWEXTRX);
            this.tabPageObjects.Controls.Add(this.checkBoxPOCRX);
            this.tabPageObjects.Controls.Add(this.checkBoxCPRX);
            this.tabPageObjects.Controls.Add(this.checkBoxCTRX);
            this.tabPageObjects.Location = new System.Drawing.Point(4, 22);
            this.tabPageObjects.Name = "tabPageObjects";
            this.tabPageObjects.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageObjects.Size = new System.Drawing.Size(812, 543);
            this.tabPageObjects.TabIndex = 1;
            this.tabPageObjects.Text = "Objects";
            this.tabPageObjects.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 9);
            this.label16.Name = "label16";
            this.label16.TabIndex = 0;
            this.label16.Text = "Filter";
            // 
            // comboBoxFilter
            // 
            this.comboBoxFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFilter.FormattingEnabled = true;
            this.comboBoxFilter.Location = new System.Drawing.Point(50, 6);
            this.comboBoxFilter.Name = "comboBoxFilter";
            this.comboBoxFilter.Size = new System.Drawing.Size(150, 21);
            this.comboBoxFilter.TabIndex = 1;
            this.comboBoxFilter.SelectedIndexChanged += new System.EventHandler(this.comboBoxFilter_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(210, 9);
            this.label17.Name = "label17";
            this.label17.TabIndex = 2;
            this.label17.Text = "Checked objects are published; a click on the Select header toggles them all.";
            // 
            // listViewObjects
            // 
            this.listViewObjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listViewObjects.CheckBoxes = true;
            this.listViewObjects.FullRowSelect = true;
            this.listViewObjects.HideSelection = false;
            this.listViewObjects.Location = new System.Drawing.Point(6, 33);
            this.listViewObjects.MultiSelect = false;
            this.listViewObjects.Name = "listViewObjects";
            this.listViewObjects.Size = new System.Drawing.Size(380, 490);
            this.listViewObjects.TabIndex = 3;
            this.listViewObjects.UseCompatibleStateImageBehavior = false;
            this.listViewObjects.View = System.Windows.Forms.View.Details;
            this.listViewObjects.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewObjects_ColumnClick);
            this.listViewObjects.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewObjects_ItemCheck);
            this.listViewObjects.SelectedIndexChanged += new System.EventHandler(this.listViewObjects_SelectedIndexChanged);
            this.listViewObjects.SizeChanged += new System.EventHandler(this.listViewObjects_SizeChanged);
            // 
            // labelUnit
            // 
            this.labelUnit.Location = new System.Drawing.Point(400, 36);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(200, 13);
            this.labelUnit.TabIndex = 4;
            this.labelUnit.Text = "Unit #1";
            // 
            // buttonInfoObject
            // 
            this.buttonInfoObject.Location = new System.Drawing.Point(680, 31);
            this.buttonInfoObject.Name = "buttonInfoObject";
            this.buttonInfoObject.Size = new System.Drawing.Size(120, 23);
            this.buttonInfoObject.TabIndex = 5;
            this.buttonInfoObject.Text = "Objects manual";
            this.buttonInfoObject.UseVisualStyleBackColor = true;
            this.buttonInfoObject.Click += new System.EventHandler(this.buttonInfoObject_Click);
            // 
            // pictureBoxObjects
            // 
            this.pictureBoxObjects.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxObjects.Location = new System.Drawing.Point(400, 60);
            this.pictureBoxObjects.Name = "pictureBoxObjects";
            this.pictureBoxObjects.Size = new System.Drawing.Size(400, 240);
            this.pictureBoxObjects.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxObjects.TabIndex = 6;
            this.pictureBoxObjects.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(400, 310);
            this.label18.Name = "label18";
            this.label18.TabIndex = 7;
            this.label18.Text = "Options of this unit";
            // 
            // checkBoxSelPH
            // 
            this.checkBoxSelPH.Location = new System.Drawing.Point(400, 330);
            this.checkBoxSelPH.Name = "checkBoxSelPH";
            this.checkBoxSelPH.Size = new System.Drawing.Size(195, 17);
            this.checkBoxSelPH.TabIndex = 8;
            this.checkBoxSelPH.Text = "Preheater";
            this.checkBoxSelPH.UseVisualStyleBackColor = true;
            this.checkBoxSelPH.Visible = false;
            this.checkBoxSelPH.CheckedChanged += new System.EventHandler(this.checkBoxSelPH_CheckedChanged);
            // 
            // checkBoxNVPX
            // 
            this.checkBoxNVPX.Location = new System.Drawing.Point(400, 354);
            this.checkBoxNVPX.Name = "checkBoxNVPX";
            this.checkBoxNVPX.Size = new System.Drawing.Size(195, 17);
            this.checkBoxNVPX.TabIndex = 9;
            this.checkBoxNVPX.Text = "Internal water post-heater";
            this.checkBoxNVPX.UseVisualStyleBackColor = true;
            this.checkBoxNVPX.Visible = false;
            this.checkBoxNVPX.CheckedChanged += new System.EventHandler(this.checkBoxNVPX_CheckedChanged);
            // 
            // checkBoxKWoutPX
            // 
            this.checkBoxKWoutPX.Location = new System.Drawing.Point(400, 378);
            this.checkBoxKWoutPX.Name = "checkBoxKWoutPX";
            this.checkBoxKWoutPX.Size = new System.Drawing.Size(195, 17);
            this.checkBoxKWoutPX.TabIndex = 10;
            this.checkBoxKWoutPX.Text = "Internal electric post-heater";
            this.checkBoxKWoutPX.UseVisualStyleBackColor = true;
            this.checkBoxKWoutPX.Visible = false;
            this.checkBoxKWoutPX.CheckedChanged += new System.EventHandler(this.checkBoxKWoutPX_CheckedChanged);
            // 
            // checkBoxBAPX
            // 
            this.checkBoxBAPX.Location = new System.Drawing.Point(400, 402);
            this.checkBoxBAPX.Name = "checkBoxBAPX";
            this.checkBoxBAPX.Size = new System.Drawing.Size(195, 17);
            this.checkBoxBAPX.TabIndex = 11;
            this.checkBoxBAPX.Text = "External water post-heater";
            this.checkBoxBAPX.UseVisualStyleBackColor = true;
            this.checkBoxBAPX.Visible = false;
            this.checkBoxBAPX.CheckedChanged += new System.EventHandler(this.checkBoxBAPX_CheckedChanged);
            // 
            // checkBoxKWEXTPX
            // 
            this.checkBoxKWEXTPX.Location = new System.Drawing.Point(600, 330);
            this.checkBoxKWEXTPX.Name = "checkBoxKWEXTPX";
            this.checkBoxKWEXTPX.Size = new System.Drawing.Size(195, 17);
            this.checkBoxKWEXTPX.TabIndex = 12;
            this.checkBoxKWEXTPX.Text = "External electric post-heater";
            this.checkBoxKWEXTPX.UseVisualStyleBackColor = true;
            this.checkBoxKWEXTPX.Visible = false;
            this.checkBoxKWEXTPX.CheckedChanged += new System.EventHandler(this.checkBoxKWEXTPX_CheckedChanged);
            // 
            // checkBoxPOCPX
            // 
            this.checkBoxPOCPX.Location = new System.Drawing.Point(600, 354);
            this.checkBoxPOCPX.Name = "checkBoxPOCPX";
            this.checkBoxPOCPX.Size = new System.Drawing.Size(195, 17);
            this.checkBoxPOCPX.TabIndex = 13;
            this.checkBoxPOCPX.Text = "POC";
            this.checkBoxPOCPX.UseVisualStyleBackColor = true;
            this.checkBoxPOCPX.Visible = false;
            this.checkBoxPOCPX.CheckedChanged += new System.EventHandler(this.checkBoxPOCPX_CheckedChanged);
            // 
            // checkBoxCPPX
            // 
            this.checkBoxCPPX.Location = new System.Drawing.Point(600, 378);
            this.checkBoxCPPX.Name = "checkBoxCPPX";
            this.checkBoxCPPX.Size = new System.Drawing.Size(195, 17);
            this.checkBoxCPPX.TabIndex = 14;
            this.checkBoxCPPX.Text = "CP";
            this.checkBoxCPPX.UseVisualStyleBackColor = true;
            this.checkBoxCPPX.Visible = false;
            this.checkBoxCPPX.CheckedChanged += new System.EventHandler(this.checkBoxCPPX_CheckedChanged);
            // 
            // checkBoxCTPX
            // 
            this.checkBoxCTPX.Location = new System.Drawing.Point(600, 402);
            this.checkBoxCTPX.Name = "checkBoxCTPX";
            this.checkBoxCTPX.Size = new System.Drawing.Size(195, 17);
            this.checkBoxCTPX.TabIndex = 15;
            this.checkBoxCTPX.Text = "Dampers";
            this.checkBoxCTPX.UseVisualStyleBackColor = true;
            this.checkBoxCTPX.Visible = false;
            this.checkBoxCTPX.CheckedChanged += new System.EventHandler(this.checkBoxCTPX_CheckedChanged);
            // 
            // checkBox2FANSD
            // 
            this.checkBox2FANSD.Location = new System.Drawing.Point(400, 330);
            this.checkBox2FANSD.Name = "checkBox2FANSD";
            this.checkBox2FANSD.Size = new System.Drawing.Size(195, 17);
            this.checkBox2FANSD.TabIndex = 16;
            this.checkBox2FANSD.Text = "Fan 2";
            this.checkBox2FANSD.UseVisualStyleBackColor = true;
            this.checkBox2FANSD.Visible = false;
            this.checkBox2FANSD.CheckedChanged += new System.EventHandler(this.checkBox2FANSD_CheckedChanged);
            // 
            // checkBoxBASD
            // 
            this.checkBoxBASD.Location = new System.Drawing.Point(400, 354);
            this.checkBoxBASD.Name = "checkBoxBASD";
            this.checkBoxBASD.Size = new System.Drawing.Size(195, 17);
            this.checkBoxBASD.TabIndex = 17;
            this.checkBoxBASD.Text = "External water post-heater";
            this.checkBoxBASD.UseVisualStyleBackColor = true;
            this.checkBoxBASD.Visible = false;
            this.checkBoxBASD.CheckedChanged += new System.EventHandler(this.checkBoxBASD_CheckedChanged);
            // 
            // checkBoxKWOUTSD
            // 
            this.checkBoxKWOUTSD.Location = new System.Drawing.Point(400, 378);
            this.checkBoxKWOUTSD.Name = "checkBoxKWOUTSD";
            this.checkBoxKWOUTSD.Size = new System.Drawing.Size(195, 17);
            this.checkBoxKWOUTSD.TabIndex = 18;
            this.checkBoxKWOUTSD.Text = "External electric post-heater";
            this.checkBoxKWOUTSD.UseVisualStyleBackColor = true;
            this.checkBoxKWOUTSD.Visible = false;
            this.checkBoxKWOUTSD.CheckedChanged += new System.EventHandler(this.checkBoxKWOUTSD_CheckedChanged);
            // 
            // checkBoxPOCSD
            // 
            this.checkBoxPOCSD.Location = new System.Drawing.Point(400, 402);
            this.checkBoxPOCSD.Name = "checkBoxPOCSD";
            this.checkBoxPOCSD.Size = new System.Drawing.Size(195, 17);
            this.checkBoxPOCSD.TabIndex = 19;
            this.checkBoxPOCSD.Text = "POC";
            this.checkBoxPOCSD.UseVisualStyleBackColor = true;
            this.checkBoxPOCSD.Visible = false;
            this.checkBoxPOCSD.CheckedChanged += new System.EventHandler(this.checkBoxPOCSD_CheckedChanged);
            // 
            // checkBoxCPSD
            // 
            this.checkBoxCPSD.Location = new System.Drawing.Point(600, 330);
            this.checkBoxCPSD.Name = "checkBoxCPSD";
            this.checkBoxCPSD.Size = new System.Drawing.Size(195, 17);
            this.checkBoxCPSD.TabIndex = 20;
            this.checkBoxCPSD.Text = "CP";
            this.checkBoxCPSD.UseVisualStyleBackColor = true;
            this.checkBoxCPSD.Visible = false;
            this.checkBoxCPSD.CheckedChanged += new System.EventHandler(this.checkBoxCPSD_CheckedChanged);
            // 
            // checkBoxCTSD
            // 
            this.checkBoxCTSD.Location = new System.Drawing.Point(600, 354);
            this.checkBoxCTSD.Name = "checkBoxCTSD";
            this.checkBoxCTSD.Size = new System.Drawing.Size(195, 17);
            this.checkBoxCTSD.TabIndex = 21;
            this.checkBoxCTSD.Text = "Dampers";
            this.checkBoxCTSD.UseVisualStyleBackColor = true;
            this.checkBoxCTSD.Visible = false;
            this.checkBoxCTSD.CheckedChanged += new System.EventHandler(this.checkBoxCTSD_CheckedChanged);
            // 
            // checkBoxNVRX
            // 
            this.checkBoxNVRX.Location = new System.Drawing.Point(400, 330);
            this.checkBoxNVRX.Name = "checkBoxNVRX";
            this.checkBoxNVRX.Size = new System.Drawing.Size(195, 17);
            this.checkBoxNVRX.TabIndex = 22;
            this.checkBoxNVRX.Text = "Internal water post-heater";
            this.checkBoxNVRX.UseVisualStyleBackColor = true;
            this.checkBoxNVRX.Visible = false;
            this.checkBoxNVRX.CheckedChanged += new System.EventHandler(this.checkBoxNVRX_CheckedChanged);
            // 
            // checkBoxKWOUTRX
            // 
            this.checkBoxKWOUTRX.Location = new System.Drawing.Point(400, 354);
            this.checkBoxKWOUTRX.Name = "checkBoxKWOUTRX";
            this.checkBoxKWOUTRX.Size = new System.Drawing.Size(195, 17);
            this.checkBoxKWOUTRX.TabIndex = 23;
            this.checkBoxKWOUTRX.Text = "Internal electric post-heater";
            this.checkBoxKWOUTRX.UseVisualStyleBackColor = true;
            this.checkBoxKWOUTRX.Visible = false;
            this.checkBoxKWOUTRX.CheckedChanged += new System.EventHandler(this.checkBoxKWOUTRX_CheckedChanged);
            // 
            // checkBoxBARX
            // 
            this.checkBoxBARX.Location = new System.Drawing.Point(400, 378);
            this.checkBoxBARX.Name = "checkBoxBARX";
            this.checkBoxBARX.Size = new System.Drawing.Size(195, 17);
            this.checkBoxBARX.TabIndex = 24;
            this.checkBoxBARX.Text = "External water post-heater";
            this.checkBoxBARX.UseVisualStyleBackColor = true;
            this.checkBoxBARX.Visible = false;
            this.checkBoxBARX.CheckedChanged += new System.EventHandler(this.checkBoxBARX_CheckedChanged);
            // 
            // checkBoxKWEXTRX
            // 
            this.checkBoxKWEXTRX.Location = new System.Drawing.Point(400, 402);
            this.checkBoxKWEXTRX.Name = "checkBoxKWEXTRX";
            this.checkBoxKWEXTRX.Size = new System.Drawing.Size(195, 17);
            this.checkBoxKWEXTRX.TabIndex = 25;
            this.checkBoxKWEXTRX.Text = "External electric post-heater";
            this.checkBoxKWEXTRX.UseVisualStyleBackColor = true;
            this.checkBoxKWEXTRX.Visible = false;
            this.checkBoxKWEXTRX.CheckedChanged += new System.EventHandler(this.checkBoxKWEXTRX_CheckedChanged);
            // 
            // checkBoxPOCRX
            // 
            this.checkBoxPOCRX.Location = new System.Drawing.Point(600, 330);
            this.checkBoxPOCRX.Name = "checkBoxPOCRX";
            this.checkBoxPOCRX.Size = new System.Drawing.Size(195, 17);
            this.checkBoxPOCRX.TabIndex = 26;
            this.checkBoxPOCRX.Text = "POC";
            this.checkBoxPOCRX.UseVisualStyleBackColor = true;
            this.checkBoxPOCRX.Visible = false;
            this.checkBoxPOCRX.CheckedChanged += new System.EventHandler(this.checkBoxPOCRX_CheckedChanged);
            // 
            // checkBoxCPRX
            // 
            this.checkBoxCPRX.Location = new System.Drawing.Point(600, 354);
            this.checkBoxCPRX.Name = "checkBoxCPRX";
            this.checkBoxCPRX.Size = new System.Drawing.Size(195, 17);
            this.checkBoxCPRX.TabIndex = 27;
            this.checkBoxCPRX.Text = "CP";
            this.checkBoxCPRX.UseVisualStyleBackColor = true;
            this.checkBoxCPRX.Visible = false;
            this.checkBoxCPRX.CheckedChanged += new System.EventHandler(this.checkBoxCPRX_CheckedChanged);
            // 
            // checkBoxCTRX
            // 
            this.checkBoxCTRX.Location = new System.Drawing.Point(600, 378);
            this.checkBoxCTRX.Name = "checkBoxCTRX";
            this.checkBoxCTRX.Size = new System.Drawing.Size(195, 17);
            this.checkBoxCTRX.TabIndex = 28;
            this.checkBoxCTRX.Text = "Dampers";
            this.checkBoxCTRX.UseVisualStyleBackColor = true;
            this.checkBoxCTRX.Visible = false;
            this.checkBoxCTRX.CheckedChanged += new System.EventHandler(this.checkBoxCTRX_CheckedChanged);
            // 
            // tabPagePC
            // 
            this.tabPagePC.Controls.Add(this.label6);
            this.tabPagePC.Controls.Add(this.radioButtonPC1);
            this.tabPagePC.Controls.Add(this.radioButtonPC2);
            this.tabPagePC.Controls.Add(this.radioButtonPC3);
            this.tabPagePC.Controls.Add(this.labelConnectPCtoBACnet);
            this.tabPagePC.Controls.Add(this.pictureBoxDipSwitch);
            this.tabPagePC.Controls.Add(this.panelAutoPC);
            this.tabPagePC.Controls.Add(this.panel1);
            this.tabPagePC.Controls.Add(this.panelManuPC);
            this.tabPagePC.Controls.Add(this.labelGoToTest);
            this.tabPagePC.AutoScroll = true;
            this.tabPagePC.Location = new System.Drawing.Point(4, 22);
            this.tabPagePC.Name = "tabPagePC";
            this.tabPagePC.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePC.Size = new System.Drawing.Size(812, 543);
            this.tabPagePC.TabIndex = 2;
            this.tabPagePC.Text = "PC";
            this.tabPagePC.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 6);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "C. Choose the address this PC takes to reach the BACnet gateway:";
            // 
            // radioButtonPC1
            // 
            this.radioButtonPC1.Location = new System.Drawing.Point(20, 28);
            this.radioButtonPC1.Name = "radioButtonPC1";
            this.radioButtonPC1.Size = new System.Drawing.Size(760, 17);
            this.radioButtonPC1.TabIndex = 1;
            this.radioButtonPC1.Text = "New BACnet gateway (factory address 192.168.1.9): the PC takes 192.168.1.10";
            this.radioButtonPC1.UseVisualStyleBackColor = true;
            this.radioButtonPC1.CheckedChanged += new System.EventHandler(this.radioButtonPC1_CheckedChanged);
            // 
            // radioButtonPC2
            // 
            this.radioButtonPC2.Location = new System.Drawing.Point(20, 50);
            this.radioButtonPC2.Name = "radioButtonPC2";
            this.radioButtonPC2.Size = new System.Drawing.Size(760, 17);
            this.radioButtonPC2.TabIndex = 2;
            this.radioButtonPC2.Text = "Configuration with this toplogy already sent to BACnet gateway";
            this.radioButtonPC2.UseVisualStyleBackColor = true;
            this.radioButtonPC2.CheckedChanged += new System.EventHandler(this.radioButtonPC2_CheckedChanged);
            // 
            // radioButtonPC3
            // 
            this.radioButtonPC3.Location = new System.Drawing.Point(20, 72);
            this.radioButtonPC3.Name = "radioButtonPC3";
            this.radioButtonPC3.Size = new System.Drawing.Size(760, 17);
            this.radioButtonPC3.TabIndex = 3;
            this.radioButtonPC3.Text = "BACnet gateway reset with its DIP switch (192.168.2.205): the PC takes 192.168.2.204";
            this.radioButtonPC3.UseVisualStyleBackColor = true;
            this.radioButtonPC3.CheckedChanged += new System.EventHandler(this.radioButtonPC3_CheckedChanged);
            // 
            // labelConnectPCtoBACnet
            // 
            this.labelConnectPCtoBACnet.AutoSize = true;
            this.labelConnectPCtoBACnet.Location = new System.Drawing.Point(6, 98);
            this.labelConnectPCtoBACnet.Name = "labelConnectPCtoBACnet";
            this.labelConnectPCtoBACnet.TabIndex = 4;
            this.labelConnectPCtoBACnet.Text = "Link the PC to the BACnet gateway with an Ethernet cable, then set the address of its adapter:";
            // 
            // pictureBoxDipSwitch
            // 
            this.pictureBoxDipSwitch.Location = new System.Drawing.Point(640, 94);
            this.pictureBoxDipSwitch.Name = "pictureBoxDipSwitch";
            this.pictureBoxDipSwitch.Size = new System.Drawing.Size(140, 60);
            this.pictureBoxDipSwitch.TabIndex = 5;
            this.pictureBoxDipSwitch.TabStop = false;
            this.pictureBoxDipSwitch.Visible = false;
            // 
            // panelAutoPC
            // 
            this.panelAutoPC.Controls.Add(this.label7);
            this.panelAutoPC.Controls.Add(this.buttonFindAdapter);
            this.panelAutoPC.Controls.Add(this.buttonSelectAdapter);
            this.panelAutoPC.Controls.Add(this.listViewEthernetAdapterPC);
            this.panelAutoPC.Controls.Add(this.buttonPrevPC);
            this.panelAutoPC.Location = new System.Drawing.Point(6, 120);
            this.panelAutoPC.Name = "panelAutoPC";
            this.panelAutoPC.Size = new System.Drawing.Size(780, 215);
            this.panelAutoPC.TabIndex = 6;
            this.panelAutoPC.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 3);
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            this.label7.Text = "Automatically: find the Ethernet adapters, select the one linked to the gateway and set its address.";
            // 
            // buttonFindAdapter
            // 
            this.buttonFindAdapter.Location = new System.Drawing.Point(3, 25);
            this.buttonFindAdapter.Name = "buttonFindAdapter";
            this.buttonFindAdapter.Size = new System.Drawing.Size(160, 23);
            this.buttonFindAdapter.TabIndex = 1;
            this.buttonFindAdapter.Text = "Find Ethernet adapters";
            this.buttonFindAdapter.UseVisualStyleBackColor = true;
            this.buttonFindAdapter.Click += new System.EventHandler(this.buttonFindAdapter_Click);
            // 
            // buttonSelectAdapter
            // 
            this.buttonSelectAdapter.Enabled = false;
            this.buttonSelectAdapter.Location = new System.Drawing.Point(170, 25);
            this.buttonSelectAdapter.Name = "buttonSelectAdapter";
            this.buttonSelectAdapter.Size = new System.Drawing.Size(220, 23);
            this.buttonSelectAdapter.TabIndex = 2;
            this.buttonSelectAdapter.Text = "Set the address of the selected adapter";
            this.buttonSelectAdapter.UseVisualStyleBackColor = true;
            this.buttonSelectAdapter.Click += new System.EventHandler(this.buttonSelectAdapter_Click);
            // 
            // listViewEthernetAdapterPC
            // 
            this.listViewEthernetAdapterPC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listViewEthernetAdapterPC.FullRowSelect = true;
            this.listViewEthernetAdapterPC.HideSelection = false;
            this.listViewEthernetAdapterPC.Location = new System.Drawing.Point(3, 52);
            this.listViewEthernetAdapterPC.MultiSelect = false;
            this.listViewEthernetAdapterPC.Name = "listViewEthernetAdapterPC";
            this.listViewEthernetAdapterPC.Size = new System.Drawing.Size(770, 110);
            this.listViewEthernetAdapterPC.TabIndex = 3;
            this.listViewEthernetAdapterPC.UseCompatibleStateImageBehavior = false;
            this.listViewEthernetAdapterPC.View = System.Windows.Forms.View.Details;
            this.listViewEthernetAdapterPC.SelectedIndexChanged += new System.EventHandler(this.listViewEthernetAdapterPC_SelectedIndexChanged);
            this.listViewEthernetAdapterPC.Resize += new System.EventHandler(this.listViewEthernetAdapterPC_Resize);
            // 
            // buttonPrevPC
            // 
            this.buttonPrevPC.Location = new System.Drawing.Point(3, 167);
            this.buttonPrevPC.Name = "buttonPrevPC";
            this.buttonPrevPC.Size = new System.Drawing.Size(770, 40);
            this.buttonPrevPC.TabIndex = 4;
            this.buttonPrevPC.Text = "Restore the previous settings";
            this.buttonPrevPC.UseVisualStyleBackColor = true;
            this.buttonPrevPC.Visible = false;
            this.buttonPrevPC.Click += new System.EventHandler(this.buttonPrevPC_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelNetworkConnections);
            this.panel1.Location = new System.Drawing.Point(6, 340);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 30);
            this.panel1.TabIndex = 7;
            this.panel1.Visible = false;
            // 
            // labelNetworkConnections
            // 
            this.labelNetworkConnections.AutoSize = true;
            this.labelNetworkConnections.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNetworkConnections.ForeColor = System.Drawing.Color.Blue;
            this.labelNetworkConnections.Location = new System.Drawing.Point(3, 8);
            this.labelNetworkConnections.Name = "labelNetworkConnections";
            this.labelNetworkConnections.TabIndex = 0;
            this.labelNetworkConnections.Text = "Or by hand: open Network Connections";
            this.labelNetworkConnections.Click += new System.EventHandler(this.labelNetworkConnections_Click);
            // 
            // panelManuPC
            // 
            this.panelManuPC.Controls.Add(this.label12);
            this.panelManuPC.Controls.Add(this.label21);
            this.panelManuPC.Controls.Add(this.textBoxManuIP);
            this.panelManuPC.Controls.Add(this.label22);
            this.panelManuPC.Controls.Add(this.textBoxManuMask);
            this.panelManuPC.Controls.Add(this.label23);
            this.panelManuPC.Controls.Add(this.textBoxManuGW);
            this.panelManuPC.Controls.Add(this.pictureBoxManuIP);
            this.panelManuPC.Location = new System.Drawing.Point(6, 375);
            this.panelManuPC.Name = "panelManuPC";
            this.panelManuPC.Size = new System.Drawing.Size(780, 110);
            this.panelManuPC.TabIndex = 8;
            this.panelManuPC.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 3);
            this.label12.Name = "label12";
            this.label12.TabIndex = 0;
            this.label12.Text = "and enter in the adapter's IPv4 properties:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 28);
            this.label21.Name = "label21";
            this.label21.TabIndex = 1;
            this.label21.Text = "IP address";
            // 
            // textBoxManuIP
            // 
            this.textBoxManuIP.Location = new System.Drawing.Point(110, 25);
            this.textBoxManuIP.Name = "textBoxManuIP";
            this.textBoxManuIP.ReadOnly = true;
            this.textBoxManuIP.Size = new System.Drawing.Size(120, 20);
            this.textBoxManuIP.TabIndex = 2;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(3, 53);
            this.label22.Name = "label22";
            this.label22.TabIndex = 3;
            this.label22.Text = "Subnet mask";
            // 
            // textBoxManuMask
            // 
            this.textBoxManuMask.Location = new System.Drawing.Point(110, 50);
            this.textBoxManuMask.Name = "textBoxManuMask";
            this.textBoxManuMask.ReadOnly = true;
            this.textBoxManuMask.Size = new System.Drawing.Size(120, 20);
            this.textBoxManuMask.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 78);
            this.label23.Name = "label23";
            this.label23.TabIndex = 5;
            this.label23.Text = "Default gateway";
            // 
            // textBoxManuGW
            // 
            this.textBoxManuGW.Location = new System.Drawing.Point(110, 75);
            this.textBoxManuGW.Name = "textBoxManuGW";
            this.textBoxManuGW.ReadOnly = true;
            this.textBoxManuGW.Size = new System.Drawing.Size(120, 20);
            this.textBoxManuGW.TabIndex = 6;
            // 
            // pictureBoxManuIP
            // 
            this.pictureBoxManuIP.Location = new System.Drawing.Point(250, 25);
            this.pictureBoxManuIP.Name = "pictureBoxManuIP";
            this.pictureBoxManuIP.Size = new System.Drawing.Size(200, 75);
            this.pictureBoxManuIP.TabIndex = 7;
            this.pictureBoxManuIP.TabStop = false;
            // 
            // labelGoToTest
            // 
            this.labelGoToTest.AutoSize = true;
            this.labelGoToTest.Location = new System.Drawing.Point(6, 490);
            this.labelGoToTest.Name = "labelGoToTest";
            this.labelGoToTest.TabIndex = 9;
            this.labelGoToTest.Text = "The PC is set: go on with the Test tab.";
            this.labelGoToTest.Visible = false;
            // 
            // tabPageBACnet
            // 
            this.tabPageBACnet.Controls.Add(this.label25);
            this.tabPageBACnet.Controls.Add(this.labelProjectName2);
            this.tabPageBACnet.Controls.Add(this.labelFireWall);
            this.tabPageBACnet.Controls.Add(this.labelLaunchCompositor);
            this.tabPageBACnet.Controls.Add(this.pictureBoxCompositor);
            this.tabPageBACnet.Controls.Add(this.label26);
            this.tabPageBACnet.Controls.Add(this.labelProjectName1);
            this.tabPageBACnet.Controls.Add(this.labelD_10);
            this.tabPageBACnet.Controls.Add(this.textBoxBACnetIP1);
            this.tabPageBACnet.Controls.Add(this.textBoxBACnetIP2);
            this.tabPageBACnet.Controls.Add(this.textBoxBACnetIP3);
            this.tabPageBACnet.Controls.Add(this.textBoxBACnetIP4);
            this.tabPageBACnet.Controls.Add(this.labelDIP2);
            this.tabPageBACnet.Controls.Add(this.pictureBoxDIPafterConfig);
            this.tabPageBACnet.Controls.Add(this.textBox1);
            this.tabPageBACnet.Controls.Add(this.pictureBox2);
            this.tabPageBACnet.Controls.Add(this.pictureBox3);
            this.tabPageBACnet.Controls.Add(this.pictureBox4);
            this.tabPageBACnet.Controls.Add(this.pictureBox5);
            this.tabPageBACnet.AutoScroll = true;
            this.tabPageBACnet.Location = new System.Drawing.Point(4, 22);
            this.tabPageBACnet.Name = "tabPageBACnet";
            this.tabPageBACnet.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBACnet.Size = new System.Drawing.Size(812, 543);
            this.tabPageBACnet.TabIndex = 3;
            this.tabPageBACnet.Text = "BACnet";
            this.tabPageBACnet.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 6);
            this.label25.Name = "label25";
            this.label25.TabIndex = 0;
            this.label25.Text = "D. Configure the BACnet gateway with the ADFweb Compositor, project:";
            // 
            // labelProjectName2
            // 
            this.labelProjectName2.AutoSize = true;
            this.labelProjectName2.Location = new System.Drawing.Point(400, 6);
            this.labelProjectName2.Name = "labelProjectName2";
            this.labelProjectName2.TabIndex = 1;
            this.labelProjectName2.Text = "Default";
            // 
            // labelFireWall
            // 
            this.labelFireWall.AutoSize = true;
            this.labelFireWall.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelFireWall.ForeColor = System.Drawing.Color.Blue;
            this.labelFireWall.Location = new System.Drawing.Point(6, 33);
            this.labelFireWall.Name = "labelFireWall";
            this.labelFireWall.TabIndex = 2;
            this.labelFireWall.Text = "1. Let the Compositor through the firewall";
            this.labelFireWall.Click += new System.EventHandler(this.labelFireWall_Click);
            // 
            // labelLaunchCompositor
            // 
            this.labelLaunchCompositor.AutoSize = true;
            this.labelLaunchCompositor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelLaunchCompositor.ForeColor = System.Drawing.Color.Blue;
            this.labelLaunchCompositor.Location = new System.Drawing.Point(6, 58);
            this.labelLaunchCompositor.Name = "labelLaunchCompositor";
            this.labelLaunchCompositor.TabIndex = 3;
            this.labelLaunchCompositor.Text = "2. Launch the ADFweb Compositor";
            this.labelLaunchCompositor.Click += new System.EventHandler(this.labelLaunchCompositor_Click);
            // 
            // pictureBoxCompositor
            // 
            this.pictureBoxCompositor.Location = new System.Drawing.Point(600, 30);
            this.pictureBoxCompositor.Name = "pictureBoxCompositor";
            this.pictureBoxCompositor.Size = new System.Drawing.Size(48, 48);
            this.pictureBoxCompositor.TabIndex = 4;
            this.pictureBoxCompositor.TabStop = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 83);
            this.label26.Name = "label26";
            this.label26.TabIndex = 5;
            this.label26.Text = "3. Open the project folder:";
            // 
            // labelProjectName1
            // 
            this.labelProjectName1.AutoSize = true;
            this.labelProjectName1.Location = new System.Drawing.Point(330, 83);
            this.labelProjectName1.Name = "labelProjectName1";
            this.labelProjectName1.TabIndex = 6;
            this.labelProjectName1.Text = "Default";
            // 
            // labelD_10
            // 
            this.labelD_10.AutoSize = true;
            this.labelD_10.Location = new System.Drawing.Point(6, 108);
            this.labelD_10.Name = "labelD_10";
            this.labelD_10.TabIndex = 7;
            this.labelD_10.Text = "4. Send the configuration to the gateway at:";
            // 
            // textBoxBACnetIP1
            // 
            this.textBoxBACnetIP1.Location = new System.Drawing.Point(330, 105);
            this.textBoxBACnetIP1.Name = "textBoxBACnetIP1";
            this.textBoxBACnetIP1.ReadOnly = true;
            this.textBoxBACnetIP1.Size = new System.Drawing.Size(32, 20);
            this.textBoxBACnetIP1.TabIndex = 8;
            // 
            // textBoxBACnetIP2
            // 
            this.textBoxBACnetIP2.Location = new System.Drawing.Point(366, 105);
            this.textBoxBACnetIP2.Name = "textBoxBACnetIP2";
            this.textBoxBACnetIP2.ReadOnly = true;
            this.textBoxBACnetIP2.Size = new System.Drawing.Size(32, 20);
            this.textBoxBACnetIP2.TabIndex = 9;
            // 
            // textBoxBACnetIP3
            // 
            this.textBoxBACnetIP3.Location = new System.Drawing.Point(402, 105);
            this.textBoxBACnetIP3.Name = "textBoxBACnetIP3";
            this.textBoxBACnetIP3.ReadOnly = true;
            this.textBoxBACnetIP3.Size = new System.Drawing.Size(32, 20);
            this.textBoxBACnetIP3.TabIndex = 10;
            // 
            // textBoxBACnetIP4
            // 
            this.textBoxBACnetIP4.Location = new System.Drawing.Point(438, 105);
            this.textBoxBACnetIP4.Name = "textBoxBACnetIP4";
            this.textBoxBACnetIP4.ReadOnly = true;
            this.textBoxBACnetIP4.Size = new System.Drawing.Size(32, 20);
            this.textBoxBACnetIP4.TabIndex = 11;
            // 
            // labelDIP2
            // 
            this.labelDIP2.AutoSize = true;
            this.labelDIP2.Location = new System.Drawing.Point(6, 133);
            this.labelDIP2.Name = "labelDIP2";
            this.labelDIP2.TabIndex = 12;
            this.labelDIP2.Text = "5. Set the DIP switch back to its working position and restart the gateway.";
            this.labelDIP2.Visible = false;
            // 
            // pictureBoxDIPafterConfig
            // 
            this.pictureBoxDIPafterConfig.Location = new System.Drawing.Point(6, 153);
            this.pictureBoxDIPafterConfig.Name = "pictureBoxDIPafterConfig";
            this.pictureBoxDIPafterConfig.Size = new System.Drawing.Size(140, 60);
            this.pictureBoxDIPafterConfig.TabIndex = 13;
            this.pictureBoxDIPafterConfig.TabStop = false;
            this.pictureBoxDIPafterConfig.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(6, 250);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(600, 60);
            this.textBox1.TabIndex = 14;
            this.textBox1.Text = "The Compositor reads the files of the project folder: ParGen.xml, ModbusTCPM_SetAccess.xml and ModbusTCPM_BACnet_SetAccess.xml.";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(6, 320);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(140, 100);
            this.pictureBox2.TabIndex = 15;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(160, 320);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(140, 100);
            this.pictureBox3.TabIndex = 16;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(314, 320);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(140, 100);
            this.pictureBox4.TabIndex = 17;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(468, 320);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(140, 100);
            this.pictureBox5.TabIndex = 18;
            this.pictureBox5.TabStop = false;
            // 
            // tabPageUnits
            // 
            this.tabPageUnits.Controls.Add(this.label24);
            this.tabPageUnits.Controls.Add(this.label13);
            this.tabPageUnits.Controls.Add(this.comboBoxUnits);
            this.tabPageUnits.Controls.Add(this.label11);
            this.tabPageUnits.Controls.Add(this.textBoxUnitIP_TACt);
            this.tabPageUnits.Controls.Add(this.label28);
            this.tabPageUnits.Controls.Add(this.textBoxUnitMask_TACt);
            this.tabPageUnits.Controls.Add(this.label30);
            this.tabPageUnits.Controls.Add(this.textBoxUnitGW_TACt);
            this.tabPageUnits.Controls.Add(this.textBox2);
            this.tabPageUnits.Controls.Add(this.pictureBox1);
            this.tabPageUnits.Controls.Add(this.pictureBox6);
            this.tabPageUnits.Controls.Add(this.pictureBox7);
            this.tabPageUnits.Location = new System.Drawing.Point(4, 22);
            this.tabPageUnits.Name = "tabPageUnits";
            this.tabPageUnits.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUnits.Size = new System.Drawing.Size(812, 543);
            this.tabPageUnits.TabIndex = 4;
            this.tabPageUnits.Text = "Units";
            this.tabPageUnits.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 6);
            this.label24.Name = "label24";
            this.label24.TabIndex = 0;
            this.label24.Text = "E. Enter these settings in each unit's controller:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 36);
            this.label13.Name = "label13";
            this.label13.TabIndex = 1;
            this.label13.Text = "Unit";
            // 
            // comboBoxUnits
            // 
            this.comboBoxUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnits.FormattingEnabled = true;
            this.comboBoxUnits.Location = new System.Drawing.Point(120, 33);
            this.comboBoxUnits.Name = "comboBoxUnits";
            this.comboBoxUnits.Size = new System.Drawing.Size(120, 21);
            this.comboBoxUnits.TabIndex = 2;
            this.comboBoxUnits.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnits_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 63);
            this.label11.Name = "label11";
            this.label11.TabIndex = 3;
            this.label11.Text = "IP address";
            // 
            // textBoxUnitIP_TACt
            // 
            this.textBoxUnitIP_TACt.Location = new System.Drawing.Point(120, 60);
            this.textBoxUnitIP_TACt.Name = "textBoxUnitIP_TACt";
            this.textBoxUnitIP_TACt.ReadOnly = true;
            this.textBoxUnitIP_TACt.Size = new System.Drawing.Size(120, 20);
            this.textBoxUnitIP_TACt.TabIndex = 4;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 88);
            this.label28.Name = "label28";
            this.label28.TabIndex = 5;
            this.label28.Text = "Subnet mask";
            // 
            // textBoxUnitMask_TACt
            // 
            this.textBoxUnitMask_TACt.Location = new System.Drawing.Point(120, 85);
            this.textBoxUnitMask_TACt.Name = "textBoxUnitMask_TACt";
            this.textBoxUnitMask_TACt.ReadOnly = true;
            this.textBoxUnitMask_TACt.Size = new System.Drawing.Size(120, 20);
            this.textBoxUnitMask_TACt.TabIndex = 6;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 113);
            this.label30.Name = "label30";
            this.label30.TabIndex = 7;
            this.label30.Text = "Default gateway";
            // 
            // textBoxUnitGW_TACt
            // 
            this.textBoxUnitGW_TACt.Location = new System.Drawing.Point(120, 110);
            this.textBoxUnitGW_TACt.Name = "textBoxUnitGW_TACt";
            this.textBoxUnitGW_TACt.ReadOnly = true;
            this.textBoxUnitGW_TACt.Size = new System.Drawing.Size(120, 20);
            this.textBoxUnitGW_TACt.TabIndex = 8;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(6, 145);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(600, 45);
            this.textBox2.TabIndex = 9;
            this.textBox2.Text = "The unit's Modbus TCP server listens on port 502.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(260, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(140, 100);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(410, 30);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(140, 100);
            this.pictureBox6.TabIndex = 11;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(560, 30);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(140, 100);
            this.pictureBox7.TabIndex = 12;
            this.pictureBox7.TabStop = false;
            // 
            // tabPageTest
            // 
            this.tabPageTest.Controls.Add(this.label27);
            this.tabPageTest.Controls.Add(this.button1);
            this.tabPageTest.Controls.Add(this.textBoxTestComResult);
            this.tabPageTest.Location = new System.Drawing.Point(4, 22);
            this.tabPageTest.Name = "tabPageTest";
            this.tabPageTest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTest.Size = new System.Drawing.Size(812, 543);
            this.tabPageTest.TabIndex = 5;
            this.tabPageTest.Text = "Test";
            this.tabPageTest.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 6);
            this.label27.Name = "label27";
            this.label27.TabIndex = 0;
            this.label27.Text = "F. Test the link to each unit (T°2, register 40156), then ping the BACnet gateway:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 28);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Test";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBoxTestComResult
            // 
            this.textBoxTestComResult.Location = new System.Drawing.Point(6, 57);
            this.textBoxTestComResult.Multiline = true;
            this.textBoxTestComResult.Name = "textBoxTestComResult";
            this.textBoxTestComResult.ReadOnly = true;
            this.textBoxTestComResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTestComResult.Size = new System.Drawing.Size(790, 470);
            this.textBoxTestComResult.TabIndex = 2;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Adapter";
            this.columnHeader1.Width = 184;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "IP address";
            this.columnHeader2.Width = 184;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Subnet mask";
            this.columnHeader3.Width = 184;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Gateway";
            this.columnHeader4.Width = 184;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "DHCP";
            this.columnHeader5.Width = 32;
            // 
            // imageListTabs
            // 
            this.imageListTabs.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListTabs.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListTabs.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripProgressBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 618);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(820, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip";
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(100, 16);
            // 
            // timerCheckUnzippedFiles
            // 
            this.timerCheckUnzippedFiles.Tick += new System.EventHandler(this.timerCheckUnzippedFiles_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 640);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = global::BacNet_Config.Properties.Resources.AppIcon;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BACnet Config";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageTopology.ResumeLayout(false);
            this.tabPageTopology.PerformLayout();
            this.tabPageObjects.ResumeLayout(false);
            this.tabPageObjects.PerformLayout();
            this.tabPagePC.ResumeLayout(false);
            this.tabPagePC.PerformLayout();
            this.tabPageBACnet.ResumeLayout(false);
            this.tabPageBACnet.PerformLayout();
            this.tabPageUnits.ResumeLayout(false);
            this.tabPageUnits.PerformLayout();
            this.tabPageTest.ResumeLayout(false);
            this.tabPageTest.PerformLayout();
            this.panelAutoPC.ResumeLayout(false);
            this.panelAutoPC.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelManuPC.ResumeLayout(false);
            this.panelManuPC.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDipSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxManuIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxObjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDIPafterConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompositor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
