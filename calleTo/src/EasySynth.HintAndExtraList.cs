using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

// Hint line, the Extra sounds list and the mark tree frequency range

namespace calleTo
{
    public partial class EasySynth : Form
    {
        /// <summary>
        /// Shows text in the hint line; timerHint clears it again after its interval, counted
        /// from the latest hint.
        /// </summary>
        private void ShowHint(string text)
        {
            lHint.Text = text;
            timerHint.Stop();
            timerHint.Start();
        }

        private void timerHint_Tick(object sender, EventArgs e)
        {
            timerHint.Stop();
            lHint.Text = "";
        }

        /// <summary>
        /// Lists the .eis files of the Extra folder beside the program that belong to the selected
        /// category, sorted and without their extension (btLoadExtra adds it back). A category
        /// holds its files as upper-case "NAME.EIS", the form the favorites are kept in.
        /// </summary>
        private void RefreshExtraFiles()
        {
            int CatInd = 0;
            string name = "";
            string folder = "";
            List<string> Files = new List<string>();

            folder = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Extra");
            CatInd = cbExtraCategory.SelectedIndex;
            if (CatInd >= 0 && CatInd < Categories.Category.Count && Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder, "*.eis"))
                {
                    name = Path.GetFileNameWithoutExtension(file);
                    if (Categories.Category[CatInd].IndexOf(name.ToUpper() + ".EIS") >= 0)
                        Files.Add(name);
                }
            }
            Files.Sort();

            lbExtra.Items.Clear();
            lbExtra.Items.AddRange(Files.ToArray());
            lExtraCount.Text = Files.Count.ToString();
        }

        /// <summary>
        /// Returns "" when the minimum and maximum frequency boxes hold numbers (read as the
        /// frequency generators read them) with MarkTreeMinFreq &lt;= minimum &lt; maximum &lt;=
        /// MarkTreeMaxFreq; otherwise the message to show.
        /// </summary>
        private string CheckMarkTree()
        {
            double MinF = 0;
            double MaxF = 0;

            if (!double.TryParse(tbMarkTreeMinFreq.Text.Trim(), out MinF) || !double.TryParse(tbMarkTreeMaxFreq.Text.Trim(), out MaxF))
                return "The minimum and the maximum frequency must be numbers.";

            if (MinF < MarkTreeMinFreq || MaxF > MarkTreeMaxFreq || MinF >= MaxF)
                return "The frequencies must lie between " + MarkTreeMinFreq.ToString() + " and " + MarkTreeMaxFreq.ToString() + " Hz, the minimum below the maximum.";

            return "";
        }
    }
}
