using System;
using System.Runtime.InteropServices;

namespace calleTo
{
    /// <summary>
    /// Opens a midiIn device and raises one event per channel message. The events come on the
    /// driver's thread, so handlers must not touch controls.
    /// </summary>
    public class InputPort
    {
        private const int MIM_OPEN = 0x3C1;
        private const int MIM_CLOSE = 0x3C2;
        private const int MIM_DATA = 0x3C3;
        /// <summary>
        /// Controller 4 is the MIDI foot controller (the hi-hat pedal).
        /// </summary>
        private const int CC_FootController = 4;

        /// <summary>
        /// The delegate is kept in a field so the garbage collector cannot free it while native
        /// code still holds the callback pointer.
        /// </summary>
        private NativeMethods.MidiInProc midiInProc;
        private IntPtr handle;
        /// <summary>
        /// Counted from MIM_OPEN and MIM_CLOSE, which the driver sends when a port really opens
        /// or closes.
        /// </summary>
        private static int openInputs = 0;
        private static readonly object LockOpen = new object();

        /// <summary>
        /// A Note On with velocity 0 is a Note Off and raises NoteOff, not NoteOn.
        /// </summary>
        public event EventHandler<MidiEventArgs> NoteOn;
        public event EventHandler<MidiEventArgs> NoteOff;
        public event EventHandler<MidiEventArgs> PolyPressure;
        /// <summary>
        /// Controller 4; Data2 is the pedal value. Other controllers raise ControlChange.
        /// </summary>
        public event EventHandler<MidiEventArgs> FootController;
        public event EventHandler<MidiEventArgs> ControlChange;
        /// <summary>
        /// Data1 is the program number.
        /// </summary>
        public event EventHandler<MidiEventArgs> ProgramChange;

        public InputPort()
        {
            midiInProc = new NativeMethods.MidiInProc(MidiProc);
            handle = IntPtr.Zero;
        }

        public static int InputCount { get { return NativeMethods.midiInGetNumDevs(); } }

        public static string DeviceName(int DeviceID)
        {
            MIDIINCAPS MidiInCaps;

            NativeMethods.midiInGetDevCaps((uint)DeviceID,
            out MidiInCaps, (uint)Marshal.SizeOf(typeof(MIDIINCAPS)));

            return (MidiInCaps.szPname ?? "");
        }

        public static int OpenInputCount()
        {
            lock (LockOpen)
            {
                return openInputs;
            }
        }

        public bool Close()
        {
            bool result = NativeMethods.midiInClose(this.handle) == NativeMethods.MMSYSERR_NOERROR;

            handle = IntPtr.Zero;
            return result;
        }

        public bool Open(int id)
        {
            return NativeMethods.midiInOpen(out this.handle, id, this.midiInProc,
                IntPtr.Zero, NativeMethods.CALLBACK_FUNCTION) == NativeMethods.MMSYSERR_NOERROR;
        }

        public bool Start()
        {
            return NativeMethods.midiInStart(this.handle) == NativeMethods.MMSYSERR_NOERROR;
        }

        public bool Stop()
        {
            return NativeMethods.midiInStop(this.handle) == NativeMethods.MMSYSERR_NOERROR;
        }

        private void MidiProc(IntPtr hMidiIn, int wMsg, IntPtr dwInstance, int dwParam1, int dwParam2)
        {
            int status, data1, data2;
            EventHandler<MidiEventArgs> handler = null;

            switch (wMsg)
            {
                case MIM_OPEN:
                    lock (LockOpen) openInputs++;
                    break;
                case MIM_CLOSE:
                    lock (LockOpen) openInputs--;
                    break;
                case MIM_DATA:
                    // dwParam1 packs status | data1 << 8 | data2 << 16. System messages (0xF0 and
                    // up) carry no channel and are ignored.
                    status = dwParam1 & 0xFF;
                    data1 = (dwParam1 >> 8) & 0x7F;
                    data2 = (dwParam1 >> 16) & 0x7F;
                    switch (status & 0xF0)
                    {
                        case 0x80: handler = NoteOff; break;
                        case 0x90: handler = data2 > 0 ? NoteOn : NoteOff; break;
                        case 0xA0: handler = PolyPressure; break;
                        case 0xB0: handler = data1 == CC_FootController ? FootController : ControlChange; break;
                        case 0xC0: handler = ProgramChange; break;
                    }
                    if (handler != null)
                    {
                        handler(this, new MidiEventArgs((status & 0x0F) + 1, data1, data2));
                    }
                    break;
            }
        }
    }
}
