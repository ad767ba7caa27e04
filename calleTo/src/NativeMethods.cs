/*
 * P/Invoke declarations for winmm MIDI input. A caller picks a device number below
 * midiInGetNumDevs, can read its MIDIINCAPS, opens it with a MidiInProc callback and
 * CALLBACK_FUNCTION, calls midiInStart to begin receiving, and finishes with midiInStop and then
 * midiInClose.
 */
using System;
using System.Runtime.InteropServices;

namespace calleTo
{
    // ReSharper disable InconsistentNaming
    // ReSharper disable StyleCop.SA1300
    // ReSharper disable StyleCop.SA1303
    // ReSharper disable CheckNamespace
    // ReSharper disable MemberCanBePrivate.Global

    /// <summary>
    ///   Standard Win32 MIDI APIs.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Driver callback; for short messages dwParam1 packs the status and data bytes. The
        /// delegate must stay referenced while the device is open so it is not collected.
        /// </summary>
        internal delegate void MidiInProc(IntPtr hMidiIn, int wMsg, IntPtr dwInstance, int dwParam1, int dwParam2);

        internal const int MMSYSERR_NOERROR = 0;
        internal const int CALLBACK_FUNCTION = 0x00030000;

        [DllImport("winmm.dll", EntryPoint = "midiInGetNumDevs")]
        internal static extern int midiInGetNumDevs();

        [DllImport("winmm.dll", EntryPoint = "midiInClose")]
        internal static extern int midiInClose(IntPtr hMidiIn);

        [DllImport("winmm.dll", EntryPoint = "midiInOpen")]
        internal static extern int midiInOpen(
            out IntPtr lphMidiIn,
            int uDeviceID,
            MidiInProc dwCallback,
            IntPtr dwCallbackInstance,
            int dwFlags);

        [DllImport("winmm.dll", EntryPoint = "midiInStart")]
        internal static extern int midiInStart(IntPtr hMidiIn);

        [DllImport("winmm.dll", EntryPoint = "midiInStop")]
        internal static extern int midiInStop(IntPtr hMidiIn);

        [DllImport("winmm.dll", EntryPoint = "midiInGetDevCaps")]
        internal static extern int midiInGetDevCaps(uint uDeviceID, out MIDIINCAPS pmic, uint cbmic);
    }
}
