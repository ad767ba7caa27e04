using System.Collections.Generic;
using System.Windows.Forms;

namespace calleTo
{
    /// <summary>
    /// The order in which a sound's processes run. Ids as in Sound.cs: 0 Filters, 1 Formant
    /// filter, 2 Distortion, 3 Volume envelope, 4 Reverse, 5 Delay 1, 6 Reverb, 7 Equalizer,
    /// 8 Delay 2, 9 Multi comb filter, 10 Chorus.
    /// </summary>
    public static class ProcessOrder
    {
        private static readonly string[] Names = {
            "Filters", "Formant filter", "Distortion", "Volume envelope", "Reverse", "Delay 1",
            "Reverb", "Equalizer", "Delay 2", "Multi comb filter", "Chorus" };

        // The order of FormInstrument's "view after" list, then the two processes it lacks.
        private static readonly int[] DefaultOrder = { 0, 1, 2, 7, 3, 4, 5, 8, 6, 9, 10 };

        public static void SetDefaultOrder(ref List<int> Order)
        {
            Order.Clear();
            Order.AddRange(DefaultOrder);
        }

        public static void CopyIntList(ref List<int> Source, ref List<int> Destination)
        {
            Destination.Clear();
            Destination.AddRange(Source);
        }

        public static string ProcessToString(int Process)
        {
            if (Process >= 0 && Process < Names.Length) return Names[Process];
            return "";
        }

        /// <summary>
        /// The id of a process name; -1 for any other text (e.g. "First process").
        /// </summary>
        public static int StringToProcess(string s)
        {
            return System.Array.IndexOf(Names, s);
        }

        public static void SetDefaultListBox(ListBox lb)
        {
            List<int> Order = new List<int>();
            SetDefaultOrder(ref Order);
            ProcessesToListBox(ref Order, lb);
        }

        public static void ProcessesToListBox(ref List<int> Order, ListBox lb)
        {
            lb.Items.Clear();
            for (int i = 0; i < Order.Count; i++)
            {
                lb.Items.Add(ProcessToString(Order[i]));
            }
        }

        public static void ListBoxToProcesses(ListBox lb, ref List<int> Order)
        {
            Order.Clear();
            for (int i = 0; i < lb.Items.Count; i++)
            {
                Order.Add(StringToProcess(lb.Items[i].ToString()));
            }
        }
    }
}
