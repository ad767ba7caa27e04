using System;
using System.IO;

namespace calleTo
{
    /// <summary>
    /// Conversions between 16-bit little-endian PCM bytes and float channels at 16-bit scale
    /// (-32768..32767), and the level helpers the effect chain uses.
    /// </summary>
    public static class SampleUtils
    {
        /// <summary>
        /// With 1 channel every sample goes to both L and R; any other count is read as
        /// interleaved stereo frames.
        /// </summary>
        public static void UnpackSample(ref byte[] Wav, ref float[] DataL, ref float[] DataR, int Channels)
        {
            int frames = Channels == 1 ? Wav.Length / 2 : Wav.Length / 4;
            int step = Channels == 1 ? 2 : 4;
            DataL = new float[frames];
            DataR = new float[frames];
            for (int i = 0; i < frames; i++)
            {
                DataL[i] = (short)(Wav[i * step] | (Wav[i * step + 1] << 8));
                DataR[i] = Channels == 1 ? DataL[i] : (short)(Wav[i * step + 2] | (Wav[i * step + 3] << 8));
            }
        }

        /// <summary>
        /// Reads on from the 16 fixed bytes of a fmt chunk of fmtSize bytes: skips the rest of it
        /// and every chunk before "data" (list or fact, for example), and returns the length in
        /// bytes of the data chunk, whose samples come next.
        /// </summary>
        public static int SkipToData(BinaryReader reader, int fmtSize)
        {
            int chunkId, chunkSize;
            reader.ReadBytes(fmtSize - 16 + (fmtSize & 1));
            chunkId = reader.ReadInt32();
            chunkSize = reader.ReadInt32();
            while (chunkId != 0x61746164)
            {
                reader.ReadBytes(chunkSize + (chunkSize & 1));
                chunkId = reader.ReadInt32();
                chunkSize = reader.ReadInt32();
            }
            return chunkSize;
        }

        public static void GetMaxLevels(ref float[] DataL, ref float[] DataR, out float MaxL, out float MaxR)
        {
            MaxL = Glob.MaxLevel(DataL);
            MaxR = Glob.MaxLevel(DataR);
        }

        /// <summary>
        /// Scales both channels by one common factor so that the louder one peaks at Level; the
        /// balance between L and R is kept. Silent data is left as it is.
        /// </summary>
        public static void FixLevelsLR(ref float[] DataL, ref float[] DataR, float Level)
        {
            float max = Math.Max(Glob.MaxLevel(DataL), Glob.MaxLevel(DataR));
            if (max <= 0)
            {
                return;
            }
            float factor = Level / max;
            for (int i = 0; i < DataL.Length; i++)
            {
                DataL[i] *= factor;
            }
            for (int i = 0; i < DataR.Length; i++)
            {
                DataR[i] *= factor;
            }
        }

        /// <summary>
        /// Writes interleaved stereo 16-bit frames; Wav is resized to 4 bytes per frame and the
        /// values are rounded and clamped to the 16-bit range.
        /// </summary>
        public static void PackSample(ref byte[] Wav, ref float[] DataL, ref float[] DataR)
        {
            Array.Resize(ref Wav, DataL.Length * 4);
            for (int i = 0; i < DataL.Length; i++)
            {
                short l = (short)Math.Round(Glob.MinMax(DataL[i], -32768f, 32767f));
                short r = (short)Math.Round(Glob.MinMax(DataR[i], -32768f, 32767f));
                Wav[i * 4] = (byte)(l & 0xff);
                Wav[i * 4 + 1] = (byte)((l >> 8) & 0xff);
                Wav[i * 4 + 2] = (byte)(r & 0xff);
                Wav[i * 4 + 3] = (byte)((r >> 8) & 0xff);
            }
        }
    }
}
