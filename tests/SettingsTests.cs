/*
 * Checks that the interface language, TCP port, selected device and settings-dialog values are
 * kept in the settings file and come back when a new App starts. Each App is disposed before the
 * next one starts. The thread's UI culture is saved first and restored in finally, as the tests
 * also reset it after switching language.
 */
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZENDEZA;
using ZENDEZA.Classes;

namespace Tests
{
    /// <summary>Language and settings kept in the settings file across starts.</summary>
    public class SettingsTests
    {
        [Fact]
        public void EnglishStaysAfterRestart()
        {
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
            // The expected tab texts come from Main's own resources, so the test needs no copy of
            // the translations.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Main));
            try
            {
                // toolStripMenuItem2 switches to English, as the later "en" assert shows.
                using (App app = new App())
                    app.Get<ToolStripMenuItem>("toolStripMenuItem2").PerformClick();
                // The thread culture is reset before the second start, so English there can only
                // come from the saved settings.
                Thread.CurrentThread.CurrentUICulture = ui;
                using (App app = new App())
                {
                    Assert.Equal("en", app.Get<Config>("conf").Language);
                    Assert.Equal(resources.GetString("tabPage5.Text", new CultureInfo("en")), app.Get<TabPage>("tabPage5").Text);
                    Assert.Equal("Status", App.Field<GroupBox>(app.Get<frProgress>("frProgress"), "groupBox1").Text);
                    // toolStripMenuItem1 switches back to Russian. The third start checks that
                    // ru-RU was saved, which leaves the settings as the other tests expect.
                    app.Get<ToolStripMenuItem>("toolStripMenuItem1").PerformClick();
                    Assert.Equal(resources.GetString("tabPage5.Text", new CultureInfo("ru-RU")), app.Get<TabPage>("tabPage5").Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = ui;
            }
            using (App app = new App())
                Assert.Equal("ru-RU", app.Get<Config>("conf").Language);
        }

        [Fact]
        public void PortAndDeviceStayAfterSwitchingToEnglish()
        {
            CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
            try
            {
                using (App app = new App())
                {
                    // Clearing the box first makes 16521 a real change even if it was already the
                    // saved port.
                    app.Get<ToolStripTextBox>("TCPPort").Text = "";
                    app.Get<ToolStripTextBox>("TCPPort").Text = "16521";
                    app.Get<ToolStripMenuItem>("toolStripMenuItem2").PerformClick();
                }
                using (App app = new App())
                {
                    Assert.Equal("16521", app.Get<ToolStripTextBox>("TCPPort").Text);
                    // The selected device must still be Tracker1 after the restart.
                    Assert.Equal("Tracker1", app.Get<ToolStripComboBox>("toolStripcbDivice").SelectedItem);
                    app.Get<ToolStripMenuItem>("toolStripMenuItem1").PerformClick();
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = ui;
            }
        }

        [Fact]
        public void SettingsDialogValuesAreKept()
        {
            int before;
            using (App app = new App())
            {
                before = app.Get<Config>("conf").RepeatInterval;
                // The callback sets both values and hides the dialog instead of closing it.
                app.Dialog = f =>
                {
                    App.Field<NumericUpDown>(f, "nudPeriod").Value = 500;
                    App.Field<NumericUpDown>(f, "nudIteration").Value = 2;
                    f.Hide();
                };
                app.Press("toolStripButton1");
            }
            using (App app = new App())
            {
                Setting setting = app.Get<Setting>("frSetting");
                Assert.Equal(500m, setting.nudPeriod.Value);
                Assert.Equal(2m, setting.nudIteration.Value);
                // RepeatInterval is put back and saved so that the interval set here does not
                // carry into later starts.
                app.Get<Config>("conf").RepeatInterval = before;
                app.Get<Config>("conf").Save();
            }
        }
    }
}
