namespace calleTo
{
    /// <summary>
    /// Field order and sizes must match the native WAVEFORMATEX, since waveInOpen reads it by
    /// reference.
    /// </summary>
    public struct WAVEFORMATEX
    {
        public ushort wFormatTag;        /* format type */
        public ushort nChannels;         /* number of channels (i.e. mono, stereo...) */
        public uint nSamplesPerSec;    /* sample rate */
        /// <summary>
        /// For PCM this equals nSamplesPerSec times nBlockAlign.
        /// </summary>
        public uint nAvgBytesPerSec;   /* for buffer estimation */
        public ushort nBlockAlign;       /* block size of data */
        public ushort wBitsPerSample;    /* number of bits per sample of mono data */
        public ushort cbSize;            /* the count in bytes of the size of extra information (after cbSize) */
    }
}
