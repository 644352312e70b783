using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static BacNet_Config.Tests.FormDriver;

namespace BacNet_Config.Tests
{
    // The Test tab reads T°2 of each unit, then pings the gateway; closing ends the link.
    public class CommunicationTests : IDisposable
    {
        List<Process> m_listUnits = new List<Process>();

        // Starts a stand-in unit from stubs/ModbusUnit on port 502.
        void StartUnit(string sAddress, string sRegister)
        {
            Process process = new Process();
            process.StartInfo.FileName = "mono";
            process.StartInfo.Arguments = string.Format("\"{0}\" {1} {2}", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ModbusUnit.exe"), sAddress, sRegister);
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = true;
            process.Start();
            m_listUnits.Add(process);
            // ReadLine blocks until the unit prints its first line, so the test cannot connect
            // before the listener has started; no port argument is given, so the unit uses 502.
            Assert.Equal("listening on " + sAddress + ":502", process.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            foreach (Process process in m_listUnits)
            {
                process.Kill();
                process.WaitForExit();
            }
        }

        // Presses Test and lets timerUpdate run until the gateway was pinged.
        static string RunTest(Form1 form)
        {
            UseStubPrograms();
            Click(form, "button1_Click");
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                // The form's timer only ticks while messages are pumped on this thread, so the
                // loop pumps them until m_nTestCom returns to 0 or 30 seconds have passed.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (Get<short>(form, "m_nTestCom") != 0 && watch.ElapsedMilliseconds < 30000);
            return Get<TextBox>(form, "textBoxTestComResult").Text;
        }

        [Fact]
        public void ReadsEachUnitThenPingsTheGateway()
        {
            StartUnit("127.0.0.1", "40156=215");
            StartUnit("127.0.0.2", "40156=-35");
            using (Form1 form = new Form1())
            {
                form.Show();
                Click(form, "addToolStripMenuItem_Click");
                string sResult = RunTest(form);
                // The registers hold tenths of a degree: 215 is expected as 21.5°C and -35 as
                // -3.5°C.
                Assert.Contains("UNIT#1: communication success: value read=21.5°C\r\nUNIT#2: T°2 reading...\r\nUNIT#2: communication success: value read=-3.5°C\r\n", sResult);
                Assert.Contains("BACnet Gateway: testing with ping...\r\nPING 127.0.0.9", sResult);
                Assert.Contains("4 packets transmitted, 4 received", sResult);
                // Both units answered, so two good sends are counted.
                Assert.Equal(2, Get<int>(form, "m_nQGoodSend"));
                form.Close();
            }
        }

        [Fact]
        public void FailureAndTimeoutGoOnToTheNextUnit()
        {
            // nothing listens for unit #1; unit #2 holds no T°2 and answers with an exception.
            StartUnit("127.0.0.4", "40001=1");
            using (Form1 form = new Form1())
            {
                form.Show();
                Click(form, "addToolStripMenuItem_Click");
                Get<TextBox>(form, "textBoxIP_2_4").Text = "4";
                string sResult = RunTest(form);
                // Unit #1 has no listener and gives a failure. Unit #2 answers the read of 40156
                // with exception 02, because it holds only 40001, and the form reports this as a
                // timeout.
                Assert.StartsWith("UNIT#1: communication failure\r\nUNIT#2: T°2 reading...\r\nUNIT#2: communication timeout\r\n\r\nBACnet Gateway: testing with ping...", sResult);
                Assert.Equal(1, Get<int>(form, "m_nQBadSend"));
                form.Close();
            }
        }
    }
}
