/*
 * Fills the main configuration window at start-up from XML files in the project folder. The
 * constructor finds the executable's directory, points the project folder at it, seeds one unit
 * type per possible unit and calls LoadConfiguration. LoadConfiguration runs LoadParGen, which
 * copies BACnet addressing, optional Modbus master and PC address values and the per-unit type
 * from ParGen.xml into the text boxes and check boxes. It then runs LoadModbusConfig, which
 * collects the distinct unit IP addresses from ModbusTCPM_SetAccess.xml and adds Selected="1" to
 * BACnet rows that lack that attribute. The loaded XmlDocument objects, the unit-to-IP maps and
 * the unit-type list stay in fields shared with the rest of the form class, and change checking is
 * off for the whole load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ModbusLib;
using System.Collections;
using System.Net.NetworkInformation;
namespace BacNet_Config
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds ParGen.xml as loaded by LoadParGen; it is replaced only after that method has
        /// found the file.
        /// </summary>
        protected XmlDocument m_docParGen;
        /// <summary>
        /// ModbusTCPM_SetAccess.xml as loaded by LoadModbusConfig; its Modbus_Read rows supply the
        /// unit IP addresses.
        /// </summary>
        protected XmlDocument m_docConfig;
        /// <summary>
        /// BACnet object list, taken from the WithSel file when it exists and from the plain file
        /// otherwise; LoadModbusConfig adds Selected attributes to it in memory only.
        /// </summary>
        protected XmlDocument m_docBACnet;
        /// <summary>
        /// Unit number to IP address, with keys counted from 1 in the order each distinct
        /// IP_Address value first appears in the Modbus_Read rows.
        /// </summary>
        protected Dictionary<int, string> m_mapUnitToIP;
        /// <summary>
        /// Separate dictionary filled with the same pairs as m_mapUnitToIP right after that map is
        /// built, so later changes to m_mapUnitToIP leave it holding the loaded values.
        /// </summary>
        protected Dictionary<int, string> m_mapUnitToIP_Org;
        protected bool m_bChange;
        /// <summary>
        /// Held false by LoadConfiguration while the loaders write into the controls, and set back
        /// to true after PopulateList(0) returns.
        /// </summary>
        protected bool m_bCheckChange;
        protected Modbus m_modbus;
        protected short m_nTestCom;
        protected short m_nQTickTestCom;
        protected int m_nQGoodSend;
        protected int m_nQBadSend;
        protected int m_nQBadCons;
        protected int m_nQWriteDoneToWait;
        protected bool m_bMustSave;
        protected short m_nActiveArea;
        private Cursor m_cursorDefaut;
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem projectsToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem unitToolStripMenuItem;
        private ToolStripMenuItem addToolStripMenuItem;
        private ToolStripMenuItem removeToolStripMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonOpen;
        private ToolStripButton toolStripButtonSave;
        private ToolStripButton toolStripButtonAdd;
        private ToolStripButton toolStripButtonRemove;
        private Timer timerUpdate;
        private TabControl tabControl;
        private TabPage tabPageTopology;
        private TabPage tabPageObjects;
        private ListView listViewObjects;
        private Label label16;
        private ComboBox comboBoxFilter;
        private Label label18;
        private Label label17;
        private PictureBox pictureBox;
        private TextBox textBoxName;
        private TextBox textBoxID;
        private TextBox textBoxPort;
        private Label label5;
        private Label label4;
        private Label label3;
        private TextBox textBoxIP_1_1;
        private CheckBox checkBoxGW;
        private Label label2;
        private Label label1;
        private TextBox textBoxIP4;
        private TextBox textBoxIP3;
        private TextBox textBoxIP2;
        private TextBox textBoxIP1;
        private TextBox textBoxIP_4_4;
        private TextBox textBoxIP_4_3;
        private TextBox textBoxIP_4_2;
        private TextBox textBoxIP_4_1;
        private TextBox textBoxIP_3_4;
        private TextBox textBoxIP_3_3;
        private TextBox textBoxIP_3_2;
        private TextBox textBoxIP_3_1;
        private TextBox textBoxIP_2_4;
        private TextBox textBoxIP_2_3;
        private TextBox textBoxIP_2_2;
        private TextBox textBoxIP_2_1;
        private TextBox textBoxIP_1_4;
        private TextBox textBoxIP_1_3;
        private TextBox textBoxIP_1_2;
        private TextBox textBoxGW4;
        private TextBox textBoxGW3;
        private TextBox textBoxGW2;
        private TextBox textBoxGW1;
        private TextBox textBoxMask4;
        private TextBox textBoxMask3;
        private TextBox textBoxMask2;
        private TextBox textBoxMask1;
        private TextBox textBoxMask_4_4;
        private TextBox textBoxMask_4_3;
        private TextBox textBoxMask_4_2;
        private TextBox textBoxMask_4_1;
        private TextBox textBoxMask_3_4;
        private TextBox textBoxMask_3_3;
        private TextBox textBoxMask_3_2;
        private TextBox textBoxMask_3_1;
        private TextBox textBoxMask_2_4;
        private TextBox textBoxMask_2_3;
        private TextBox textBoxMask_2_2;
        private TextBox textBoxMask_2_1;
        private TextBox textBoxMask_1_4;
        private TextBox textBoxMask_1_3;
        private TextBox textBoxMask_1_2;
        private TextBox textBoxMask_1_1;
        private TextBox textBoxMask_PC_4;
        private TextBox textBoxMask_PC_3;
        private TextBox textBoxMask_PC_2;
        private TextBox textBoxMask_PC_1;
        private TextBox textBoxIP_PC_4;
        private TextBox textBoxIP_PC_3;
        private TextBox textBoxIP_PC_2;
        private TextBox textBoxIP_PC_1;
        private TabPage tabPagePC;
        private Panel panelManuPC;
        private Label label7;
        private Panel panelAutoPC;
        private Button buttonSelectAdapter;
        private Button buttonFindAdapter;
        private Label label6;
        private TabPage tabPageUnits;
        private Button buttonPrevPC;
        private ListView listViewEthernetAdapterPC;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private RadioButton radioButtonPC3;
        private RadioButton radioButtonPC2;
        private Label labelConnectPCtoBACnet;
        private RadioButton radioButtonPC1;
        private PictureBox pictureBoxDipSwitch;
        private Label labelNetworkConnections;
        private Label label10;
        private Label label9;
        private Label label12;
        private Label label11;
        private PictureBox pictureBoxManuIP;
        private TextBox textBoxManuMask;
        private TextBox textBoxManuIP;
        private Panel panel1;
        private Label label24;
        private ComboBox comboBoxUnits;
        private Label label13;
        private StatusStrip statusStrip;
        private ToolStripProgressBar toolStripProgressBar;
        private TextBox textBoxUnitMask_TACt;
        private TextBox textBoxUnitIP_TACt;
        private PictureBox pictureBox1;
        private Label label21;
        private TabPage tabPageBACnet;
        private Label label20;
        private PictureBox pictureBox2;
        private TabPage tabPageTest;
        private TextBox textBoxTestComResult;
        private Button button1;
        private Label label27;
        private PictureBox pictureBoxObjects;
        private Button buttonInfoObject;
        private TextBox textBox1;
        private PictureBox pictureBox7;
        private Label labelDIP2;
        private PictureBox pictureBoxDIPafterConfig;
        private Label labelD_10;
        private TextBox textBoxBACnetIP4;
        private TextBox textBoxBACnetIP3;
        private TextBox textBoxBACnetIP2;
        private TextBox textBoxBACnetIP1;
        private Label labelFireWall;
        private Label label26;
        private Label label25;
        private Label label23;
        private Label label22;
        private Label label15;
        private Label label19;
        private Label label8;
        private Label label14;
        private Label labelLaunchCompositor;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBoxCompositor;
        private Label label28;
        private TextBox textBox2;
        private PictureBox pictureBox6;
        private ImageList imageListTabs;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private TextBox textBoxGW_PC_4;
        private TextBox textBoxGW_PC_3;
        private TextBox textBoxGW_PC_2;
        private TextBox textBoxGW_PC_1;
        private TextBox textBoxGW_4_4;
        private TextBox textBoxGW_4_3;
        private TextBox textBoxGW_4_2;
        private TextBox textBoxGW_4_1;
        private TextBox textBoxGW_3_4;
        private TextBox textBoxGW_3_3;
        private TextBox textBoxGW_3_2;
        private TextBox textBoxGW_3_1;
        private TextBox textBoxGW_2_4;
        private TextBox textBoxGW_2_3;
        private TextBox textBoxGW_2_2;
        private TextBox textBoxGW_2_1;
        private TextBox textBoxGW_1_4;
        private TextBox textBoxGW_1_3;
        private TextBox textBoxGW_1_2;
        private TextBox textBoxGW_1_1;
        private TextBox textBoxUnitGW_TACt;
        private CheckBox checkBoxSD4;
        private CheckBox checkBoxRX4;
        private CheckBox checkBoxPX4;
        private CheckBox checkBoxSD3;
        private CheckBox checkBoxRX3;
        private CheckBox checkBoxPX3;
        private CheckBox checkBoxSD2;
        private CheckBox checkBoxRX2;
        private CheckBox checkBoxPX2;
        private CheckBox checkBoxSD1;
        private CheckBox checkBoxRX1;
        private CheckBox checkBoxPX1;
        private CheckBox checkBoxCPPX;
        private CheckBox checkBoxPOCPX;
        private CheckBox checkBoxBAPX;
        private CheckBox checkBoxKWEXTPX;
        private CheckBox checkBoxNVPX;
        private CheckBox checkBoxKWoutPX;
        private CheckBox checkBoxSelPH;
        private Label labelUnit;
        private CheckBox checkBoxCPRX;
        private CheckBox checkBoxPOCSD;
        private CheckBox checkBoxBASD;
        private CheckBox checkBoxKWOUTSD;
        private CheckBox checkBoxNVRX;
        private CheckBox checkBoxKWOUTRX;
        private CheckBox checkBoxBARX;
        private CheckBox checkBoxKWEXTRX;
        private CheckBox checkBoxPOCRX;
        private CheckBox checkBoxCPSD;
        private CheckBox checkBox2FANSD;
        private CheckBox checkBoxCTRX;
        private CheckBox checkBoxCTSD;
        private CheckBox checkBoxCTPX;
        private TextBox textBoxManuGW;
        private Label labelGoToTest;
        private Timer timerCheckUnzippedFiles;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItemImport;
        private ToolStripMenuItem exportToolStripMenuItemExport;
        private Label labelProjectName1;
        private Label labelProjectName2;
        private Label label29;
        private Label label30;
        private TextBox textBoxModbusIP4;
        private TextBox textBoxModbusIP3;
        private TextBox textBoxModbusIP2;
        private TextBox textBoxModbusIP1;
        protected string m_sDirApp;
        /// <summary>
        /// Folder from which ParGen.xml and the Modbus and BACnet XML files are read; the
        /// constructor sets it to the executable's directory.
        /// </summary>
        protected string m_sDirProject = "";
        /// <summary>
        /// Set by the constructor to a TempBacNetConfig subfolder of the executable's directory.
        /// </summary>
        protected string m_sUnzippedFolder = "";
        protected string m_sProjectNameZip = "";
        /// <summary>
        /// Used in the window title, so a new form reads "BACnet Config - Default".
        /// </summary>
        protected string m_sProject = "Default";
        /// <summary>
        /// Overwritten by LoadModbusConfig with the number of distinct unit IPs found, which is not
        /// capped at four.
        /// </summary>
        protected ushort m_nQUnits = 4;
        /// <summary>
        /// Upper bound for the unit-type loops; both paths through LoadModbusConfig leave it at 4.
        /// </summary>
        protected ushort m_nMaxUnits = 4;
        /// <summary>
        /// Replaced in LoadParGen by whatever textBoxIP_PC_4 holds once the optional
        /// Commissioning_PC_IP4 tag has been applied.
        /// </summary>
        protected string m_sIP_PC_4 = "10";
        protected string m_sAddressPC = "";
        protected string m_sMaskPC = "";
        protected string m_sGatewayPC = "";
        protected string m_sPrevAdapter = "";
        protected string m_sPrevAddressIP = "";
        protected string m_sPrevMask = "";
        protected string m_sPrevGateway = "";
        protected string m_sPrevDHCP = "";
        protected bool m_bEndWrite = true;
        protected bool m_bEndRead = true;
        /// <summary>
        /// One entry per possible unit, stored as boxed short values of UnitType; LoadParGen writes
        /// to it by index, so it must already hold m_nMaxUnits entries before that runs.
        /// </summary>
        private ArrayList m_arUnitType = new ArrayList();
        protected short m_nIndexUnit = -1;

        public Form1()
        {
            // Must come first, because every later step in the constructor writes to controls that
            // InitializeComponent creates.
            InitializeComponent();

            m_cursorDefaut = this.Cursor;

            // Read the path of the executable
            m_sDirApp = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase);
            // CodeBase is a URI, so the directory name comes back with a file: prefix; when that
            // prefix is followed by a separator, Remove cuts the five letters and TrimStart drops
            // leading backslashes, e.g. file:\C:\App becomes \C:\App and then C:\App.
            if (m_sDirApp.IndexOf("file:" + Path.DirectorySeparatorChar) == 0)
                m_sDirApp = m_sDirApp.Remove(0, 5).TrimStart('\\');

            // Projects start in the application directory, so the XML files must sit beside the
            // executable for the first load to succeed.
            m_sDirProject = m_sDirApp;
            m_sUnzippedFolder = m_sDirApp + Path.DirectorySeparatorChar + "TempBacNetConfig";

            this.listViewObjects.Columns.Add("Select");
            this.listViewObjects.Columns.Add("Object");

            // Get Unit info, but must be after the previous ifs
            for (short a = 0; a < m_nMaxUnits; a++)
                m_arUnitType.Add((short)UnitType.PressurizationUnit);

            // The loop above must run first: LoadParGen assigns m_arUnitType[a] for a below
            // m_nMaxUnits, and an ArrayList with fewer entries would throw on those assignments.
            LoadConfiguration();

            // Nothing in the load changes m_sProject, so at this point the title always shows the
            // default project name.
            this.Text = string.Format("BACnet Config - {0}", m_sProject );

        }
        #region Load Configuration
        /// <summary>
        /// Runs both loaders and fills the object list while change checking is off; the loaders'
        /// return values are ignored, so a failed load still reaches PopulateList(0) and switches
        /// checking back on.
        /// </summary>
        private void LoadConfiguration()
        {
            m_bCheckChange = false;

            LoadParGen();
            LoadModbusConfig(); //& CreateBACNetTree
            // Reached even when a loader returned false, leaving whichever fields that loader
            // filled before it stopped.
            PopulateList(0);

            // Only reached when nothing above throws; XmlDocument.Load throws on malformed XML,
            // which would leave m_bCheckChange false.
            m_bCheckChange = true;
        }

 
        /// <summary>
        /// Copies ParGen values into the controls, reading only the first element with each tag
        /// name anywhere in the document; returns false on a missing file or on the first missing
        /// required tag, and true once the unit types are set.
        /// </summary>
        private bool LoadParGen()
        {
            // build the path of the folder to select from
            string sParFile = m_sDirProject + Path.DirectorySeparatorChar + "ParGen.xml";
            // On a missing file a message is shown and false returned before any control or
            // m_docParGen is touched.
            if (!File.Exists(sParFile))
            {
                MessageBox.Show("open failure: File ParGen.xml is missing in the applicaton directory!");
                return false;
            }

            m_docParGen = new XmlDocument();
            m_docParGen.Load(sParFile);

            XmlNodeList xnList;

            // Fill fields from ParGen
            xnList = m_docParGen.GetElementsByTagName("BACnet_IP1");
            // Each required tag is read the same way and the method stops at the first one absent,
            // so a missing BACnet_SM1 leaves the four IP boxes filled but mask, gateway, port,
            // name, ID, Modbus master, PC address and unit types unchanged.
            if (xnList == null || xnList.Count == 0)
                return false;
            textBoxIP1.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("BACnet_IP2");
            if (xnList == null || xnList.Count == 0)
                return false;
            textBoxIP2.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("BACnet_IP3");
            if (xnList == null || xnList.Count == 0)
                return false;
            textBoxIP3.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("BACnet_IP4");
            if (xnList == null || xnList.Count == 0)
                return false;
            textBoxIP4.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("BACnet_SM1");
            if (xnList == null || xnList.Count == 0)
                return false;
            textBoxMask1.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("BACnet_SM2");
            if (xnList == null || xnList.Count == 0)
                return false;
            textBoxMask2.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("BACnet_SM3");
            if (xnList == null || xnList.Count == 0)
                return false;
            textBoxMask3.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("BACnet_SM4");
            if (xnList == null || xnList.Count == 0)
                return false;
            textBoxMask4.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("BACnet_EN_GAT");
            if (xnList == null || xnList.Count == 0)
                return false;
            // Only the exact text "0" clears the gateway box; "00", "1" or an empty element all
            // check it.
            checkBoxGW.Checked = (xnList.Item(0).InnerText == "0") ? false : true;

            xnList = m_docParGen.GetElementsByTagName("BACnet_GAT1");
            if (xnList == null || xnList.Count == 0)
                return false;
            textBoxGW1.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("BACnet_GAT2");
            if (xnList == null || xnList.Count == 0)
                return false;
            textBoxGW2.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("BACnet_GAT3");
            if (xnList == null || xnList.Count == 0)
                return false;
            textBoxGW3.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("BACnet_GAT4");
            if (xnList == null || xnList.Count == 0)
                return false;
            textBoxGW4.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("BACnet_PORT");
            if (xnList == null || xnList.Count == 0)
                return false;
            textBoxPort.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("BACnet_NAME_STA");
            if (xnList == null || xnList.Count == 0)
                return false;
            textBoxName.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("BACnet_DEV_IDE");
            if (xnList == null || xnList.Count == 0)
                return false;
            textBoxID.Text = xnList.Item(0).InnerText;

            // The Modbus master and commissioning PC tags are optional: when absent, the box keeps
            // the text it already had and loading goes on.
            xnList = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_IP1");
            if (xnList != null && xnList.Count > 0)
                textBoxModbusIP1.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_IP2");
            if (xnList != null && xnList.Count > 0)
                textBoxModbusIP2.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_IP3");
            if (xnList != null && xnList.Count > 0)
                textBoxModbusIP3.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_IP4");
            if (xnList != null && xnList.Count > 0)
                textBoxModbusIP4.Text = xnList.Item(0).InnerText;

            xnList = m_docParGen.GetElementsByTagName("Commissioning_PC_IP4");
            if (xnList != null && xnList.Count > 0)
                textBoxIP_PC_4.Text = xnList.Item(0).InnerText;
            // Copied whether or not Commissioning_PC_IP4 was present, so without the tag the field
            // takes the box's existing text.
            m_sIP_PC_4 = textBoxIP_PC_4.Text;

            // Controller_type value
            for (short a = 0; a < m_nMaxUnits; a++)
                m_arUnitType[a] = (short)UnitType.PressurizationUnit;
            // All twelve type boxes are cleared before HVACType is read, so only units named in it
            // end up with a checked box.
            checkBoxPX1.Checked = false;
            checkBoxPX2.Checked = false;
            checkBoxPX3.Checked = false;
            checkBoxPX4.Checked = false;
            checkBoxSD1.Checked = false;
            checkBoxSD2.Checked = false;
            checkBoxSD3.Checked = false;
            checkBoxSD4.Checked = false;
            checkBoxRX1.Checked = false;
            checkBoxRX2.Checked = false;
            checkBoxRX3.Checked = false;
            checkBoxRX4.Checked = false;
            xnList = m_docParGen.GetElementsByTagName("HVACType");
            if (xnList != null && xnList.Count > 0)
            {
                char[] charSeparator = new char[] { '-' };
                // Expects HVACType to have a child text node of numbers joined by '-'; each part
                // goes through Convert.ToInt16, which throws on text that is not a number.
                string[] listTypes = xnList.Item(0).ChildNodes.Item(0).Value.Split(charSeparator);
                // Stops at four units or at the number of parts, whichever is fewer; with three
                // parts, units one to three are set and unit four keeps PressurizationUnit in
                // m_arUnitType while checkBoxPX4 stays cleared.
                for (short a = 0; a < m_nMaxUnits && a < listTypes.Length; a++)
                {
                    m_arUnitType[a] = Convert.ToInt16(listTypes[a]);
                    // A part matching none of the three types is still stored in m_arUnitType, but
                    // none of that unit's three boxes is checked.
                    if ((short)m_arUnitType[a] == (short)UnitType.PressurizationUnit)
                    {
                        if (a == 0)
                            checkBoxPX1.Checked = true;
                        else if (a == 1)
                            checkBoxPX2.Checked = true;
                        else if (a == 2)
                            checkBoxPX3.Checked = true;
                        else if (a == 3)
                            checkBoxPX4.Checked = true;
                    }
                    else if ((short)m_arUnitType[a] == (short)UnitType.SD)
                    {
                        if (a == 0)
                            checkBoxSD1.Checked = true;
                        else if (a == 1)
                            checkBoxSD2.Checked = true;
                        else if (a == 2)
                            checkBoxSD3.Checked = true;
                        else if (a == 3)
                            checkBoxSD4.Checked = true;
                    }
                    else if ((short)m_arUnitType[a] == (short)UnitType.Revitalization)
                    {
                        if (a == 0)
                            checkBoxRX1.Checked = true;
                        else if (a == 1)
                            checkBoxRX2.Checked = true;
                        else if (a == 2)
                            checkBoxRX3.Checked = true;
                        else if (a == 3)
                            checkBoxRX4.Checked = true;
                    }
                }
            }
            else
            {
                // Without HVACType every unit is shown as a pressurization unit, matching the
                // values the loop above just stored.
                checkBoxPX1.Checked = true;
                checkBoxPX2.Checked = true;
                checkBoxPX3.Checked = true;
                checkBoxPX4.Checked = true;
            }

            return true;
        }

        /// <summary>
        /// Loads the Modbus and BACnet documents, builds the unit-to-IP maps, shows up to four unit
        /// addresses, then adds Selected="1" to BACnet read and write rows that lack it; returns
        /// false at the first missing file or section.
        /// </summary>
        private bool LoadModbusConfig()
        {
            // build the path of the folder to select from
            string sSiteFile = m_sDirProject + Path.DirectorySeparatorChar + "ModbusTCPM_SetAccess.xml";
            if (!File.Exists(sSiteFile))
            {
                MessageBox.Show("open failure: File ModbusTCPM_SetAccess.xml is missing in the applicaton directory!");
                return false;
            }

            // Use WithSel if exist
            string sBACnetFile = m_sDirProject + Path.DirectorySeparatorChar + "ModbusTCPM_BACnet_SetAccess_WithSel.xml";
            // The WithSel file is preferred; the plain file is used only when it is absent, and a
            // message is shown only when neither exists.
            if (!File.Exists(sBACnetFile))
            {
                sBACnetFile = m_sDirProject + Path.DirectorySeparatorChar + "ModbusTCPM_BACnet_SetAccess.xml";
                if (!File.Exists(sBACnetFile))
                {
                    MessageBox.Show("Open failure: File ModbusTCPM_BACnet_SetAccess.xml is missing in the applicaton directory!");
                    return false;
                }
            }

            // Load ModbusTCPM_Setaccess
            m_docConfig = new XmlDocument();
            // Both documents are loaded before any content is checked, so both fields are replaced
            // even if a later section turns out to be missing.
            m_docConfig.Load(sSiteFile);
            // Load BACnet file
            m_docBACnet = new XmlDocument();
            m_docBACnet.Load(sBACnetFile);



            // Fill fields from ModbusTCPM_Setaccess
            m_mapUnitToIP = new Dictionary<int, string>();
            m_mapUnitToIP_Org = new Dictionary<int, string>();
            // Only the first Modbus_Read element is used; its children are expected to be row
            // elements.
            XmlNodeList xnList = m_docConfig.GetElementsByTagName("Modbus_Read");
            if (xnList == null)
                return false;
            m_mapUnitToIP.Clear();
            m_mapUnitToIP_Org.Clear();
            XmlNode xnModbusRead = xnList.Item(0);
            if (xnModbusRead == null)
                return false;
            XmlNodeList xnListData = xnModbusRead.ChildNodes;
            if (xnListData == null)
                return false;
            // Count how many nunits and find type of controler unit
            m_nMaxUnits = 4;
            // Only the first matching Mnemonic sets this, because both tests require it still to
            // be 0.
            short nTypeControlerUnit = 0;
            // Every child must be a row: any other node, such as an XML comment, returns false
            // with the maps half built, the unit boxes untouched and m_nQUnits unchanged.
            for (short ii = 0; ii < xnListData.Count; ii++)
            {
                XmlNode xnNode = xnListData.Item(ii);
                if (xnNode == null || xnNode.Name != "row")
                    return false;
                for (short jj = 0; jj < xnNode.Attributes.Count; jj++)
                {
                    if (xnNode.Attributes[jj].Name == "IP_Address")
                    {
                        // Repeated addresses are skipped, so rows with IPs A, B, A, C give keys 1
                        // to A, 2 to B and 3 to C.
                        if (!m_mapUnitToIP.ContainsValue(xnNode.Attributes[jj].Value))
                            m_mapUnitToIP.Add(m_mapUnitToIP.Count + 1, xnNode.Attributes[jj].Value);
                    }
                    // find type of controler unit
                    else if (nTypeControlerUnit == 0 && xnNode.Attributes[jj].Name == "Mnemonic" && xnNode.Attributes[jj].Value == "VISU I - 1")
                        nTypeControlerUnit = 1; // PremiumXL controler =  4 units ( units / controler )
                    else if (nTypeControlerUnit == 0 && xnNode.Attributes[jj].Name == "Mnemonic" && xnNode.Attributes[jj].Value == "VISU I - 1 for Compo")
                    {
                        nTypeControlerUnit = 2; // CompositorXL controler = 10 units ( units / controler )
                        m_nMaxUnits = 4; // Number changed to 4 units (Client requirement: In the case where the BACnet PXL unit is communicating with compositor only the Modbus is activated for 4 units.)
                    }
                }
            }
            // The copy is made only after the full scan, so both maps start with identical
            // contents.
            foreach (KeyValuePair<int, string> kvp in m_mapUnitToIP)
                m_mapUnitToIP_Org.Add(kvp.Key, kvp.Value);
            // Show unit IPs in "Unit" tab
            char[] charSeparator = new char[] { '.' };
            for (short ii = 0; ii < m_mapUnitToIP.Count; ii++)
            {
                string[] listIP = m_mapUnitToIP[ii + 1].Split(charSeparator);
                // Only the first four entries reach the boxes, and an address that does not split
                // into exactly four parts leaves that unit's boxes with their earlier text, as do
                // units beyond the count.
                if (ii == 0 && listIP.Length == 4 )
                {                   
                    textBoxIP_1_1.Text = listIP[0];
                    textBoxIP_1_2.Text = listIP[1];
                    textBoxIP_1_3.Text = listIP[2];
                    textBoxIP_1_4.Text = listIP[3];
                }
                else if (ii == 1 && listIP.Length == 4)
                {
                    textBoxIP_2_1.Text = listIP[0];
                    textBoxIP_2_2.Text = listIP[1];
                    textBoxIP_2_3.Text = listIP[2];
                    textBoxIP_2_4.Text = listIP[3];
                }
                else if (ii == 2 && listIP.Length == 4)
                {
                    textBoxIP_3_1.Text = listIP[0];
                    textBoxIP_3_2.Text = listIP[1];
                    textBoxIP_3_3.Text = listIP[2];
                    textBoxIP_3_4.Text = listIP[3];
                }
                else if (ii == 3 && listIP.Length == 4)
                {
                    textBoxIP_4_1.Text = listIP[0];
                    textBoxIP_4_2.Text = listIP[1];
                    textBoxIP_4_3.Text = listIP[2];
                    textBoxIP_4_4.Text = listIP[3];
                }
            }
            // Set from the number of distinct addresses, so six addresses give 6 here even though
            // only four are shown.
            m_nQUnits = (ushort)m_mapUnitToIP.Count;
            UpdateUnits();

            // Fill fields from BACnetObjectsSetAccess

            // Find Read & Write sectiom
            xnList = m_docBACnet.GetElementsByTagName("BACnet_in_Read");
            // The BACnet part needs both a BACnet_in_Read and a BACnet_in_Write element; only the
            // first of each is used.
            if (xnList == null)
                return false;
            XmlNode xnBACnetInRead = xnList.Item(0);
            if (xnBACnetInRead == null)
                return false;
            xnList = m_docBACnet.GetElementsByTagName("BACnet_in_Write");
            if (xnList == null)
                return false;
            XmlNode xnBACnetInWrite = xnList.Item(0);
            if (xnBACnetInWrite == null)
                return false;
            // Visits the read section, then the write section: after the read pass the step moves
            // to the write node, and the check at the bottom ends the loop after that second pass.
            for (XmlNode xnoSection = xnBACnetInRead; xnoSection != null;  xnoSection = xnBACnetInWrite)
            {
                xnListData = xnoSection.ChildNodes;
                if (xnListData == null)
                    break;
                ArrayList arInstanceToDelete = new ArrayList();
                // For each row, check if there is an attribute "Selected", else add attribute "Selected" and values "1"
                for (short ii = 0; ii < xnListData.Count; ii++)
                {
                    XmlNode xnNode = xnListData.Item(ii);
                    // A child that is not a row ends the scan of this section without failing the
                    // load, so rows after it get no Selected attribute.
                    if (xnNode == null || xnNode.Name != "row")
                        break;
                    bool bSelectedExist = false;
                    for (short jj = 0; !bSelectedExist && jj < xnNode.Attributes.Count; jj++)
                        bSelectedExist = (xnNode.Attributes[jj].Name == "Selected");
                    // Rows lacking Selected get the value "1"; the change exists only in
                    // m_docBACnet and is not written back to the file here.
                    if (bSelectedExist == false)
                    {
                        XmlAttribute temp = m_docBACnet.CreateAttribute("Selected");
                        temp.Value = "1";
                        xnNode.Attributes.Append(temp);
                    }
                }
                // Delete instance
                for (short ii = 0; ii < arInstanceToDelete.Count; ii++)
                    xnoSection.RemoveChild((XmlNode)arInstanceToDelete[ii]);

                // Breaks after the write pass; without it the step expression would keep handing
                // back the write section.
                if ( xnoSection != xnBACnetInRead )
                    break;
            }

            // OK
            return true;
        }
        #endregion
    }
}
