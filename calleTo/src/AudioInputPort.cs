/*
 * Wraps the Windows waveIn functions exposed by AudioNativeMethods: it can count input devices,
 * read their names, and open one device with a fixed PCM format. It can then start, stop, reset
 * and close that device through the stored handle. Each control method returns true only when the
 * native call returns 0. The expected order is Open, Start, then Stop or Reset, and Close last;
 * Close clears the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace calleTo
{
    internal class AudioInputPort
    {
        /// <summary>
        /// Kept in a field for the object's lifetime so the garbage collector does not collect the
        /// delegate while the native side holds it as a callback.
        /// </summary>
        private AudioNativeMethods.AudioInProc audioInProc;
        private IntPtr handle;
        private WAVEFORMATEX WaveFormat;

        public AudioInputPort()
        {
            audioInProc = new AudioNativeMethods.AudioInProc(AudioProc);
            handle = IntPtr.Zero;
        }

        /// <summary>
        /// Valid device IDs for DeviceName and Open run from 0 to InputCount - 1.
        /// </summary>
        public static int InputCount { get { return AudioNativeMethods.waveInGetNumDevs(); } }

        public static string DeviceName(int DeviceID)
        {
            WAVEINCAPS WaveInCaps;

            // The native call's return code is not checked; the name is taken from the returned
            // capability structure.
            AudioNativeMethods.waveInGetDevCaps((uint)DeviceID,
            out WaveInCaps, (uint)Marshal.SizeOf(typeof(WAVEINCAPS)));

            return (WaveInCaps.szPname);
        }

        public bool Close()
        {
            // The handle is cleared whether or not the close succeeded.
            bool result = AudioNativeMethods.waveInClose(this.handle) == 0;

            handle = IntPtr.Zero;
            return result;
        }

        public bool Open(int id)
        {
            // Format tag 1 is PCM; 8-bit mono makes a frame one byte long, so bytes per second
            // equal samples per second (44100).
            WaveFormat.wFormatTag = 1;
            WaveFormat.nChannels = 1;
            WaveFormat.nSamplesPerSec = 44100;
            WaveFormat.nAvgBytesPerSec = 44100;
            WaveFormat.nBlockAlign = 1;
            WaveFormat.wBitsPerSample = 8;
            WaveFormat.cbSize = 0;

            // CALLBACK_FUNCTION makes the driver deliver device messages to audioInProc, and the
            // opened handle is written straight into the field.
            return AudioNativeMethods.waveInOpen(out this.handle, id, ref WaveFormat,
                this.audioInProc, IntPtr.Zero, AudioNativeMethods.CALLBACK_FUNCTION) == 0;
        }

        public bool Start()
        {
            return AudioNativeMethods.waveInStart(this.handle) == 0;
        }

        public bool Stop()
        {
            return AudioNativeMethods.waveInStop(this.handle) == 0;
        }

        public bool Reset()
        {
            bool result = AudioNativeMethods.waveInReset(this.handle) == 0;

            // waveInReset stops the input but leaves the device open: the handle is kept for Close.
            return result;
        }
        /// <summary>
        /// The signature matches the waveIn callback; the body does nothing with the messages it
        /// receives.
        /// </summary>
        private void AudioProc(IntPtr phwi, Int32 wMsg, IntPtr dwInstance, Int32 dwParam1, Int32 dwParam2)
        {
        }

    }
}
