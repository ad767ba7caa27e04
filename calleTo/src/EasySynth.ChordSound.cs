using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

// Chord: builds the chord's notes from the chord controls, one oscillator per note

namespace calleTo
{
    public partial class EasySynth : Form
    {
        /// <summary>
        /// Semitone steps of the chord types in the order of lbChordType (Major, Minor, 7, Maj7,
        /// m7, dim, aug, sus2, sus4, 6, m6, 9, add9, m7b5, dim7, 5).
        /// </summary>
        private static readonly int[][] ChordTypeSteps = new int[][] {
            new int[] { 0, 4, 7 }, new int[] { 0, 3, 7 }, new int[] { 0, 4, 7, 10 }, new int[] { 0, 4, 7, 11 },
            new int[] { 0, 3, 7, 10 }, new int[] { 0, 3, 6 }, new int[] { 0, 4, 8 }, new int[] { 0, 2, 7 },
            new int[] { 0, 5, 7 }, new int[] { 0, 4, 7, 9 }, new int[] { 0, 3, 7, 9 }, new int[] { 0, 4, 7, 10, 14 },
            new int[] { 0, 4, 7, 14 }, new int[] { 0, 3, 6, 10 }, new int[] { 0, 3, 6, 9 }, new int[] { 0, 7 } };

        /// <summary>
        /// Builds the chord and writes it into osc 1..12, one note each, and draws it on the
        /// piano. Root: cbChordNote (C..B) in the octave of cbChordOctave (its number, or
        /// index + 3 when the entry is not a number). Type: lbChordType. Omit (index k > 0)
        /// drops the k-th chord note when the chord has 3 or more notes. Position (index p)
        /// moves the p lowest notes up an octave. Bass (index b > 0) adds the root b octaves
        /// below the chord's root. Pattern orders the strum: 0 low to high, 1 high to low, 2 all
        /// together. The notes start one after another at the lengths CalcRhythm gives for the
        /// attack unit (thousandths of the sound), each rises over one unit and decays over the
        /// decay slider.
        /// </summary>
        private void ChangeChord()
        {
            int root = 0;
            int octave = 4;
            int[] steps;
            int start = 0;
            int attack = 0;
            int t = 0;
            double f = 0;
            string WaveForm = "Sine";
            List<int> Notes = new List<int>();

            if (cbChordNote.SelectedIndex < 0 || lbChordType.SelectedIndex < 0)
                return;

            // Notes as MIDI numbers (C4 = 60)
            if (!int.TryParse(cbChordOctave.Text.Trim(), out octave))
                octave = Math.Max(0, cbChordOctave.SelectedIndex) + 3;
            root = (octave + 1) * 12 + cbChordNote.SelectedIndex;

            steps = ChordTypeSteps[(lbChordType.SelectedIndex < ChordTypeSteps.Length) ? lbChordType.SelectedIndex : 0];
            foreach (int s in steps)
                Notes.Add(root + s);

            if (cbChordOmit.SelectedIndex > 0 && Notes.Count >= 3 && cbChordOmit.SelectedIndex <= Notes.Count)
                Notes.RemoveAt(cbChordOmit.SelectedIndex - 1);

            for (int i = 0; i < Math.Max(0, cbChordPosition.SelectedIndex) % Notes.Count; i++)
                Notes[i] = Notes[i] + 12;
            Notes.Sort();

            if (cbChordBass.SelectedIndex > 0 && root - 12 * cbChordBass.SelectedIndex >= 0)
                Notes.Insert(0, root - 12 * cbChordBass.SelectedIndex);

            while (Notes.Count > 12)
                Notes.RemoveAt(Notes.Count - 1);

            if (cbChordPattern.SelectedIndex == 1)
                Notes.Reverse();

            PianoNotes.Clear();
            foreach (int note in Notes)
                PianoNotes.Add(cbChordNote.Items[note % 12].ToString() + (note / 12 - 1).ToString());
            DrawPiano(Notes);

            if (!SynthEnabled)
                return;

            switch (cbChordSound.SelectedIndex)
            {
                case 1: WaveForm = "Triangle"; break;
                case 2: WaveForm = "Square"; break;
                case 3: WaveForm = "Saw 1"; break;
                default: WaveForm = "Sine"; break;
            }

            Data.Name = "Chord " + cbChordNote.Text + " " + lbChordType.Text;
            attack = tbChordAttack.Value;
            start = 0;
            for (int i = 0; i < 12; i++)
            {
                if (i >= Notes.Count)
                {
                    SetWaveCombinerData(Constants.wcpMute, i + 1, 1);
                    continue;
                }

                f = 440 * Math.Pow(2, (Notes[i] - 69) / 12.0);
                if (f > 5000.1)
                {
                    SetWaveCombinerData(Constants.wcpMute, i + 1, 1);
                    continue;
                }

                t = (cbChordPattern.SelectedIndex == 2) ? 0 : Math.Min(1000, start);
                SetWaveCombinerData(Constants.wcpMute, i + 1, 0);
                SetWaveCombinerData(Constants.wcpFrequency, i + 1, (int)Math.Round(f * 10));
                SetWaveCombinerData(Constants.wcpWaveform, i + 1, WaveForm);
                SetWaveCombinerData(Constants.wcpLevel1, i + 1, 0);
                SetWaveCombinerData(Constants.wcpTimeLevel2, i + 1, t);
                SetWaveCombinerData(Constants.wcpLevel2, i + 1, 0);
                SetWaveCombinerData(Constants.wcpTimeLevel3, i + 1, Math.Min(1000, t + attack));
                SetWaveCombinerData(Constants.wcpLevel3, i + 1, 1000);
                SetWaveCombinerData(Constants.wcpTimeLevel4, i + 1, Math.Min(1000, t + attack + tbChordDecay.Value));
                SetWaveCombinerData(Constants.wcpLevel4, i + 1, 0);
                SetWaveCombinerData(Constants.wcpLevel5, i + 1, "-");
                SetWaveCombinerData(Constants.wcpLevel6, i + 1, "-");
                SetWaveCombinerData(Constants.wcpLevel7, i + 1, "-");

                // CalcRhythm counts notes from 1.
                start = start + CalcRhythm(i + 1, attack);
            }
        }

