/*
 * Shuts down the MIDI input ports held in InputPortInstances, waits up to about three seconds for
 * the open-input count to fall to zero, reports the result, then empties the list. Comma gives the
 * separator for building comma-joined text.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace calleTo
{
    public static partial class Glob // Global variables
    {
        public static void ClearMidiInstances()
        {
            // WasOpen records whether any port was open before closing starts, so the closing and
            // timeout messages appear only when there was something to close.
            bool WasOpen = false;
            int Count = 0;
            if (InputPort.OpenInputCount() != 0)
            {
                Log(DateTime.Now, "Closing " + InputPort.OpenInputCount().ToString() + " MIDI port(s)");
                WasOpen = true;
            }

            for (int i = 0; i < InputPortInstances.Count; i++)
            {
                if (InputPortInstances[i] != null)
                {
                    InputPortInstances[i].Stop();
                    InputPortInstances[i].Close();
                }
            }

            Count = 0;
            // Checks every 100 ms, at most 30 times, which caps the wait near 3 seconds.
            while (Count < 30 && InputPort.OpenInputCount() > 0)
            {
                Count++;
                Thread.Sleep(100);
            }
            if (WasOpen)
            {
                if (Count >= 30)
                {
                    Log(DateTime.Now, "Timeout while waiting for MIDI port(s) to be closed");
                    MessageBox.Show("Timeout while waiting for MIDI port(s) to be closed", "Error");
                }
                else
                {
                    Log(DateTime.Now, "All MIDI ports are closed");
                }
            }
            // The list is emptied even after a timeout.
            InputPortInstances.Clear();
        }

        public static string Comma(string input)
        {
            string resume;
            // Returns ", " when text already exists, so the next item follows a separator, and
            // returns "" for an empty string.
            if (input.Length > 0)
                resume = ", "; else
                resume = "";
            return resume;
        }
    }
}
