/*
 * P/Invoke declarations for the winmm waveform-audio input API. A caller counts devices, reads
 * capabilities, opens a device with a callback, prepares and queues buffers, starts and stops
 * capture, then resets, unprepares and closes. Apart from the device count, the calls return a
 * result code in which zero, MMSYSERR_NOERROR, means success.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace calleTo
{
    // ReSharper disable InconsistentNaming
    // ReSharper disable StyleCop.SA1300
    // ReSharper disable StyleCop.SA1303
    // ReSharper disable CheckNamespace
    // ReSharper disable MemberCanBePrivate.Global

    /// <summary>
    ///   Standard Win32 wave APIs.
    /// </summary>
    internal static class AudioNativeMethods
    {
        /// <summary>
        /// Signature of the callback the driver invokes for its open, data and close messages; the
        /// delegate instance passed to waveInOpen must stay referenced for as long as the device is
        /// open, or the garbage collector can reclaim it while native code still calls it.
        /// </summary>
        internal delegate void AudioInProc(IntPtr phwi, int wMsg, IntPtr dwInstance, int dwParam1, int dwParam2);

        internal const int MMSYSERR_NOERROR = 0;
        /// <summary>
        /// Flag for the dwOpen argument of waveInOpen, telling it that dwCallback is a function
        /// pointer.
        /// </summary>
        internal const int CALLBACK_FUNCTION = 0x00030000;

        [DllImport("winmm.dll", EntryPoint = "waveInGetNumDevs")]
        internal static extern int waveInGetNumDevs();

        [DllImport("winmm.dll", EntryPoint = "waveInClose")]
        internal static extern int waveInClose(IntPtr hWaveIn);

        [DllImport("winmm.dll", EntryPoint = "waveInStart")]
        internal static extern int waveInStart(IntPtr hWaveIn);

        [DllImport("winmm.dll", EntryPoint = "waveInStop")]
        internal static extern int waveInStop(IntPtr hWaveIn);

        [DllImport("winmm.dll", EntryPoint = "waveInReset")]
        internal static extern int waveInReset(IntPtr hWaveIn);

        [DllImport("winmm.dll", EntryPoint = "waveInOpen")]
        internal static extern int waveInOpen(
            out IntPtr lphWaveIn,
            int uDeviceID,
            ref WAVEFORMATEX lpWaveFormat,
            AudioInProc dwCallback,
            IntPtr dwInstance,
            int dwOpen);

        [DllImport("winmm.dll", EntryPoint="waveInGetDevCaps")]
        internal static extern uint waveInGetDevCaps(uint uDeviceID, out WAVEINCAPS pwic, uint cbwic);

        [DllImport("winmm.dll")]
        public static extern int waveInAddBuffer(IntPtr hWaveIn, ref WAVEHDR lpWaveHdr, UInt32 cWaveHdrSize);

        [DllImport("winmm.dll")]
        public static extern int waveInPrepareHeader(IntPtr hWaveIn, ref WAVEHDR lpWaveHdr, UInt32 Size);

        /// <summary>
        /// These overloads share one native entry point and let the header be passed as a raw byte
        /// block or as a pointer to unmanaged memory, with its size given in cbwh.
        /// </summary>
        [DllImport("winmm.dll", EntryPoint = "waveInPrepareHeader")]
        public static extern int waveInPrepareHeader(IntPtr hwi, Byte[] pwh, Int32 cbwh);
        [DllImport("winmm.dll", EntryPoint = "waveInPrepareHeader")]
        public static extern int waveInPrepareHeader(IntPtr hwi, IntPtr lpHdr, Int32 cbwh);
        [DllImport("winmm.dll", EntryPoint = "waveInUnprepareHeader")]
        public static extern int waveInUnprepareHeader(IntPtr hwi, Byte[] pwh, Int32 cbwh);
        [DllImport("winmm.dll", EntryPoint = "waveInUnprepareHeader")]
        public static extern int waveInUnprepareHeader(IntPtr hwi, IntPtr lpHdr, Int32 cbwh);
    }
}
