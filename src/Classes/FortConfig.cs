/*
 * Loads variable descriptions from var.txt in the application folder, one colon-separated line per
 * variable, and builds ConfVar objects from them. Each loader filters entries by comparing their
 * version with the Version field (10.0). Load and Load(int) append matches to paramList, while
 * LoadNotValidParam returns the entries that are newer than Version in a separate list. Find,
 * FindIndex and GetLoadList query the loaded paramList. GetMode reads the first line of mode.frt,
 * and IsEg checks the part of that line after the first '-'.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace ZENDEZA.Classes
{
    class FortConfig
    {
        private string _versionString;

        /// <summary>
        /// This value is used only by MoreOrEqual. The filtering in the loaders uses the separate
        /// Version field instead.
        /// </summary>
        public string VersionString
        {
            get { return _versionString; }
            set { _versionString = value; }
        }

        
        /// <summary>
        /// This reads mode.frt on every access. A mode of "X-EG" gives true, while "X" or "X-EGX"
        /// give false.
        /// </summary>
        public bool IsEg {get{ if (GetPostfix() == "EG") return true;else return false ;}}        

        /// <summary>
        /// Neither Load overload clears this list, so calling one twice adds every matching entry a
        /// second time.
        /// </summary>
        public List<ConfVar> paramList = new List<ConfVar>();
        /// <summary>
        /// A variable is kept by Load when its version is at most this value: "9.5" and "10.0" are
        /// kept, but "10.1" is not.
        /// </summary>
        public System.Version Version = new System.Version(10, 0);
        /// <summary>
        /// removeERAparams takes out of a list every variable whose id appears here.
        /// </summary>
        public int[] era_vars = new int[] { 196, 113, 114, 115, 116, 117, 118, 119, 197, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 135, 136, 137, 138, 139, 140, 141, 142, 143, 144, 145, 146, 147, 148, 149, 150, 151, 152, 153, 154, 161, 162, 163, 164, 165, 166, 167, 168, 169, 170, 171, 172, 173, 174, 175, 176, 67, 68, 69, 70, 71, 72, 73, 55, 56, 57, 58, 59, 60, 61, 62, 63 };
        public FortConfig()
        {
            VersionString = "10.00";
        }

        protected string GetPostfix()
        {
            string mode = GetMode();
            // For "A-EG" this gives ["A", "EG"], so the postfix is "EG". A mode with no '-' yields
            // an empty postfix.
            string[] modeValues = mode.Split(new char[] { '-' });
            if (modeValues.Length > 1)
                return modeValues[1];
            else
                return string.Empty;
        }

        public void Load()
        {
            try
            {
                using (StreamReader file = new StreamReader(Application.StartupPath.ToString() + "\\var.txt"))
                {
                int line = 0;

                while (!file.EndOfStream)
                {                    
                    string s = file.ReadLine();                                    

                    // The fields are id, name, type, len, param, description and version, in that
                    // order. A line with fewer than seven fields throws at data[6] and ends the
                    // load.
                    string[] data = s.Split(new char[] { ':' });                    

                    string description = "";
                    if (data.Length > 6)
                    {
                        description = data[5];
                    }

                    ConfVar var = new ConfVar(Convert.ToInt32(data[0]), data[1], data[2], Convert.ToInt32(data[3]), Convert.ToInt32(data[4]), description, data[6]);

                    // The comparison uses the version from the line's seventh field, which ConfVar
                    // parses through GetVersion.
                    if (Version >= var.Version)
                    {
                        paramList.Add(var);
                    }
                    line++;
                }
                file.Close();
                }
            }
            catch (Exception ex)
            {
                // Any conversion or read error stops the loop at the failing line. Entries added
                // before that line stay in paramList.
                MessageBox.Show("Ошибка чтения файла var.txt " + ex.Message.ToString(), "Внимание", MessageBoxButtons.OK);
            }
        }


        public List<ConfVar> LoadNotValidParam()
        {
            // This local list hides the field, so paramList itself is left unchanged.
            List<ConfVar> paramList = new List<ConfVar>();
            try
            {
                using (StreamReader file = new StreamReader(Application.StartupPath.ToString() + "\\var.txt"))
                {
                int line = 0;

                while (!file.EndOfStream)
                {
                    string s = file.ReadLine();

                    string[] data = s.Split(new char[] { ':' });

                    string description = "";
                    if (data.Length > 6)
                    {
                        description = data[5];
                    }

                    ConfVar var = new ConfVar(Convert.ToInt32(data[0]), data[1], data[2], Convert.ToInt32(data[3]), Convert.ToInt32(data[4]), description, data[6]);
                    switch (var.name)
                    {
                        case "HW_VERSION":
                            var.isReadOnly = true;
                            break;
                        case "SW_VERSION":
                            var.isReadOnly = true;
                            break;
                        case "SERIAL_NUMBER":
                            var.isReadOnly = true;
                            break;
                        default:
                            var.isReadOnly = false;
                            break;
                    }

                    // This is the reverse of Load's filter: only entries whose version is above
                    // Version are returned, for example "10.1".
                    if (Version < var.Version)
                        paramList.Add(var);
                    line++;
                }
                file.Close();
                }
                return paramList;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка чтения файла var.txt " + ex.Message.ToString(), "Внимание", MessageBoxButtons.OK);
                // Callers get null instead of a list when the file cannot be read or a line does
                // not parse.
                return null;
            }


        }


        /// <summary>
        /// Compares against VersionString, not the Version field: true for a larger major part, or
        /// the same major part and a minor part at least as large.
        /// </summary>
        public bool MoreOrEqual (string version)
        {
            try
            {
                string[] actual_version = version.Split(new char[] { '.' });
                string[] current_version = VersionString.Split(new char[] { '.' });

                if ((Convert.ToInt32(actual_version[0]) > Convert.ToInt32(current_version[0])) || ((Convert.ToInt32(actual_version[0]) == Convert.ToInt32(current_version[0])) && (Convert.ToInt32(actual_version[1]) >= Convert.ToInt32(current_version[1])))) return true;
            }
            catch(Exception)
            {

            }
            return false;
        }
        public void Load(int param)
        {
            try
            {
                int line = 0;
                // The whole file is read into memory first. A parse error on any line still stops
                // the loop, keeping the entries already added.
                string[] file_lines = System.IO.File.ReadAllLines(Application.StartupPath.ToString() + "\\var.txt");
                foreach (string s in file_lines)
                {
                    string[] data = s.Split(new char[] { ':' });

                    string description = "";
                    if(data.Length > 6)
                    {
                        description = data[5];
                    }

                    ConfVar var = new ConfVar(Convert.ToInt32(data[0]), data[1], data[2], Convert.ToInt32(data[3]), Convert.ToInt32(data[4]), description, data[6]);

                    switch (var.name)
                    {
                        case "HW_VERSION":
                            var.isReadOnly = true;
                            break;
                        case "SW_VERSION":
                            var.isReadOnly = true;
                            break;
                        case "SERIAL_NUMBER":
                            var.isReadOnly = true;
                            break;
                        default:
                            var.isReadOnly = false;
                            break;
                    }
                    

                    // A param of 0 accepts every group. Otherwise the fifth field must equal
                    // param, and the entry must also pass the same version filter as Load.
                    if (((param == 0) |(Convert.ToInt32(data[4]) == param)) && (Version >= var.Version))
                    {
                        paramList.Add(var);                        
                    }
                    line++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка чтения файла var.txt " + ex.Message.ToString(), "Внимание", MessageBoxButtons.OK);
            }           

        }


        /// <summary>
        /// When an element is removed, i is stepped back so the element that moves into its slot is
        /// checked. With ids [113, 114, 5], both 113 and 114 are removed and 5 remains.
        /// </summary>
        public void removeERAparams(ref List<ConfVar> in_list)
        {
            for (int i = 0; i < in_list.Count; i++) {
                for (int j = 0; j < era_vars.Length; j++) if (era_vars[j] == in_list[i].id) {
                        in_list.Remove(in_list[i]);
                        i--;
                        break;
                }                
            }
        }
        /// <summary>
        /// This filters only what has already been loaded into paramList. A param of 0 returns a
        /// copy of the whole list.
        /// </summary>
        public List<ConfVar> GetLoadList (int param)
        {
            List<ConfVar> loadList = new List<ConfVar>();
            foreach (ConfVar var in paramList)
            {
                if (var.param == param || param == 0)
                {
                    loadList.Add(var);
                }
            }
            return loadList;
        }

        /// <summary>
        /// Returns the first entry with this id, or null when no entry matches.
        /// </summary>
        public ConfVar Find(int id)
        {
            for (int i = 0; i < paramList.Count; i++)
            {
                if (paramList[i].id == id)
                    return paramList[i];
            }
            return null;
        }

        /// <summary>
        /// Gives the position in paramList of the first match, or -1 when no entry matches.
        /// </summary>
        public int FindIndex(int id)
        {
            for (int i = 0; i < paramList.Count; i++)
            {
                if (paramList[i].id == id)
                    return i;
            }
            return -1;
        }


        /// <summary>
        /// Returns the first line of mode.frt. The result is "" when the file is empty, or when it
        /// cannot be opened, in which case a message box is shown.
        /// </summary>
        public string GetMode()
        {
            string mode = "";
            try
            {
                StreamReader file = new StreamReader(Application.StartupPath.ToString() + "\\mode.frt");
                if (!file.EndOfStream)
                {
                    mode = file.ReadLine();                    
                }
                file.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка чтения файла mode.frt " + ex.Message.ToString(), "Внимание", MessageBoxButtons.OK);
            }

            return mode;            
        }


    }
}
