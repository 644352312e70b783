/*
 * Drives Form1's Topology and Objects tabs by calling its event handlers and setting its controls
 * through FormDriver. Each test then checks both the controls and the m_docBACnet XML behind them.
 * Selected reads an object's Selected attribute from that document's "row" elements, while Listed
 * finds the same object in listViewObjects, so a test can compare the data with what the list
 * shows. Tests that open the Objects tab first add a unit and save, because unit #2's objects come
 * with the save and an unsaved change keeps the form on Topology.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using static BacNet_Config.Tests.FormDriver;

namespace BacNet_Config.Tests
{
    // The Topology and Objects tabs.
    public class TopologyObjectsTests
    {
        /// <summary>
        /// Returns a shown form; each caller disposes it with using.
        /// </summary>
        static Form1 Show()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        // Selected of a BACnet object, by its mnemonic.
        static string Selected(Form1 form, string sMnemonic)
        {
            // Single throws if the mnemonic matches no row or more than one, so a misspelt name
            // fails the test. The tests compare the value with "1" and "0".
            XmlDocument docBACnet = Get<XmlDocument>(form, "m_docBACnet");
            return docBACnet.GetElementsByTagName("row").Cast<XmlNode>()
                .Single(row => row.Attributes["Mnemonic"].Value == sMnemonic).Attributes["Selected"].Value;
        }

        static ListViewItem Listed(Form1 form, string sMnemonic)
        {
            // Matches on column 1, which holds the mnemonic, not on the item's own text.
            return Get<ListView>(form, "listViewObjects").Items.Cast<ListViewItem>().Single(lvi => lvi.SubItems[1].Text == sMnemonic);
        }

        [Fact]
        public void AddAndRemoveUnits()
        {
            using (Form1 form = Show())
            {
                ToolStripButton toolStripButtonAdd = Get<ToolStripButton>(form, "toolStripButtonAdd");
                ToolStripMenuItem removeToolStripMenuItem = Get<ToolStripMenuItem>(form, "removeToolStripMenuItem");
                // Remove starts disabled while there is one unit.
                Assert.False(removeToolStripMenuItem.Enabled);

                Click(form, "addToolStripMenuItem_Click");
                Assert.True(Get<TextBox>(form, "textBoxIP_2_4").Visible);
                Assert.True(Get<CheckBox>(form, "checkBoxSD2").Visible);
                Assert.False(Get<TextBox>(form, "textBoxIP_3_4").Visible);
                Assert.True(removeToolStripMenuItem.Enabled);

                Click(form, "addToolStripMenuItem_Click");
                Click(form, "addToolStripMenuItem_Click");
                Assert.True(Get<TextBox>(form, "textBoxIP_4_4").Visible);
                // At four units the Add button is disabled, and a fifth call to the menu handler
                // still leaves m_nQUnits at 4.
                Assert.False(toolStripButtonAdd.Enabled);
                Click(form, "addToolStripMenuItem_Click");
                Assert.Equal((ushort)4, Get<ushort>(form, "m_nQUnits"));

                // Three removals bring four units down to one; the fourth call leaves the count at
                // 1 and Remove disabled.
                for (int i = 0; i < 4; i++)
                    Click(form, "removeToolStripMenuItem_Click");
                Assert.Equal((ushort)1, Get<ushort>(form, "m_nQUnits"));
                Assert.False(Get<TextBox>(form, "textBoxIP_2_4").Visible);
                Assert.True(toolStripButtonAdd.Enabled);
                Assert.False(removeToolStripMenuItem.Enabled);
                Assert.NotNull(Get<PictureBox>(form, "pictureBox").Image);
            }
        }

        [Fact]
        public void GatewayFieldsAreCopiedToUnitsAndPC()
        {
            using (Form1 form = Show())
            {
                // These edits reach the other fields only when the timer tick runs. Octet 2 of the
                // address goes to unit #1 and the PC, octet 2 of the mask goes to unit #4, and
                // octet 3 of the gateway goes to unit #2 and the PC. m_bChange then marks the
                // project as modified.
                Get<TextBox>(form, "textBoxIP2").Text = "16";
                Get<TextBox>(form, "textBoxMask2").Text = "255";
                Get<TextBox>(form, "textBoxGW3").Text = "7";
                Click(form, "timerUpdate_Tick");
                Assert.Equal("16", Get<TextBox>(form, "textBoxIP_1_2").Text);
                Assert.Equal("16", Get<TextBox>(form, "textBoxIP_PC_2").Text);
                Assert.Equal("255", Get<TextBox>(form, "textBoxMask_4_2").Text);
                Assert.Equal("7", Get<TextBox>(form, "textBoxGW_2_3").Text);
                Assert.Equal("7", Get<TextBox>(form, "textBoxGW_PC_3").Text);
                Assert.True(Get<bool>(form, "m_bChange"));
            }
        }

        [Fact]
        public void TypeChangeAppliesTheTypeDefaults()
        {
            using (Form1 form = Show())
            {
                // Choosing SD unchecks PX and deselects Preheater, Fan 2 and Change-over, and also
                // unchecks Bypass in the list, but POC stays selected.
                Check(form, "checkBoxSD1", true);
                Assert.False(Get<CheckBox>(form, "checkBoxPX1").Checked);
                Assert.Equal("0", Selected(form, "#1 AV R Preheater"));
                Assert.Equal("0", Selected(form, "#1 AV R Fan 2"));
                Assert.Equal("0", Selected(form, "#1 MS W Change-over"));
                Assert.False(Listed(form, "#1 AV R Bypass").Checked);
                Assert.Equal("1", Selected(form, "#1 AV R POC"));

                // RX selects all again, then turns off Preheater and T3 only.
                Check(form, "checkBoxRX1", true);
                // The type boxes act as one choice, so checking RX unchecks SD.
                Assert.False(Get<CheckBox>(form, "checkBoxSD1").Checked);
                Assert.Equal("0", Selected(form, "#1 AV R T3"));
                Assert.Equal("1", Selected(form, "#1 AV R Bypass"));
                Assert.Equal("1", Selected(form, "#1 MS W Change-over"));
                Assert.True(Listed(form, "#1 AV R Fan 2").Checked);

                // PX keeps all.
                Check(form, "checkBoxPX1", true);
                // T3, which RX had deselected, is selected again under PX.
                Assert.Equal("1", Selected(form, "#1 AV R T3"));
            }
        }

        [Fact]
        public void PictureAreasOpenTabs()
        {
            using (Form1 form = Show())
            {
                TabControl tabControl = Get<TabControl>(form, "tabControl");
                // Every click comes after a MouseMove at the same point, because the move sets the
                // active area and the click acts on it. (150, 50) is unit #1, which opens index 1
                // with filter entry 1.
                Call(form, "pictureBox_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 150, 50, 0));
                Call(form, "pictureBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 150, 50, 0));
                Assert.Equal(1, tabControl.SelectedIndex);
                Assert.Equal(1, Get<ComboBox>(form, "comboBoxFilter").SelectedIndex);

                // unit #2's area is dead while there is one unit.
                Call(form, "pictureBox_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 250, 50, 0));
                // With one unit, a move over unit #2's area leaves m_nActiveArea at 0, so a click
                // there does nothing.
                Assert.Equal((short)0, Get<short>(form, "m_nActiveArea"));

                // the gateway's area opens BACnet, which sends to PC while no PC setting is chosen.
                Call(form, "pictureBox_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 80, 100, 0));
                // The first click at (80, 100) shows the warning and opens index 2. The same click
                // repeated from there opens index 3.
                List<string> listText = WithDialogs(() => Call(form, "pictureBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 80, 100, 0)));
                Assert.Equal(new[] { "Please, adapt before the IP settings on the PC at step 'C'" }, listText);
                Assert.Equal(2, tabControl.SelectedIndex);
                Call(form, "pictureBox_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 80, 100, 0));
                Call(form, "pictureBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 80, 100, 0));
                Assert.Equal(3, tabControl.SelectedIndex);
            }
        }

        [Fact]
        public void LeavingTopologyAfterAChangeAsksToSave()
        {
            using (Form1 form = Show())
            {
                TabControl tabControl = Get<TabControl>(form, "tabControl");
                Click(form, "addToolStripMenuItem_Click");
                // Setting SelectedIndex runs the form's tab-change handling, which shows the save
                // prompt and puts the index back to 0.
                List<string> listText = WithDialogs(() => tabControl.SelectedIndex = 1);
                Assert.Equal(new[] { "Please, save before because configuration has been changed." }, listText);
                Assert.Equal(0, tabControl.SelectedIndex);

                // a unit's area warns the same way, and sets no filter while the Objects tab stays shut.
                listText = WithDialogs(() =>
                {
                    Call(form, "pictureBox_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 150, 50, 0));
                    Call(form, "pictureBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 150, 50, 0));
                });
                Assert.Equal(new[] { "Please, save before because configuration has been changed." }, listText);
                Assert.Equal(0, tabControl.SelectedIndex);
            }
        }

        [Fact]
        public void FilterAndCheckObjects()
        {
            using (Form1 form = Show())
            {
                // Adding a unit and then saving under a new name gives unit #2 its objects and
                // lets the form leave Topology.
                Click(form, "addToolStripMenuItem_Click");
                SaveAs(form);
                Get<TabControl>(form, "tabControl").SelectedIndex = 1;
                ComboBox comboBoxFilter = Get<ComboBox>(form, "comboBoxFilter");
                ListView listViewObjects = Get<ListView>(form, "listViewObjects");
                // Three filter entries with two units: index 0 lists all 30 objects, and index 2
                // lists only unit #2's 15.
                Assert.Equal(3, comboBoxFilter.Items.Count);
                comboBoxFilter.SelectedIndex = 2;
                Assert.Equal(15, listViewObjects.Items.Count);
                Assert.All(listViewObjects.Items.Cast<ListViewItem>(), lvi => Assert.StartsWith("#2 ", lvi.SubItems[1].Text));
                comboBoxFilter.SelectedIndex = 0;
                Assert.Equal(30, listViewObjects.Items.Count);

                // unchecking an object clears its row.
                Listed(form, "#2 AV R T2").Checked = false;
                // Only the unchecked object's row changes; the same mnemonic on unit #1 stays "1".
                Assert.Equal("0", Selected(form, "#2 AV R T2"));
                Assert.Equal("1", Selected(form, "#1 AV R T2"));

                // the first column's header toggles every listed object.
                Call(form, "listViewObjects_ColumnClick", null, new ColumnClickEventArgs(0));
                // Each listed object flips on its own: #2 AV R T2 goes from "0" back to "1", while
                // #1 MS W Mode ends at "0".
                Assert.Equal("1", Selected(form, "#2 AV R T2"));
                Assert.Equal("0", Selected(form, "#1 MS W Mode"));
                // A click on column 1's header leaves the selections as they were.
                Call(form, "listViewObjects_ColumnClick", null, new ColumnClickEventArgs(1));
                Assert.Equal("0", Selected(form, "#1 MS W Mode"));
            }
        }

        [Fact]
        public void OptionBoxesFollowAndSetTheSelectedUnit()
        {
            using (Form1 form = Show())
            {
                // unit #2's objects come with the save; its type then resets them.
                Click(form, "addToolStripMenuItem_Click");
                SaveAs(form);
                // Setting SD on unit #2 after the first save, and saving again, stores that unit's
                // type with its default selections.
                Check(form, "checkBoxSD2", true);
                Click(form, "saveToolStripMenuItem_Click");
                Get<TabControl>(form, "tabControl").SelectedIndex = 1;

                // an object of unit #2 shows the SD boxes with that unit's states.
                Listed(form, "#2 AV R T2").Selected = true;
                // Selecting a list item shows the option boxes for that object's unit and type:
                // the SD boxes for unit #2, with Fan 2 off, POC on, and the PX-only Preheater box
                // hidden.
                Assert.Equal("Unit #2", Get<Label>(form, "labelUnit").Text);
                Assert.True(Get<CheckBox>(form, "checkBox2FANSD").Visible);
                Assert.False(Get<CheckBox>(form, "checkBox2FANSD").Checked);
                Assert.True(Get<CheckBox>(form, "checkBoxPOCSD").Checked);
                Assert.False(Get<CheckBox>(form, "checkBoxSelPH").Visible);

                // Unchecking an option box clears that object for the unit shown only, in both the
                // document and the list.
                Check(form, "checkBoxPOCSD", false);
                Assert.Equal("0", Selected(form, "#2 AV R POC"));
                Assert.False(Listed(form, "#2 AV R POC").Checked);
                Assert.Equal("1", Selected(form, "#1 AV R POC"));

                // back on unit #1, the PX boxes.
                Listed(form, "#1 AV R T2").Selected = true;
                Assert.Equal("Unit #1", Get<Label>(form, "labelUnit").Text);
                // Unit #1 keeps the PX type, so its boxes replace the SD ones.
                Assert.True(Get<CheckBox>(form, "checkBoxSelPH").Visible);
                Assert.True(Get<CheckBox>(form, "checkBoxPOCPX").Checked);
                Assert.False(Get<CheckBox>(form, "checkBoxPOCSD").Visible);
            }
        }

    }
}
