using System;

namespace calleTo
{
    /// <summary>
    /// The synthesized sounds of the easy setup and of FormInstrument's drum-kit presets: the
    /// electronic kits, the cymbal sets and the kalimba. Each rebuilds an instrument in place, so
    /// a caller's reference into Glob.ListInstruments sees the change.
    /// </summary>
    public static partial class InstrumentData
    {
        /// <summary>
        /// The hi-hats, rides, crashes, splash and chinese cymbal.
        /// </summary>
        public static bool IsCymbal(int instrument)
        {
            return (instrument >= Enums.iCymbalHihatClosedBow && instrument <= Enums.iCymbalSplashBow) || instrument == Enums.iCymbalChinese1Bow;
        }

        // The sound tables are invented (the original values are unknown): one plain two-oscillator
        // voice per instrument, osc 1 sweeping from Freq1 to Freq2, osc 2 mixed in by Mix percent,
        // with Duration in ms and a high-pass filter for the cymbals. Kits and cymbal sets scale
        // pitch and length so that each sounds a little different.
        private struct Voice
        {
            public int Osc1; public double Freq1; public double Freq2; public int Sweep;
            public int Osc2; public double Freq3; public int Mix; public int Duration; public int HighPass;

            public Voice(int osc1, double freq1, double freq2, int sweep, int osc2, double freq3, int mix, int duration, int highPass)
            {
                Osc1 = osc1; Freq1 = freq1; Freq2 = freq2; Sweep = sweep;
                Osc2 = osc2; Freq3 = freq3; Mix = mix; Duration = duration; HighPass = highPass;
            }
        }

        private static Voice GetVoice(int instrument)
        {
            const int sine = WaveformSettings.wSine, tri = WaveformSettings.wTriangle;
            const int square = WaveformSettings.wSquare, noise = WaveformSettings.wWhiteNoise;
            switch (instrument)
            {
                case Enums.iBassDrum1: return new Voice(sine, 150, 50, 60, sine, 50, 0, 400, 0);
                case Enums.iSnareDrum1: return new Voice(tri, 240, 180, 30, noise, 0, 60, 250, 0);
                case Enums.iSnareDrum1CrossStick: return new Voice(tri, 800, 500, 10, noise, 0, 20, 80, 0);
                case Enums.iSnareDrum1RimShot: return new Voice(tri, 400, 250, 20, noise, 0, 70, 200, 0);
                case Enums.iSnareDrum1SnareOff: return new Voice(sine, 240, 180, 30, noise, 0, 10, 250, 0);
                case Enums.iTom1Low1: return new Voice(sine, 110, 80, 100, sine, 80, 0, 500, 0);
                case Enums.iTom1Low2: return new Voice(sine, 125, 90, 100, sine, 90, 0, 500, 0);
                case Enums.iTom1Mid1: return new Voice(sine, 160, 120, 90, sine, 120, 0, 450, 0);
                case Enums.iTom1Mid2: return new Voice(sine, 180, 135, 90, sine, 135, 0, 450, 0);
                case Enums.iTom1High1: return new Voice(sine, 220, 165, 80, sine, 165, 0, 400, 0);
                case Enums.iTom1High2: return new Voice(sine, 250, 190, 80, sine, 190, 0, 400, 0);
                case Enums.iCymbalHihatClosedBow: return new Voice(square, 6000, 6000, 10, noise, 0, 90, 80, 7000);
                case Enums.iCymbalHihatOpenBow: return new Voice(square, 6000, 6000, 10, noise, 0, 90, 500, 7000);
                case Enums.iCymbalHihatPedalBow: return new Voice(square, 6000, 6000, 10, noise, 0, 90, 60, 7000);
                case Enums.iCymbalRide1Bow: return new Voice(square, 3500, 3500, 10, noise, 0, 60, 1500, 4000);
                case Enums.iCymbalRide2Bow: return new Voice(square, 3200, 3200, 10, noise, 0, 60, 1500, 4000);
                case Enums.iCymbalRideBellBow: return new Voice(square, 2500, 2500, 10, sine, 3750, 40, 1200, 2000);
                case Enums.iCymbalCrash1Bow: return new Voice(square, 4500, 4500, 10, noise, 0, 85, 2000, 3000);
                case Enums.iCymbalCrash2Bow: return new Voice(square, 4000, 4000, 10, noise, 0, 85, 2000, 3000);
                case Enums.iCymbalSplashBow: return new Voice(square, 5500, 5500, 10, noise, 0, 85, 800, 5000);
                case Enums.iCymbalChinese1Bow: return new Voice(square, 3000, 3000, 10, noise, 0, 75, 1500, 2500);
                case Enums.iMetalCowbell1: return new Voice(square, 540, 540, 10, square, 800, 50, 300, 0);
                case Enums.iWoodclaves1: return new Voice(sine, 2500, 2500, 10, sine, 2500, 0, 60, 0);
                case Enums.iTimbalesLow: return new Voice(sine, 330, 300, 20, tri, 660, 30, 300, 0);
                default: return new Voice(sine, 440, 440, 10, tri, 880, 30, 300, 0);
            }
        }

