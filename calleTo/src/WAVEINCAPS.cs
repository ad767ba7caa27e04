using System.Runtime.InteropServices;

namespace calleTo
{
    /// <summary>
    /// Must match the native WAVEINCAPS layout for waveInGetDevCaps; the twin of MIDIINCAPS.
    /// </summary>
    public struct WAVEINCAPS
    {
        public ushort wMid;                   /* manufacturer ID */
        public ushort wPid;                   /* product ID */
        public uint vDriverVersion;           /* version of the driver */
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string szPname;                /* product name (NULL terminated string) */
        public uint dwFormats;                /* formats supported */
        public ushort wChannels;              /* number of sources supported */
        public ushort wReserved1;             /* structure packing */
    }
}
