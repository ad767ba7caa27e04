/*
 * Converts between cents, frequency ratios and pitch frequencies, and turns note names such as
 * "A4" into frequencies in 12-tone or 24-tone equal temperament. Both note parsers work the same
 * way: validate the trimmed, upper-cased string into an Error flag, take a fixed C frequency for
 * the octave digit, add a step offset for the letter and any accidentals, then scale by a power of
 * two. Every parse failure returns 0 rather than throwing, except that a null string throws at
 * Trim. TomFrequency builds on NoteToFrequency with fixed note sets per tuning, and the two Str
 * methods format results with the invariant culture.
 */
using System;
using System.Globalization;

namespace calleTo
{
    public static class Frequencies
    {
        /// <summary>
        /// The ratio is 2^(cents/1200): 1200 cents gives 2.0, and 100 cents gives about 1.05946,
        /// one equal-tempered semitone.
        /// </summary>
        public static double CentsToFactor(double cents)
        {
            // cents -> [freqratio]
            return Math.Pow(2.0d, cents / 1200.0d);
        }

        /// <summary>
        /// This is the inverse of CentsToFactor, using log2 via the change-of-base rule: f1 = 440
        /// and f2 = 880 give 1200, and a lower f2 gives a negative result.
        /// </summary>
        public static double DeltaFreqToCents(double f1, double f2)
        {
            // [freq] -> [freq] -> cents
            return 1200.0d * (Math.Log(f2 / f1) / Math.Log(2.0d));
        }

        // string -> [freq]
        public static double NoteToFrequency(string Note)
        {
            bool Error;
            int NoteNum = 0;
            double Semitone;
            int Octave;
            double WorkingFreq = 0d;

            // Upper-casing lets a lower-case flat 'b' be read as 'B' in the middle-character
            // check.
            Note = Note.Trim().ToUpper();

            //' initial error checking
            Error = false;

            //' too short
            if (Note.Length < 2) Error = true;

            //' too long
            if (Note.Length > 3) Error = true;

            // Every later check is guarded by !Error, so an empty or one-character string never
            // reaches Note[0] or Substring.
            if (!Error)
            {
                if ("CDEFGAB".IndexOf(Note[0]) >= 0)
                {
                }
                else
                {
                    Error = true;
                }
            }

            //' check that the last character is a valid octave char
            if (!Error)
            {
                // Only a single trailing digit from 0 to 8 is accepted, matching the cases of the
                // octave switch below.
                if (int.TryParse(Note.Substring(Note.Length - 1, 1), out Octave))
                {
                    if (Octave < 0 || Octave > 8)
                    {
                        Error = true;
                    }
                }
                else
                {
                    Error = true;
                }
            }

            //' check the middle character for either a flat or a sharp
            if (!Error)
            {
                // A two-character note has no accidental, so the middle character is only checked
                // for three-character notes.
                if (Note.Length == 3)
                {
                    if (Note[1] != 'B' && Note[1] != '#')
                    {
                        Error = true;
                    }
                }
            }

            //' if we don't trip the error
            if (!Error)
            {
                // Octave is parsed again because the TryParse above sits inside a conditional
                // block, so the compiler does not treat Octave as definitely assigned here. The
                // checks above ensure this parse succeeds.
                Octave = int.Parse(Note.Substring(Note.Length - 1, 1));

                // Each value is the C of that octave, and each one doubles the previous; octave 4
                // is middle C at about 261.63 Hz.
                switch (Octave)
                {
                    case 0:
                        WorkingFreq = 16.351601;
                        break;
                    case 1:
                        WorkingFreq = 32.703197;
                        break;
                    case 2:
                        WorkingFreq = 65.406391;
                        break;
                    case 3:
                        WorkingFreq = 130.812783;
                        break;
                    case 4:
                        WorkingFreq = 261.625565;
                        break;
                    case 5:
                        WorkingFreq = 523.251131;
                        break;
                    case 6:
                        WorkingFreq = 1046.502261;
                        break;
                    case 7:
                        WorkingFreq = 2093.004522;
                        break;
                    case 8:
                        WorkingFreq = 4186.009045;
                        break;
                }

                // NoteNum is the number of semitones above C within the octave.
                switch (Note[0])
                {
                    case 'C':
                        NoteNum = 0;
                        break;
                    case 'D':
                        NoteNum = 2;
                        break;
                    case 'E':
                        NoteNum = 4;
                        break;
                    case 'F':
                        NoteNum = 5;
                        break;
                    case 'G':
                        NoteNum = 7;
                        break;
                    case 'A':
                        NoteNum = 9;
                        break;
                    case 'B':
                        NoteNum = 11;
                        break;
                }

                //' check for the sharp or flat
                if (Note.Length == 3)
                {
                    if (Note[1] == '#')
                    {
                        NoteNum++;
                    }
                    else
                    {
                        // A flat on C goes to -1 and a sharp on B goes to 12, and the range check
                        // below rejects both, so "CB4" and "B#4" return 0 instead of crossing into
                        // a neighbouring octave.
                        NoteNum--;
                    }
                }

                //' semitonal sanity check
                if (NoteNum < 0 || NoteNum > 11)
                {
                    Error = true;
                }

                if (NoteNum > 0)
                {
                    // Exp(n·ln2/12) is 2^(n/12). For "A4", NoteNum 9 gives about 1.68179, and
                    // 261.625565 × 1.68179 ≈ 440.0. NoteNum 0 skips this step because the factor
                    // would be 1.
                    Semitone = Math.Exp(NoteNum * Math.Log(2.0d) / 12.0d);

                    WorkingFreq *= Semitone;
                }

            }

            if (Error)
            {
                // Zero is the only failure signal, so callers must treat 0 as an invalid note.
                WorkingFreq = 0;
            }
            return WorkingFreq;
        }

