/*
 * Describes one configuration variable: its id, name, type, length, param group, description and a
 * dotted version string. The version string is parsed on demand into a System.Version and compared
 * with other dotted versions. FortConfig builds these from var.txt lines and uses Version to
 * decide which variables apply.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

namespace ZENDEZA.Classes
{
    class ConfVar
    {        
        public int id;
        public string name;
        public string type;
        public int len;
        /// <summary>
        /// FortConfig's GetLoadList and Load(int) select variables whose param equals the requested
        /// value, and a request of 0 selects every variable.
        /// </summary>
        public int param;
        public bool update;

        public string description;
        /// <summary>
        /// This is recomputed by GetVersion on every read, so a malformed version string shows its
        /// message box again on each access.
        /// </summary>
        public System.Version Version{ get { return GetVersion(); } }

        public List<byte> listByte;
        public string stringVersion;
        private string _value;
        public string Value{ get { return _value; } set { _value = value; } }
        private bool _isReadOnly;
        /// <summary>
        /// FortConfig's Load(int) and LoadNotValidParam set this to true for HW_VERSION, SW_VERSION
        /// and SERIAL_NUMBER, and to false for all other names.
        /// </summary>
        public bool isReadOnly { get { return _isReadOnly; } set { _isReadOnly = value; } }
        /// <summary>
        /// This constructor and the next one leave stringVersion unset, and the 5-argument one also
        /// leaves description unset.
        /// </summary>
        public ConfVar(int id, string name, string type, int len, int param)
        {
            this.id = id;
            this.name = name;
            this.type = type;
            this.len = len;
            this.param = param;
            update = false;
        }


        public ConfVar(int id, string name, string type, int len, int param, string description)
        {
            this.id = id;
            this.name = name;            
            this.type = type;
            this.len = len;
            this.param = param;
            update = false;
            this.description = description;
        }


        public ConfVar(int id, string name, string type, int len, int param, string description, string stringversion)
        {
            this.id = id;
            this.name = name;
            this.type = type;
            this.len = len;
            this.param = param;
            update = false;
            this.description = description;
            this.stringVersion = stringversion;
        }


        /// <summary>
        /// Turns stringVersion into a version of its first two dot-separated parts, each a whole
        /// number, e.g. "2.10.3" becomes 2.10, which ranks above 2.9.
        /// </summary>
        public System.Version GetVersion()
        {
            // This default of 1.3 is returned when either part fails to convert.
            System.Version version = new System.Version(1, 3);
            string[] partOfString = this.stringVersion.Split(new char[] { '.' });
            
            try
            {
                // A missing minor part counts as 0, so "7" becomes 7.0, and any parts after the
                // second are ignored.
                version = new System.Version(Convert.ToInt32(partOfString[0]), partOfString.Length > 1 ? Convert.ToInt32(partOfString[1]) : 0);
            }
            catch(Exception)
            {
                // Only the variable's id is shown, so the caller can tell which var.txt entry
                // carried the bad version.
                MessageBox.Show(this.id.ToString());
            }            
            
            return version;
        }

        /// <summary>
        /// True when the given version is at least stringVersion: a larger major part, or the same
        /// major part and a minor part at least as large; "3.0" against "2.5" is true. Malformed
        /// text gives false.
        /// </summary>
        public bool MoreOrEqual (string version)
        {
            try
            {
                // The minor parts are read only when the major parts are equal. Against "2.5", the
                // value "3" gives true, but "2" throws on the missing index and falls through to
                // false.
                string[] actual_version = version.Split(new char[] { '.' });
                string[] current_version = this.stringVersion.Split(new char[] { '.' });

                if ((Convert.ToInt32(actual_version[0]) > Convert.ToInt32(current_version[0])) || ((Convert.ToInt32(actual_version[0]) == Convert.ToInt32(current_version[0])) && (Convert.ToInt32(actual_version[1]) >= Convert.ToInt32(current_version[1])))) return true;
            }
            catch(Exception)
            {

            }
            return false;
        }
    }
}
