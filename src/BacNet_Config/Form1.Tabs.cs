/*
 * Reads the PC's network adapters by running netsh and ipconfig and parsing their text output. It
 * can set a chosen adapter to a static address through an elevated netsh call, and later restore
 * the values captured on the first such change. Other handlers map mouse positions on a picture to
 * tabs, open system panels, an external program and a PDF, and recreate the Modbus client with its
 * event handlers. The Tab2 unit-type and option check boxes write a per-unit type into
 * m_arUnitType and set the "Selected" attribute of rows in m_docBACnet, keeping the object list
 * and the boxes in step. m_bCheckChange gates the option handlers, so a change to Checked made by
 * code does not write back into the document.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using ModbusLib;
using System.Xml;

namespace BacNet_Config
{
    public partial class Form1 : Form 
    {
        #region Functions
        // Find Ethernet Adapters
        private void buttonFindAdapter_Click(object sender, EventArgs e)
        {
            // Cleared first so that each click rebuilds the list instead of appending duplicate
            // rows.
            listViewEthernetAdapterPC.Items.Clear();

            // First pass: netsh lists the interface names. They later replace the ipconfig section
            // titles, and the resulting title is what buttonSelectAdapter_Click hands back to
            // netsh.
            System.Diagnostics.Process cmd = new System.Diagnostics.Process();
            cmd.StartInfo.UseShellExecute = false;
            cmd.StartInfo.FileName = "netsh.exe";
            cmd.StartInfo.Arguments = "interface show interface";
            cmd.StartInfo.CreateNoWindow = true;
            cmd.StartInfo.RedirectStandardOutput = true;
            cmd.Start();

            // ReadToEnd returns only once netsh has closed its output, so the whole table is in
            // strResult before parsing starts.
            string strResult = cmd.StandardOutput.ReadToEnd();
            ArrayList arAdapter = new ArrayList(); 

            // Splitting on '\r' alone leaves a leading '\n' on each later piece; that is harmless
            // because only the text after the last double space is kept.
            char[] charSeparators = new char[] { '\r' };

            string[] strS = strResult.Split(charSeparators);

            bool beginList = false;
            foreach (string line in strS)
            {
                // Rows start at the dashed separator under the header, and beginList stays true
                // from then on. The separator piece is scanned too, but a piece with no double
                // space is skipped.
                beginList |= line.IndexOf("-------") >= 0;
                if (beginList)
                {
                    // The name is the text after the last run of two spaces. For example, "Enabled
                    // Connected  Dedicated  Local Area Connection" yields "Local Area Connection".
                    // nIdx > 0 skips pieces with no double space or one only at position 0.
                    short nIdx = (short)line.LastIndexOf("  ");
                    if (nIdx > 0)
                        arAdapter.Add(line.Substring(nIdx + 2, line.Length - nIdx - 2));
                }
            }

            // Second pass: ipconfig /all is scanned with one running cursor, nIdx1. Each loop
            // iteration reads a section title and then four labelled values, strictly in the order
            // they appear after it.
            cmd = new System.Diagnostics.Process();
            cmd.StartInfo.UseShellExecute = false;
            cmd.StartInfo.FileName = "ipconfig.exe";
            cmd.StartInfo.Arguments = "/all";
            cmd.StartInfo.CreateNoWindow = true;
            cmd.StartInfo.RedirectStandardOutput = true;
            cmd.Start();

            strResult = cmd.StandardOutput.ReadToEnd();

            string sWhat = "Ethernet";
            int nIdx1 = 0;
            int nIdx2 = 0;

            for(;;)
            {
                // The title runs from just after "Ethernet" to the ":\r\n" that ends that line.
                // For example, "Ethernet adapter Local Area Connection:" gives " adapter Local
                // Area Connection".
                nIdx1 = strResult.IndexOf(sWhat, nIdx1);
                if (nIdx1 < 0)
                    break;
                nIdx2 = strResult.IndexOf(":\r\n", nIdx1 + sWhat.Length);
                if (nIdx2 < 0)
                    break;
                nIdx1 += sWhat.Length;
                string sTitle = strResult.Substring(nIdx1, nIdx2 - nIdx1);
                nIdx1 = nIdx2;

                // The first netsh name contained in the title replaces it, so the example title
                // becomes "Local Area Connection". If no name matches, the raw title text is kept.
                foreach(string sAdapter in arAdapter)
                {
                    if (sTitle.IndexOf(sAdapter) >= 0)
                    {
                        sTitle = sAdapter;
                        break;
                    }
                }

                // Each value is the text after ": " up to the line end. A missing label ends the
                // whole scan with break; a missing line end retries from the cursor with continue.
                nIdx1 = strResult.IndexOf("DHCP Enabled", nIdx1);
                if (nIdx1 < 0)
                    break;
                nIdx1 = strResult.IndexOf(": ", nIdx1);
                if (nIdx1 < 0)
                    break;
                nIdx1 += 2;
                nIdx2 = strResult.IndexOf("\r\n", nIdx1);
                if (nIdx2 < 0)
                    continue;
                string sDhcp = strResult.Substring(nIdx1, nIdx2 - nIdx1);
                nIdx1 = nIdx2;

                nIdx1 = strResult.IndexOf("IPv4 Address", nIdx1);
                if (nIdx1 < 0)
                    break;
                nIdx1 = strResult.IndexOf(": ", nIdx1);
                if (nIdx1 < 0)
                    break;
                nIdx1 += 2;
                nIdx2 = strResult.IndexOf("\r\n", nIdx1);
                if (nIdx2 < 0)
                    continue;
                string sAddressIp = strResult.Substring(nIdx1, nIdx2 - nIdx1);
                int nIdx3 = sAddressIp.LastIndexOf('(');
                if(nIdx3 > 0)
                    sAddressIp = sAddressIp.Substring(0, nIdx3);
                nIdx1 = nIdx2;

                nIdx1 = strResult.IndexOf("Subnet Mask", nIdx1);
                if (nIdx1 < 0)
                    break;
                nIdx1 = strResult.IndexOf(": ", nIdx1);
                if (nIdx1 < 0)
                    break;
                nIdx1 += 2;
                nIdx2 = strResult.IndexOf("\r\n", nIdx1);
                if (nIdx2 < 0)
                    continue;
                string sMask = strResult.Substring(nIdx1, nIdx2 - nIdx1);
                nIdx1 = nIdx2;

                nIdx1 = strResult.IndexOf("Default Gateway", nIdx1);
                if (nIdx1 < 0)
                    break;
                // nIdx3 points just after the first ':' following the label, and nIdx1 at that
                // line's end. sGW therefore first holds the rest of the label line, trimmed.
                nIdx3 = strResult.IndexOf(':', nIdx1) + 1;
                nIdx1 = strResult.IndexOf("\r\n", nIdx1);
                if (nIdx1 < 0)
                    break;
                string sGW = strResult.Substring(nIdx3, Math.Max(0, nIdx1 - nIdx3)).Trim();
                if (sGW.Length > 0 && sGW.IndexOf(':') < 0)
                    nIdx1 = nIdx3 - 4; // IPv4 gateway on the label line; else on the next line, after an IPv6 one.
                nIdx1 += 4;
                nIdx2 = strResult.IndexOf("\r\n", nIdx1);
                if (nIdx2 < 0)
                    continue;
                sGW = strResult.Substring(nIdx1, nIdx2 - nIdx1).Trim();
                if (sGW.Length > 15)
                    sGW = "none"; // No gateway !!
                nIdx1 = nIdx2;

                // Adds one row per section with columns name, IP, mask, gateway and DHCP.
                // buttonSelectAdapter_Click reads them back by subitem indexes 0 to 4.
                listViewEthernetAdapterPC.Items.Add(sTitle);
                listViewEthernetAdapterPC.Items[listViewEthernetAdapterPC.Items.Count-1].SubItems.Add(sAddressIp);
                listViewEthernetAdapterPC.Items[listViewEthernetAdapterPC.Items.Count-1].SubItems.Add(sMask);
                listViewEthernetAdapterPC.Items[listViewEthernetAdapterPC.Items.Count-1].SubItems.Add(sGW);
                listViewEthernetAdapterPC.Items[listViewEthernetAdapterPC.Items.Count-1].SubItems.Add(sDhcp);
            }

            // Waiting comes after ReadToEnd, not before, so a full redirected output pipe cannot
            // keep ipconfig from exiting.
            cmd.WaitForExit();
        }

        private void listViewEthernetAdapterPC_Resize(object sender, EventArgs e)
        {
            // The four text columns share the width equally, less 8 pixels each, and DHCP keeps
            // 32. For example, a width of 600 gives 600/4 - 8 = 142 per column.
            listViewEthernetAdapterPC.Columns[0].Width = -8 + listViewEthernetAdapterPC.Width / 4;
            listViewEthernetAdapterPC.Columns[1].Width = -8 + listViewEthernetAdapterPC.Width / 4;
            listViewEthernetAdapterPC.Columns[2].Width = -8 + listViewEthernetAdapterPC.Width / 4;
            listViewEthernetAdapterPC.Columns[3].Width = -8 + listViewEthernetAdapterPC.Width / 4;
            listViewEthernetAdapterPC.Columns[4].Width = 32; // DHCP only
        }

        private void buttonSelectAdapter_Click(object sender, EventArgs e)
        {
            // Takes the first selected row. The button is enabled only while exactly one row is
            // selected (listViewEthernetAdapterPC_SelectedIndexChanged).
            ListViewItem lvItem = listViewEthernetAdapterPC.SelectedItems[0];
            // Settings are captured only while m_sPrevAdapter is empty. Later selections therefore
            // keep the values from the first change, and buttonPrevPC_Click restores those.
            if (m_sPrevAdapter == "")
            {
                m_sPrevAdapter = lvItem.SubItems[0].Text;
                m_sPrevAddressIP = lvItem.SubItems[1].Text;
                m_sPrevMask = lvItem.SubItems[2].Text;
                m_sPrevGateway = lvItem.SubItems[3].Text;
                m_sPrevDHCP = lvItem.SubItems[4].Text;
            }
            // The restore button shows the captured values so the user can see what a restore will
            // apply.
            buttonPrevPC.Visible = true;
            buttonPrevPC.Text = string.Format("Restore Etherent Adapter previous settings: IP address = {0}; Subnet Mask = {1}; Gateway = {2}; DHCP = {3}",
                m_sPrevAddressIP, m_sPrevMask, m_sPrevGateway, m_sPrevDHCP);

            // The target address is fixed for options 1 and 3 and built from four text boxes for
            // option 2. If no option is checked, the m_s*PC fields keep their earlier values.
            if (radioButtonPC1.Checked)
            {
                // TACt PC #1
                m_sAddressPC = "192.168.1.10";
                m_sMaskPC = "255.255.255.0";
                m_sGatewayPC = "0.0.0.0";
            }
            else if (radioButtonPC2.Checked)
            {
                // TACt PC #2
                m_sAddressPC = string.Format("{0}.{1}.{2}.{3}", textBoxIP_PC_1.Text, textBoxIP_PC_2.Text, textBoxIP_PC_3.Text, textBoxIP_PC_4.Text);
                m_sMaskPC = string.Format("{0}.{1}.{2}.{3}", textBoxMask_PC_1.Text, textBoxMask_PC_2.Text, textBoxMask_PC_3.Text, textBoxMask_PC_4.Text);
                m_sGatewayPC = string.Format("{0}.{1}.{2}.{3}", textBoxGW_PC_1.Text, textBoxGW_PC_2.Text, textBoxGW_PC_3.Text, textBoxGW_PC_4.Text);
            }
            else if(radioButtonPC3.Checked)
            {
                // TACt PC #3
                m_sAddressPC = "192.168.2.204";
                m_sMaskPC = "255.255.255.0";
                m_sGatewayPC = "0.0.0.0";
            }

            System.Net.IPAddress ipCheck;
            // All three strings must parse as IP addresses, or nothing is applied. ipCheck is only
            // a scratch out value and is overwritten by each test.
            if (!System.Net.IPAddress.TryParse(m_sAddressPC, out ipCheck) || !System.Net.IPAddress.TryParse(m_sMaskPC, out ipCheck) || !System.Net.IPAddress.TryParse(m_sGatewayPC, out ipCheck))
                return;
    
            System.Diagnostics.Process cmd = new System.Diagnostics.Process();
            // With UseShellExecute, the "runas" verb asks Windows for elevation, which netsh needs
            // to change an address. Shell execute cannot redirect output, hence
            // RedirectStandardOutput = false.
            cmd.StartInfo.Verb = "runas";
            cmd.StartInfo.UseShellExecute = true; // if elevated
            cmd.StartInfo.FileName = "netsh.exe";
            // dhcp, static
            cmd.StartInfo.Arguments = string.Format("int ip set address \"{0}\" static {1} {2} {3} 1",
                lvItem.SubItems[0].Text, m_sAddressPC, m_sMaskPC, m_sGatewayPC);
            cmd.StartInfo.CreateNoWindow = true;
            cmd.StartInfo.RedirectStandardOutput = false;
            // Start throws Win32Exception when the user refuses the elevation prompt; then no
            // address is changed.
            try
            {
                cmd.Start();
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return; // elevation declined.
            }

            // Blocks the UI thread until netsh has applied the address.
            cmd.WaitForExit();
        }

        private void listViewEthernetAdapterPC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps buttonSelectAdapter_Click from running without exactly one selected row.
            buttonSelectAdapter.Enabled = (listViewEthernetAdapterPC.SelectedItems.Count == 1);
        }

        private void buttonPrevPC_Click(object sender, EventArgs e)
        {
            // Hidden before the attempt and shown again only if elevation is refused, so a
            // successful restore removes the button.
            buttonPrevPC.Visible = false;
            System.Diagnostics.Process cmd = new System.Diagnostics.Process();
            cmd.StartInfo.UseShellExecute = false;
            cmd.StartInfo.Verb = "runas";
            cmd.StartInfo.UseShellExecute = true; // if elevated
            cmd.StartInfo.FileName = "netsh.exe";
            // "Yes" is the DHCP column text captured from ipconfig; any other value restores the
            // static address, mask and gateway. The trailing 1 is netsh's gateway metric.
            cmd.StartInfo.Arguments = m_sPrevDHCP == "Yes" ? string.Format("int ip set address \"{0}\" dhcp", m_sPrevAdapter) :
                string.Format("int ip set address \"{0}\" static {1} {2} {3} 1", m_sPrevAdapter, m_sPrevAddressIP, m_sPrevMask, m_sPrevGateway);
            cmd.StartInfo.CreateNoWindow = true;
            cmd.StartInfo.RedirectStandardOutput = false;
            try
            {
                cmd.Start();
            }
            catch (System.ComponentModel.Win32Exception)
            {
                buttonPrevPC.Visible = true; // elevation declined: nothing restored.
                return;
            }

            cmd.WaitForExit();

        }

        private void labelNetworkConnections_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process cmd = new System.Diagnostics.Process();
            // The false value is overwritten on the next line. Shell execute is what lets a .cpl
            // file open the Network Connections window.
            cmd.StartInfo.UseShellExecute = false;
            cmd.StartInfo.UseShellExecute = true;
            cmd.StartInfo.FileName = "ncpa.cpl";
            cmd.StartInfo.CreateNoWindow = true;
            cmd.StartInfo.RedirectStandardOutput = false;
            cmd.Start();
        }

        /// <summary>
        /// CheckedChanged fires on uncheck as well as check. Checked is not tested here, so the
        /// three boxes also receive these values while this button is being cleared.
        /// </summary>
        private void radioButtonPC1_CheckedChanged(object sender, EventArgs e)
        {
            panelAutoPC.Visible = true;
            panel1.Visible = true;
            panelManuPC.Visible = true;
    
            textBoxManuIP.Text = "192.168.1.10";
            textBoxManuMask.Text = "255.255.255.0";
            textBoxManuGW.Text = "0.0.0.0";
        }
    
        private void radioButtonPC2_CheckedChanged(object sender, EventArgs e)
        {
            panelAutoPC.Visible = true;
            panel1.Visible = true;
            panelManuPC.Visible = true;

            // Option 2 shows whatever is in the twelve octet boxes, unvalidated.
            // buttonSelectAdapter_Click is where the result is checked with IPAddress.TryParse.
            textBoxManuIP.Text = string.Format("{0}.{1}.{2}.{3}", textBoxIP_PC_1.Text, textBoxIP_PC_2.Text, textBoxIP_PC_3.Text, textBoxIP_PC_4.Text);
            textBoxManuMask.Text = string.Format("{0}.{1}.{2}.{3}", textBoxMask_PC_1.Text, textBoxMask_PC_2.Text, textBoxMask_PC_3.Text, textBoxMask_PC_4.Text);
            textBoxManuGW.Text = string.Format("{0}.{1}.{2}.{3}", textBoxGW_PC_1.Text, textBoxGW_PC_2.Text, textBoxGW_PC_3.Text, textBoxGW_PC_4.Text);

        }

        private void radioButtonPC3_CheckedChanged(object sender, EventArgs e)
        {
            panelAutoPC.Visible = true;
            panel1.Visible = true;
            panelManuPC.Visible = true;

            // Uses Checked, so the picture appears when option 3 is checked and hides again when
            // this handler runs on uncheck.
            pictureBoxDipSwitch.Visible = radioButtonPC3.Checked;

            textBoxManuIP.Text = "192.168.2.204";
            textBoxManuMask.Text = "255.255.255.0";
            textBoxManuGW.Text = "0.0.0.0";
        }

        private void comboBoxUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the chosen unit's four-box address, mask and gateway into the summary boxes
            // for indexes 0 to 3. Any other index, including -1 for no selection, leaves them
            // unchanged.
            if(comboBoxUnits.SelectedIndex == 0)
            {
                textBoxUnitIP_TACt.Text = string.Format("{0}.{1}.{2}.{3}", textBoxIP_1_1.Text, textBoxIP_1_2.Text, textBoxIP_1_3.Text, textBoxIP_1_4.Text);
                textBoxUnitMask_TACt.Text = string.Format("{0}.{1}.{2}.{3}", textBoxMask_1_1.Text, textBoxMask_1_2.Text, textBoxMask_1_3.Text, textBoxMask_1_4.Text);
                textBoxUnitGW_TACt.Text = string.Format("{0}.{1}.{2}.{3}", textBoxGW_1_1.Text, textBoxGW_1_2.Text, textBoxGW_1_3.Text, textBoxGW_1_4.Text);
            }
            else if(comboBoxUnits.SelectedIndex == 1)
            {
                textBoxUnitIP_TACt.Text = string.Format("{0}.{1}.{2}.{3}", textBoxIP_2_1.Text, textBoxIP_2_2.Text, textBoxIP_2_3.Text, textBoxIP_2_4.Text);
                textBoxUnitMask_TACt.Text = string.Format("{0}.{1}.{2}.{3}", textBoxMask_2_1.Text, textBoxMask_2_2.Text, textBoxMask_2_3.Text, textBoxMask_2_4.Text);
                textBoxUnitGW_TACt.Text = string.Format("{0}.{1}.{2}.{3}", textBoxGW_2_1.Text, textBoxGW_2_2.Text, textBoxGW_2_3.Text, textBoxGW_2_4.Text);
            }
            else if(comboBoxUnits.SelectedIndex == 2)
            {
                textBoxUnitIP_TACt.Text = string.Format("{0}.{1}.{2}.{3}", textBoxIP_3_1.Text, textBoxIP_3_2.Text, textBoxIP_3_3.Text, textBoxIP_3_4.Text);
                textBoxUnitMask_TACt.Text = string.Format("{0}.{1}.{2}.{3}", textBoxMask_3_1.Text, textBoxMask_3_2.Text, textBoxMask_3_3.Text, textBoxMask_3_4.Text);
                textBoxUnitGW_TACt.Text = string.Format("{0}.{1}.{2}.{3}", textBoxGW_3_1.Text, textBoxGW_3_2.Text, textBoxGW_3_3.Text, textBoxGW_3_4.Text);
            }
            else if(comboBoxUnits.SelectedIndex == 3)
            {
                textBoxUnitIP_TACt.Text = string.Format("{0}.{1}.{2}.{3}", textBoxIP_4_1.Text, textBoxIP_4_2.Text, textBoxIP_4_3.Text, textBoxIP_4_4.Text);
                textBoxUnitMask_TACt.Text = string.Format("{0}.{1}.{2}.{3}", textBoxMask_4_1.Text, textBoxMask_4_2.Text, textBoxMask_4_3.Text, textBoxMask_4_4.Text);
                textBoxUnitGW_TACt.Text = string.Format("{0}.{1}.{2}.{3}", textBoxGW_4_1.Text, textBoxGW_4_2.Text, textBoxGW_4_3.Text, textBoxGW_4_4.Text);
            }

        }

        // Generate error when frame corrupted or device disconnected or burn.
        public void modbus_ComExceptionEvent(object sender, ComExceptionEventArgs e)
        {
            // A positive ErrorCode counts as a good send and resets the consecutive-failure count.
            // Codes -9 to -1 count as failures and add to both counters; 0 and -10 or below change
            // nothing.
            if (e.ErrorCode > 0)
            {
                m_nQGoodSend++;
                m_nQBadCons = 0;
            }
            if (e.ErrorCode > -10 && e.ErrorCode < 0)
            {
                m_nQBadSend++;
                m_nQBadCons++;
            }
        }

        // Generate upon completion of a send Modbus message on the COM port
        public void modbus_ComWriteDoneEvent(object sender, EventArgs e)
        {
            // Counts down writes still awaited. Its EventArgs parameter lets it bind to
            // EventHandler<ComWriteDoneEventArgs> in button1_Click through delegate parameter
            // contravariance.
            m_nQWriteDoneToWait--;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends the COM link only if a Modbus object was created by button1_Click.
            if (m_modbus != null)
                m_modbus.EndCom();
        }

        private void labelFireWall_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.FileName = "control.exe";
            // Opens the Windows Firewall Control Panel item by its canonical name.
            process.StartInfo.Arguments = "/name Microsoft.WindowsFirewall";
            process.Start();
        }

        // NONE select, default
        // TACt_T1 = X=68, Y=33, W=35, H=153  (x+w = 103, Y+H = 186)
        // TACt_T1 = 68, 33, 35, 153
        // SD_1 = 114, 17, 102, 108
        // SD_2 = 220, 17, 101, 108
        // SD_3 = 326, 17, 101, 108
        // SD_4 = 431, 17, 101, 108
        // ALL_UNITS = 549, 41, 47, 44
        private void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Reset on every move, so a click outside all areas does nothing. Rectangles are
            // inclusive and tested in order, first match wins. SD_2 to SD_4 react only when
            // m_nQUnits is at least 2, 3 or 4. Example: (150, 60) lies in SD_1 and sets area 2.
            m_nActiveArea = 0;
            if (e.Location.X >= 68   && e.Location.X <= 103  && e.Location.Y >= 33 && e.Location.Y <= 186)   // TACt_T1 ok
            { m_nActiveArea = 1; this.Cursor = Cursors.Hand; }
            else if (e.Location.X >= 114 && e.Location.X <= 216 && e.Location.Y >= 17 && e.Location.Y <= 125)  // SD_1 ok
            { m_nActiveArea = 2; this.Cursor = Cursors.Hand; }
            else if (e.Location.X >= 220 && e.Location.X <= 321 && e.Location.Y >= 17 && e.Location.Y <= 125 && m_nQUnits >= 2)  // SD_2
            { m_nActiveArea = 3; this.Cursor = Cursors.Hand; }
            else if (e.Location.X >= 326 && e.Location.X <= 427 && e.Location.Y >= 17 && e.Location.Y <= 125 && m_nQUnits >= 3)  // SD_3
            { m_nActiveArea = 4; this.Cursor = Cursors.Hand; }
            else if (e.Location.X >= 431 && e.Location.X <= 532 && e.Location.Y >= 17 && e.Location.Y <= 125 && m_nQUnits >= 4)  // SD_4
            { m_nActiveArea = 5; this.Cursor = Cursors.Hand; }
            else if (e.Location.X >= 549 && e.Location.X <= 596 && e.Location.Y >= 41 && e.Location.Y <= 85)   // ALL_UNITS
            { m_nActiveArea = 6; this.Cursor = Cursors.Hand; }
            else
                this.Cursor = m_cursorDefaut;
        }

        private void pictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Acts on the area stored by the last MouseMove. Area and cursor are reset because the
            // tab switch takes the pointer off the picture without another MouseMove on it.
            if (m_nActiveArea == 1)
            // TACt_T1 
            {
                m_nActiveArea = 0;
                this.Cursor = m_cursorDefaut;
                // Area 1 opens tab 3 without setting a filter.
                tabControl.SelectedIndex = 3;
            }
            else if (m_nActiveArea == 2)
            // SD_1
            {
                m_nActiveArea = 0;
                this.Cursor = m_cursorDefaut;
                tabControl.SelectedIndex = 1;   // tab 2
                // SelectedIndex is read back, so the filter is set only if the switch to tab 1
                // actually took effect. Areas 2 to 5 map to filter indexes 1 to 4.
                if (tabControl.SelectedIndex == 1)
                    comboBoxFilter.SelectedIndex = 1;
            }
            else if (m_nActiveArea == 3)
            // SD_2
            {
                m_nActiveArea = 0;
                this.Cursor = m_cursorDefaut;
                tabControl.SelectedIndex = 1;
                if (tabControl.SelectedIndex == 1)
                    comboBoxFilter.SelectedIndex = 2;
            }
            else if (m_nActiveArea == 4)
            // SD_3
            {
                m_nActiveArea = 0;
                this.Cursor = m_cursorDefaut;
                tabControl.SelectedIndex = 1;
                if (tabControl.SelectedIndex == 1)
                    comboBoxFilter.SelectedIndex = 3;
            }
            else if (m_nActiveArea == 5)
            // SD_4
            {
                m_nActiveArea = 0;
                this.Cursor = m_cursorDefaut;
                tabControl.SelectedIndex = 1;
                if (tabControl.SelectedIndex == 1)
                    comboBoxFilter.SelectedIndex = 4;
            }
            else if (m_nActiveArea == 6)
            // ALL_UNITS
            {
                m_nActiveArea = 0;
                this.Cursor = m_cursorDefaut;
                // ALL_UNITS opens tab 2, also without a filter.
                tabControl.SelectedIndex = 2;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The old object's handlers are removed before EndCom, so it cannot keep updating the
            // counters alongside the new one.
            if (m_modbus != null)
            {
                m_modbus.m_modbusEventHandler.RaiseComExceptionEvent -= new EventHandler<ComExceptionEventArgs>(modbus_ComExceptionEvent);
                m_modbus.m_modbusEventHandler.RaiseComWriteDoneEvent -= new EventHandler<ComWriteDoneEventArgs>(modbus_ComWriteDoneEvent);
                m_modbus.EndCom();
            }
            m_modbus = Modbus.CreateModbus(Modbus.ModbusType.Client); // create modbus object only if user select tcpip type 
            if (m_modbus == null)
                return; // see outputwindow

            // Handlers are attached only after creation succeeds. A failed create leaves m_modbus
            // null, so the next click and Form1_FormClosing skip the cleanup.
            m_modbus.m_modbusEventHandler.RaiseComExceptionEvent += new EventHandler<ComExceptionEventArgs>(modbus_ComExceptionEvent);
            m_modbus.m_modbusEventHandler.RaiseComWriteDoneEvent += new EventHandler<ComWriteDoneEventArgs>(modbus_ComWriteDoneEvent);
            m_modbus.SetOffsetAddress(40001); // problem with offset in GenericSlave, by default 40001 or 1 in TestComPort

            textBoxTestComResult.Text = "";
            m_nTestCom = 1; // Write FF 01. See MyUnit and Timer0
            // Restarts the tick count for the new test, together with m_nTestCom and the cleared
            // result box.
            m_nQTickTestCom = 0;
        }

        /////////////////// Program File Menu ////////////////////// 
        private void labelLaunchCompositor_Click(object sender, EventArgs e)
        {
            // Builds an absolute path under the 32-bit Program Files folder. Process.Start throws
            // if that file is absent.
            string sFile = string.Format("{0}\\ADFweb\\Compositor_SW67673\\Compositor_BACnet_ModbusTCP_Master.exe", System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86));
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.FileName = sFile;
            process.Start();
        }

        private void buttonInfoObject_Click(object sender, EventArgs e)
        {
            string sDir = m_sDirApp;
            // Removes one trailing backslash so the name is joined with exactly one separator,
            // e.g. "C:\App\" gives "C:\App\MI BACnet EN.pdf".
            if(sDir.LastIndexOf("\\") == sDir.Length-1)
                sDir = sDir.Remove(sDir.Length-1);

            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.FileName = sDir + @"\MI BACnet EN.pdf";
            process.Start();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 formDlg = new AboutBox1();
            // Shown modally, so the main form waits until the box is closed.
            formDlg.ShowDialog();
        }

        /////////////////// Tab2 //////////////////////
        private void checkBoxPX1_CheckedChanged(object sender, EventArgs e)
        {
            // Each type box passes its type, the unit index 0 to 3, itself, and the other two
            // boxes of the same unit.
            SelectUnitType((short)UnitType.PressurizationUnit, 0, ref checkBoxPX1, ref checkBoxSD1, ref checkBoxRX1);
        }

        private void checkBoxRX1_CheckedChanged(object sender, EventArgs e)
        {
            SelectUnitType((short)UnitType.Revitalization, 0, ref checkBoxRX1, ref checkBoxPX1, ref checkBoxSD1);
        }

        private void checkBoxSD1_CheckedChanged(object sender, EventArgs e)
        {
            SelectUnitType((short)UnitType.SD, 0, ref checkBoxSD1, ref checkBoxPX1, ref checkBoxRX1);
        }

        private void checkBoxPX2_CheckedChanged(object sender, EventArgs e)
        {
            SelectUnitType((short)UnitType.PressurizationUnit, 1, ref checkBoxPX2, ref checkBoxSD2, ref checkBoxRX2);
        }

        private void checkBoxRX2_CheckedChanged(object sender, EventArgs e)
        {
            SelectUnitType((short)UnitType.Revitalization, 1, ref checkBoxRX2, ref checkBoxPX2, ref checkBoxSD2);
        }

        private void checkBoxSD2_CheckedChanged(object sender, EventArgs e)
        {
            SelectUnitType((short)UnitType.SD, 1, ref checkBoxSD2, ref checkBoxPX2, ref checkBoxRX2);
        }

        private void checkBoxPX3_CheckedChanged(object sender, EventArgs e)
        {
            SelectUnitType((short)UnitType.PressurizationUnit, 2, ref checkBoxPX3, ref checkBoxSD3, ref checkBoxRX3);
        }

        private void checkBoxRX3_CheckedChanged(object sender, EventArgs e)
        {
            SelectUnitType((short)UnitType.Revitalization, 2, ref checkBoxRX3, ref checkBoxPX3, ref checkBoxSD3);
        }

        private void checkBoxSD3_CheckedChanged(object sender, EventArgs e)
        {
            SelectUnitType((short)UnitType.SD, 2, ref checkBoxSD3, ref checkBoxPX3, ref checkBoxRX3);
        }

        private void checkBoxPX4_CheckedChanged(object sender, EventArgs e)
        {
            SelectUnitType((short)UnitType.PressurizationUnit, 3, ref checkBoxPX4, ref checkBoxSD4, ref checkBoxRX4);
        }

        private void checkBoxRX4_CheckedChanged(object sender, EventArgs e)
        {
            SelectUnitType((short)UnitType.Revitalization, 3, ref checkBoxRX4, ref checkBoxPX4, ref checkBoxSD4);
        }

        private void checkBoxSD4_CheckedChanged(object sender, EventArgs e)
        {
            SelectUnitType((short)UnitType.SD, 3, ref checkBoxSD4, ref checkBoxPX4, ref checkBoxRX4);
        }

        /// <summary>
        /// Checking a box records the new type, selects all of that unit's objects, and clears the
        /// other two boxes, so each unit holds one type. Example: unit 0 is SD and the user checks
        /// PX1; m_arUnitType[0] becomes PressurizationUnit, SelectAllObjects(0) runs, and SD1 and
        /// RX1 are cleared. Their handlers then see Checked false and only set m_bChange.
        /// </summary>
        private void SelectUnitType(short nTypeUnit, short nIndexUnit, ref CheckBox checkBoxTypeSel, ref CheckBox checkBoxTypeOther1, ref CheckBox checkBoxTypeOther2)
        {
            // Guards m_arUnitType against indexes outside 0 to m_nMaxUnits - 1.
            if (nIndexUnit < 0 || nIndexUnit >= m_nMaxUnits)
                return;
            if (checkBoxTypeSel.Checked)
            {
                // With m_bCheckChange false (code-driven updates), neither the type, nor the
                // objects, nor the other boxes are touched.
                if (m_bCheckChange && (short)m_arUnitType[nIndexUnit] != nTypeUnit)
                {
                    m_arUnitType[nIndexUnit] = nTypeUnit;
                    // auto set all objects for one unit
                    if(m_bCheckChange)
                        SelectAllObjects(nIndexUnit);
                }
                if(m_bCheckChange)
                {
                    checkBoxTypeOther1.Checked = false;
                    checkBoxTypeOther2.Checked = false;
                }
            }
            // m_bChange follows m_bCheckChange, so only changes made while handlers are live mark
            // the configuration as changed.
            m_bChange = m_bCheckChange;
        }

        private void listViewObjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (short i = 0; i < listViewObjects.Items.Count; i++)
            {
                if (listViewObjects.Items[i].Selected)
                {
                    // The unit is read from the second character of the mnemonic in column 1, so
                    // only one-digit unit numbers work. For example, "#2 ..." gives 2 - 1 = 1.
                    short nIndexUnit = (short)(Convert.ToInt16(listViewObjects.Items[i].SubItems[1].Text.Substring(1, 1)) - 1);
                    if (nIndexUnit > m_arUnitType.Count)
                        return; // danger
                    // The label is rewritten only when the unit changes, but SelectObject runs on
                    // every selection to refresh the picture and boxes.
                    if (m_nIndexUnit != nIndexUnit)
                    {
                        m_nIndexUnit = nIndexUnit;
                        labelUnit.Text = string.Format("Unit #{0}", (m_nIndexUnit + 1));
                    }
                    SelectObject(m_nIndexUnit);
                    break;
                }
            }
        }

        // set view pictures for selected unit
        private void SelectObject(short nIndexUnit)
        {
            // PressurizationUnit shows BACnetObjects and SD shows BACnetObjects_COMPO; any other
            // type falls through to BACnetObjects_RX.
            pictureBoxObjects.Image = (short)m_arUnitType[nIndexUnit] == (short)UnitType.PressurizationUnit ? Properties.Resources.BACnetObjects :
                (short)m_arUnitType[nIndexUnit] == (short)UnitType.SD ? Properties.Resources.BACnetObjects_COMPO : Properties.Resources.BACnetObjects_RX;

            // Here i is passed as a unit-type code. ShowSelection shows the boxes of the type
            // equal to this unit's and hides those of the other codes from 0 to m_arUnitType.Count
            // - 1.
            for (short i = 0; i < m_arUnitType.Count; i++)
                ShowSelection(i, (i == (short)m_arUnitType[nIndexUnit]), nIndexUnit);
        }

        private void checkBoxBASD_CheckedChanged(object sender, EventArgs e)
        {
            // Returns while ShowSelection sets Checked in code, so mirroring the document into the
            // boxes does not write back into it.
            if (!m_bCheckChange)
                return;
            SelectOption("ExtWaterPOH", checkBoxBASD.Checked, m_nIndexUnit);
        }

        private void checkBoxPOCSD_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("POC", checkBoxPOCSD.Checked, m_nIndexUnit);
        }

        private void checkBoxKWOUTSD_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("ExtElecPOH", checkBoxKWOUTSD.Checked, m_nIndexUnit);
        }

        private void checkBoxCPPX_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            // The PX, RX and SD boxes for the same option pass the same option name. Only the
            // boxes of the current unit's type are visible.
            SelectOption("CP", checkBoxCPPX.Checked, m_nIndexUnit);
        }

        private void checkBoxCPRX_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("CP", checkBoxCPRX.Checked, m_nIndexUnit);
        }

        private void checkBoxCPSD_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("CP", checkBoxCPSD.Checked, m_nIndexUnit);
        }

        private void checkBoxPOCPX_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("POC", checkBoxPOCPX.Checked, m_nIndexUnit);
        }

        private void checkBoxPOCRX_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("POC", checkBoxPOCRX.Checked, m_nIndexUnit);
        }

        private void checkBoxKWEXTPX_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("ExtElecPOH", checkBoxKWEXTPX.Checked, m_nIndexUnit);
        }

        private void checkBoxBAPX_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("ExtWaterPOH", checkBoxBAPX.Checked, m_nIndexUnit);
        }

        private void checkBoxKWEXTRX_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("ExtElecPOH", checkBoxKWEXTRX.Checked, m_nIndexUnit);
        }

        private void checkBoxBARX_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("ExtWaterPOH", checkBoxBARX.Checked, m_nIndexUnit);
        }

        private void checkBoxKWoutPX_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("IntElecPOH", checkBoxKWoutPX.Checked, m_nIndexUnit);
        }

        private void checkBoxNVPX_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("IntWaterPOH", checkBoxNVPX.Checked, m_nIndexUnit);
        }

        private void checkBoxKWOUTRX_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("IntElecPOH", checkBoxKWOUTRX.Checked, m_nIndexUnit);
        }

        private void checkBoxNVRX_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("IntWaterPOH", checkBoxNVRX.Checked, m_nIndexUnit);
        }

        private void checkBoxSelPH_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("Preheater", checkBoxSelPH.Checked, m_nIndexUnit);
        }

        private void checkBox2FANSD_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("Fan2", checkBox2FANSD.Checked, m_nIndexUnit);
        }

        private void checkBoxCTPX_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("Dampers", checkBoxCTPX.Checked, m_nIndexUnit);
        }

        private void checkBoxCTRX_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("Dampers", checkBoxCTRX.Checked, m_nIndexUnit);
        }

        private void checkBoxCTSD_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bCheckChange)
                return;
            SelectOption("Dampers", checkBoxCTSD.Checked, m_nIndexUnit);
        }

        // SelectOption: selects or clears the objects of an option for one unit.
        private void SelectOption(string sOption, bool bSelect, short nIndexUnit)
        {
            // Returns without effect for an index outside 0 to m_nMaxUnits - 1.
            if (nIndexUnit < 0 || nIndexUnit >= m_nMaxUnits)
                return;

            // The trailing space keeps units apart. For index 0 the filter is "#1 ", which matches
            // "#1 X" but not "#12 X", because IndexOf must return 0.
            string sFilter = string.Format("#{0} ", nIndexUnit + 1);
            XmlNodeList row = m_docBACnet.GetElementsByTagName("row");
            for (short i = 0; i < row.Count; i++)
            {
                XmlAttribute attribMnemonic = row.Item(i).Attributes["Mnemonic"];
                XmlAttribute attribOption = row.Item(i).Attributes["Option"];
                // Rows lacking either attribute, or belonging to another option or unit, are
                // skipped. Matching rows get Selected set to "1" or "0".
                if (attribMnemonic == null || attribOption == null || attribOption.Value != sOption || attribMnemonic.Value.IndexOf(sFilter) != 0)
                    continue;
                row.Item(i).Attributes["Selected"].Value = bSelect ? "1" : "0";
                // show it in the list.
                foreach (ListViewItem lvi in listViewObjects.Items)
                {
                    // Every list item whose column-1 text equals the mnemonic is updated, so the
                    // list mirrors the document.
                    if (lvi.SubItems[1].Text == attribMnemonic.Value)
                        lvi.Checked = bSelect;
                }
            }
        }

        // SelectChangeOver: selects or clears the change-over objects for one unit.
        private void SelectChangeOver(bool bSelect, short nIndexUnit)
        {
            // Same path as the option boxes, with the fixed option "ChangeOver". None of
            // ShowSelection's boxes mirrors it.
            SelectOption("ChangeOver", bSelect, nIndexUnit);
        }

        // ShowSelection: shows or hides the option boxes of a unit type, checked as the unit's objects are selected.
        private void ShowSelection(short nUnitType, bool bShow, short nIndexUnit)
        {
            CheckBox[] arCheckBox;
            string[] arOption;
            // arCheckBox[k] mirrors arOption[k], so both arrays must keep the same order and
            // length: 8, 6 and 7 entries.
            if (nUnitType == (short)UnitType.PressurizationUnit)
            {
                arCheckBox = new CheckBox[] { checkBoxCPPX, checkBoxPOCPX, checkBoxBAPX, checkBoxKWEXTPX, checkBoxNVPX, checkBoxKWoutPX, checkBoxCTPX, checkBoxSelPH };
                arOption = new string[] { "CP", "POC", "ExtWaterPOH", "ExtElecPOH", "IntWaterPOH", "IntElecPOH", "Dampers", "Preheater" };
            }
            else if (nUnitType == (short)UnitType.SD)
            {
                arCheckBox = new CheckBox[] { checkBoxCPSD, checkBoxPOCSD, checkBoxBASD, checkBoxKWOUTSD, checkBox2FANSD, checkBoxCTSD };
                arOption = new string[] { "CP", "POC", "ExtWaterPOH", "ExtElecPOH", "Fan2", "Dampers" };
            }
            else if (nUnitType == (short)UnitType.Revitalization)
            {
                arCheckBox = new CheckBox[] { checkBoxCPRX, checkBoxPOCRX, checkBoxBARX, checkBoxKWEXTRX, checkBoxNVRX, checkBoxKWOUTRX, checkBoxCTRX };
                arOption = new string[] { "CP", "POC", "ExtWaterPOH", "ExtElecPOH", "IntWaterPOH", "IntElecPOH", "Dampers" };
            }
            else
                return;

            // the boxes' handlers must not change the selection.
            bool bCheckChange = m_bCheckChange;
            // The previous value is saved and restored rather than set back to true, so a call
            // made while handlers are already off leaves them off.
            m_bCheckChange = false;
            string sFilter = string.Format("#{0} ", nIndexUnit + 1);
            XmlNodeList row = m_docBACnet.GetElementsByTagName("row");
            for (short k = 0; k < arCheckBox.Length; k++)
            {
                // Hidden boxes are not rewritten and keep their last Checked state.
                arCheckBox[k].Visible = bShow;
                if (!bShow)
                    continue;
                // checked when the unit has objects of this option, all selected.
                bool bFound = false;
                // A box is checked only if the unit has at least one row of that option and all
                // such rows are selected. For example, three rows with two selected give
                // unchecked; no rows also give unchecked.
                bool bSelected = true;
                for (short i = 0; i < row.Count; i++)
                {
                    XmlAttribute attribMnemonic = row.Item(i).Attributes["Mnemonic"];
                    XmlAttribute attribOption = row.Item(i).Attributes["Option"];
                    if (attribMnemonic == null || attribOption == null || attribOption.Value != arOption[k] || attribMnemonic.Value.IndexOf(sFilter) != 0)
                        continue;
                    bFound = true;
                    bSelected &= (row.Item(i).Attributes["Selected"].Value == "1");
                }
                arCheckBox[k].Checked = bFound && bSelected;
            }
            // Re-enables the option handlers, if they were on before, only after all boxes are
            // set.
            m_bCheckChange = bCheckChange;
        }
        #endregion

    }
}
