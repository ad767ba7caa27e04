using System.Collections.Generic;

namespace calleTo
{
    public static partial class Glob
    {
        /// <summary>
        /// True while FormMain has MIDI input ports open.
        /// </summary>
        public static bool MIDIPortOpen;
        /// <summary>
        /// The device ids chosen in FormSelectMidiDevices.
        /// </summary>
        public static List<int> MidiInputIds = new List<int>();
        /// <summary>
        /// The open ports, one per entry of MidiInputIds and in the same order, never null:
        /// FormEasySetup indexes both lists alike.
        /// </summary>
        public static List<InputPort> InputPortInstances = new List<InputPort>();
    }
}