        // string -> [freq]
        public static double NoteToFrequency24(string Note)
        {
            // hack! copied from above
            bool Error;
            int NoteNum;
            double Semitone;
            int Octave;
            double WorkingFreq = 0d;

            Note = Note.Trim().ToUpper();

            //' initial error checking
            Error = false;

            //' too short
            if (Note.Length < 2) Error = true;

            //' too long
            if (Note.Length > 4) Error = true;

            if (!Error)
            {
                // Length may be up to 4 here so that an accidental and a quarter-tone mark can
                // both appear, as in "C#+4".
                if ("CDEFGAB".IndexOf(Note[0]) >= 0)
                {
                }
                else
                {
                    Error = true;
                }
            }

            //' check that the last character is a valid octave char
            if (!Error)
            {
                if (int.TryParse(Note.Substring(Note.Length - 1, 1), out Octave))
                {
                    if (Octave < 0 || Octave > 8)
                    {
                        Error = true;
                    }
                }
                else
                {
                    Error = true;
                }
            }

            //' check the middle character for either a flat or a sharp
            if (!Error)
            {
                if (Note.Length == 3)
                {
                    // Besides sharp and flat, '+' and '-' raise or lower the note by one quarter
                    // tone.
                    if (Note[1] != 'B' && Note[1] != '#' && Note[1] != '+' && Note[1] != '-')
                    {
                        Error = true;
                    }
                }
            }

            //' if we don't trip the error
            if (!Error)
            {
                Octave = int.Parse(Note.Substring(Note.Length - 1, 1));

                switch (Octave)
                {
                    // These are the same C frequencies as in NoteToFrequency. The default case
                    // cannot be reached, because the octave has already been limited to 0–8.
                    case 0: WorkingFreq = 16.351601; break;
                    case 1: WorkingFreq = 32.703197; break;
                    case 2: WorkingFreq = 65.406391; break;
                    case 3: WorkingFreq = 130.812783; break;
                    case 4: WorkingFreq = 261.625565; break;
                    case 5: WorkingFreq = 523.251131; break;
                    case 6: WorkingFreq = 1046.502261; break;
                    case 7: WorkingFreq = 2093.004522; break;
                    case 8: WorkingFreq = 4186.009045; break;
                    default: WorkingFreq = 0; break;
                }

                // note num is in 24th tone semitones

                switch ((Note.Substring(0, 1).ToUpper()))
                {
                    // The letter offsets are twice the 12-tone values, because a semitone is two
                    // steps in this 24-step octave.
                    case "C": NoteNum = 0; break;
                    case "D": NoteNum = 4; break;
                    case "E": NoteNum = 8; break;
                    case "F": NoteNum = 10; break;
                    case "G": NoteNum = 14; break;
                    case "A": NoteNum = 18; break;
                    case "B": NoteNum = 22; break;
                    default: NoteNum = 0; break;
                }

                if (Note.Length >= 3)
                {
                    // A sharp or flat moves two steps. A following '+' or '-' then adjusts by one
                    // more step; in a three-character note Note[2] is the octave digit, so that
                    // adjustment does not apply.
                    switch ((Note.Substring(1, 1).ToLower()))
                    {
                        case "#":
                            NoteNum += 2;
                            if (Note[2] == '+')
                            {
                                NoteNum++;
                            }
                            if (Note[2] == '-')
                            {
                                NoteNum--;
                            }
                            break;
                        case "b":
                            NoteNum -= 2;
                            if (Note[2] == '+')
                            {
                                NoteNum++;
                            }
                            if (Note[2] == '-')
                            {
                                NoteNum--;
                            }
                            break;
                        case "+":
                            NoteNum += 1;
                            break;
                        case "-":
                            NoteNum -= 1;
                            break;
                        default:
                            break;
                    }
                }

                //' semitonal sanity check
                if (NoteNum < 0 || NoteNum > 23)
                {
                    Error = true;
                }

                if (NoteNum > 0)
                {
                    // Example: "D#+4" gives 4 + 2 + 1 = 7 steps, so 2^(7/24) ≈ 1.22405 and
                    // 261.625565 × 1.22405 ≈ 320.24 Hz.
                    Semitone = Math.Exp(NoteNum * Math.Log(2.0d) / 24.0d);

                    WorkingFreq *= Semitone;
                }

            }

            if (Error)
            {
                WorkingFreq = 0;
            }
            return WorkingFreq;
        }

