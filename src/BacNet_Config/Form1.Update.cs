/*
 * Keeps the network configuration form in step with the number of units and the master address
 * fields, and moves BACnet object selections between a list view and the "row" elements of
 * m_docBACnet. UpdateUnits shows or hides the fields of units 2 to 4 by m_nQUnits. The timer tick
 * copies the master IP and mask octets into the per-unit, Modbus and PC rows, and it advances the
 * m_nTestCom communication test. PopulateList rebuilds the list from the XML with m_bCheckChange
 * held false, so the ItemCheck and TextChanged handlers ignore its own updates. An edit flagged in
 * m_bChange sets m_bMustSave, and that sends the user back to tab 0 before the BACnet tab can
 * open.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;     // for shell
using System.Net;
using System.Net.Sockets;
using System.Xml;

namespace BacNet_Config
{
    public partial class Form1 : Form
	{
        /// <summary>
        /// Refreshes every control that depends on m_nQUnits. With m_nQUnits at 3, for example, the
        /// fields of units 2 and 3 are shown, the fields of unit 4 are hidden and Topology3 is
        /// displayed. Counts outside 1 to 4 leave the picture unchanged.
        /// </summary>
        private void UpdateUnits()
        {
            // MaxDropDownItems accepts only values of 1 or more, so m_nQUnits must be at least 1
            // when this runs.
            comboBoxFilter.MaxDropDownItems = m_nQUnits;
            if (m_nQUnits == 1)
            {
                pictureBox.Image = Properties.Resources.Topology1;
            }
            else if (m_nQUnits == 2)
            {
                pictureBox.Image = Properties.Resources.Topology2;
            }
            else if (m_nQUnits == 3)
            {
                pictureBox.Image = Properties.Resources.Topology3;
            }
            else if (m_nQUnits == 4)
            {
                // Four units use the resource named Topology, which has no numeric suffix.
                pictureBox.Image = Properties.Resources.Topology;
            }

            // unit #1, required.

            // units #2...N, options.
            textBoxIP_2_1.Visible = (m_nQUnits >= 2);
            // Visibility is cumulative because each group tests with >=. Raising the count from 2
            // to 4 reveals units 3 and 4 while unit 2 stays shown, and the fields of unit 1 are
            // never hidden here.
            textBoxIP_2_2.Visible = (m_nQUnits >= 2);
            textBoxIP_2_3.Visible = (m_nQUnits >= 2);
            textBoxIP_2_4.Visible = (m_nQUnits >= 2);
            textBoxMask_2_1.Visible = (m_nQUnits >= 2);
            textBoxMask_2_2.Visible = (m_nQUnits >= 2);
            textBoxMask_2_3.Visible = (m_nQUnits >= 2);
            textBoxMask_2_4.Visible = (m_nQUnits >= 2);
            textBoxGW_2_1.Visible = (m_nQUnits >= 2);
            textBoxGW_2_2.Visible = (m_nQUnits >= 2);
            textBoxGW_2_3.Visible = (m_nQUnits >= 2);
            textBoxGW_2_4.Visible = (m_nQUnits >= 2);

            // The option check boxes of unit 2 follow the same rule as its address fields.
            checkBoxPX2.Visible = (m_nQUnits >= 2);
            checkBoxRX2.Visible = (m_nQUnits >= 2);
            checkBoxSD2.Visible = (m_nQUnits >= 2);

            textBoxIP_3_1.Visible = (m_nQUnits >= 3);
            textBoxIP_3_2.Visible = (m_nQUnits >= 3);
            textBoxIP_3_3.Visible = (m_nQUnits >= 3);
            textBoxIP_3_4.Visible = (m_nQUnits >= 3);
            textBoxMask_3_1.Visible = (m_nQUnits >= 3);
            textBoxMask_3_2.Visible = (m_nQUnits >= 3);
            textBoxMask_3_3.Visible = (m_nQUnits >= 3);
            textBoxMask_3_4.Visible = (m_nQUnits >= 3);
            textBoxGW_3_1.Visible = (m_nQUnits >= 3);
            textBoxGW_3_2.Visible = (m_nQUnits >= 3);
            textBoxGW_3_3.Visible = (m_nQUnits >= 3);
            textBoxGW_3_4.Visible = (m_nQUnits >= 3);

            checkBoxPX3.Visible = (m_nQUnits >= 3);
            checkBoxRX3.Visible = (m_nQUnits >= 3);
            checkBoxSD3.Visible = (m_nQUnits >= 3);

            // The check boxes of unit 4 are not set here; timerUpdate_Tick sets their visibility
            // on each tick.
            textBoxIP_4_1.Visible = (m_nQUnits >= 4);
            textBoxIP_4_2.Visible = (m_nQUnits >= 4);
            textBoxIP_4_3.Visible = (m_nQUnits >= 4);
            textBoxIP_4_4.Visible = (m_nQUnits >= 4);
            textBoxMask_4_1.Visible = (m_nQUnits >= 4);
            textBoxMask_4_2.Visible = (m_nQUnits >= 4);
            textBoxMask_4_3.Visible = (m_nQUnits >= 4);
            textBoxMask_4_4.Visible = (m_nQUnits >= 4);
            textBoxGW_4_1.Visible = (m_nQUnits >= 4);
            textBoxGW_4_2.Visible = (m_nQUnits >= 4);
            textBoxGW_4_3.Visible = (m_nQUnits >= 4);
            textBoxGW_4_4.Visible = (m_nQUnits >= 4);

            // Add is enabled only below m_nMaxUnits and Remove only above 1, so these controls
            // keep the count between 1 and m_nMaxUnits. tabControl_SelectedIndexChanged recomputes
            // the same flags and also requires tab 0.
            addToolStripMenuItem.Enabled = (m_nQUnits < m_nMaxUnits);
            toolStripButtonAdd.Enabled = (m_nQUnits < m_nMaxUnits);
            removeToolStripMenuItem.Enabled = (m_nQUnits > 1);
            toolStripButtonRemove.Enabled = (m_nQUnits > 1);
        }

        /// <summary>
        /// Each tick first copies the master octets into their mirror fields and then advances the
        /// test state machine. States that are skipped or fail can cascade through several units in
        /// a single tick, because the unit blocks are separate if statements. A state that is
        /// waiting for a reply stops the progress until the next tick.
        /// </summary>
        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            // Only the first three IP octets are mirrored. The fourth octet of each unit, the
            // Modbus row and the PC row stays editable, and its own TextChanged handler marks the
            // change.
            textBoxModbusIP1.Text = textBoxIP1.Text;
            textBoxModbusIP2.Text = textBoxIP2.Text;
            textBoxModbusIP3.Text = textBoxIP3.Text;

            textBoxIP_1_1.Text = textBoxIP1.Text;
            textBoxIP_1_2.Text = textBoxIP2.Text;
            textBoxIP_1_3.Text = textBoxIP3.Text;
            textBoxIP_2_1.Text = textBoxIP1.Text;
            textBoxIP_2_2.Text = textBoxIP2.Text;
            textBoxIP_2_3.Text = textBoxIP3.Text;
            textBoxIP_3_1.Text = textBoxIP1.Text;
            textBoxIP_3_2.Text = textBoxIP2.Text;
            textBoxIP_3_3.Text = textBoxIP3.Text;
            textBoxIP_4_1.Text = textBoxIP1.Text;
            textBoxIP_4_2.Text = textBoxIP2.Text;
            textBoxIP_4_3.Text = textBoxIP3.Text;
            textBoxIP_PC_1.Text = textBoxIP1.Text;
            textBoxIP_PC_2.Text = textBoxIP2.Text;
            textBoxIP_PC_3.Text = textBoxIP3.Text;

            // All four mask octets are mirrored, so every unit and the PC share the master subnet
            // mask.
            textBoxMask_1_1.Text = textBoxMask1.Text;
            textBoxMask_1_2.Text = textBoxMask2.Text;
            textBoxMask_1_3.Text = textBoxMask3.Text;
            textBoxMask_1_4.Text = textBoxMask4.Text;
            textBoxMask_2_1.Text = textBoxMask1.Text;
            textBoxMask_2_2.Text = textBoxMask2.Text;
            textBoxMask_2_3.Text = textBoxMask3.Text;
            textBoxMask_2_4.Text = textBoxMask4.Text;
            textBoxMask_3_1.Text = textBoxMask1.Text;
            textBoxMask_3_2.Text = textBoxMask2.Text;
            textBoxMask_3_3.Text = textBoxMask3.Text;
            textBoxMask_3_4.Text = textBoxMask4.Text;
            textBoxMask_4_1.Text = textBoxMask1.Text;
            textBoxMask_4_2.Text = textBoxMask2.Text;
            textBoxMask_4_3.Text = textBoxMask3.Text;
            textBoxMask_4_4.Text = textBoxMask4.Text;

            // The check boxes of unit 4 are refreshed from m_nQUnits here on every tick rather
            // than in UpdateUnits.
            checkBoxPX4.Visible = (m_nQUnits >= 4);
            checkBoxRX4.Visible = (m_nQUnits >= 4);
            checkBoxSD4.Visible = (m_nQUnits >= 4);

            textBoxMask_PC_1.Text = textBoxMask1.Text;
            textBoxMask_PC_2.Text = textBoxMask2.Text;
            textBoxMask_PC_3.Text = textBoxMask3.Text;
            textBoxMask_PC_4.Text = textBoxMask4.Text;

            #region communications test
            // m_nTestCom drives the test. Odd states 1, 3, 5 and 7 connect to a unit and send the
            // read, even states 2, 4, 6 and 8 poll for the reply, and state 9 pings the gateway
            // and returns to 0. Setting the field to 1 starts the sequence, and 0 leaves it idle.
            if (m_nTestCom == 1)
            {
                // ask T°2 to unit #1.
                m_nQTickTestCom = 0;
                // Connects to port 502 at the address built from the four octet boxes of unit 1. A
                // return value of 1 counts as connected, and any other value is reported as a
                // failure.
                if (m_modbus.Initialize(string.Format("{0}.{1}.{2}.{3}", textBoxIP_1_1.Text, textBoxIP_1_2.Text, textBoxIP_1_3.Text, textBoxIP_1_4.Text), 502, true) == 1)
                {
                    textBoxTestComResult.Text += "UNIT#1: T°2 reading...\r\n";
                    // The next state polls with the same first argument 1 and register 40156, so
                    // these values must stay matched if either one changes.
                    m_modbus.ReadReg(1, 40156, 1, 3);
                    m_nTestCom++;
                }
                else
                {
                    // Adding 2 skips the wait state of unit 1, and control falls straight into the
                    // unit 2 block within this same tick.
                    textBoxTestComResult.Text += "UNIT#1: communication failure\r\n";
                    m_nTestCom++;
                    m_nTestCom++;
                }
            }
            else if (m_nTestCom == 2)
            {
                // get T°2 of unit #1.
                Int16 nData = 0;
                // The reply is polled without blocking. A false result only counts one more tick
                // toward the timeout.
                if (m_modbus.GetRegisterValueReceived(1, 40156, ref nData, false, false) == true)
                {
                    // The raw register is shown in tenths, so a value of 215 is displayed as 21.5.
                    textBoxTestComResult.Text += string.Format("UNIT#1: communication success: value read={0}°C\r\n", nData / 10.0);
                    m_nTestCom++;
                    m_nQTickTestCom = 0;
                }
                else
                {
                    m_nQTickTestCom++;
                    // After 50 unanswered polls the unit is reported as timed out and the test
                    // moves on. Any later reply from that unit is not read.
                    if (m_nQTickTestCom >= 50)
                    {
                        textBoxTestComResult.Text += "UNIT#1: communication timeout\r\n";
                        m_nTestCom++;
                        m_nQTickTestCom = 0;
                    }
                }
            }

            // This is a separate if statement rather than an else-if, so a failure or skip that
            // leaves state 1 with m_nTestCom at 3 starts unit 2 in the same tick.
            if (m_nTestCom == 3)
            {
                // unit#2, if applicable.
                m_nQTickTestCom = 0;
                // With fewer than 2 units both states of unit 2 are skipped, which moves directly
                // to unit 3 in this tick.
                if (m_nQUnits < 2)
                {
                    m_nTestCom++;
                    m_nTestCom++;
                }
                else if (m_modbus.Initialize(string.Format("{0}.{1}.{2}.{3}", textBoxIP_2_1.Text, textBoxIP_2_2.Text, textBoxIP_2_3.Text, textBoxIP_2_4.Text), 502, true) == 1)
                {
                    textBoxTestComResult.Text += "UNIT#2: T°2 reading...\r\n";
                    m_modbus.ReadReg(1, 40156, 1, 3);
                    m_nTestCom++;
                }
                else
                {
                    textBoxTestComResult.Text += "UNIT#2: communication failure\r\n";
                    m_nTestCom++;
                    m_nTestCom++;
                }
            }
            else if (m_nTestCom == 4)
            {
                // get T°2 of unit #2.
                Int16 nData = 0;
                // This is the same polling and timeout logic as for unit 1, applied to unit 2.
                if (m_modbus.GetRegisterValueReceived(1, 40156, ref nData, false, false) == true)
                {
                    textBoxTestComResult.Text += string.Format("UNIT#2: communication success: value read={0}°C\r\n", nData / 10.0);
                    m_nTestCom++;
                    m_nQTickTestCom = 0;
                }
                else
                {
                    m_nQTickTestCom++;
                    if (m_nQTickTestCom >= 50)
                    {
                        textBoxTestComResult.Text += "UNIT#2: communication timeout\r\n";
                        m_nTestCom++;
                        m_nQTickTestCom = 0;
                    }
                }
            }

            // This is the unit 3 stage. It is skipped when m_nQUnits is below 3 and follows the
            // same connect, read and skip-by-two rules.
            if (m_nTestCom == 5)
            {
                // unit#3.
                m_nQTickTestCom = 0;
                if (m_nQUnits < 3)
                {
                    m_nTestCom++;
                    m_nTestCom++;
                }
                else if (m_modbus.Initialize(string.Format("{0}.{1}.{2}.{3}", textBoxIP_3_1.Text, textBoxIP_3_2.Text, textBoxIP_3_3.Text, textBoxIP_3_4.Text), 502, true) == 1)
                {
                    textBoxTestComResult.Text += "UNIT#3: T°2 reading...\r\n";
                    m_modbus.ReadReg(1, 40156, 1, 3);
                    m_nTestCom++;
                }
                else
                {
                    textBoxTestComResult.Text += "UNIT#3: communication failure\r\n";
                    m_nTestCom++;
                    m_nTestCom++;
                }
            }
            else if (m_nTestCom == 6)
            {
                // get T°2 of unit #3.
                Int16 nData = 0;
                if (m_modbus.GetRegisterValueReceived(1, 40156, ref nData, false, false) == true)
                {
                    textBoxTestComResult.Text += string.Format("UNIT#3: communication success: value read={0}°C\r\n", nData / 10.0);
                    m_nTestCom++;
                    m_nQTickTestCom = 0;
                }
                else
                {
                    m_nQTickTestCom++;
                    if (m_nQTickTestCom >= 50)
                    {
                        textBoxTestComResult.Text += "UNIT#3: communication timeout\r\n";
                        m_nTestCom++;
                        m_nQTickTestCom = 0;
                    }
                }
            }

            // This is the unit 4 stage. Skipping it or failing here sets state 9, but state 9 sits
            // in this else-if chain, so the ping runs on the next tick.
            if (m_nTestCom == 7)
            {
                // unit#4.
                m_nQTickTestCom = 0;
                if (m_nQUnits < 4)
                {
                    m_nTestCom++;
                    m_nTestCom++;
                }
                else if (m_modbus.Initialize(string.Format("{0}.{1}.{2}.{3}", textBoxIP_4_1.Text, textBoxIP_4_2.Text, textBoxIP_4_3.Text, textBoxIP_4_4.Text), 502, true) == 1)
                {
                    textBoxTestComResult.Text += "UNIT#4: T°2 reading...\r\n";
                    m_modbus.ReadReg(1, 40156, 1, 3);
                    m_nTestCom++;
                }
                else
                {
                    textBoxTestComResult.Text += "UNIT#4: communication failure\r\n";
                    m_nTestCom++;
                    m_nTestCom++;
                }
            }
            else if (m_nTestCom == 8)
            {
                // get T°2 of unit #4.
                Int16 nData = 0;
                // A success or timeout here also reaches state 9 only for the next tick.
                if (m_modbus.GetRegisterValueReceived(1, 40156, ref nData, false, false) == true)
                {
                    textBoxTestComResult.Text += string.Format("UNIT#4: communication success: value read={0}°C\r\n", nData / 10.0);
                    m_nTestCom++;
                    m_nQTickTestCom = 0;
                }
                else
                {
                    m_nQTickTestCom++;
                    if (m_nQTickTestCom >= 50)
                    {
                        textBoxTestComResult.Text += "UNIT#4: communication timeout\r\n";
                        m_nTestCom++;
                        m_nQTickTestCom = 0;
                    }
                }
            }
            else if (m_nTestCom == 9)
            {
                // BACnet GW.
                m_nTestCom = 0;
                // Both counters are reset before the ping so that the next tick finds the machine
                // idle, even while this tick is still running the ping.
                m_nQTickTestCom = 0;
                textBoxTestComResult.Text += "\r\nBACnet Gateway: testing with ping...\r\n";
                // The gateway address uses all four master octets. If IPAddress.TryParse rejects
                // the text, no ping runs and only the heading line is added.
                string sGatewayIP = string.Format("{0}.{1}.{2}.{3}", textBoxIP1.Text, textBoxIP2.Text, textBoxIP3.Text, textBoxIP4.Text);
                IPAddress ipGateway;
                if (IPAddress.TryParse(sGatewayIP, out ipGateway))
                {
                    // ping.exe runs without a window and its output is captured. Standard output
                    // is read to the end before WaitForExit, which keeps the child process from
                    // stalling on a full pipe. This tick does not return until ping exits.
                    Process p = new Process();
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.FileName = "ping.exe";
                    p.StartInfo.Arguments = ipGateway.ToString();
                    p.StartInfo.CreateNoWindow = true;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.Start();
                    string strOutput = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    p.Dispose();
                    textBoxTestComResult.Text += strOutput;
                }
            }
            #endregion
        }

        /// <summary>
        /// Writes a check box change back to the XML by setting Selected to "1" or "0" on every row
        /// whose Mnemonic equals the second column of the item. e.NewValue is used because the
        /// item's Checked property still holds the old state while ItemCheck is raised.
        /// </summary>
        private void listViewObjects_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Changes made by PopulateList while it fills the list are ignored here, so rebuilding
            // the list never writes back to the XML.
            if (m_bCheckChange == false)
            {
                return;
            }

            XmlNodeList row = m_docBACnet.GetElementsByTagName("row");  

            for (Int16 i = 0; i < row.Count; i++)
            {
                // find item to check or uncheck.
                for (Int16 j = 0; row.Item(i) != null && j < row.Item(i).Attributes.Count; j++)
                {
                    if (row.Item(i).Attributes[j].Name == ("Mnemonic") && row.Item(i).Attributes[j].Value == listViewObjects.Items[e.Index].SubItems[1].Text)
                    {
                        // The row must already have a Selected attribute. PopulateList adds one to
                        // every row it lists.
                        row.Item(i).Attributes["Selected"].Value = (e.NewValue == CheckState.Checked ? "1" : "0");
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Selects all objects of one unit. It marks every row whose Mnemonic starts with "#n",
        /// where n is nIndexUnit + 1 (index 1 gives "#2"), and then rebuilds the full list. It then
        /// applies the option defaults for the unit type and copies the list check states of that
        /// unit back into the XML.
        /// </summary>
        private void SelectAllObjects(Int16 nIndexUnit)
        {
            // An index outside 0 to m_nMaxUnits - 1 returns without changing anything.
            if (nIndexUnit < 0 || nIndexUnit >= m_nMaxUnits)
            {
                return;
            }

            string sFilter = string.Format("#{0}", nIndexUnit + 1);
            XmlNodeList row = m_docBACnet.GetElementsByTagName("row");

            for (Int16 i = 0; i < row.Count; i++)
            {
                for (Int16 j = 0; row.Item(i) != null && j < row.Item(i).Attributes.Count; j++)
                {
                    if (row.Item(i).Attributes[j].Name == ("Mnemonic") && row.Item(i).Attributes[j].Value.IndexOf(sFilter) == 0)
                    {
                        row.Item(i).Attributes["Selected"].Value = "1";
                    }
                }
            }
            // A filter of 0 lists every row, so the list reflects the Selected values just set
            // before the option defaults run.
            PopulateList(0);
			
            // Preheater if not used & T3 not used: decheck all options.
            if ((short)m_arUnitType[nIndexUnit] == (short)UnitType.SD)
            {
                // default.
                SelectOption("Preheater", false, nIndexUnit);
                SelectOption("T3", false, nIndexUnit);
                SelectOption("Bypass", false, nIndexUnit);
                SelectOption("IntWaterPOH", false, nIndexUnit);
                SelectOption("IntElecPOH", false, nIndexUnit);
                SelectOption("Fan2", false, nIndexUnit);
				// The SD type also clears change-over and four more options. The Revitalization
				// type clears only Preheater and T3, and any other type keeps every object
				// selected.
				SelectChangeOver(false, nIndexUnit);
            }
            else if ((short)m_arUnitType[nIndexUnit] == (short)UnitType.Revitalization)
            {
                // default.
                SelectOption("Preheater", false, nIndexUnit);
                SelectOption("T3", false, nIndexUnit); 
            }
            
            // restore previous selection.
            for (Int16 i = 0; i < listViewObjects.Items.Count; i++)
            {
                // The unit number is the single character after "#". For example, "#3..." gives 3
                // and so index 2. Convert.ToInt16 throws a FormatException if that character is
                // not a digit.
                if (nIndexUnit == Convert.ToInt16(listViewObjects.Items[i].SubItems[1].Text.Substring(1,1)) - 1)
                {
                    for (Int16 j = 0; j < row.Count; j++)
                    {
                        for (Int16 k = 0; row.Item(j) != null && k < row.Item(j).Attributes.Count; k++)
                        {
                            if (row.Item(j).Attributes[k].Name == ("Mnemonic") && row.Item(j).Attributes[k].Value == listViewObjects.Items[i].SubItems[1].Text)
                            {
                                // Each check state of this unit in the list is copied onto its
                                // matching row, so the XML of the unit ends up matching the list.
                                row.Item(j).Attributes["Selected"].Value = (listViewObjects.Items[i].Checked == true ? "1" : "0");
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps column 1 as wide as the list view minus 21 pixels whenever the list view is
        /// resized.
        /// </summary>
        private void listViewObjects_SizeChanged(object sender, EventArgs e)
        {
            if (this.listViewObjects.Columns.Count<1)
            {
                return;
            }
            this.listViewObjects.Columns[1].Width = this.listViewObjects.Width - 21;
        }

        /// <summary>
        /// Sets up each tab as it is entered, and Add and Remove are enabled only on tab 0. Setting
        /// SelectedIndex from code inside this handler raises the event again, so the redirects
        /// below re-enter this method for their target tab.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            addToolStripMenuItem.Enabled = (m_nQUnits < m_nMaxUnits && tabControl.SelectedIndex == 0);
            toolStripButtonAdd.Enabled = (m_nQUnits < m_nMaxUnits && tabControl.SelectedIndex == 0);
            removeToolStripMenuItem.Enabled = (m_nQUnits > 1 && tabControl.SelectedIndex == 0);
            toolStripButtonRemove.Enabled = (m_nQUnits > 1 && tabControl.SelectedIndex == 0);

            // warn for saving.
            if (tabControl.SelectedIndex == 0 && m_bMustSave==true)
            {
                m_bMustSave = false;
                MessageBox.Show("Please, save before because configuration has been changed.");
            }

            if (tabControl.SelectedIndex == 1)
            {
                // BACnet settings.
                if (m_bChange==true)
                {
                    // If there is an unsaved edit, m_bMustSave is set and the user is sent back to
                    // tab 0. The re-entered call for tab 0 then shows the warning and clears
                    // m_bMustSave.
                    m_bMustSave = true;
                    tabControl.SelectedIndex = 0;
                    return;
                }
                // Entry 0 is blank and means all units, and entry n is "UNIT #n".
                // comboBoxFilter_SelectedIndexChanged can therefore pass the index straight to
                // PopulateList as the unit number.
                comboBoxFilter.Items.Clear();
                comboBoxFilter.Items.Add("");   // all.
                for (Int16 i = 1; i <= m_nQUnits; i++)
                {
                    comboBoxFilter.Items.Add(string.Format("UNIT #{0}", i));
                }
                m_nIndexUnit = -1;
                if (this.listViewObjects.Items.Count > 0)
                {
                    listViewObjects.Items[0].Selected = true;
                }
            }
            else if (tabControl.SelectedIndex == 2)
            {
                // users IP to become same as IP gateway.
                string sNewIP = string.Format("{0}.{1}.{2}.{3}", textBoxIP_PC_1.Text, textBoxIP_PC_2.Text, textBoxIP_PC_3.Text, textBoxIP_PC_4.Text);
                // The caption shows the PC address assembled from the four PC octet boxes.
                radioButtonPC2.Text = string.Format("Configuration with this toplogy already sent to BACnet gateway ({0})", sNewIP);
                // A Tag of 1 forces the second PC option, hides all three radio buttons and shows
                // labelGoToTest. Otherwise the first option is chosen only when none is checked.
                if (tabControl.Tag != null && (int)tabControl.Tag == 1)
                {
                    radioButtonPC2.Checked = true;  
                }
                // default PC IP address not settable in this case until BACnet gateway is reset (factory).
                else 
                {
                    if (radioButtonPC1.Checked == false && radioButtonPC2.Checked == false && radioButtonPC3.Checked == false)
                    {
                        radioButtonPC1.Checked = true;
                    }
                }
                radioButtonPC1.Visible = (tabControl.Tag == null || (int)tabControl.Tag != 1);
                radioButtonPC2.Visible = (tabControl.Tag == null || (int)tabControl.Tag != 1);
                radioButtonPC3.Visible = (tabControl.Tag == null || (int)tabControl.Tag != 1);
                labelGoToTest.Visible = (tabControl.Tag != null && (int)tabControl.Tag == 1);
                this.tabPagePC.VerticalScroll.Value = 0;
                // Tag is reset to 0, so the forced case applies only to the first visit after Tag
                // is set to 1.
                this.tabControl.Tag = 0;
            }
            else if (tabControl.SelectedIndex == 3)
            {
                // update IP address of BACnet gateway depending on the IP settings chosen for the user PC
                if (radioButtonPC1.Checked == true)
                {
                    textBoxBACnetIP1.Text = "192";
                    textBoxBACnetIP2.Text = "168";
                    textBoxBACnetIP3.Text = "1";
                    textBoxBACnetIP4.Text = "9";
                }
                else if (radioButtonPC2.Checked == true)
                {
                    textBoxBACnetIP1.Text = textBoxIP1.Text;
                    textBoxBACnetIP2.Text = textBoxIP2.Text;
                    textBoxBACnetIP3.Text = textBoxIP3.Text;
                    textBoxBACnetIP4.Text = textBoxIP4.Text;
                }
                else if (radioButtonPC3.Checked == true)
                {
                    textBoxBACnetIP1.Text = "192";
                    textBoxBACnetIP2.Text = "168";
                    textBoxBACnetIP3.Text = "2";
                    textBoxBACnetIP4.Text = "205";
                }
                else
                {
                    // With no option checked the user is sent back to tab 2. The remaining lines
                    // of this block still run after that redirect.
                    MessageBox.Show("Please, adapt before the IP settings on the PC at step 'C'");
                    this.tabControl.SelectedIndex = 2;
                }
                this.tabPageBACnet.VerticalScroll.Value = 0;
                // The DIP switch hint is shown only for the third PC option.
                labelDIP2.Visible = radioButtonPC3.Checked;
                pictureBoxDIPafterConfig.Visible = radioButtonPC3.Checked;
                labelProjectName1.Text = labelProjectName2.Text = m_sProject;
            }
            else if (tabControl.SelectedIndex == 4)
            {
                // Clearing the items resets SelectedIndex to -1, so unit 1 is selected again on
                // every visit to tab 4.
                comboBoxUnits.Items.Clear();
                for (Int16 i = 1; i <= m_nQUnits; i++)
                {
                    comboBoxUnits.Items.Add(string.Format("UNIT #{0}", i));
                }
                if (comboBoxUnits.SelectedIndex < 0)
                {
                    comboBoxUnits.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Clicking column 0 inverts every check box. Each toggle raises ItemCheck, so the XML
        /// follows whenever m_bCheckChange is true.
        /// </summary>
        private void listViewObjects_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (e.Column != 0)
            {
                return;
            }

            foreach (ListViewItem lvi in listViewObjects.Items)
            {
                lvi.Checked = !lvi.Checked;
            }
        }

       
        private void comboBoxFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0, the blank entry, shows all rows, and index n shows unit n. A SelectedIndex
            // of -1 also shows all rows, because PopulateList treats any filter of 0 or less as no
            // filter.
            PopulateList((Int16)(comboBoxFilter.SelectedIndex));
        }

        /// <summary>
        /// Rebuilds the list from the "row" elements. An item is created for a row only when its
        /// Mnemonic passes the filter, and each item's check comes from the Selected attribute of
        /// its row.
        /// </summary>
        private void PopulateList(Int16 nFilter)
        {
            // While this is false, the ItemCheck handler ignores the checks set below, and the
            // master TextChanged handlers clear m_bChange instead of setting it.
            m_bCheckChange = false;
            listViewObjects.Items.Clear();

            XmlNodeList row = m_docBACnet.GetElementsByTagName("row");
            for (Int16 i = 0; i < row.Count; i++)
            {
                ListViewItem lvi = null;
                Boolean bSelectedExists = false;
                // A row passes when its Mnemonic starts with "#n". For example, a filter of 2
                // keeps "#2..." rows.
                string sFilter = string.Format("#{0}", nFilter);
                string sSelected = "1";
                for (Int16 j = 0; row.Item(i) != null && j < row.Item(i).Attributes.Count; j++)
                {
                    if (row.Item(i).Attributes[j].Name == ("Mnemonic"))
                    {
                        if (nFilter <= 0 || row.Item(i).Attributes[j].Value.IndexOf(sFilter) == 0)
                        {
                            lvi = new ListViewItem("");
                            listViewObjects.Items.Add(lvi);
                            lvi.SubItems.Add(row.Item(i).Attributes[j].Value);

                            // Mnemonics that contain "AV W", "IV W" or "MS W" at position 3 or
                            // later are shaded SandyBrown, and all other mnemonics are shaded
                            // LightSkyBlue. For example, "#1 AV W..." has the match at index 3.
                            if (row.Item(i).Attributes[j].Value.IndexOf("AV W") >= 3 ||
                                row.Item(i).Attributes[j].Value.IndexOf("IV W") >= 3 ||
                                row.Item(i).Attributes[j].Value.IndexOf("MS W") >= 3)
                            {
                                lvi.BackColor = System.Drawing.Color.SandyBrown;
                            }
                            else
                            {
                                lvi.BackColor = System.Drawing.Color.LightSkyBlue;
                            }
                        }
                    }
                    else if (lvi != null && row.Item(i).Attributes[j].Name == ("Selected"))
                    {
                        sSelected = row.Item(i).Attributes[j].Value;
                        bSelectedExists = true;
                    }
                }

                // to allow default values in check boxes.
                if (lvi != null && bSelectedExists == false)
                {
                    // A listed row without a Selected attribute gets one with the value "1", so
                    // new objects start out checked.
                    XmlAttribute attrib = m_docBACnet.CreateAttribute("Selected");
                    attrib.Value = "1";
                    row.Item(i).Attributes.Append(attrib);
                    lvi.Checked = true;
                }
                else if (lvi != null)
                {
                    // An item is checked only when Selected is exactly "1". Any other value leaves
                    // it unchecked.
                    lvi.Checked = (sSelected == "1");
                }
            }
            if (listViewObjects.Items.Count > 0)
            {
                listViewObjects.Items[0].Selected = true;
            }
            // Writing back from the list is turned on again only after every item has been added
            // and checked.
            m_bCheckChange = true;
        }


        /// <summary>
        /// Each edit of a master field copies m_bCheckChange into m_bChange. The edit flags a
        /// change while m_bCheckChange is true, and it clears the flag while it is false.
        /// </summary>
        private void textBoxIP1_TextChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;
        }

        private void textBoxIP2_TextChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;
        }

        private void textBoxIP3_TextChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;
        }

        private void textBoxIP4_TextChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;
        }

        private void textBoxMask1_TextChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;
        }

        private void textBoxMask2_TextChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;
        }

        private void textBoxMask3_TextChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;
        }

        private void textBoxMask4_TextChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;
        }

        /// <summary>
        /// The gateway octets are mirrored as soon as they change rather than on the timer tick,
        /// into each unit row and the PC row.
        /// </summary>
        private void textBoxGW1_TextChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;

            // similar.
            textBoxGW_1_1.Text = textBoxGW1.Text;
            textBoxGW_2_1.Text = textBoxGW1.Text;
            textBoxGW_3_1.Text = textBoxGW1.Text;
            textBoxGW_4_1.Text = textBoxGW1.Text;
            textBoxGW_PC_1.Text = textBoxGW1.Text;
        }

        private void textBoxGW2_TextChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;

            textBoxGW_1_2.Text = textBoxGW2.Text;
            textBoxGW_2_2.Text = textBoxGW2.Text;
            textBoxGW_3_2.Text = textBoxGW2.Text;
            textBoxGW_4_2.Text = textBoxGW2.Text;
            textBoxGW_PC_2.Text = textBoxGW2.Text;
        }

        private void textBoxGW3_TextChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;

            textBoxGW_1_3.Text = textBoxGW3.Text;
            textBoxGW_2_3.Text = textBoxGW3.Text;
            textBoxGW_3_3.Text = textBoxGW3.Text;
            textBoxGW_4_3.Text = textBoxGW3.Text;
            textBoxGW_PC_3.Text = textBoxGW3.Text;
        }

        private void textBoxGW4_TextChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;

            textBoxGW_1_4.Text = textBoxGW4.Text;
            textBoxGW_2_4.Text = textBoxGW4.Text;
            textBoxGW_3_4.Text = textBoxGW4.Text;
            textBoxGW_4_4.Text = textBoxGW4.Text;
            textBoxGW_PC_4.Text = textBoxGW4.Text;
        }

        private void textBoxPort_TextChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;
        }

        private void textBoxID_TextChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;
        }

        private void checkBoxGW_CheckedChanged(object sender, EventArgs e)
        {
            m_bChange = m_bCheckChange;
        }

        /// <summary>
        /// Edits to a per-unit fourth octet return while m_bCheckChange is false and leave
        /// m_bChange unchanged, unlike the master field handlers.
        /// </summary>
        private void textBoxIP_1_4_TextChanged(object sender, EventArgs e)
        {
            if (m_bCheckChange == false)
            {
                return;
            }
            m_bChange = true;
        }

        private void textBoxIP_2_4_TextChanged(object sender, EventArgs e)
        {
            if (m_bCheckChange == false)
            {
                return;
            }
            m_bChange = true;
        }

        private void textBoxIP_3_4_TextChanged(object sender, EventArgs e)
        {
            if (m_bCheckChange == false)
            {
                return;
            }
            m_bChange = true;
        }

        private void textBoxIP_4_4_TextChanged(object sender, EventArgs e)
        {
            if (m_bCheckChange == false)
            {
                return;
            }
            m_bChange = true;
        }

        private void textBoxIP_PC_4_TextChanged(object sender, EventArgs e)
        {
            if (m_bCheckChange == false)
            {
                return;
            }
            m_bChange = true;
        }

        /// <summary>
        /// The Modbus fourth octet follows the same rule: it flags a change only while
        /// m_bCheckChange is true.
        /// </summary>
        private void textBoxModbusIP4_TextChanged(object sender, EventArgs e)
        {
            if (m_bCheckChange == false)
            {
                return;
            }
            m_bChange = true;
        }
    }
}
