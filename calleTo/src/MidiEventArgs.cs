using System;

namespace calleTo
{
    /// <summary>
    /// One MIDI channel message as InputPort raises it: Data1 is the note or controller number,
    /// Data2 the velocity or value (7 bits each), Channel is 1..16.
    /// </summary>
    public class MidiEventArgs : EventArgs
    {
        public int Data1;
        public int Data2;
        public int Channel;

        public MidiEventArgs(int channel, int data1, int data2)
        {
            Channel = channel;
            Data1 = data1;
            Data2 = data2;
        }
    }
}
