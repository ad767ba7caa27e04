/*
 * Builds a playable stereo sound from either a synthesized waveform or a .wav file, runs it
 * through a user-ordered chain of effects, and plays it through a pool of instances. The
 * constructor unpacks the bytes into left and right float arrays, applies each effect code from
 * ProcessOrderList in turn, passes the larger measured peak to FixLevelsLR, packs the result back
 * and wraps it in a SoundEffect with a preallocated set of instances. Play hands each call to its
 * own thread, which claims an instance under LockInstanceList, plays it and polls the Stop and
 * StopFast flags to fade out. Dispose raises those flags, blocks new claims, waits until every
 * instance reports Ready, and only then releases the instances and the SoundEffect.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace calleTo
{
    class Sound
    {
        /// <summary>
        /// Set by the first Dispose call, so a second call, including the one from the finalizer,
        /// returns without repeating the shutdown.
        /// </summary>
        private bool DisposeStarted = false;
        /// <summary>
        /// Once true, Play threads no longer claim an instance; Dispose sets it before waiting for
        /// running playbacks to finish.
        /// </summary>
        private bool StopAll = false;
        /// <summary>
        /// Round-robin index of the next instance Play tries; it wraps to 0 past the end of the
        /// list and moves to a newly added instance when the one it points at is busy.
        /// </summary>
        private int InstancePointer = 0;

        SoundEffect soundEffect = null;
        /// <summary>
        /// Pool of playable instances; an instance with Ready false is held by a running Play
        /// thread and is not handed out again until that thread sets it back.
        /// </summary>
        private List<SoundEffectInstanceFGHB> SoundEffectInstances = new List<SoundEffectInstanceFGHB>();
        private readonly object LockInstanceList = new object();

        public Sound(SoundSettings soundSettings)
        {
            BinaryReader reader;
            bool loaded = false;
            int chunkSize;
            // These defaults describe the synthesized format, 2 channels at 16 bits, which matches
            // the 4 bytes per frame used below.
            int wFormatTag = 2;
            int nSamplesPerSec = 44100;
            int wBitsPerSample = 16;
            int totalbytes = 0;
            string Filename = "";
            float maxPeakL = 0;
            float maxPeakR = 0;
            float[] DataL = new float[16], DataR = new float[16];

            loaded = false;
            byte[] wavData;

            if (soundSettings.WavSettings.UseWaveform)
            {
                wBitsPerSample = 16;
                wFormatTag = 2;
                // A positive per-sound rate code overrides the global one; unknown codes fall back
                // to 44100.
                if(soundSettings.WavSettings.SampleRate > 0)
                {
                    switch (soundSettings.WavSettings.SampleRate)
                    {
                        case 1: nSamplesPerSec = 44100; break;
                        case 2: nSamplesPerSec = 48000; break;
                        default: nSamplesPerSec = 44100; break;
                    }
                }
                else
                {
                    switch (Glob.SynthSampleRate)
                    {
                        case 0: nSamplesPerSec = 44100; break;
                        case 1: nSamplesPerSec = 48000; break;
                        default: nSamplesPerSec = 44100; break;
                    }
                }
                // Four bytes per frame (two 16-bit channels); the frame count is truncated before
                // multiplying, so the size is always whole frames. Example: 48000 Hz and 250 ms
                // give 12000 frames, 48000 bytes.
                totalbytes = (int)(nSamplesPerSec * (soundSettings.WavSettings.Duration / 1000f)) * 4;
                wavData = new byte[totalbytes];
                Glob.CreateWaveForm(ref wavData, nSamplesPerSec, soundSettings.WavSettings, ref soundSettings.UserCurves);
                loaded = true;
            }
            else
            {
                Filename = soundSettings.WavSettings.Filename.Trim();

                // The path is tested with .wav appended; if the name is empty or no file exists,
                // loaded stays false, so no SoundEffect or instances are created and Play does
                // nothing.
                if (Filename != "" && File.Exists(Filename + ".wav"))
                {
                    Stream fs = TitleContainer.OpenStream(Filename + ".wav");
                    reader = new BinaryReader(fs);
                    // Skips the RIFF tag, RIFF size, WAVE tag and the fmt chunk id; the next value
                    // is the fmt chunk size, which is handed to SkipToData.
                    reader.ReadInt32();
                    reader.ReadInt32();
                    reader.ReadInt32();
                    reader.ReadInt32();
                    chunkSize = reader.ReadInt32();
                    // Audio format code, read only to advance the stream.
                    reader.ReadInt16();
                    // This field in the fmt chunk is the channel count, not the format code. It
                    // tells UnpackSample whether the frames are mono (1) or stereo (2).
                    wFormatTag = reader.ReadInt16();
                    nSamplesPerSec = reader.ReadInt32();
                    // Byte rate and block align are read only to advance the stream.
                    reader.ReadInt32();
                    reader.ReadInt16();
                    wBitsPerSample = reader.ReadInt16();
                    // Chunks other than "data" (for example list or fact) are skipped.
                    totalbytes = SampleUtils.SkipToData(reader, chunkSize);
                    wavData = reader.ReadBytes(totalbytes);
                    loaded = true;
                    fs.Close();
                    fs.Dispose();
                }
                else
                {
                    wavData = new byte[4];
                    wFormatTag = 2;
                }
            }

            if (loaded)
            {
                // DataL and DataR are passed by ref, so UnpackSample can replace the 16-element
                // initial arrays. The peaks measured next, before any effect, are the final level
                // reference unless the amplifier re-measures them.
                SampleUtils.UnpackSample(ref wavData, ref DataL, ref DataR, wFormatTag);
                SampleUtils.GetMaxLevels(ref DataL, ref DataR, out maxPeakL, out maxPeakR);

                // Effects run in list order; a code listed twice is applied twice, and codes
                // outside 0 to 10 match no case and are ignored.
                for (int p = 0; p < soundSettings.ProcessOrderList.Count; p++)
                {
                    switch (soundSettings.ProcessOrderList[p])
                    {
                        case 0: // FILTERS
                            // Both filters are forced off unless the source is 16-bit.
                            Glob.ApplyFilter(ref DataL, ref DataR, soundSettings.FilterRoutingParallel, (soundSettings.Filter1 && wBitsPerSample == 16), soundSettings.Filter1Type, (float)soundSettings.Filter1Freq, soundSettings.Filter1Res, soundSettings.Filter1Env, (soundSettings.Filter2 && wBitsPerSample == 16), soundSettings.Filter2Type, (float)soundSettings.Filter2Freq, soundSettings.Filter2Res, soundSettings.Filter2Env, nSamplesPerSec, ref soundSettings.UserCurves);
                            if (soundSettings.UseAmplifier)
                            {
                                // AmplifierVolume is a percentage of a 30000 target: 50 gives
                                // 15000. Re-measuring afterwards makes the amplified peak the
                                // value later passed to FixLevelsLR.
                                Glob.Amplify(ref DataL, ref DataR, ((float)(soundSettings.AmplifierVolume) / 100f) * 30000f);
                                SampleUtils.GetMaxLevels(ref DataL, ref DataR, out maxPeakL, out maxPeakR);
                            }
                            break;

                        case 1: // FORMANT
                            if (soundSettings.SpecialFormant > 0)
                            {
                                // SpecialFormant 0 means off; values from 1 upward are shifted to
                                // a 0-based index.
                                Glob.ApplyFormantFilter(ref DataL, ref DataR, soundSettings.SpecialFormant - 1);
                            }
                            break;

                        case 2: // DISTORTION
                            if (soundSettings.UseDistortion)
                            {
                                Glob.AddDistortion(ref DataL, ref DataR, soundSettings.DistortionSymmetrical, soundSettings.DistortionDCfilter, soundSettings.DistortionDriveP, soundSettings.DistortionDriveN, soundSettings.DistortionDryWet, soundSettings.DistortionCurveP, soundSettings.DistortionCurveN, soundSettings.DistortionParamP, soundSettings.DistortionParamN, soundSettings.DistortionAttack, soundSettings.DistortionHold, soundSettings.DistortionDecay, soundSettings.DistortionEnvDest, soundSettings.DistortionEnvCurve, soundSettings.DistortionWarpX, soundSettings.DistortionWarpY, soundSettings.DistortionUseBias, soundSettings.DistortionBias, ref soundSettings.UserCurves, ref soundSettings.DistFilters, ref soundSettings.DistortionBits, nSamplesPerSec);
                            }
                            break;

                        case 3: // VOLUME ENVELOPE
                            ApplyVolEnvelope(ref DataL, ref DataR, soundSettings.Vol_EG, ref soundSettings.UserCurves);
                            break;

                        case 4: // REVERSE
                            // Reversing requires the data to be whole 16-bit frames.
                            if (soundSettings.SpecialReverse && wBitsPerSample == 16 && totalbytes % (2 * wFormatTag) == 0)
                            {
                                // Example: mono 16-bit data of 1001 bytes fails 1001 % 2 and is
                                // left unreversed.
                                ReverseSample(ref DataL, ref DataR);
                            }
                            break;

                        case 5: // DELAY 1
                            if (soundSettings.Delay1.UseDelay)
                            {
                                Glob.AddDelay(ref DataL, ref DataR, soundSettings.Delay1, nSamplesPerSec);
                            }
                            break;

                        case 6: // REVERB
                            if (soundSettings.UseReverb && wBitsPerSample == 16)
                            {
                                // Configs 0 to 3 go to AddReverb with the config number; 4 and
                                // above use AddReverb2, which takes early-reflection, diffuser and
                                // feedback-filter settings instead of a config number.
                                if (soundSettings.ReverbConfig < 4)
                                {
                                    Glob.AddReverb(ref DataL, ref DataR, soundSettings.ReverbConfig, soundSettings.ReverbRoomSize, soundSettings.ReverbDamping, soundSettings.ReverbDryWet, soundSettings.ReverbUseGate, soundSettings.ReverbGateHold, soundSettings.ReverbGateRelease, soundSettings.ReverbUseEQ, soundSettings.ReverbHPF, soundSettings.ReverbLPF, nSamplesPerSec);
                                }
                                else
                                {
                                    Glob.AddReverb2(ref DataL, ref DataR, soundSettings.ReverbRoomSize, soundSettings.ReverbDamping, soundSettings.ReverbDryWet, soundSettings.ReverbUseGate, soundSettings.ReverbGateHold, soundSettings.ReverbGateRelease, soundSettings.ReverbUseEQ, soundSettings.ReverbHPF, soundSettings.ReverbLPF, soundSettings.ReverbEarlyReflections, soundSettings.ReverbDiffusers, Conversions.IntToBool(soundSettings.ReverbFBF), soundSettings.ReverbFBFfreq, nSamplesPerSec);
                                }
                            }
                            break;

                        case 7: // EQUALIZER
                            if (soundSettings.EQ_Active)
                            {
                                Equalizer.Process(ref DataL, ref DataR, ref soundSettings.EQ_Values, nSamplesPerSec, soundSettings.EQ_Routing, ref soundSettings.WavSettings, ref soundSettings.UserCurves);
                            }
                            break;

                        case 8: // DELAY 2
                            if (soundSettings.Delay2.UseDelay)
                            {
                                Glob.AddDelay(ref DataL, ref DataR, soundSettings.Delay2, nSamplesPerSec);
                            }
                            break;

                        case 9: // MULTI COMB FILTER
                            if (soundSettings.MCF_settings.Active)
                            {
                                Glob.AddMultiCombFilter(ref DataL, ref DataR, soundSettings.MCF_settings, nSamplesPerSec, ref soundSettings.UserCurves);
                            }
                            break;

                        case 10: // CHORUS
                            if (soundSettings.Chorus.Active)
                            {
                                Glob.AddChorus(ref DataL, ref DataR, soundSettings.Chorus, nSamplesPerSec, ref soundSettings.UserCurves);
                            }
                            break;
                    }
                }

                // --------------------------------------------------------------------------------------
                if (maxPeakR > maxPeakL)
                {
                    // The louder channel's peak becomes one shared value, so both channels are
                    // leveled against the same reference.
                    maxPeakL = maxPeakR;
                }
                SampleUtils.FixLevelsLR(ref DataL, ref DataR, maxPeakL);

                SampleUtils.PackSample(ref wavData, ref DataL, ref DataR);
                CheckDC.Check(ref wavData, false, nSamplesPerSec);

                // If the SoundEffect constructor throws, soundEffect stays null, no instances are
                // created, and both Play and Dispose skip it.
                try
                {
                    // PackSample always writes stereo frames, whatever the source's channel count.
                    soundEffect = new SoundEffect(wavData, nSamplesPerSec, AudioChannels.Stereo);
                }
                catch (Exception e)
                {
                    ;
                }
                if(soundEffect != null)
                {
                    lock (LockInstanceList)
                    {
                        // Preallocates the pool; Play grows it on demand when the instance at
                        // InstancePointer is busy.
                        for (int i = 0; i < Glob.InitialNumberOfSoundInstances; i++)
                        {
                            SoundEffectInstances.Add(new SoundEffectInstanceFGHB(soundEffect));
                        }
                    }
                    InstancePointer = 0;
                    StopAll = false;
                }
            }

        }
        /// <summary>
        /// Runs the same shutdown as an explicit Dispose; DisposeStarted keeps it from running
        /// twice.
        /// </summary>
        ~Sound()
        {
            Dispose();
        }
        /// <summary>
        /// Shapes amplitude with a five-level, four-breakpoint envelope. T1 to T4 are positions in
        /// thousandths of the sample length, and L0 to L4 are levels in thousandths of full scale.
        /// Example: 10000 samples with T1 = 100 put the first breakpoint at sample 1000.
        /// </summary>
        public static void ApplyVolEnvelope(ref float[] DataL, ref float[] DataR, Envelope EG, ref List<List<CurvePoint>> UserCurves)
        {
            int length, Time1, Curve, Time2, Time3, Time4, param;
            double Coeff;

            param = EG.EnvelopeParam;
            length = DataL.Length;
            Time1 = (int)Math.Round((double)(EG.T1 / 1000f * length));
            // Clamping keeps each breakpoint inside the array; breakpoints are not sorted, so a
            // time smaller than the one before leaves its segment empty.
            Time1 = Glob.MinMax(Time1, 0, length - 1);
            Time2 = (int)Math.Round((double)(EG.T2 / 1000f * length));
            Time2 = Glob.MinMax(Time2, 0, length - 1);
            Time3 = (int)Math.Round((double)(EG.T3 / 1000f * length));
            Time3 = Glob.MinMax(Time3, 0, length - 1);
            Time4 = (int)Math.Round((double)(EG.T4 / 1000f * length));
            Time4 = Glob.MinMax(Time4, 0, length - 1);

            for (int i = 0; i < length; i++)
            {
                Coeff = 0;
                if (i < Time1)
                {
                    Curve = calleTo.Curve.CurveRiseFall(EG.EnvelopeCurve, EG.L0, EG.L1);
                    // Progress through the segment is scaled to 0 to 1000 for CalcCurve, and its
                    // output divided by 1000 weights L0 against L1. Example: L0 = 0, L1 = 1000 and
                    // an output of 250 give 750. Time1 is above i, which is at least 0, so this
                    // cannot divide by zero.
                    Coeff = EG.L1 + (calleTo.Curve.CalcCurve((double)(i) / (double)(Time1) * 1000.0, Curve, param, ref UserCurves) / 1000.0) * (EG.L0 - EG.L1);
                }
                // Each segment test is independent; a segment whose start and end coincide is
                // never entered, so its divisor is never zero.
                if (i >= Time1 && i < Time2)
                {
                    Curve = calleTo.Curve.CurveRiseFall(EG.EnvelopeCurve, EG.L1, EG.L2);
                    Coeff = EG.L2 + (calleTo.Curve.CalcCurve((double)(i - Time1) / (double)(Time2 - Time1) * 1000.0, Curve, param, ref UserCurves) / 1000.0) * (EG.L1 - EG.L2);
                }
                if (i >= Time2 && i < Time3)
                {
                    Curve = calleTo.Curve.CurveRiseFall(EG.EnvelopeCurve, EG.L2, EG.L3);
                    Coeff = EG.L3 + (calleTo.Curve.CalcCurve((double)(i - Time2) / (double)(Time3 - Time2) * 1000.0, Curve, param, ref UserCurves) / 1000.0) * (EG.L2 - EG.L3);
                }
                if (i >= Time3 && i < Time4)
                {
                    Curve = calleTo.Curve.CurveRiseFall(EG.EnvelopeCurve, EG.L3, EG.L4);
                    Coeff = EG.L4 + (calleTo.Curve.CalcCurve((double)(i - Time3) / (double)(Time4 - Time3) * 1000.0, Curve, param, ref UserCurves) / 1000.0) * (EG.L3 - EG.L4);
                }
                if (i >= Time4)
                {
                    Coeff = EG.L4;
                }
                // Clamped to 0 to 1000 before scaling, so the gain stays between 0 and 1; both
                // channels share the same gain.
                Coeff = Glob.MinMax(Coeff, 0, 1000);
                DataL[i] = (float)(DataL[i] * (Coeff / 1000));
                DataR[i] = (float)(DataR[i] * (Coeff / 1000));
            }
        }
        /// <summary>
        /// Order matters: StopFast makes playing instances fade quickly, StopAll stops new claims,
        /// and the loop polls every 10 ms until every instance is Ready again, so no instance or
        /// the SoundEffect is disposed while a Play thread still uses it.
        /// </summary>
        public void Dispose()
        {
            if (!DisposeStarted)
            {
                DisposeStarted = true;
                StopFast();
                StopAll = true;
                Thread.Sleep(10);

                bool AllReady = false;
                while (!AllReady)
                {
                    AllReady = true;
                    lock (LockInstanceList)
                    {
                        for (int i = 0; i < SoundEffectInstances.Count; i++)
                        {
                            if (!SoundEffectInstances[i].Ready)
                            {
                                AllReady = false;
                            }
                        }
                    }
                    Thread.Sleep(10);
                }

                lock (LockInstanceList)
                {
                    for (int i = 0; i < SoundEffectInstances.Count; i++)
                    {
                        SoundEffectInstances[i].Dispose();
                        SoundEffectInstances[i] = null;
                    }
                    SoundEffectInstances.Clear();
                }

                if (soundEffect != null)
                {
                    soundEffect.Dispose();
                    soundEffect = null;
                }
            }
        }
        public static int GetVolume()
        {
            // Maps the 0 to 1 master volume to a 0 to 100 integer by truncation: 0.756 gives 75.
            return (int)(SoundEffect.MasterVolume * 100);
        }
        public void Play(float Volume, float Pan, float Pitch)
        {
            // Each call starts its own thread, so Play returns at once and several playbacks can
            // overlap on different instances.
            Thread t = new Thread(delegate ()
            {
                int stop = 0, Index = 0;
                bool claimed = false;
                double interval = 10;
                double delta = 0;
                double VolumeIncrease = 1.0;

                if (soundEffect != null)
                {
                    // Index is read before taking the lock; the lock covers checking, claiming and
                    // advancing the pointer.
                    Index = InstancePointer;
                    lock (LockInstanceList)
                    {
                        if (!StopAll && !Glob.Stop)
                        {
                            // If the slot at the pointer is busy, a new instance is appended and
                            // used instead. Example: 3 instances with slot 2 busy add slot 3, then
                            // the pointer becomes 4 and wraps to 0.
                            if (!SoundEffectInstances[Index].Ready)
                            {
                                SoundEffectInstances.Add(new SoundEffectInstanceFGHB(soundEffect));
                                InstancePointer = SoundEffectInstances.Count - 1;
                                Index = InstancePointer;
                            }
                            SoundEffectInstances[Index].Ready = false;
                            claimed = true;
                            // Clearing Stop and StopFast here drops flags left on this idle
                            // instance by an earlier Stop or StopFast call.
                            SoundEffectInstances[Index].Stop = false;
                            SoundEffectInstances[Index].StopFast = false;
                            InstancePointer++;
                            if (InstancePointer >= SoundEffectInstances.Count)
                            {
                                InstancePointer = 0;
                            }
                        }
                    }
                    if (claimed && !StopAll && !Glob.Stop)
                    {
                        // Normal playback checks the flags every hundredth of the sound's
                        // duration: a 2000 ms sound polls every 20 ms.
                        interval = soundEffect.Duration.TotalMilliseconds / 100;
                        // VolumeIncrease starts at the requested volume and is clamped to 0 to 1
                        // and written back to the instance on each pass.
                        VolumeIncrease = Volume;
                        SoundEffectInstances[Index].SND.Volume = Volume;
                        SoundEffectInstances[Index].SND.Pan = Pan;
                        SoundEffectInstances[Index].SND.Pitch = Pitch;
                        SoundEffectInstances[Index].SND.Play();
                        delta = 0;
                        stop = 1;
                        while (SoundEffectInstances[Index].SND.State == Microsoft.Xna.Framework.Audio.SoundState.Playing && !Glob.Stop)
                        {
                            // stop only rises, and StopFast is tested after Stop, so a fast stop
                            // wins when both flags are set.
                            if (SoundEffectInstances[Index].Stop)
                            {
                                stop = 2;
                            }
                            if (SoundEffectInstances[Index].StopFast)
                            {
                                stop = 3;
                            }
                            if (stop == 2)
                            {
                                // A fade lowers volume by 0.01 per step: from 1.0, Stop takes
                                // about 100 steps of 5 ms (about half a second) and StopFast about
                                // 100 steps of 1 ms.
                                delta = -0.01;
                                interval = 5;
                            }
                            if (stop == 3)
                            {
                                delta = -0.01;
                                interval = 1;
                            }
                            VolumeIncrease += delta;
                            Thread.Sleep((int)Math.Round(interval));
                            if (VolumeIncrease < 0)
                            {
                                VolumeIncrease = 0;
                            }
                            if (VolumeIncrease > 1)
                            {
                                VolumeIncrease = 1;
                            }
                            SoundEffectInstances[Index].SND.Volume = (float)VolumeIncrease;
                            // Once faded to 0 the instance is stopped, which ends the loop. The
                            // loop also ends at once when Glob.Stop is set, with no fade applied
                            // here.
                            if (stop > 1 && VolumeIncrease == 0 && SoundEffectInstances[Index].SND.State != Microsoft.Xna.Framework.Audio.SoundState.Stopped)
                            {
                                SoundEffectInstances[Index].SND.Stop();
                            }

                        }
                    }
                    // Setting Ready lets later Play calls reuse the slot and lets Dispose's wait
                    // loop finish; only the thread that claimed the slot releases it.
                    if(claimed && SoundEffectInstances[Index] != null)
                    {
                        SoundEffectInstances[Index].Ready = true;
                    }
                }
            });
            t.Start();
        }
        /// <summary>
        /// Reverses both channels in place by swapping from the ends inward; with an odd length the
        /// middle sample stays put, so length 5 swaps 0 with 4 and 1 with 3.
        /// </summary>
        public static void ReverseSample(ref float[] DataL, ref float[] DataR)
        {
            int length = DataL.Length;
            int middle = length / 2;
            float tempL, tempR;
            for (int i = 0; i < middle; i++)
            {
                tempL = DataL[i];
                tempR = DataR[i];
                DataL[i] = DataL[length - (i + 1)];
                DataR[i] = DataR[length - (i + 1)];
                DataL[length - (i + 1)] = tempL;
                DataR[length - (i + 1)] = tempR;
            }
        }
        /// <summary>
        /// Sets master volume from a 0 to 100 value, 50 giving 0.5; an exception from the setter is
        /// dropped and the previous volume stays.
        /// </summary>
        public static void SetVolume(int vol)
        {
            try
            {
                SoundEffect.MasterVolume = ((float)vol / 100f);
            }
            catch(Exception e)
            {

            }
        }
        /// <summary>
        /// Only raises flags; each Play thread sees its instance's flag on its next poll and fades
        /// out over about half a second. Idle instances get the flag too, but Play clears it when
        /// claiming them.
        /// </summary>
        public void Stop()
        {
            for (int i = 0; i < SoundEffectInstances.Count; i++)
            {
                SoundEffectInstances[i].Stop = true;
            }
        }
        /// <summary>
        /// Like Stop but with a fade of about 100 ms; Dispose calls it first so running playbacks
        /// end before it waits on them.
        /// </summary>
        public void StopFast()
        {
            for (int i = 0; i < SoundEffectInstances.Count; i++)
            {
                SoundEffectInstances[i].StopFast = true;
            }
        }
    }
}
