using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BacNet_Config;
using Xunit;

// Windows Forms is driven from one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BacNet_Config.Tests
{
    // FormDriver: reaches Form1's controls and handlers as the program joins them.
    static class FormDriver
    {
        /// <summary>
        /// NonPublic is needed because the fields and handlers looked up are not public. A wrong
        /// name makes GetField or GetMethod give null, and the call then throws
        /// NullReferenceException.
        /// </summary>
        const BindingFlags m_flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object form, string sName)
        {
            // The cast unboxes, so T must be the field's exact type: a boxed ushort read as int
            // throws InvalidCastException.
            return (T)form.GetType().GetField(sName, m_flags).GetValue(form);
        }

        public static object Call(object form, string sName, params object[] args)
        {
            return form.GetType().GetMethod(sName, m_flags).Invoke(form, args);
        }

        // Calls the handler that a control's event calls.
        public static void Click(object form, string sHandler)
        {
            // Handlers are called as (sender, EventArgs) with a null sender.
            Call(form, sHandler, null, EventArgs.Empty);
        }

        public static void Check(object form, string sCheckBox, bool bChecked)
        {
            Get<CheckBox>(form, sCheckBox).Checked = bChecked;
        }

        // Runs an action that opens modal forms; each one is handed to answer, then closed. Returns what they said.
        public static List<string> WithDialogs(Action action, Action<Form> answer = null)
        {
            List<string> listText = new List<string>();
            // This Windows Forms timer ticks through the message loop, so it keeps firing while
            // action is blocked in a modal dialog's own loop.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (sender, e) =>
            {
                // The copy is needed because closing a form changes Application.OpenForms, and
                // enumerating a changed collection throws.
                foreach (Form form in new List<Form>(OpenDialogs()))
                {
                    // A form with a msgbox_text field reports that text; any other form reports
                    // its title.
                    FieldInfo field = form.GetType().GetField("msgbox_text", m_flags);
                    listText.Add(field != null ? (string)field.GetValue(form) : form.Text);
                    if (answer != null)
                        answer(form);
                    // Setting DialogResult closes a modal form. Only dialogs that answer left open
                    // and unanswered are cancelled.
                    if (form.Visible && form.DialogResult == DialogResult.None)
                        form.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return listText;
        }

        // Chooses a folder in Mono's folder dialog, then presses OK; other dialogs are left to close.
        public static void ChooseFolder(Form dialog, string sPath)
        {
            FieldInfo fieldOwner = dialog.GetType().GetField("owner", m_flags);
            FolderBrowserDialog fbd = fieldOwner == null ? null : fieldOwner.GetValue(dialog) as FolderBrowserDialog;
            if (fbd == null)
                return;
            // This relies on the private field names of Mono's dialog. Setting selectedPath skips
            // navigating the tree.
            typeof(FolderBrowserDialog).GetField("selectedPath", m_flags).SetValue(fbd, sPath);
            ((Button)typeof(FolderBrowserDialog).GetField("okButton", m_flags).GetValue(fbd)).PerformClick();
        }

        // Types a file's path in Mono's file dialog, then presses its Open or Save button.
        public static void ChooseFile(Form dialog, string sPath)
        {
            FieldInfo fieldOwner = dialog.GetType().GetField("owner", m_flags);
            FileDialog fd = fieldOwner == null ? null : fieldOwner.GetValue(dialog) as FileDialog;
            if (fd == null)
                return;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", m_flags).GetValue(fd)).Text = sPath;
            ((Button)typeof(FileDialog).GetField("openSaveButton", m_flags).GetValue(fd)).PerformClick();
        }

        // Puts the stand-ins of stubs/bin first on PATH, as the README's start command does.
        public static void UseStubPrograms()
        {
            // Five levels up from the test output folder must reach the folder that holds stubs.
            string sBin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "bin"));
            string sPath = Environment.GetEnvironmentVariable("PATH");
            // The prefix check keeps repeated calls from prepending stubs/bin again and again.
            if (!sPath.StartsWith(sBin))
                Environment.SetEnvironmentVariable("PATH", sBin + Path.PathSeparator + sPath);
        }

        // Project > Save As into a new temporary folder, as a user would; returns the folder.
        public static string SaveAs(object form)
        {
            string sDir = NewFolder();
            WithDialogs(() => Click(form, "saveAsToolStripMenuItem_Click"), dialog => ChooseFolder(dialog, sDir));
            return sDir;
        }

        public static string NewFolder()
        {
            // The Guid's 32 hex digits give each call its own folder. Nothing here deletes it.
            string sDir = Path.Combine(Path.GetTempPath(), "BacNetConfig-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sDir);
            return sDir;
        }

        static IEnumerable<Form> OpenDialogs()
        {
            foreach (Form form in Application.OpenForms)
            {
                // Form1 is never handed over, so the main form is not closed. Only visible forms
                // count as open dialogs.
                if (!(form is Form1) && form.Visible)
                    yield return form;
            }
        }
    }
}
