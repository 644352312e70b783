/*
 * Saves the edited network settings into the loaded XML documents, and also opens a project
 * folder, exports and imports the project as a zip, and changes the number of units. Save and Save
 * As first run CheckValues, then choose a folder and wait for it to exist, then call SaveDoc.
 * SaveDoc writes ParGen.xml, rewrites the Modbus access rows for changed, removed and added unit
 * addresses, adjusts the BACnet variable rows by their "#n " mnemonic prefix, and writes both a
 * full and a selection-filtered BACnet file. It compares the unit-to-IP map built from the text
 * boxes with m_mapUnitToIP_Org, the addresses in effect before the edit, and then copies the new
 * map over the old one so the next save only sees later edits. Import extracts a zip and leaves
 * loading to a timer that waits for the required files, while Add and Remove only change the unit
 * count and m_bChange, so the XML rows follow on the next save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;     // For compress and uncompress files
using System.Net.NetworkInformation;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace BacNet_Config
{
    public partial class Form1 : Form
    {
        // ***********************
        private bool SaveDoc(string sProjectPath)
        {
            // An empty path fails at once, before any document is touched.
            if (sProjectPath.Length == 0)
                return false;

            // Strips one trailing backslash, e.g. "C:\Proj\" becomes "C:\Proj", so the containment
            // test below and the file paths built from it use the bare folder.
            if (sProjectPath.LastIndexOf("\\") == sProjectPath.Length - 1)
                sProjectPath = sProjectPath.Remove(sProjectPath.Length - 1);

            // Verify the the application path is not contained in the destination (project or work) path: no intentional overwriting of files!!   
            if (m_sDirApp.Contains(sProjectPath))
            {
                // Plain substring test: it rejects the application folder itself and any folder
                // whose path text appears inside it, e.g. app "C:\Tools\BacNet" with project
                // "C:\Tools".
                MessageBox.Show("Save failure: The project path must be different from the application path!");
                return false;
            }
            // Four output files: ParGen.xml for general settings, the Modbus access table, the
            // BACnet table with every row (sFullPathB), and the BACnet table keeping only selected
            // rows (sFullPathB_Sel).
            string sFullPathGen = sProjectPath + Path.DirectorySeparatorChar + "ParGen.xml";
            string sFullPathM = sProjectPath + Path.DirectorySeparatorChar + "ModbusTCPM_SetAccess.xml";
            string sFullPathB = sProjectPath + Path.DirectorySeparatorChar + "ModbusTCPM_BACnet_SetAccess_WithSel.xml";
            string sFullPathB_Sel = sProjectPath + Path.DirectorySeparatorChar + "ModbusTCPM_BACnet_SetAccess.xml";

            // Modifies documents values
            XmlNodeList nodes = m_docParGen.GetElementsByTagName("BACnet_IP1");
            // Each BACnet tag must already exist in ParGen. If one is missing, the method returns
            // false before anything is saved, and the earlier tags stay changed in memory only.
            if (nodes == null || nodes.Count == 0)
                return false;
            // Only the first element with each tag name is written.
            nodes.Item(0).InnerText = textBoxIP1.Text;
            nodes = m_docParGen.GetElementsByTagName("BACnet_IP2");
            if (nodes == null || nodes.Count == 0)
                return false;
            nodes.Item(0).InnerText = textBoxIP2.Text;
            nodes = m_docParGen.GetElementsByTagName("BACnet_IP3");
            if (nodes == null || nodes.Count == 0)
                return false;
            nodes.Item(0).InnerText = textBoxIP3.Text;
            nodes = m_docParGen.GetElementsByTagName("BACnet_IP4");
            if (nodes == null || nodes.Count == 0)
                return false;
            nodes.Item(0).InnerText = textBoxIP4.Text;
            nodes = m_docParGen.GetElementsByTagName("BACnet_SM1");
            if (nodes == null || nodes.Count == 0)
                return false;
            nodes.Item(0).InnerText = textBoxMask1.Text;
            nodes = m_docParGen.GetElementsByTagName("BACnet_SM2");
            if (nodes == null || nodes.Count == 0)
                return false;
            nodes.Item(0).InnerText = textBoxMask2.Text;
            nodes = m_docParGen.GetElementsByTagName("BACnet_SM3");
            if (nodes == null || nodes.Count == 0)
                return false;
            nodes.Item(0).InnerText = textBoxMask3.Text;
            nodes = m_docParGen.GetElementsByTagName("BACnet_SM4");
            if (nodes == null || nodes.Count == 0)
                return false;
            nodes.Item(0).InnerText = textBoxMask4.Text;
            nodes = m_docParGen.GetElementsByTagName("BACnet_EN_GAT");
            if (nodes == null || nodes.Count == 0)
                return false;
            // The gateway enable flag is stored as the text "1" or "0".
            nodes.Item(0).InnerText = checkBoxGW.Checked ? "1" : "0";
            nodes = m_docParGen.GetElementsByTagName("BACnet_GAT1");
            if (nodes == null || nodes.Count == 0)
                return false;
            nodes.Item(0).InnerText = textBoxGW1.Text;
            nodes = m_docParGen.GetElementsByTagName("BACnet_GAT2");
            if (nodes == null || nodes.Count == 0)
                return false;
            nodes.Item(0).InnerText = textBoxGW2.Text;
            nodes = m_docParGen.GetElementsByTagName("BACnet_GAT3");
            if (nodes == null || nodes.Count == 0)
                return false;
            nodes.Item(0).InnerText = textBoxGW3.Text;
            nodes = m_docParGen.GetElementsByTagName("BACnet_GAT4");
            if (nodes == null || nodes.Count == 0)
                return false;
            nodes.Item(0).InnerText = textBoxGW4.Text;
            nodes = m_docParGen.GetElementsByTagName("BACnet_PORT");
            if (nodes == null || nodes.Count == 0)
                return false;
            nodes.Item(0).InnerText = textBoxPort.Text;
            nodes = m_docParGen.GetElementsByTagName("BACnet_NAME_STA");
            if (nodes == null || nodes.Count == 0)
                return false;
            nodes.Item(0).InnerText = textBoxName.Text;
            nodes = m_docParGen.GetElementsByTagName("BACnet_DEV_IDE");
            if (nodes == null || nodes.Count == 0)
                return false;
            nodes.Item(0).InnerText = textBoxID.Text;
            // Unlike the BACnet tags, the Modbus TCP master tags are optional. When absent, they
            // are created and appended under the first Par_Gen element, so older ParGen files are
            // upgraded on save.
            nodes = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_IP1");
            if (nodes == null || nodes.Count == 0)
            {
                XmlNodeList nodesParGen = m_docParGen.GetElementsByTagName("Par_Gen");
                // An empty namespace URI makes the new element unqualified, like the existing
                // ones.
                XmlNode node = m_docParGen.CreateNode(XmlNodeType.Element, "Modbus_TCP_Master_IP1", "");
                node.InnerText = textBoxModbusIP1.Text;
                nodesParGen.Item(0).AppendChild(node);
            }
            else
            {
                nodes.Item(0).InnerText = textBoxModbusIP1.Text;
            }
            nodes = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_IP2");
            if (nodes == null || nodes.Count == 0)
            {
                XmlNodeList nodesParGen = m_docParGen.GetElementsByTagName("Par_Gen");
                XmlNode node = m_docParGen.CreateNode(XmlNodeType.Element, "Modbus_TCP_Master_IP2", "");
                node.InnerText = textBoxModbusIP2.Text;
                nodesParGen.Item(0).AppendChild(node);
            }
            else
            {
                nodes.Item(0).InnerText = textBoxModbusIP2.Text;
            }
            nodes = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_IP3");
            if (nodes == null || nodes.Count == 0)
            {
                XmlNodeList nodesParGen = m_docParGen.GetElementsByTagName("Par_Gen");
                XmlNode node = m_docParGen.CreateNode(XmlNodeType.Element, "Modbus_TCP_Master_IP3", "");
                node.InnerText = textBoxModbusIP3.Text;
                nodesParGen.Item(0).AppendChild(node);
            }
            else
            {
                nodes.Item(0).InnerText = textBoxModbusIP3.Text;
            }
            nodes = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_IP4");
            if (nodes == null || nodes.Count == 0)
            {
                XmlNodeList nodesParGen = m_docParGen.GetElementsByTagName("Par_Gen");
                XmlNode node = m_docParGen.CreateNode(XmlNodeType.Element, "Modbus_TCP_Master_IP4", "");
                node.InnerText = textBoxModbusIP4.Text;
                nodesParGen.Item(0).AppendChild(node);
            }
            else
            {
                nodes.Item(0).InnerText = textBoxModbusIP4.Text;
            }
            nodes = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_SM1");
            if (nodes == null || nodes.Count == 0)
            {
                XmlNodeList nodesParGen = m_docParGen.GetElementsByTagName("Par_Gen");
                XmlNode node = m_docParGen.CreateNode(XmlNodeType.Element, "Modbus_TCP_Master_SM1", "");
                // The Modbus master subnet mask takes its value from the same mask boxes as the
                // BACnet mask, so both always hold the same values.
                node.InnerText = textBoxMask1.Text;
                nodesParGen.Item(0).AppendChild(node);
            }
            else
            {
                nodes.Item(0).InnerText = textBoxMask1.Text;
            }
            nodes = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_SM2");
            if (nodes == null || nodes.Count == 0)
            {
                XmlNodeList nodesParGen = m_docParGen.GetElementsByTagName("Par_Gen");
                XmlNode node = m_docParGen.CreateNode(XmlNodeType.Element, "Modbus_TCP_Master_SM2", "");
                node.InnerText = textBoxMask2.Text;
                nodesParGen.Item(0).AppendChild(node);
            }
            else
            {
                nodes.Item(0).InnerText = textBoxMask2.Text;
            }
            nodes = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_SM3");
            if (nodes == null || nodes.Count == 0)
            {
                XmlNodeList nodesParGen = m_docParGen.GetElementsByTagName("Par_Gen");
                XmlNode node = m_docParGen.CreateNode(XmlNodeType.Element, "Modbus_TCP_Master_SM3", "");
                node.InnerText = textBoxMask3.Text;
                nodesParGen.Item(0).AppendChild(node);
            }
            else
            {
                nodes.Item(0).InnerText = textBoxMask3.Text;
            }
            nodes = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_SM4");
            if (nodes == null || nodes.Count == 0)
            {
                XmlNodeList nodesParGen = m_docParGen.GetElementsByTagName("Par_Gen");
                XmlNode node = m_docParGen.CreateNode(XmlNodeType.Element, "Modbus_TCP_Master_SM4", "");
                node.InnerText = textBoxMask4.Text;
                nodesParGen.Item(0).AppendChild(node);
            }
            else
            {
                nodes.Item(0).InnerText = textBoxMask4.Text;
            }
            nodes = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_GAT1");
            if (nodes == null || nodes.Count == 0)
            {
                XmlNodeList nodesParGen = m_docParGen.GetElementsByTagName("Par_Gen");
                XmlNode node = m_docParGen.CreateNode(XmlNodeType.Element, "Modbus_TCP_Master_GAT1", "");
                // The Modbus master gateway likewise reuses the BACnet gateway boxes, and its
                // enable flag below reuses checkBoxGW.
                node.InnerText = textBoxGW1.Text;
                nodesParGen.Item(0).AppendChild(node);
            }
            else
            {
                nodes.Item(0).InnerText = textBoxGW1.Text;
            }
            nodes = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_GAT2");
            if (nodes == null || nodes.Count == 0)
            {
                XmlNodeList nodesParGen = m_docParGen.GetElementsByTagName("Par_Gen");
                XmlNode node = m_docParGen.CreateNode(XmlNodeType.Element, "Modbus_TCP_Master_GAT2", "");
                node.InnerText = textBoxGW2.Text;
                nodesParGen.Item(0).AppendChild(node);
            }
            else
            {
                nodes.Item(0).InnerText = textBoxGW2.Text;
            }
            nodes = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_GAT3");
            if (nodes == null || nodes.Count == 0)
            {
                XmlNodeList nodesParGen = m_docParGen.GetElementsByTagName("Par_Gen");
                XmlNode node = m_docParGen.CreateNode(XmlNodeType.Element, "Modbus_TCP_Master_GAT3", "");
                node.InnerText = textBoxGW3.Text;
                nodesParGen.Item(0).AppendChild(node);
            }
            else
            {
                nodes.Item(0).InnerText = textBoxGW3.Text;
            }
            nodes = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_GAT4");
            if (nodes == null || nodes.Count == 0)
            {
                XmlNodeList nodesParGen = m_docParGen.GetElementsByTagName("Par_Gen");
                XmlNode node = m_docParGen.CreateNode(XmlNodeType.Element, "Modbus_TCP_Master_GAT4", "");
                node.InnerText = textBoxGW4.Text;
                nodesParGen.Item(0).AppendChild(node);
            }
            else
            {
                nodes.Item(0).InnerText = textBoxGW4.Text;
            }
            nodes = m_docParGen.GetElementsByTagName("Modbus_TCP_Master_EN_GAT");
            if (nodes == null || nodes.Count == 0)
            {
                XmlNodeList nodesParGen = m_docParGen.GetElementsByTagName("Par_Gen");
                XmlNode node = m_docParGen.CreateNode(XmlNodeType.Element, "Modbus_TCP_Master_EN_GAT", "");
                node.InnerText = checkBoxGW.Checked ? "1" : "0";
                nodesParGen.Item(0).AppendChild(node);
            }
            else
            {
                nodes.Item(0).InnerText = checkBoxGW.Checked ? "1" : "0";
            }
            nodes = m_docParGen.GetElementsByTagName("Commissioning_PC_IP4");
            if (nodes == null || nodes.Count == 0)
            {
                XmlNodeList nodesParGen = m_docParGen.GetElementsByTagName("Par_Gen");
                XmlNode node = m_docParGen.CreateNode(XmlNodeType.Element, "Commissioning_PC_IP4", "");
                // Only the last octet of the commissioning PC address is stored.
                node.InnerText = textBoxIP_PC_4.Text;
                nodesParGen.Item(0).AppendChild(node);
            }
            else
            {
                nodes.Item(0).InnerText = textBoxIP_PC_4.Text;
            }
            nodes = m_docParGen.GetElementsByTagName("HVACType");
            if (nodes == null || nodes.Count == 0)
            {
                XmlNodeList nodesParGen = m_docParGen.GetElementsByTagName("Par_Gen");
                XmlNode node = m_docParGen.CreateNode(XmlNodeType.Element, "HVACType", "");
                // HVACType joins the unit types with "-", e.g. m_arUnitType {2, 5, 1} gives
                // "2-5-1". Element 0 is read unconditionally, so the list must hold at least one
                // entry.
                node.InnerText = string.Format("{0}", m_arUnitType[0]);
                for (short i = 1; i < (m_arUnitType.Count); i++)
                {
                    node.InnerText += string.Format("-{0}", m_arUnitType[i]);
                }
                nodesParGen.Item(0).AppendChild(node);
            }
            else
            {
                // An existing HVACType is updated through its first child node, its text, and the
                // remaining types are appended to that value one by one.
                nodes.Item(0).ChildNodes.Item(0).Value = string.Format("{0}", m_arUnitType[0]);
                for (short i = 1; i < (m_arUnitType.Count); i++)
                {
                    nodes.Item(0).ChildNodes.Item(0).Value += string.Format("-{0}", m_arUnitType[i]);
                }
            }
            // ParGen.xml is written before the other files, so a later early return leaves it
            // saved while the rest stay as they were.
            m_docParGen.Save(sFullPathGen);

            // Compute new table of units
            this.m_mapUnitToIP.Clear();
            // Rebuilds the unit map from the text boxes with keys 1..m_nQUnits and no gaps. Unit 1
            // is always present, and the loops below index both maps by k + 1.
            this.m_mapUnitToIP.Add(1, string.Format("{0}.{1}.{2}.{3}", textBoxIP_1_1.Text, textBoxIP_1_2.Text, textBoxIP_1_3.Text, textBoxIP_1_4.Text));
            if (m_nQUnits >= 2)
                this.m_mapUnitToIP.Add(2, string.Format("{0}.{1}.{2}.{3}", textBoxIP_2_1.Text, textBoxIP_2_2.Text, textBoxIP_2_3.Text, textBoxIP_2_4.Text));
            if (m_nQUnits >= 3)
                this.m_mapUnitToIP.Add(3, string.Format("{0}.{1}.{2}.{3}", textBoxIP_3_1.Text, textBoxIP_3_2.Text, textBoxIP_3_3.Text, textBoxIP_3_4.Text));
            if (m_nQUnits >= 4)
                this.m_mapUnitToIP.Add(4, string.Format("{0}.{1}.{2}.{3}", textBoxIP_4_1.Text, textBoxIP_4_2.Text, textBoxIP_4_3.Text, textBoxIP_4_4.Text));

            // Modify addresses in ModbusTCPM_SetAccess.xml
            nodes = m_docConfig.GetElementsByTagName("Modbus_Read");
            // The Modbus file must contain both a Modbus_Read and a Modbus_Write section,
            // otherwise the save stops here.
            if (nodes == null)
                return false;
            XmlNode rootR = nodes.Item(0);
            if (rootR == null)
                return false;
            nodes = m_docConfig.GetElementsByTagName("Modbus_Write");
            if (nodes == null)
                return false;
            XmlNode rootW = nodes.Item(0);
            if (rootW == null)
                return false;

            // Walks exactly two sections: it starts at rootR, the step moves to rootW, and then it
            // goes to null. The break at the end of the body also ends the loop after the write
            // section.
            for (XmlNode root = rootR; root != null; root = (root == rootR ? rootW : null))
            {
                XmlNodeList dataRows = root.ChildNodes;
                if (dataRows == null)
                    break;
                // Rows to delete and clones to add are only collected during the scan and applied
                // afterwards, so ChildNodes is not changed while it is being indexed.
                ArrayList delList = new ArrayList();
                Dictionary<int, ArrayList> mapUnitToMU = new Dictionary<int, ArrayList>();
                for (short i = 0; i < dataRows.Count; i++)
                {
                    XmlNode row = dataRows.Item(i);
                    // Scanning a section stops at the first child that is not a "row" element, so
                    // any row after such a node is left untouched.
                    if (row == null || row.Name != "row")
                        break;

                    for (short j = 0; j < row.Attributes.Count; j++)
                    {
                        if (row.Attributes[j].Name == "IP_Address")
                        {
                            // k runs over every unit in either map, so one row can be tested
                            // against the old and new address of each unit position k + 1.
                            for (short k = 0; k < Math.Max(m_mapUnitToIP_Org.Count, m_mapUnitToIP.Count); k++)
                            {
                                // Unit present before and after: a row still holding the unit's
                                // old address is switched to its new address. CheckValues forbids
                                // a new address equal to another unit's old one, so a rewritten
                                // row cannot match again for a later k.
                                if (k < m_mapUnitToIP_Org.Count && k < m_mapUnitToIP.Count && row.Attributes[j].Value == m_mapUnitToIP_Org[k + 1])
                                {
                                    row.Attributes[j].Value = m_mapUnitToIP[k + 1];
                                }
                                else if (k < m_mapUnitToIP_Org.Count && k >= m_mapUnitToIP.Count && row.Attributes[j].Value == m_mapUnitToIP_Org[k + 1])
                                {
                                    // Unit removed since the previous save: its rows are marked
                                    // for deletion.
                                    delList.Add(row);

                                }
                                else if (k < m_mapUnitToIP.Count && k >= m_mapUnitToIP_Org.Count && row.Attributes[j].Value == m_mapUnitToIP[1])
                                {
                                    // Unit added: every row that addresses unit 1 is cloned for
                                    // the new unit. Rows of unit 1 already carry unit 1's new
                                    // address because k = 0 was processed first in this same loop,
                                    // which is why the comparison uses m_mapUnitToIP[1].
                                    XmlNode cloneRow = row.CloneNode(true);
                                    cloneRow.Attributes[j].Value = m_mapUnitToIP[k + 1];
                                    for (short h = (short)(j + 1); h < row.Attributes.Count; h++)
                                    {
                                        if (row.Attributes[h].Name == "Position")
                                        {
                                            // Each added unit's clone is shifted by 200 positions
                                            // per unit index, e.g. a unit 1 row at Position 10
                                            // becomes 410 for unit 3 (k = 2). The value is
                                            // narrowed to a 16-bit short.
                                            Int16 nPos = (short)Convert.ToInt32(row.Attributes[h].Value);
                                            nPos += (short)(200 * k);
                                            cloneRow.Attributes[h].Value = string.Format("{0}", nPos);
                                            break;
                                        }
                                    }
                                    ArrayList arUnit = null;
                                    // Clones are grouped per unit number so that they can be
                                    // appended unit by unit after the scan.
                                    if (mapUnitToMU.ContainsKey(k + 1))
                                    {
                                        arUnit = mapUnitToMU[k + 1];
                                    }
                                    else
                                    {
                                        arUnit = new ArrayList();
                                        mapUnitToMU.Add(k + 1, arUnit);
                                    }
                                    arUnit.Add(cloneRow);
                                }
                            }
                            break;
                        }
                    }
                }
                // Removing the marked rows now is safe because the scan of this section is
                // finished.
                for (short i = 0; i < delList.Count; i++)
                {
                    root.RemoveChild((XmlNode)(delList[i]));
                }
                // Clones are appended in ascending unit order, after all existing rows. A new unit
                // with no unit 1 rows in this section simply contributes nothing.
                for (short k = (short)m_mapUnitToIP_Org.Count; k < m_mapUnitToIP.Count; k++)
                {
                    if (!mapUnitToMU.ContainsKey(k + 1))
                        continue; // no rows of unit #1 to clone in this section.
                    ArrayList arUnit = mapUnitToMU[k + 1];
                    for (short i = 0; i < arUnit.Count; i++)
                    {
                        root.AppendChild((XmlNode)(arUnit[i]));
                    }
                }

                if (root == rootW)
                    break;
            }


            // The updated Modbus access table is written even if no address changed.
            m_docConfig.Save(sFullPathM);

            // Modify object IDs and names in : ModbusTCPM_BACnet_SetAccess_WithSel.xml

            nodes = m_docBACnet.GetElementsByTagName("BACnet_in_Read");
            // The BACnet document must contain both the BACnet_in_Read and BACnet_in_Write
            // sections.
            if (nodes == null)
                return false;
            rootR = nodes.Item(0);
            if (rootR == null)
                return false;
            nodes = m_docBACnet.GetElementsByTagName("BACnet_in_Write");
            if (nodes == null)
                return false;
            rootW = nodes.Item(0);
            if (rootW == null)
                return false;

            // First delete variables of units which have been suppressed
            for (short ss = (short)(m_mapUnitToIP.Count); ss < m_mapUnitToIP_Org.Count; ss++)
            {
                // Each removed unit is identified by its mnemonic prefix, e.g. going from 4 to 2
                // units searches "#3 " and then "#4 ". The trailing space keeps "#1 " from
                // matching a mnemonic such as "#12".
                string sMneFind = string.Format("#{0} ", ss + 1);
                for (XmlNode root = rootR; root != null; root = (root == rootR ? rootW : null))
                {
                    XmlNodeList dataRows = root.ChildNodes;
                    if (dataRows == null)
                        break;
                    ArrayList delList = new ArrayList();
                    for (short i = 0; i < dataRows.Count; i++)
                    {
                        XmlNode row = dataRows.Item(i);
                        if (row == null || row.Name != "row")
                            break;

                        for (short j = 0; j < row.Attributes.Count; j++)
                        {
                            if (row.Attributes[j].Name == "Mnemonic")
                            {
                                // Only a prefix match counts: IndexOf must return 0.
                                if (row.Attributes[j].Value.IndexOf(sMneFind) == 0)
                                {
                                    delList.Add(row);
                                    break;
                                }

                            }
                        }
                    }
                    // Deletion happens after the scan for the same reason as in the Modbus pass.
                    for (short i = 0; i < delList.Count; i++)
                    {
                        root.RemoveChild((XmlNode)(delList[i]));
                    }
                    if (root == rootW)
                        break;
                }
            }

            // Duplicate new variables for added units
            string sMne = "#1 ";
            // Each added unit gets a copy of every "#1 " row. Removals above run first, so an
            // unchanged or shrinking unit count skips this loop.
            for (short ss = (short)(m_mapUnitToIP_Org.Count); ss < m_mapUnitToIP.Count; ss++)
            {
                string sMneReplace = string.Format("#{0} ", ss + 1);
                for (XmlNode root = rootR; root != null; root = (root == rootR ? rootW : null))
                {
                    XmlNodeList dataRows = root.ChildNodes;
                    if (dataRows == null)
                        break;
                    ArrayList addList = new ArrayList();
                    for (short i = 0; i < dataRows.Count; i++)
                    {
                        XmlNode row = dataRows.Item(i);
                        if (row == null || row.Name != "row")
                            break;

                        for (short j = 0; j < row.Attributes.Count; j++)
                        {
                            if (row.Attributes[j].Name == "Mnemonic")
                            {
                                // Only rows of unit 1 are used as templates, so clones carry unit
                                // 1's current selection and settings.
                                if (row.Attributes[j].Value.IndexOf(sMne) == 0)
                                {
                                    XmlNode newRow = row.CloneNode(true);
                                    // String.Replace changes every "#1 " in the mnemonic, not only
                                    // the leading one.
                                    newRow.Attributes[j].Value = newRow.Attributes[j].Value.Replace(sMne, sMneReplace);
                                    // The attribute index j is reused to find Position. The break
                                    // after addList.Add then leaves the attribute loop, so j no
                                    // longer needs its earlier value.
                                    for (j = 0; j < row.Attributes.Count; j++)
                                    {
                                        if (row.Attributes[j].Name == "Position")
                                        {
                                            // The offset follows the Modbus clones: ss = 2 (unit
                                            // 3) turns Position 5 into 405.
                                            Int16 nPos = (short)Convert.ToInt32(row.Attributes[j].Value);
                                            nPos += (short)(200 * ss);
                                            newRow.Attributes[j].Value = string.Format("{0}", nPos);
                                            break;
                                        }
                                    }

                                    // New rows are collected and appended after the scan, so they
                                    // are not scanned again in this pass.
                                    addList.Add(newRow);
                                    break;
                                }
                            }
                        }
                    }
                    for (short i = 0; i < addList.Count; i++)
                    {
                        root.AppendChild((XmlNode)(addList[i]));
                    }
                    if (root == rootW)
                        break;
                }
            }

            // Save doc as ModbusTCPM_BACnet_SetAccess_WithSel.xml
            m_docBACnet.Save(sFullPathB);

            // Read ModbusTCPM_BACnet_SetAccess_WithSel.xml
            XmlDocument docB_Sel = new XmlDocument();
            // The full file is reloaded into a separate document, so deleting unselected rows
            // below leaves m_docBACnet with every row for further editing.
            docB_Sel.Load(sFullPathB);
            nodes = docB_Sel.GetElementsByTagName("BACnet_in_Read");
            if (nodes == null)
                return false;
            rootR = nodes.Item(0);
            if (rootR == null)
                return false;
            nodes = docB_Sel.GetElementsByTagName("BACnet_in_Write");
            if (nodes == null)
                return false;
            rootW = nodes.Item(0);
            if (rootW == null)
                return false;

            // Now suppressed unselected variables by the user and save file ModbusTCPM_BACnet_SetAccess.xml
            for (XmlNode root = rootR; root != null; root = (root == rootR ? rootW : null))
            {
                XmlNodeList dataRows = root.ChildNodes;
                if (dataRows == null)
                    break;
                ArrayList delList = new ArrayList();
                for (short i = 0; i < dataRows.Count; i++)
                {
                    XmlNode row = dataRows.Item(i);
                    if (row == null || row.Name != "row")
                        break;

                    for (short j = 0; j < row.Attributes.Count; j++)
                    {
                        if (row.Attributes[j].Name == "Selected")
                        {
                            // Rows whose Selected attribute is "0" are dropped. Rows without that
                            // attribute, or with any other value, are kept.
                            if (row.Attributes[j].Value == "0")
                            {
                                delList.Add(row);
                                break;
                            }

                        }
                    }
                }
                for (short i = 0; i < delList.Count; i++)
                {
                    root.RemoveChild((XmlNode)(delList[i]));
                }
                if (root == rootW)
                    break;
            }
            // Saves ModbusTCPM_BACnet_SetAccess.xml
            docB_Sel.Save(sFullPathB_Sel);

            // The new addresses become the baseline, so the next save only rewrites rows for
            // changes made after this one.
            m_mapUnitToIP_Org.Clear();
            foreach (KeyValuePair<Int32, string> item in m_mapUnitToIP)
            {
                m_mapUnitToIP_Org.Add(item.Key, item.Value);
            }
            // The variable list is rebuilt from the updated documents, and the form is then marked
            // as unchanged.
            PopulateList(0);     // Updates the variables list taking into account the new project
            m_bChange = false;

            return true;
        }

        // *********************
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts in the current project folder.
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.SelectedPath = m_sDirProject;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK
                && !string.IsNullOrWhiteSpace(folderBrowserDialog1.SelectedPath))
            {
                // Only a confirmed, non-blank selection replaces the project folder and reloads
                // the configuration.
                m_sDirProject = folderBrowserDialog1.SelectedPath;
                LoadConfiguration();
            }
            // The title is recomputed even when the dialog is cancelled. The project name is the
            // last folder name, or "Default" when the project is the application folder.
            if (m_sDirProject == m_sDirApp)
                m_sProject = "Default";
            else
                m_sProject = m_sDirProject.Substring(m_sDirProject.LastIndexOf(Path.DirectorySeparatorChar) + 1);
            this.Text = string.Format("BACnet Config - {0}", m_sProject);
        }

        // *********************
        private void exportToolStripMenuItemExport_Click(object sender, EventArgs e)
        {
            // The suggested archive name is the project name plus ".zip".
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Zip files (*.zip)|*.zip";
            saveFileDialog1.FileName = m_sProject + ".zip";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK
                && !string.IsNullOrWhiteSpace(saveFileDialog1.FileName))
            {
                // An existing archive is deleted first, because Create mode needs a file that does
                // not exist yet.
                if (File.Exists(saveFileDialog1.FileName))
                    File.Delete(saveFileDialog1.FileName);
                using (ZipArchive zip = ZipFile.Open(saveFileDialog1.FileName, ZipArchiveMode.Create))
                {
                    // Only the four project files go into the archive, each as a flat entry with
                    // no folder. Any file missing from the project folder is skipped.
                    foreach (string sFile in new string[] { "ParGen.xml", "ModbusTCPM_SetAccess.xml", "ModbusTCPM_BACnet_SetAccess_WithSel.xml", "ModbusTCPM_BACnet_SetAccess.xml" })
                    {
                        if (File.Exists(Path.Combine(m_sDirProject, sFile)))
                            zip.CreateEntryFromFile(Path.Combine(m_sDirProject, sFile), sFile);
                    }
                }
            }
        }

        // *********************
        private void toolStripMenuItemImport_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Zip files (*.zip)|*.zip";
            if (openFileDialog1.ShowDialog() == DialogResult.OK
                && File.Exists(openFileDialog1.FileName))
            {
                // The archive name without extension is kept for the window title, which the timer
                // sets once loading is done.
                m_sProjectNameZip = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);
                // Files from an earlier import are removed first, so the check in the timer cannot
                // find stale files.
                if (Directory.Exists(m_sUnzippedFolder))
                    Directory.Delete(m_sUnzippedFolder, true);
                ZipFile.ExtractToDirectory(openFileDialog1.FileName, m_sUnzippedFolder);
                // Loading is left to the timer, which waits until the extracted files are present.
                timerCheckUnzippedFiles.Start();
            }
        }

        // *********************
        private void timerCheckUnzippedFiles_Tick(object sender, EventArgs e)
        {
            // The tick does nothing until both ParGen.xml and ModbusTCPM_SetAccess.xml exist. The
            // BACnet files are not required here.
            if (!File.Exists(Path.Combine(m_sUnzippedFolder, "ParGen.xml"))
                || !File.Exists(Path.Combine(m_sUnzippedFolder, "ModbusTCPM_SetAccess.xml")))
                return;

            // The timer is stopped before loading so the project is loaded once per import.
            timerCheckUnzippedFiles.Stop();
            // The extraction folder itself becomes the project folder, so a later Save writes
            // there unless the user picks another folder.
            m_sDirProject = m_sUnzippedFolder;
            LoadConfiguration();
            this.Text = string.Format("BACnet Config - {0}", m_sProjectNameZip);
        }

        // *********************
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is saved while the address checks fail.
            if (!CheckValues())
                return;

            // With no project folder yet, or with the application folder as project, Save behaves
            // like Save As and asks for a folder.
            if (m_sDirProject.Length == 0 || m_sDirProject == m_sDirApp)
            {
                FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
                folderBrowserDialog1.SelectedPath = m_sDirProject;
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK
                    && !string.IsNullOrWhiteSpace(folderBrowserDialog1.SelectedPath))
                {
                    // The previous folder is kept so it can be restored if the chosen folder never
                    // appears or SaveDoc fails.
                    string sProjectPath_Old = m_sDirProject;
                    m_sDirProject = folderBrowserDialog1.SelectedPath;
                    // Waits up to 100 x 50 ms, about 5 seconds, for the selected folder to exist,
                    // e.g. one just created from the dialog.
                    for (short ss = 0; ss < 100; ss++)
                    {
                        if (Directory.Exists(m_sDirProject))
                            break;
                        Thread.Sleep(50);
                    }
                    if (!Directory.Exists(m_sDirProject))
                    {
                        m_sDirProject = sProjectPath_Old;
                        return;
                    }

                    // A failed save leaves the window title and project name as they were.
                    if (!SaveDoc(m_sDirProject))
                    {
                        m_sDirProject = sProjectPath_Old;
                        return;
                    }

                    if (m_sDirProject == m_sDirApp)
                        m_sProject = "Default";
                    else
                    {
                        m_sProject = m_sDirProject.Substring(m_sDirProject.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                        // The application's bin folder is copied into the new project folder after
                        // the first successful save there.
                        CopyDirectory(m_sDirApp + Path.DirectorySeparatorChar + "bin", m_sDirProject + Path.DirectorySeparatorChar + "bin");
                    }

                    this.Text = string.Format("BACnet Config - {0}", m_sProject);
                }
            }
            else
            {
                // An already chosen project folder is saved directly, and the result is not
                // checked.
                SaveDoc(m_sDirProject);
            }
        }
      
        // *********************
        private bool CheckValues() 
        {
            // Test duplicated IP addresses
            if (textBoxIP_1_4.Text == (textBoxIP_2_4.Text) || textBoxIP_1_4.Text == (textBoxIP_3_4.Text) ||
                textBoxIP_1_4.Text == (textBoxIP_4_4.Text) || textBoxIP_1_4.Text == (textBoxIP_PC_4.Text) ||
                textBoxIP_1_4.Text == (textBoxIP4.Text) ||
                textBoxIP_2_4.Text == (textBoxIP_1_4.Text) || textBoxIP_2_4.Text == (textBoxIP_3_4.Text) ||
                textBoxIP_2_4.Text == (textBoxIP_4_4.Text) || textBoxIP_2_4.Text == (textBoxIP_PC_4.Text) ||
                textBoxIP_2_4.Text == (textBoxIP4.Text) ||
                textBoxIP_3_4.Text == (textBoxIP_2_4.Text) || textBoxIP_3_4.Text == (textBoxIP_1_4.Text) ||
                textBoxIP_3_4.Text == (textBoxIP_4_4.Text) || textBoxIP_3_4.Text == (textBoxIP_PC_4.Text) ||
                textBoxIP_3_4.Text == (textBoxIP4.Text) ||
                textBoxIP_1_4.Text == (textBoxIP_2_4.Text) || textBoxIP_1_4.Text == (textBoxIP_3_4.Text) ||
                textBoxIP_1_4.Text == (textBoxIP_4_4.Text) || textBoxIP_1_4.Text == (textBoxIP_PC_4.Text) ||
                textBoxIP_1_4.Text == (textBoxIP4.Text) ||
                textBoxIP_PC_4.Text == (textBoxIP_2_4.Text) || textBoxIP_PC_4.Text == (textBoxIP_3_4.Text) ||
                textBoxIP_PC_4.Text == (textBoxIP_1_4.Text) || textBoxIP_PC_4.Text == (textBoxIP_4_4.Text) ||
                textBoxIP_PC_4.Text == (textBoxIP4.Text) ||
                textBoxIP4.Text == (textBoxIP_2_4.Text) || textBoxIP4.Text == (textBoxIP_3_4.Text) ||
                textBoxIP4.Text == (textBoxIP_1_4.Text) || textBoxIP4.Text == (textBoxIP_4_4.Text) ||
                textBoxIP4.Text == (textBoxIP_PC_4.Text)
                )
            {
                MessageBox.Show("Devices with same IP addresses!" + "\r\n" +"Please change duplicated addresses.");
                return false;
            }
            // Previous (old) addresses must not be set again to another unit: not admitted!
            foreach (KeyValuePair<Int32, string> pr in m_mapUnitToIP_Org)
            {
                if (
                    (pr.Key != 1 && pr.Value == string.Format("{0}.{1}.{2}.{3}", textBoxIP_1_1.Text, textBoxIP_1_2.Text, textBoxIP_1_3.Text, textBoxIP_1_4.Text))
                    ||
                    (pr.Key != 2 && pr.Value == string.Format("{0}.{1}.{2}.{3}", textBoxIP_2_1.Text, textBoxIP_2_2.Text, textBoxIP_2_3.Text, textBoxIP_2_4.Text))
                    ||
                    (pr.Key != 3 && pr.Value == string.Format("{0}.{1}.{2}.{3}", textBoxIP_3_1.Text, textBoxIP_3_2.Text, textBoxIP_3_3.Text, textBoxIP_3_4.Text))
                    ||
                    (pr.Key != 4 && pr.Value == string.Format("{0}.{1}.{2}.{3}", textBoxIP_4_1.Text, textBoxIP_4_2.Text, textBoxIP_4_3.Text, textBoxIP_4_4.Text))
                   )
                {
                    MessageBox.Show("A unit has a new address which is identical to the previous one of another unit: this is not admitted.");
                    return false;
                }
            }
            return true;
        }
      
        // ********************
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike Save, Save As always asks for a folder.
            if (!CheckValues())
                return;

            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            folderBrowserDialog1.SelectedPath = m_sDirProject;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK
                && !string.IsNullOrWhiteSpace(folderBrowserDialog1.SelectedPath))
            {
                string sProjectPath_Old = m_sDirProject;
                m_sDirProject = folderBrowserDialog1.SelectedPath;
                // Same wait as in Save: up to about 5 seconds for the folder to exist.
                for (short ss = 0; ss < 100; ss++)
                {
                    if (Directory.Exists(m_sDirProject))
                        break;
                    Thread.Sleep(50);
                }
                if (!Directory.Exists(m_sDirProject))
                {
                    m_sDirProject = sProjectPath_Old;
                    return;
                }

                // On failure, the previous folder is restored and nothing else changes.
                if (!SaveDoc(m_sDirProject))
                {
                    m_sDirProject = sProjectPath_Old;
                    return;
                }
                if (m_sDirProject == m_sDirApp)
                    m_sProject = "Default";
                else
                    m_sProject = m_sDirProject.Substring(m_sDirProject.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                this.Text = string.Format("BACnet Config - {0}", m_sProject);
                // The bin folder is copied only when the project lives outside the application
                // folder.
                if (m_sDirProject != m_sDirApp)
                    CopyDirectory(m_sDirApp + Path.DirectorySeparatorChar + "bin", m_sDirProject + Path.DirectorySeparatorChar + "bin");
            }
        }

        // ****************************
        private void CopyDirectory(string sDirSource, string sDirDest)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sDirSource);

            // A missing source folder raises DirectoryNotFoundException to the caller, after
            // SaveDoc has already written the project files.
            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sDirSource);
            }

            DirectoryInfo[] dirs = dir.GetDirectories();

            // If the destination directory does not exist, create it.
            if (!Directory.Exists(sDirDest))
            {
                // The destination is created if needed.
                Directory.CreateDirectory(sDirDest);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                // Only top-level files are copied, and existing ones are overwritten. The target
                // path is built from m_sDirProject's bin folder, which for both callers is the
                // same as sDirDest.
                string temppath = Path.Combine(m_sDirProject + Path.DirectorySeparatorChar + "bin", file.Name);
                file.CopyTo(temppath, true);
            }
         }

        // ******************************
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The unit count never exceeds m_nMaxUnits.
            if(m_nQUnits >= m_nMaxUnits)
                return;

            // Only the count changes here. UpdateUnits refreshes the form, and the XML rows for
            // the new unit are created on the next save.
            m_nQUnits++;
            UpdateUnits();
            m_bChange = true;
        }

        // ***********************
        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removing a unit re-enables both Add controls first, even when the removal is refused
            // below.
            addToolStripMenuItem.Enabled = true;
            toolStrip1.Items.Find("toolStripButtonAdd", true)[0].Enabled = true;
            // At least one unit always remains.
            if (m_nQUnits <= 1)
                return;

            m_nQUnits--;
            UpdateUnits();
            m_bChange = true;
        }
    }
}
