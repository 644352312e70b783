/*
 * Saves a project, exports it to a .zip through the file dialog, then imports that .zip into a
 * fresh Form1. Import extracts the archive, and a timer on the form then loads the project. For
 * that reason the test pumps messages for up to five seconds until the title changes. It then
 * checks that the name and PC address came back, that the timer has stopped and that the extracted
 * folder holds the _WithSel file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static BacNet_Config.Tests.FormDriver;

namespace BacNet_Config.Tests
{
    // Export and Import a project as a .zip.
    public class ImportExportTests
    {
        [Fact]
        public void ExportThenImport()
        {
            string sZip = Path.Combine(NewFolder(), "Plant C.zip");
            using (Form1 form = new Form1())
            {
                form.Show();
                Get<TextBox>(form, "textBoxName").Text = "Zipped";
                Get<TextBox>(form, "textBoxIP_PC_4").Text = "20";
                SaveAs(form);
                WithDialogs(() => Click(form, "exportToolStripMenuItemExport_Click"), dialog => ChooseFile(dialog, sZip));
                Assert.True(File.Exists(sZip));
            }

            using (Form1 form = new Form1())
            {
                form.Show();
                WithDialogs(() => Click(form, "toolStripMenuItemImport_Click"), dialog => ChooseFile(dialog, sZip));

                // timerCheckUnzippedFiles loads the extracted project.
                Stopwatch watch = Stopwatch.StartNew();
                // The expected title takes the .zip's file name, "Plant C", and not the exported
                // project's name.
                while (form.Text != "BACnet Config - Plant C" && watch.ElapsedMilliseconds < 5000)
                    Application.DoEvents();
                Assert.Equal("BACnet Config - Plant C", form.Text);
                Assert.Equal("Zipped", Get<TextBox>(form, "textBoxName").Text);
                Assert.Equal("20", Get<TextBox>(form, "textBoxIP_PC_4").Text);
                // Once the project is loaded, the timer must be off, or it would load the project
                // again.
                Assert.False(Get<Timer>(form, "timerCheckUnzippedFiles").Enabled);
                Assert.True(File.Exists(Path.Combine(Get<string>(form, "m_sUnzippedFolder"), "ModbusTCPM_BACnet_SetAccess_WithSel.xml")));
            }
        }
    }
}
