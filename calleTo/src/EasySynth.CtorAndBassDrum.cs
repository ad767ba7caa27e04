/*
 * Builds the form's drawing bitmaps, loads bass drum presets into the sliders and combo boxes,
 * works out note lengths for the chord rhythm patterns, and copies each bass drum control into the
 * shared Data instrument or into wave combiner entries 1, 5 and 9 through SetWaveCombinerData.
 * Every Change* method except the pitch label update does nothing while SynthEnabled is false. The
 * constructor sets that flag false before the controls are built. A preset writes all its values
 * first, then replays the sound by clicking Play if the synth is enabled.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace calleTo
{
    public partial class EasySynth : Form
    {
        public bool NewInstrument = true;
        private List<string> PianoNotes = new List<string>();

        SoundSettings soundSettings = new SoundSettings();

        public EasySynth()
        {
            // The flag and a fresh Instrument are set before InitializeComponent, so the Change*
            // methods find Data present and stay idle while the controls are created.
            SynthEnabled = false;
            Data = new Instrument();

            InitializeComponent();
            // This must follow InitializeComponent, which creates the picture boxes whose sizes
            // are read here. Each box's Image references the bitmap, so later drawing into the
            // bitmap shows in the box.
            DrawAreaCymbalNoiseFilterEnvelope = new Bitmap(pbCymbalNoiseFilterEnvelope.Size.Width, pbCymbalNoiseFilterEnvelope.Size.Height);
            pbCymbalNoiseFilterEnvelope.Image = DrawAreaCymbalNoiseFilterEnvelope;
            DrawAreaPiano = new Bitmap(pbPiano.Size.Width, pbPiano.Size.Height);
            pbPiano.Image = DrawAreaPiano;
        }

        /// <summary>
        /// Applies bass drum preset n, for n from 1 to 6. Any other n gets only the four shared
        /// resets below. Hold and waveform are reset first, so only presets 1 and 6 keep a hold,
        /// and only preset 5 keeps a nonzero waveform.
        /// </summary>
        private void BassDrumPreset(int n)
        {
            this.tbBassDrumHold.Value = 0;
            this.cbBassDrumDecayCurve.SelectedIndex = 1;
            this.tbBassDrumTone.Value = 0;
            this.tbBassDrumWaveform.Value = 0;
            switch (n)
            {
                case 1:
                    this.tbBassDrumVolume.Value = 100;
                    this.tbBassDrumSweepDepth.Value = 200;
                    this.tbBassDrumSweepTime.Value = 100;
                    this.cbBassDrumSweepCurve.SelectedIndex = 2;
                    this.tbBassDrumPitch.Value = 682;
                    this.tbBassDrumHold.Value = 20;
                    this.tbBassDrumDecay.Value = 250;
                    this.tbBassDrumDistortion.Value = 0;
                    this.tbBassDrumClickLevel.Value = 400;
                    break;
                case 2:
                    this.tbBassDrumVolume.Value = 100;
                    this.tbBassDrumSweepDepth.Value = 100;
                    this.tbBassDrumSweepTime.Value = 100;
                    this.cbBassDrumSweepCurve.SelectedIndex = 2;
                    this.tbBassDrumPitch.Value = 1000;
                    this.tbBassDrumDecay.Value = 300;
                    this.tbBassDrumDistortion.Value = 0;
                    this.tbBassDrumClickLevel.Value = 150;
                    break;
                case 3:
                    this.tbBassDrumVolume.Value = 100;
                    this.tbBassDrumSweepDepth.Value = 75;
                    this.tbBassDrumSweepTime.Value = 375;
                    this.cbBassDrumSweepCurve.SelectedIndex = 2;
                    this.tbBassDrumPitch.Value = 400;
                    this.tbBassDrumDecay.Value = 750;
                    this.tbBassDrumDistortion.Value = 25;
                    this.tbBassDrumClickLevel.Value = 40;
                    break;
                case 4:
                    this.tbBassDrumVolume.Value = 70;
                    this.tbBassDrumSweepDepth.Value = 200;
                    this.tbBassDrumSweepTime.Value = 100;
                    this.cbBassDrumSweepCurve.SelectedIndex = 2;
                    this.tbBassDrumPitch.Value = 1000;
                    this.tbBassDrumDecay.Value = 550;
                    this.tbBassDrumDistortion.Value = 0;
                    this.tbBassDrumClickLevel.Value = 300;
                    break;
                case 5:
                    this.tbBassDrumVolume.Value = 25;
                    this.tbBassDrumSweepDepth.Value = 200;
                    this.tbBassDrumSweepTime.Value = 200;
                    this.cbBassDrumSweepCurve.SelectedIndex = 2;
                    this.tbBassDrumPitch.Value = 500;
                    this.tbBassDrumDecay.Value = 550;
                    this.tbBassDrumDistortion.Value = 0;
                    this.tbBassDrumClickLevel.Value = 0;
                    this.tbBassDrumWaveform.Value = 40;
                    break;
                case 6:
                    this.tbBassDrumVolume.Value = 60;
                    this.tbBassDrumSweepDepth.Value = 750;
                    this.tbBassDrumSweepTime.Value = 300;
                    this.cbBassDrumSweepCurve.SelectedIndex = 3;
                    this.tbBassDrumPitch.Value = 123;
                    this.tbBassDrumHold.Value = 20;
                    this.tbBassDrumDecay.Value = 600;
                    this.tbBassDrumDistortion.Value = 30;
                    this.tbBassDrumClickLevel.Value = 200;
                    break;
            }
            // Auditions the preset through the Play button, but only after every value has been
            // written.
            if (SynthEnabled)
            {
                btPlay.PerformClick();
            }
        }

        /// <summary>
        /// Returns the length of the n-th note, counting from 1, in the rhythm picked in
        /// cbChordRhythm, scaled from base length d. The pattern repeats, so with index 1 and d =
        /// 300 the list is [400, 200], and n = 3 plays 400.
        /// </summary>
        private int CalcRhythm(int n, int d)
        {
            int ret = 0;
            List<int> curRhythm = new List<int>();

            curRhythm.Clear();
            switch (cbChordRhythm.SelectedIndex)
            {
                // Indexes 1 to 4 are two-note swing patterns, each summing to 2d. With d = 300,
                // index 2 gives [450, 150].
                case 1:
                    curRhythm.Add((int)Math.Round((double)d * 4 / 3));
                    curRhythm.Add((int)Math.Round((double)d * 2 / 3));
                    break;
                case 2:
                    curRhythm.Add((int)Math.Round((double)d * 6 / 4));
                    curRhythm.Add((int)Math.Round((double)d * 2 / 4));
                    break;
                case 3:
                    curRhythm.Add((int)Math.Round((double)d * 2 / 3));
                    curRhythm.Add((int)Math.Round((double)d * 4 / 3));
                    break;
                case 4:
                    curRhythm.Add((int)Math.Round((double)d * 2 / 4));
                    curRhythm.Add((int)Math.Round((double)d * 6 / 4));
                    break;

                // Indexes 5 to 10 hold three notes summing to 4d, and indexes 11 and 12 hold four
                // notes summing to 4d, since 2d plus three times 2d/3 is 4d.
                case 5:
                    curRhythm.Add(d * 2);
                    curRhythm.Add(d);
                    curRhythm.Add(d);
                    break;
                case 6:
                    curRhythm.Add(d);
                    curRhythm.Add(d);
                    curRhythm.Add(d * 2);
                    break;
                case 7:
                    curRhythm.Add(d * 2);
                    curRhythm.Add((int)Math.Round((double)d * 4 / 3));
                    curRhythm.Add((int)Math.Round((double)d * 2 / 3));
                    break;
                case 8:
                    curRhythm.Add((int)Math.Round((double)d * 4 / 3));
                    curRhythm.Add((int)Math.Round((double)d * 2 / 3));
                    curRhythm.Add(d * 2);
                    break;
                case 9:
                    curRhythm.Add(d * 2);
                    curRhythm.Add((int)Math.Round((double)d * 6 / 4));
                    curRhythm.Add((int)Math.Round((double)d * 2 / 4));
                    break;
                case 10:
                    curRhythm.Add((int)Math.Round((double)d * 6 / 4));
                    curRhythm.Add((int)Math.Round((double)d * 2 / 4));
                    curRhythm.Add(d * 2);
                    break;
                case 11:
                    curRhythm.Add(d * 2);
                    curRhythm.Add((int)Math.Round((double)d * 2 / 3));
                    curRhythm.Add((int)Math.Round((double)d * 2 / 3));
                    curRhythm.Add((int)Math.Round((double)d * 2 / 3));
                    break;
                case 12:
                    curRhythm.Add((int)Math.Round((double)d * 2 / 3));
                    curRhythm.Add((int)Math.Round((double)d * 2 / 3));
                    curRhythm.Add((int)Math.Round((double)d * 2 / 3));
                    curRhythm.Add(d * 2);
                    break;

                // Index 0, and any index outside 1 to 12, gives two equal notes of d.
                default:
                    curRhythm.Add(d);
                    curRhythm.Add(d);
                    break;
            }
            // This converts n to a zero-based index. The empty loop then wraps it into the
            // pattern, the same as n modulo Count. For example, n = 5 in a three-note pattern
            // gives 4 - 3 = 1.
            n = n - 1;
            for (; n >= curRhythm.Count; n = n - curRhythm.Count) { }
            ret = curRhythm[n];

            return ret;
        }

        /// <summary>
        /// Returns a length in units of d for n notes, grouped the way CalcRhythm's patterns are.
        /// Three-note and four-note patterns each span 4 units, so the count is rounded up to whole
        /// groups.
        /// </summary>
        private int CalcRhythmUnits(int n)
        {
            int ret = 0;

            // Index 0 to 4, and also -1 when nothing is selected, returns n + 1.
            if (cbChordRhythm.SelectedIndex < 5)
            {
                ret = n + 1;
            }
            else
            {
                if (cbChordRhythm.SelectedIndex >= 5 && cbChordRhythm.SelectedIndex < 11)
                {
                    // For three-note patterns, n = 4 gives (4 / 3 + 1) * 4 = 8, using integer
                    // division. An index of 13 or above falls through every branch and returns 0.
                    ret = ((n / 3) + 1) * 4;
                }
                else
                {
                    if (cbChordRhythm.SelectedIndex >= 11 && cbChordRhythm.SelectedIndex < 13)
                    {
                        ret = ((n / 4) + 1) * 4;
                    }
                }
            }

            return ret;
        }

        private void ChangeBassDrumClick()
        {
            int mult = 0;

            if (SynthEnabled)
            {
                // Scales the click to a quarter of the slider value, so 400 becomes 100. The same
                // value goes to the phase of both entries 5 and 9.
                mult = (int)Math.Round((double)tbBassDrumClickLevel.Value * 25 / 100);
                SetWaveCombinerData(Constants.wcpPhase, 5, mult);
                SetWaveCombinerData(Constants.wcpPhase, 9, mult);
            }
        }

        private void ChangeBassDrumDecayCurve()
        {
            if (SynthEnabled)
            {
                // The decay curve index passes through Glob.FixCurveNumber before it reaches the
                // volume envelope.
                Data.Vol_EG.EnvelopeCurve = Glob.FixCurveNumber(cbBassDrumDecayCurve.SelectedIndex);
            }
        }

        private void ChangeBassDrumDistortion()
        {
            if (SynthEnabled)
            {
                // The positive and negative drive are always set equal. Distortion is switched on
                // only when the slider is above 0.
                Data.DistortionDriveP = tbBassDrumDistortion.Value;
                Data.DistortionDriveN = tbBassDrumDistortion.Value;
                Data.UseDistortion = (tbBassDrumDistortion.Value > 0);
            }
        }

        /// <summary>
        /// Slider 1 means hold moved. The other slider is then trimmed so hold plus decay never
        /// exceeds 1000. For example, moving hold to 300 while decay is 800 sets decay to 700.
        /// </summary>
        private void ChangeBassDrumEnvelope(int slider)
        {
            if (SynthEnabled)
            {
                if (tbBassDrumHold.Value + tbBassDrumDecay.Value > 1000)
                {
                    if (slider == 1)
                    {
                        tbBassDrumDecay.Value = 1000 - tbBassDrumHold.Value;
                    }
                    else
                    {
                        tbBassDrumHold.Value = 1000 - tbBassDrumDecay.Value;
                    }
                }

                // The envelope jumps to full level at time 0, stays there until the hold time, and
                // falls to 0 by hold plus decay. The last point repeats the third, so the final
                // segment is flat at 0.
                Data.Vol_EG.L0 = 0;
                Data.Vol_EG.T1 = 0;
                Data.Vol_EG.L1 = 1000;
                Data.Vol_EG.T2 = tbBassDrumHold.Value;
                Data.Vol_EG.L2 = 1000;
                Data.Vol_EG.T3 = tbBassDrumHold.Value + tbBassDrumDecay.Value;
                Data.Vol_EG.L3 = 0;
                Data.Vol_EG.T4 = Data.Vol_EG.T3;
                Data.Vol_EG.L4 = Data.Vol_EG.L3;
            }
        }

        private void ChangeBassDrumFrequencies()
        {
            int xi = 0;
            double n = 0;

            // The base pitch is 32.7 Hz. A positive slider value adds up to another 32.7 Hz at
            // 1000, and a negative one removes up to 16.35 Hz at -1000. Pitch 682 gives 32.7 +
            // 22.3 = 55.0, shown as "55Hz".
            n = 32.7;
            if (tbBassDrumPitch.Value > 0)
            {
                n = n + (Math.Abs((double)tbBassDrumPitch.Value / 1000) * 32.7);
            }
            if (tbBassDrumPitch.Value < 0)
            {
                n = n - (Math.Abs((double)tbBassDrumPitch.Value / 1000) * 16.35);
            }
            // The label is updated even while the synth is disabled. Invariant culture keeps the
            // decimal point a dot.
            lBassDrumPitch3.Text = n.ToString("0.#", CultureInfo.InvariantCulture) + "Hz";
            if (SynthEnabled)
            {
                // The frequency is sent as ten times its hertz value, rounded, so 55.0014 Hz
                // becomes 550. The same value goes to entries 5 and 9.
                xi = (int)Math.Round(n * 10);
                SetWaveCombinerData(Constants.wcpFrequency, 5, xi);
                SetWaveCombinerData(Constants.wcpFrequency, 9, xi);
            }
        }

        private void ChangeBassDrumSweepCurve()
        {
            string data = "";

            if (SynthEnabled)
            {
                // The curve index is fixed up and converted to the string form that entry 1
                // stores.
                data = Conversions.EnvelopeCurveToString(Glob.FixCurveNumber(cbBassDrumSweepCurve.SelectedIndex));
                SetWaveCombinerData(Constants.wcpEnvelopeCurve, 1, data);
            }
        }

        private void ChangeBassDrumSweepDepth()
        {
            if (SynthEnabled)
            {
                // The sweep depth slider value goes straight to entry 1's first level.
                SetWaveCombinerData(Constants.wcpLevel1, 1, tbBassDrumSweepDepth.Value);
            }
        }

        private void ChangeBassDrumSweepTime()
        {
            if (SynthEnabled)
            {
                // The sweep time sets entry 1's second time, and that point's level is forced to 0
                // every time this runs.
                SetWaveCombinerData(Constants.wcpTimeLevel2, 1, tbBassDrumSweepTime.Value);
                SetWaveCombinerData(Constants.wcpLevel2, 1, 0);
            }
        }

        private void ChangeBassDrumTone()
        {
            if (SynthEnabled)
            {
                // The tone slider value is written unscaled to entry 5's first level.
                SetWaveCombinerData(Constants.wcpLevel1, 5, tbBassDrumTone.Value);
            }
        }

        private void ChangeBassDrumVolume()
        {
            int vol = 0;

            if (SynthEnabled)
            {
                vol = tbBassDrumVolume.Value;
                // The volume slider value becomes the sample waveform's maximum level.
                Data.SampleWaveform.MaxLevel = vol;
            }
        }

        private void ChangeBassDrumWaveform()
        {
            if (SynthEnabled)
            {
                // The waveform slider is multiplied by 5 before being stored in entry 9, so preset
                // 5's value of 40 is stored as 200.
                SetWaveCombinerData(Constants.wcpCommand3Parameter2, 9, tbBassDrumWaveform.Value * 5);
            }
        }
    }
}
