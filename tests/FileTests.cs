/*
 * Saves form values to a configuration file and loads them back, and checks that a file that is
 * not a configuration is refused without changing the form. Each test works the form through App
 * by control and method name.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Configuration files saved and loaded without a device.</summary>
    public class FileTests
    {
        [Fact]
        public void SavedConfigurationLoadsBack()
        {
            // A random file name in the temp folder keeps separate test runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".frtx");
            using (App app = new App())
            {
                TextBox apn = app.Get<TextBox>("tbAPN");
                NumericUpDown sms = app.Get<NumericUpDown>("nudMaxDaySmsCount");
                apn.Text = "saved.apn";
                sms.Value = 21;
                // SaveParamGeneral runs before SaveFile so that the typed values are in what gets
                // saved.
                app.Call("SaveParamGeneral");
                app.Call("SaveFile", path);
                // The values are changed and the controls cleared before loading, so the asserts
                // can only pass if the values come from the file.
                apn.Text = "other";
                sms.Value = 1;
                app.Call("ClearControls");
                app.Call("LoadFile", path);
                Assert.Equal("saved.apn", apn.Text);
                Assert.Equal(21m, sms.Value);
            }
        }

        [Fact]
        public void FileThatIsNotAConfigurationShowsTheError()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "not a configuration");
            using (App app = new App())
            {
                app.Get<TextBox>("tbAPN").Text = "kept";
                app.Call("LoadFile", path);
                Assert.Contains(app.Messages, m => m.Contains(app.Text("ErrorNotOpenFile")));
                // A failed load must leave the controls exactly as they were.
                Assert.Equal("kept", app.Get<TextBox>("tbAPN").Text);
            }
        }
    }
}