        /// <summary>
        /// Writes a voice into instr: the synthesizer replaces the sample, with a volume envelope
        /// that falls to silence over the duration.
        /// </summary>
        private static void ApplyVoice(Voice v, double pitch, double length, ref Instrument instr)
        {
            WaveformSettings ws = instr.SampleWaveform;
            ws.UseWaveform = true;
            ws.Osc1Waveform = v.Osc1;
            ws.Osc1Frequency1 = Math.Round(v.Freq1 * pitch);
            ws.Osc1Frequency2 = Math.Round(v.Freq2 * pitch);
            ws.Osc1TimeFreq1toFreq2 = v.Sweep;
            ws.Osc2Waveform = v.Osc2;
            // Noise has no frequency; it keeps the default that the editor accepts.
            if (v.Osc2 != WaveformSettings.wWhiteNoise) ws.Osc2Frequency = Math.Round(v.Freq3 * pitch);
            ws.Osc1Osc2Perc = v.Mix;
            ws.Duration = (int)Math.Round(v.Duration * length);
            instr.Vol_EG.T1 = 0;
            instr.Vol_EG.L1 = 1000;
            instr.Vol_EG.T2 = 100; // T1..T4 are thousandths of the sound's length
            instr.Vol_EG.L2 = 600;
            instr.Vol_EG.T3 = 400;
            instr.Vol_EG.L3 = 200;
            instr.Vol_EG.T4 = 1000;
            instr.Vol_EG.L4 = 0;
            instr.Filter1 = v.HighPass > 0;
            instr.Filter1Type = 0;
            instr.Filter1Freq = v.HighPass > 0 ? v.HighPass : instr.Filter1Freq;
        }

        /// <summary>
        /// Electronic kit 1..10: the kit's number raises the pitch and the length a little.
        /// </summary>
        public static void CreateElectronic(int Kit, int instrument, ref Instrument instr)
        {
            ApplyVoice(GetVoice(instrument), 0.85 + 0.03 * Kit, 0.8 + 0.04 * Kit, ref instr);
        }

        /// <summary>
        /// Cymbal set 1..3: darker and longer with each set.
        /// </summary>
        public static void CreateCymbal(int CymbalSet, int instrument, ref Instrument instr)
        {
            ApplyVoice(GetVoice(instrument), 1.1 - 0.1 * CymbalSet, 0.9 + 0.2 * CymbalSet, ref instr);
        }

        /// <summary>
        /// A kalimba: a sine with a quiet octave, decaying over 800 ms.
        /// </summary>
        public static void CreateKalimba(ref Instrument instr)
        {
            ApplyVoice(new Voice(WaveformSettings.wSine, 440, 440, 10, WaveformSettings.wSine, 880, 20, 800, 0), 1, 1, ref instr);
        }
    }
}
