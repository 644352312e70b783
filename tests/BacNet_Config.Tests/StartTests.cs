/*
 * Checks the state Form1 builds in its constructor alone, before Show, from the sample project:
 * the title, the gateway and unit #1 addresses, a single unit with unit #2's fields hidden, and 15
 * listed objects with the first one checked.
 */
using System.Windows.Forms;
using Xunit;
using static BacNet_Config.Tests.FormDriver;

namespace BacNet_Config.Tests
{
    // The window opens with the sample project of the application folder.
    public class StartTests
    {
        [Fact]
        public void OpensWithTheSampleProject()
        {
            using (Form1 form = new Form1())
            {
                Assert.Equal("BACnet Config - Default", form.Text);
                Assert.Equal("127.0.0.9", string.Join(".", Get<TextBox>(form, "textBoxIP1").Text, Get<TextBox>(form, "textBoxIP2").Text,
                    Get<TextBox>(form, "textBoxIP3").Text, Get<TextBox>(form, "textBoxIP4").Text));
                Assert.Equal("127.0.0.1", string.Join(".", Get<TextBox>(form, "textBoxIP_1_1").Text, Get<TextBox>(form, "textBoxIP_1_2").Text,
                    Get<TextBox>(form, "textBoxIP_1_3").Text, Get<TextBox>(form, "textBoxIP_1_4").Text));
                Assert.Equal((ushort)1, Get<ushort>(form, "m_nQUnits"));
                Assert.False(Get<TextBox>(form, "textBoxIP_2_4").Visible);
                ListView listViewObjects = Get<ListView>(form, "listViewObjects");
                // One unit gives 15 objects. The Objects tests see 30 once a second unit is added
                // and saved.
                Assert.Equal(15, listViewObjects.Items.Count);
                Assert.Equal("#1 AV R T2", listViewObjects.Items[0].SubItems[1].Text);
                Assert.True(listViewObjects.Items[0].Checked);
            }
        }
    }
}
