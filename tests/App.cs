/*
 * Drives the real main window inside the test process. Each App resets the simulated tracker,
 * opens Main and starts a 30 ms timer that records and answers message boxes and hands other modal
 * dialogs to Dialog. Tests reach Main's private fields and methods by reflection, click its
 * buttons, and pump the message loop with WaitUntil or Pump while the program works. Dispose stops
 * the timer and closes the window before the next test opens another.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LibUsbDotNet.Main;
using ZENDEZA;

namespace Tests
{
    /// <summary>
    /// The program's main window as Program starts it, with the simulated tracker reset. Message
    /// boxes that open meanwhile are recorded and answered with Answer.
    /// </summary>
    public sealed class App : IDisposable
    {
        public readonly Main Form;
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.No;
        /// <summary>Fills and closes any other dialog the program opens.</summary>
        public Action<Form> Dialog;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread and keeps ticking inside a modal dialog's
        /// message loop, so a box that the program is blocked on still gets answered.
        /// </summary>
        private readonly System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 30 };

        public App()
        {
            SimulatedTracker.Reset();
            Form = new Main();
            watcher.Tick += delegate { AnswerMessageBoxes(); };
            watcher.Start();
            Form.Show();
            // Pumps messages for 100 ms so the shown window handles its queued messages before a
            // test touches it.
            Pump(100);
        }

        private void AnswerMessageBoxes()
        {
            // OpenForms is copied to a list first because setting DialogResult closes a modal
            // form, which would change the collection during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || f == Form) continue;
                if (f.GetType().Name != "MessageBoxForm")
                {
                    if (Dialog != null && f.Modal) Dialog(f);
                    continue;
                }
                string text = "";
                // The box's text sits in its non-public string fields, so all of them are joined
                // with | and tests search the result with Contains.
                foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                    if (fi.FieldType == typeof(string)) text += fi.GetValue(f) + "|";
                Messages.Add(text);
                // With the default No answer, a box that has no No button, such as an OK-only one,
                // gets OK so that it still closes; any other Answer is used as it stands.
                f.DialogResult = Answer == DialogResult.No && !HasButton(f, DialogResult.No) ? DialogResult.OK : Answer;
            }
        }

        private static bool HasButton(Form f, DialogResult result)
        {
            foreach (Control c in f.Controls)
                if (c is Button b && b.DialogResult == result) return true;
            return false;
        }

        public static T Field<T>(object owner, string name)
        {
            // GetField gives null for an unknown name, so a misspelt field ends in a
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Main).GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args);
        }

        public T Get<T>(string field)
        {
            FieldInfo fi = typeof(Main).GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)fi.GetValue(fi.IsStatic ? null : Form);
        }

        public bool WaitUntil(Func<bool> condition, int ms = 15000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            // The condition is checked once more after the loop, so this returns true even when it
            // holds only at the deadline.
            return condition();
        }

        public void Pump(int ms)
        {
            WaitUntil(() => false, ms);
        }

        /// <summary>Clicks a button or tool strip button of Main, showing its tab page first.</summary>
        public void Press(string name)
        {
            object item = typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
            if (item is ToolStripItem tool)
            {
                tool.PerformClick();
                return;
            }
            Control c = (Control)item;
            // Every enclosing TabPage is selected, outer ones too, so a button on a nested tab is
            // shown before the click.
            for (Control p = c.Parent; p != null; p = p.Parent)
                if (p is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            Pump(20);
            ((Button)c).PerformClick();
        }

        /// <summary>A message of the program's string table in the current language.</summary>
        public string Text(string key)
        {
            return new System.Resources.ResourceManager("RalvaVik.Strings", typeof(Main).Assembly).GetString(key, Get<System.Globalization.CultureInfo>("clt"));
        }

        /// <summary>Refreshes the device list and connects to the simulated tracker over USB.</summary>
        public void ConnectUsb()
        {
            Press("toolStripButton7");
            Press("tsbConnect");
        }

        public void Dispose()
        {
            watcher.Stop();
            Form.Close();
            Form.Dispose();
            Pump(50);
        }
    }
}
