using System;

namespace calleTo
{
    /// <summary>
    /// Field order and sizes must match the native WAVEHDR, since the waveIn buffer functions
    /// read it by reference.
    /// </summary>
    public struct WAVEHDR
    {
        public IntPtr lpData;                 /* pointer to locked data buffer */
        public uint dwBufferLength;           /* length of data buffer */
        public uint dwBytesRecorded;          /* used for input only */
        public IntPtr dwUser;                 /* for client's use */
        public uint dwFlags;                  /* assorted flags */
        public uint dwLoops;                  /* loop control counter */
        public IntPtr lpNext;                 /* reserved for driver */
        public IntPtr reserved;               /* reserved for driver */
    }
}
