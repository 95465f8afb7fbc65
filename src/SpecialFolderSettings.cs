using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace WellaTec.EnviromentUtility
{
    public enum SpecialFolders
    {
        /// <summary>
        /// Each member name is read as a registry value name, so renaming a member changes which
        /// value is looked up.
        /// Startmenu alone is read as "Start Menu", the value's name with its space.
        /// </summary>
        Desktop = 0,
        Fonts = 1, 
        Nethood = 2,
        Personal = 3,
        Programs = 4,
        Recent = 5,
        Sendto = 6,
        Startmenu = 7,
        Startup = 8,
        Favorites = 9,
        History = 10,
        Cookies = 11,
        Cache = 12,
        Appdata = 13,
        Printhood = 14
    }

    public class SpecialFolderSettings
    {
        private string userRootKeyPath = @"\software\microsoft\windows\currentversion\explorer\shell folders";

        public string UserRootKeyPath
        {
            get { return userRootKeyPath; }
        }

        public string GetSpecialFolerPath(SpecialFolders specialFolder)
        {
            RegistryKey key = Registry.CurrentUser;

            // Dropping the leading backslash and appending one makes every segment end in a
            // backslash, so the loop opens "software", then "microsoft", and so on through "shell
            // folders".
            string s = this.userRootKeyPath.Remove(0, 1) + @"\";

            while (s.IndexOf(@"\") != -1)
            {
                RegistryKey parent = key;
                key = key.OpenSubKey(s.Substring(0, s.IndexOf(@"\")));
                parent.Close();
                s = s.Remove(0, s.IndexOf(@"\") + 1);
            }

            // Registry value names are case-insensitive, so "Sendto" also matches "SendTo".
            object o = key.GetValue(specialFolder == SpecialFolders.Startmenu ? "Start Menu" : specialFolder.ToString());
            key.Close();

            if (o == null)
                return "";
            else
                return o.ToString();
        }
    }
}
