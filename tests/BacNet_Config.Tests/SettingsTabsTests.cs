/*
 * Drives Form1 through its PC, BACnet and Units tabs and its About dialog. Each test checks the
 * controls, and also the command lines the form launches. The constructor points the STUBS_LOG
 * environment variable at a log file, and the tests expect every launched program to append its
 * command line to that file. Dispose clears the variable so it does not outlive the test instance.
 * Log polls the file because the form can start a program and carry on before that program has
 * written anything.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static BacNet_Config.Tests.FormDriver;

namespace BacNet_Config.Tests
{
    // The PC, BACnet and Units tabs, and About, with the stand-ins of stubs/bin.
    public class SettingsTabsTests : IDisposable
    {
        /// <summary>
        /// The path is fixed when the instance is built and is shared by the constructor, Dispose
        /// and Log.
        /// </summary>
        string m_sLog = Path.Combine(NewFolder(), "stubs.log");

        public SettingsTabsTests()
        {
            // UseStubPrograms runs before the log path is published, so both are in place before
            // any test creates a Form1.
            UseStubPrograms();
            Environment.SetEnvironmentVariable("STUBS_LOG", m_sLog);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("STUBS_LOG", null);
        }

        // What the stand-ins recorded, once it holds sExpected (programs started without waiting may take a while).
        string Log(string sExpected)
        {
            // Polls every 50 ms for up to 5000 ms. On timeout it still returns whatever the file
            // holds, or "" if the file never appeared, so the caller's Assert.Contains fails and
            // shows the actual log.
            Stopwatch watch = Stopwatch.StartNew();
            while (!(File.Exists(m_sLog) && File.ReadAllText(m_sLog).Contains(sExpected)) && watch.ElapsedMilliseconds < 5000)
                Thread.Sleep(50);
            return File.Exists(m_sLog) ? File.ReadAllText(m_sLog) : "";
        }

        [Fact]
        public void FindAdaptersThenSetAndRestoreOne()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // The update timer's handler is called by hand so its periodic work runs once
                // without waiting for the real timer.
                Click(form, "timerUpdate_Tick");
                Get<TabControl>(form, "tabControl").SelectedIndex = 2;
                Assert.Equal("192.168.1.10", Get<TextBox>(form, "textBoxManuIP").Text);
                Get<RadioButton>(form, "radioButtonPC2").Checked = true;
                Assert.Equal("127.0.0.10", Get<TextBox>(form, "textBoxManuIP").Text);
                Assert.Equal("255.0.0.0", Get<TextBox>(form, "textBoxManuMask").Text);

                // the list holds this machine's adapters as the stand-ins report them.
                Click(form, "buttonFindAdapter_Click");
                ListView listViewEthernetAdapterPC = Get<ListView>(form, "listViewEthernetAdapterPC");
                Assert.NotEmpty(listViewEthernetAdapterPC.Items);
                ListViewItem lvi = listViewEthernetAdapterPC.Items[0];
                // Single requires the listed name to match exactly one adapter on this machine.
                // The expected address and mask come from that adapter's first IPv4 entry, and a
                // missing IPv4 gateway is expected to show as "none".
                NetworkInterface adapter = NetworkInterface.GetAllNetworkInterfaces().Single(ni => ni.Name == lvi.Text);
                UnicastIPAddressInformation address = adapter.GetIPProperties().UnicastAddresses.First(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
                Assert.Equal(address.Address.ToString(), lvi.SubItems[1].Text);
                Assert.Equal(address.IPv4Mask.ToString(), lvi.SubItems[2].Text);
                IPAddress gateway = adapter.GetIPProperties().GatewayAddresses.Select(g => g.Address).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
                Assert.Equal(gateway == null ? "none" : gateway.ToString(), lvi.SubItems[3].Text);

                // The select button stays disabled until a row of the list is selected.
                Assert.False(Get<Button>(form, "buttonSelectAdapter").Enabled);
                lvi.Selected = true;
                Assert.True(Get<Button>(form, "buttonSelectAdapter").Enabled);
                Click(form, "buttonSelectAdapter_Click");
                string sSet = string.Format("netsh.exe int ip set address {0} static 127.0.0.10 255.0.0.0 127.0.0.254 1", lvi.Text);
                Assert.Contains(sSet, Log(sSet));
                // buttonPrevPC appears only once a change has been applied, and hides again after
                // the restore.
                Assert.True(Get<Button>(form, "buttonPrevPC").Visible);

                Click(form, "buttonPrevPC_Click");
                // The trailing newline makes the match end with the command, so a longer line
                // cannot satisfy it. Column 4 tells whether DHCP was on; otherwise the list's own
                // address, mask and gateway are sent back with metric 1.
                string sRestore = string.Format("netsh.exe int ip set address {0} {1}\n", lvi.Text, lvi.SubItems[4].Text == "Yes" ? "dhcp" :
                    string.Format("static {0} {1} {2} 1", lvi.SubItems[1].Text, lvi.SubItems[2].Text, lvi.SubItems[3].Text));
                Assert.Contains(sRestore, Log(sRestore));
                Assert.False(Get<Button>(form, "buttonPrevPC").Visible);

                Click(form, "labelNetworkConnections_Click");
                Assert.Contains("ncpa.cpl", Log("ncpa.cpl"));
            }

            // an adapter that DHCP configured gets DHCP back, without address arguments.
            using (Form1 form = new Form1())
            {
                form.Show();
                Get<TabControl>(form, "tabControl").SelectedIndex = 2;
                Click(form, "buttonFindAdapter_Click");
                ListViewItem lvi = Get<ListView>(form, "listViewEthernetAdapterPC").Items[0];
                // Overwriting column 4 forces the DHCP branch whatever this machine's adapter
                // really uses.
                lvi.SubItems[4].Text = "Yes";
                lvi.Selected = true;
                Click(form, "buttonSelectAdapter_Click");
                Click(form, "buttonPrevPC_Click");
                string sRestore = string.Format("netsh.exe int ip set address {0} dhcp\n", lvi.Text);
                Assert.Contains(sRestore, Log(sRestore));
            }
        }

        [Fact]
        public void GatewayAddressFollowsThePCChoice()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                TabControl tabControl = Get<TabControl>(form, "tabControl");
                Func<string> gateway = () => string.Join(".", Get<TextBox>(form, "textBoxBACnetIP1").Text, Get<TextBox>(form, "textBoxBACnetIP2").Text,
                    Get<TextBox>(form, "textBoxBACnetIP3").Text, Get<TextBox>(form, "textBoxBACnetIP4").Text);
                // Each PC choice is made on index 2, and the BACnet fields are then read after
                // switching to index 3.
                tabControl.SelectedIndex = 2;
                tabControl.SelectedIndex = 3;
                Assert.Equal("192.168.1.9", gateway());
                Assert.Equal("Default", Get<Label>(form, "labelProjectName1").Text);

                tabControl.SelectedIndex = 2;
                Get<RadioButton>(form, "radioButtonPC2").Checked = true;
                tabControl.SelectedIndex = 3;
                Assert.Equal("127.0.0.9", gateway());

                tabControl.SelectedIndex = 2;
                Get<RadioButton>(form, "radioButtonPC3").Checked = true;
                tabControl.SelectedIndex = 3;
                // The third PC choice gives an address outside both earlier ranges and also makes
                // labelDIP2 visible.
                Assert.Equal("192.168.2.205", gateway());
                Assert.True(Get<Label>(form, "labelDIP2").Visible);

                Click(form, "labelFireWall_Click");
                // Log waits for a short key, while the assertion checks the full command line.
                Assert.Contains("control.exe /name Microsoft.WindowsFirewall", Log("control.exe"));

                Click(form, "labelLaunchCompositor_Click");
                Assert.Contains("Compositor_BACnet_ModbusTCP_Master.exe", Log("Compositor"));
            }
        }

        [Fact]
        public void UnitsTabShowsEachUnitsSettings()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                Click(form, "addToolStripMenuItem_Click");
                Click(form, "timerUpdate_Tick");
                Get<TabControl>(form, "tabControl").SelectedIndex = 4;
                ComboBox comboBoxUnits = Get<ComboBox>(form, "comboBoxUnits");
                Assert.Equal(new[] { "UNIT #1", "UNIT #2" }, comboBoxUnits.Items.Cast<string>());
                Assert.Equal("127.0.0.1", Get<TextBox>(form, "textBoxUnitIP_TACt").Text);
                Assert.Equal("255.0.0.0", Get<TextBox>(form, "textBoxUnitMask_TACt").Text);
                Assert.Equal("127.0.0.254", Get<TextBox>(form, "textBoxUnitGW_TACt").Text);
                comboBoxUnits.SelectedIndex = 1;
                Assert.Equal("127.0.0.2", Get<TextBox>(form, "textBoxUnitIP_TACt").Text);
            }
        }

        [Fact]
        public void AboutShowsTheProduct()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                // WithDialogs collects one string for each dialog opened during the action, so
                // exactly one dialog is expected here.
                Assert.Equal(new[] { "About BACnet Config" }, WithDialogs(() => Click(form, "aboutToolStripMenuItem_Click")));
            }
        }
    }
}
