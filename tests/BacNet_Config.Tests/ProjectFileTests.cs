/*
 * Drives Form1 through project Save As, Save and Open, then reads the written XML files to check
 * their rows and parameters. Rows and Value give a flat view of every row element and its
 * attributes. Together they cover three things: a round trip of units, addresses, names and
 * checked objects; projects whose files were edited by hand; and the refusals for duplicated or
 * reused addresses, where nothing is written.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using static BacNet_Config.Tests.FormDriver;

namespace BacNet_Config.Tests
{
    // Save, Save As and Open a project folder.
    public class ProjectFileTests
    {
        static List<XmlNode> Rows(string sFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(sFile);
            // GetElementsByTagName searches the whole document in document order, so rows of every
            // section, read and write alike, end up in one list.
            return doc.GetElementsByTagName("row").Cast<XmlNode>().ToList();
        }

        static string Value(XmlNode row, string sAttribute)
        {
            // A missing attribute gives null rather than an exception, so the Where and Contains
            // predicates simply fail on such rows.
            return row.Attributes[sAttribute] == null ? null : row.Attributes[sAttribute].Value;
        }

        [Fact]
        public void SaveAsThenOpen()
        {
            string sDir;
            using (Form1 form = new Form1())
            {
                form.Show();
                Click(form, "addToolStripMenuItem_Click");
                Get<TextBox>(form, "textBoxIP_2_4").Text = "5";
                Get<TextBox>(form, "textBoxName").Text = "Plant A";
                // Single throws unless exactly one item shows this mnemonic in its second column,
                // so a renamed or duplicated object fails the test here.
                Get<ListView>(form, "listViewObjects").Items.Cast<ListViewItem>().Single(lvi => lvi.SubItems[1].Text == "#1 AV R T3").Checked = false;
                sDir = SaveAs(form);
                // After Save As, the title takes the chosen folder's name.
                Assert.Equal("BACnet Config - " + Path.GetFileName(sDir), form.Text);
                Assert.True(File.Exists(Path.Combine(sDir, "bin", "readme.txt")));

                // each unit's Modbus rows, unit #2's cloned from unit #1 at Position + 200.
                List<XmlNode> listModbus = Rows(Path.Combine(sDir, "ModbusTCPM_SetAccess.xml"));
                Assert.Equal(new[] { "202", "300" }, listModbus.Where(row => Value(row, "IP_Address") == "127.0.0.5" && Value(row, "Mnemonic") != "VISU I - 1").Select(row => Value(row, "Position")));
                Assert.Equal(6, listModbus.Count);

                // the unchecked object is left out of the gateway's file, kept unselected in the _WithSel one.
                List<XmlNode> listBACnet = Rows(Path.Combine(sDir, "ModbusTCPM_BACnet_SetAccess.xml"));
                Assert.DoesNotContain(listBACnet, row => Value(row, "Mnemonic") == "#1 AV R T3");
                // Unit #2's setpoint row carries the shifted position, 100 + 200 = 300.
                Assert.Contains(listBACnet, row => Value(row, "Mnemonic") == "#2 AV W Setpoint" && Value(row, "Position") == "300");
                List<XmlNode> listWithSel = Rows(Path.Combine(sDir, "ModbusTCPM_BACnet_SetAccess_WithSel.xml"));
                Assert.Equal("0", Value(listWithSel.Single(row => Value(row, "Mnemonic") == "#1 AV R T3"), "Selected"));
                // The _WithSel file keeps all 30 objects, the unchecked one included; the list
                // view shows the same count after Open.
                Assert.Equal(30, listWithSel.Count);

                // Save writes into the same folder without asking.
                Get<TextBox>(form, "textBoxName").Text = "Plant B";
                // WithDialogs records the text of every dialog that opens, so an empty list proves
                // Save asked nothing.
                Assert.Empty(WithDialogs(() => Click(form, "saveToolStripMenuItem_Click")));
                Assert.Contains("<BACnet_NAME_STA>Plant B</BACnet_NAME_STA>", File.ReadAllText(Path.Combine(sDir, "ParGen.xml")));
            }

            using (Form1 form = new Form1())
            {
                form.Show();
                WithDialogs(() => Click(form, "openToolStripMenuItem_Click"), dialog => ChooseFolder(dialog, sDir));
                Assert.Equal("BACnet Config - " + Path.GetFileName(sDir), form.Text);
                // Open restores the unit count, the second unit's address and the name saved by
                // Save.
                Assert.Equal((ushort)2, Get<ushort>(form, "m_nQUnits"));
                Assert.Equal("5", Get<TextBox>(form, "textBoxIP_2_4").Text);
                Assert.Equal("Plant B", Get<TextBox>(form, "textBoxName").Text);
                ListView listViewObjects = Get<ListView>(form, "listViewObjects");
                Assert.Equal(30, listViewObjects.Items.Count);
                Assert.False(listViewObjects.Items.Cast<ListViewItem>().Single(lvi => lvi.SubItems[1].Text == "#1 AV R T3").Checked);

                // a blank name is saved, opened and saved over.
                Get<TextBox>(form, "textBoxName").Text = "";
                // The name and the first Modbus address are blanked together. The blank name must
                // then survive a save and reopen, and a later save must still write the new name.
                Get<TextBox>(form, "textBoxModbusIP1").Text = "";
                Click(form, "saveToolStripMenuItem_Click");
                WithDialogs(() => Click(form, "openToolStripMenuItem_Click"), dialog => ChooseFolder(dialog, sDir));
                Assert.Equal("", Get<TextBox>(form, "textBoxName").Text);
                Get<TextBox>(form, "textBoxName").Text = "Plant C";
                Click(form, "saveToolStripMenuItem_Click");
                Assert.Contains("<BACnet_NAME_STA>Plant C</BACnet_NAME_STA>", File.ReadAllText(Path.Combine(sDir, "ParGen.xml")));

                // a folder without the project's files.
                string sEmpty = NewFolder();
                List<string> listText = WithDialogs(() => Click(form, "openToolStripMenuItem_Click"), dialog => ChooseFolder(dialog, sEmpty));
                // A folder with no ParGen.xml is refused with a message that names that file.
                Assert.Contains("open failure: File ParGen.xml is missing in the applicaton directory!", listText);
            }
        }

        [Fact]
        public void OpensAndSavesHandEditedProjects()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                string sDir = SaveAs(form);

                // no Modbus_Write rows of unit #1 to clone for an added unit.
                XmlDocument doc = new XmlDocument();
                doc.Load(Path.Combine(sDir, "ModbusTCPM_SetAccess.xml"));
                // RemoveAll drops the children and attributes of the first Modbus_Write element,
                // leaving unit #1 with no write rows to clone.
                doc.GetElementsByTagName("Modbus_Write")[0].RemoveAll();
                doc.Save(Path.Combine(sDir, "ModbusTCPM_SetAccess.xml"));
                WithDialogs(() => Click(form, "openToolStripMenuItem_Click"), dialog => ChooseFolder(dialog, sDir));
                Click(form, "addToolStripMenuItem_Click");
                Click(form, "saveToolStripMenuItem_Click");
                // With the default single unit plus one added unit, each IP appears twice: the
                // added unit copies only the rows unit #1 still has.
                Assert.Equal(new[] { "127.0.0.1", "127.0.0.1", "127.0.0.2", "127.0.0.2" }, Rows(Path.Combine(sDir, "ModbusTCPM_SetAccess.xml")).Select(row => Value(row, "IP_Address")));
                Assert.Contains(Rows(Path.Combine(sDir, "ModbusTCPM_BACnet_SetAccess.xml")), row => Value(row, "Mnemonic") == "#2 AV W Setpoint");

                // a ParGen.xml without a parameter opens, and is not saved.
                doc.Load(Path.Combine(sDir, "ParGen.xml"));
                // The BACnet_DEV_IDE parameter is removed, and the file's text is kept for
                // comparison.
                doc.DocumentElement.RemoveChild(doc.GetElementsByTagName("BACnet_DEV_IDE")[0]);
                doc.Save(Path.Combine(sDir, "ParGen.xml"));
                string sParGen = File.ReadAllText(Path.Combine(sDir, "ParGen.xml"));
                WithDialogs(() => Click(form, "openToolStripMenuItem_Click"), dialog => ChooseFolder(dialog, sDir));
                Assert.Equal("BACnet Config - " + Path.GetFileName(sDir), form.Text);
                Get<TextBox>(form, "textBoxName").Text = "Plant D";
                Click(form, "saveToolStripMenuItem_Click");
                // The name was changed and Save was pressed, yet ParGen.xml must read exactly as
                // before.
                Assert.Equal(sParGen, File.ReadAllText(Path.Combine(sDir, "ParGen.xml")));
            }
        }

        [Fact]
        public void DuplicatedAddressesAreRefused()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // Last byte 1 gives the PC the same address as another device, so Save As refuses
                // before any folder dialog opens; 10 then clears the clash.
                Get<TextBox>(form, "textBoxIP_PC_4").Text = "1";
                List<string> listText = WithDialogs(() => Click(form, "saveAsToolStripMenuItem_Click"));
                Assert.Equal(new[] { "Devices with same IP addresses!\r\nPlease change duplicated addresses." }, listText);
                Get<TextBox>(form, "textBoxIP_PC_4").Text = "10";

                // Save As into the application folder: after the folder dialog, only the refusal, and nothing thrown.
                string sDirApp = Get<string>(form, "m_sDirApp");
                listText = WithDialogs(() => Click(form, "saveAsToolStripMenuItem_Click"), dialog => ChooseFolder(dialog, sDirApp));
                // Skip(1) drops the folder dialog's own text, which WithDialogs also records,
                // leaving only the refusal.
                Assert.Equal(new[] { "Save failure: The project path must be different from the application path!" }, listText.Skip(1));

                // a unit given another unit's former address.
                Click(form, "addToolStripMenuItem_Click");
                string sDir = SaveAs(form);
                string sParGen = File.ReadAllText(Path.Combine(sDir, "ParGen.xml"));
                // Unit #1 moves to .7 and unit #2 takes .1, unit #1's previous address. Save must
                // refuse this, and ParGen.xml must keep its saved text even though the name
                // changed.
                Get<TextBox>(form, "textBoxIP_1_4").Text = "7";
                Get<TextBox>(form, "textBoxIP_2_4").Text = "1";
                Get<TextBox>(form, "textBoxName").Text = "Changed";
                listText = WithDialogs(() => Click(form, "saveToolStripMenuItem_Click"));
                Assert.Equal(new[] { "A unit has a new address which is identical to the previous one of another unit: this is not admitted." }, listText);
                Assert.Equal(sParGen, File.ReadAllText(Path.Combine(sDir, "ParGen.xml")));
            }
        }
    }
}
