/*
 * Builds one list of preset names per category in CategoryNames. Every category except the last is
 * filled from a .cat text file in an Extra folder beside the executable. The last category takes
 * its list from the current user's registry, stored as a Count value followed by zero-padded
 * Favorite values. SaveFavorites writes that last list back in the same layout. Category[j] always
 * lines up with CategoryNames[j] after Init, and a read error shows a message box and leaves only
 * a partly filled list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Text;

namespace calleTo
{
    public static class Categories
    {
        /// <summary>
        /// Init treats the last name as the registry-backed list.
        /// </summary>
        public static List<string> CategoryNames = new List<string>();
        /// <summary>
        /// Entries read from .cat files are upper-cased; entries from the registry are kept exactly
        /// as stored.
        /// </summary>
        public static List<List<string>> Category = new List<List<string>>();

        public static void Init()
        {
            int count = 0;
            string tempstr = "";
            string filename = "";
            string tempstr2 = "";
            string str = "";
            StreamReader SRcat;

            // Cleared first, so repeated Init calls do not duplicate names.
            CategoryNames.Clear();
            CategoryNames.Add("Bass");
            CategoryNames.Add("Brass");
            CategoryNames.Add("Chord");
            CategoryNames.Add("FX");
            CategoryNames.Add("Keyboard");
            CategoryNames.Add("Lead");
            CategoryNames.Add("Pad");
            CategoryNames.Add("Percussion");
            CategoryNames.Add("Plucked");
            CategoryNames.Add("Sequence");
            CategoryNames.Add("Strings");
            CategoryNames.Add("Vocal");
            CategoryNames.Add("Wind");
            CategoryNames.Add("New");
            CategoryNames.Add("Favorites");


            // The inner lists are emptied before the outer list is cleared, so any list reference
            // held elsewhere also ends up empty.
            for (int j = 0; j < Category.Count; j++)
            { Category[j].Clear(); }

            Category.Clear();

            // File paths take the form <exe folder>/Extra<separator><Name>.cat.
            str = Path.GetDirectoryName(Application.ExecutablePath);
            str += "/Extra";

            for (int j = 0; j < CategoryNames.Count; j++)
            {
                // A list is added for every name even when no file exists, so Category.Count
                // equals CategoryNames.Count.
                Category.Add(new List<string>());
                if (j < CategoryNames.Count - 1)
                {
                    filename = str + Path.DirectorySeparatorChar + CategoryNames[j] + ".cat";
                    // A missing file leaves that category's list empty without showing any
                    // message.
                    if (File.Exists(filename))
                    {
                        try
                        {
                            SRcat = new StreamReader(filename, Encoding.Default);
                            while (!SRcat.EndOfStream)
                            {
                                // For example, "  piano 1 " is stored as "PIANO 1", and blank
                                // lines are skipped.
                                tempstr = SRcat.ReadLine().Trim().ToUpper();
                                if (tempstr != "")
                                { Category[j].Add(tempstr); }
                            }
                            SRcat.Close();
                        }
                        catch (Exception)
                        {
                            // Names read before the failure stay in the list.
                            MessageBox.Show("Error while reading file " + filename, "Error");
                        }
                    }
                }
                else
                {
                    try
                    {
                        // Opened read-only; when the key is absent, OpenSubKey returns null and
                        // the list stays empty.
                        RegistryKey Key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\CALLETO\\Favorites");
                        if (Key != null)
                        {
                            if (Key.GetValue("Count") != null)
                            {
                                tempstr = Key.GetValue("Count").ToString();
                                // Count is stored as text; a value that is not a number, or is 0
                                // or less, loads nothing.
                                if (int.TryParse(tempstr, out count))
                                {
                                    if (count > 0)
                                    {
                                        for (int i = 0; i < count; i++)
                                        {
                                            tempstr2 = i.ToString();
                                            // Pads to four digits, so index 7 becomes
                                            // "Favorite0007"; indices of 10000 or more keep all
                                            // their digits.
                                            while (tempstr2.Length < 4) { tempstr2 = "0" + tempstr2; }
                                            tempstr2 = "Favorite" + tempstr2;
                                            // Missing numbered values are skipped, so the list can
                                            // be shorter than Count.
                                            if (Key.GetValue(tempstr2) != null)
                                            {
                                                tempstr = Key.GetValue(tempstr2).ToString();
                                                Category[j].Add(tempstr);
                                            }
                                        }
                                    }
                                }
                            }
                            Key.Close();
                        }
                    }
                    catch (Exception)
                    { MessageBox.Show("Error while reading favorites from register", "Error"); }
                }
            }
        }

        /// <summary>
        /// Writes the last category's list to the registry as Count plus Favorite0000, Favorite0001
        /// and so on, matching what Init reads back.
        /// </summary>
        public static void SaveFavorites()
        {
            int count = 0;
            string str = "";
            try
            {
                // CreateSubKey opens the key for writing, creating it if needed.
                RegistryKey Key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\CALLETO\\Favorites");
                if (Category.Count > 0)
                {
                    // Values numbered at Count or higher from earlier saves stay in the registry,
                    // but Init reads only up to Count.
                    count = Category[Category.Count - 1].Count;
                    Key.SetValue("Count", count.ToString());
                    for (int i = 0; i < count; i++)
                    {
                        str = i.ToString();
                        while (str.Length < 4) { str = "0" + str; }
                        str = "Favorite" + str;
                        Key.SetValue(str, Category[Category.Count - 1][i]);
                    }
                }
                else
                {
                    // When Init has not loaded any category, Count is saved as 0.
                    Key.SetValue("Count", "0");
                }
                Key.Close();
            }
            catch (Exception)
            { MessageBox.Show("Error while writing favorites to register", "Error"); }
        }
    }
}