        // string -> string
        public static string NoteToFrequencyStr(string Note)
        {
            // The result has at most three decimals with a '.' separator: "A4" gives "440", and an
            // invalid note gives "0".
            return NoteToFrequency(Note).ToString("0.###", CultureInfo.InvariantCulture);
        }

        // int -> int -> bool -> int -> double
        public static double TomFrequency(int Tuning, int TomNumber, bool StartFrequency, int SemiTonesBetweenStartAndEnd)
        {
            double WorkingFreq;

            // Within each tuning, higher tom numbers give lower notes. Tunings 1 and 3 step down
            // by four semitones each time, and tuning 3 sits two semitones above tuning 1. An
            // unknown tuning or tom number gives 0.
            switch (Tuning)
            {
                case 1:
                    switch (TomNumber)
                    {
                        case 1: WorkingFreq = NoteToFrequency("G#3"); break;
                        case 2: WorkingFreq = NoteToFrequency("E3"); break;
                        case 3: WorkingFreq = NoteToFrequency("C3"); break;
                        case 4: WorkingFreq = NoteToFrequency("G#2"); break;
                        case 5: WorkingFreq = NoteToFrequency("E2"); break;
                        case 6: WorkingFreq = NoteToFrequency("C2"); break;
                        default: WorkingFreq = 0; break;
                    }
                    break;
                case 2:
                    switch (TomNumber)
                    {
                        case 1: WorkingFreq = NoteToFrequency("D3"); break;
                        case 2: WorkingFreq = NoteToFrequency("C3"); break;
                        case 3: WorkingFreq = NoteToFrequency("A2"); break;
                        case 4: WorkingFreq = NoteToFrequency("F2"); break;
                        case 5: WorkingFreq = NoteToFrequency("D2"); break;
                        case 6: WorkingFreq = NoteToFrequency("C2"); break;
                        default: WorkingFreq = 0; break;
                    }
                    break;
                case 3:
                    switch (TomNumber)
                    {
                        case 1: WorkingFreq = NoteToFrequency("A#3"); break;
                        case 2: WorkingFreq = NoteToFrequency("F#3"); break;
                        case 3: WorkingFreq = NoteToFrequency("D3"); break;
                        case 4: WorkingFreq = NoteToFrequency("A#2"); break;
                        case 5: WorkingFreq = NoteToFrequency("F#2"); break;
                        case 6: WorkingFreq = NoteToFrequency("D2"); break;
                        default: WorkingFreq = 0; break;
                    }
                    break;
                default:
                    WorkingFreq = 0;
                    break;
            }

            // SemiTonesBetweenStartAndEnd is only used when StartFrequency is true. It shifts the
            // note by 2^(n/12): tuning 1, tom 3 (C3 ≈ 130.81 Hz) with n = 5 gives about 174.61 Hz,
            // and a negative n lowers the pitch. A base of 0 stays 0.
            if (StartFrequency)
            {
                WorkingFreq = System.Math.Exp((double)(SemiTonesBetweenStartAndEnd) * System.Math.Log(2.0) / 12.0) * WorkingFreq;
            }

            return (WorkingFreq);
        }

        // int -> int -> bool -> int -> string
        public static string TomFrequencyStr(int Tuning, int TomNumber, bool StartFrequency, int SemiTonesBetweenStartAndEnd)
        {
            // Unlike NoteToFrequencyStr, this uses the default invariant number format, so the
            // value is not cut to three decimals.
            return TomFrequency(Tuning, TomNumber, StartFrequency, SemiTonesBetweenStartAndEnd).ToString(CultureInfo.InvariantCulture);
        }
    }
}