        /// <summary>
        /// Draws four octaves from C2 (or from the octave of the lowest note, when lower or
        /// higher) and marks the chord's notes in red.
        /// </summary>
        private void DrawPiano(List<int> Notes)
        {
            int first = 36;
            int whiteKeys = 28;
            float w = 0;
            float x = 0;
            int[] whiteOfSemitone = new int[] { 0, 0, 1, 1, 2, 3, 3, 4, 4, 5, 5, 6 };
            bool[] black = new bool[] { false, true, false, true, false, false, true, false, true, false, true, false };

            if (DrawAreaPiano == null)
                return;

            if (Notes.Count > 0)
            {
                int low = 1000;
                int high = 0;
                foreach (int n in Notes)
                {
                    low = Math.Min(low, n);
                    high = Math.Max(high, n);
                }
                first = (low / 12) * 12;
                whiteKeys = Math.Max(28, ((high - first) / 12 + 1) * 7);
            }

            w = (float)DrawAreaPiano.Width / whiteKeys;
            using (Graphics g = Graphics.FromImage(DrawAreaPiano))
            {
                g.Clear(Color.White);
                for (int n = first; n < first + whiteKeys / 7 * 12; n++)
                {
                    if (black[n % 12])
                        continue;
                    x = ((n - first) / 12 * 7 + whiteOfSemitone[n % 12]) * w;
                    g.FillRectangle(Notes.Contains(n) ? Brushes.Red : Brushes.White, x, 0, w, DrawAreaPiano.Height - 1);
                    g.DrawRectangle(Pens.Black, x, 0, w, DrawAreaPiano.Height - 1);
                }
                for (int n = first; n < first + whiteKeys / 7 * 12; n++)
                {
                    if (!black[n % 12])
                        continue;
                    x = ((n - first) / 12 * 7 + whiteOfSemitone[n % 12] + 1) * w - w / 3;
                    g.FillRectangle(Notes.Contains(n) ? Brushes.Red : Brushes.Black, x, 0, w * 2 / 3, DrawAreaPiano.Height * 3 / 5);
                }
            }
            pbPiano.Invalidate();
        }
    }
}
