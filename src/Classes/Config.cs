/*
 * Round-trips the public fields through XmlSerializer. Load builds the object from the file; on
 * any exception it logs the error and returns a new instance that carries the field defaults. Save
 * overwrites the file with the current values and only logs a failure.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace ZENDEZA.Classes
{
    /// <summary>
    /// The program's settings, kept in config.xml beside the program.
    /// </summary>
    public class Config
    {
        public string Language = "ru-RU";
        /// <summary>
        /// Empty by default. Form1_Load selects this device only when the refreshed device list
        /// contains this exact text.
        /// </summary>
        public string Port = "";
        public int RepeatInterval = 1000;
        public int RepeatIntervalTCP = 2000;
        public int RepeatIteration = 3;
        public int RepeatIterationTCP = 3;
        public int TCPport = 5000;
        public bool HideEG;

        /// <summary>
        /// Built on each access from the startup folder, not from the working directory.
        /// </summary>
        private static string FileName { get { return Application.StartupPath + "\\config.xml"; } }

        /// <summary>
        /// Reads the settings file; a missing or unreadable one gives the defaults.
        /// </summary>
        public static Config Load()
        {
            try
            {
                using (FileStream file = File.OpenRead(FileName))
                    return (Config)new XmlSerializer(typeof(Config)).Deserialize(file);
            }
            catch (Exception ex)
            {
                Main.AddToLog("Config.Load " + ex.Message);
                return new Config();
            }
        }

        public void Save()
        {
            try
            {
                using (FileStream file = File.Create(FileName))
                    new XmlSerializer(typeof(Config)).Serialize(file, this);
            }
            catch (Exception ex)
            {
                Main.AddToLog("Config.Save " + ex.Message);
            }
        }
    }
}
