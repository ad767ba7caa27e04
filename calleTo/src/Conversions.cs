/*
 * Converts setting values between their integer or boolean codes and the text shown or typed for
 * them: booleans, curve and parameter formula labels, modulation types, operator waveforms, note
 * names, pitch codes, lists of note numbers, velocity triggers and lists of volume changes. Most
 * pairs work as inverses, with a ...ToString method turning a code into text and a StringTo...
 * method reading it back, so the label spellings and the numbers in each pair must be kept in
 * step. Nearly every method is a pure static function of its argument. The one exception is
 * PitchToNote, which also reads Glob.PitchTableChromaticScale. The parsers do not throw on bad
 * text. They report errors through set values instead: 255 for pitch and velocity, an empty list
 * for note numbers, a single 3840 entry for volume changes, and 0 for unknown names.
 */
using System.Collections.Generic;

namespace calleTo
{
    /// <summary>
    /// A static class with no fields, so its methods can be called in any order and keep no state
    /// between calls.
    /// </summary>
    public static class Conversions
    {
        /// <summary>
        /// Maps true to 1 and false to 0. IntToBool reverses this only for 0 and 1, because it
        /// treats every value other than 1 as false.
        /// </summary>
        public static int BoolToInt(bool Value)
        {
            int Result = 0;

            if (Value)
            {
                Result = 1;
            }
            else
            {
                Result = 0;
            }

            return Result;
        }

        /// <summary>
        /// Produces "1" or "0". StringToBool reads "1" back as true and "0" as false, so the pair
        /// round-trips.
        /// </summary>
        public static string BoolToString(bool Value)
        {
            string Result = "";

            if (Value)
            {
                Result = "1";
            }
            else
            {
                Result = "0";
            }

            return Result;
        }

        /// <summary>
        /// Produces lowercase "true" or "false". StringToBool counts only "1", "yes" and "y" as
        /// true, so it reads the text from this method as false in both cases.
        /// </summary>
        public static string BoolToTrueOrFalse(bool Value)
        {
            string Result = "";

            if (Value)
            {
                Result = "true";
            }
            else
            {
                Result = "false";
            }

            return Result;
        }

        /// <summary>
        /// Produces "Yes" or "No". StringToBool compares after uppercasing, so "Yes" reads back as
        /// true and "No" as false.
        /// </summary>
        public static string BoolToYesOrNo(bool Value)
        {
            string Result = "";

            if (Value)
            {
                Result = "Yes";
            }
            else
            {
                Result = "No";
            }

            return Result;
        }

        /// <summary>
        /// Formatting with the invariant culture always writes '.' as the decimal separator,
        /// whatever the machine's regional settings are. StringToDouble parses with the same
        /// culture, so 0.5 becomes "0.5" and reads back as 0.5.
        /// </summary>
        public static string DoubleToString(double Value)
        {
            // Leaving out the culture would use the current one, which on some systems writes 0.5
            // as "0,5". StringToDouble would then read that comma as a thousands separator.
            return Value.ToString(
                System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns the text of the formula that X parameter mode n describes, for modes 0 to 29,
        /// and "?" for any other n. Nothing is computed here; the string is only a label. For mode
        /// 1 with Parameter 25, Xmin 0 and Xmax 200, the formula reads 0 + 0.25 * 200 = 50.
        /// </summary>
        public static string UserCurveParamXtoString(int n)
        {
            string Result = "";

            switch (n)
            {
                // Mode 0 marks the parameter as unused, so there is no formula to show.
                case 0:
                    Result = "Parameter not used";
                    break;
                // Modes 1 to 6 scale Parameter as a percentage: either across the full Xmin to
                // Xmax range, or across the part of the range between the current X and one end.
                case 1:
                    Result = "X = Xmin + ((Parameter / 100) * (Xmax - Xmin))";
                    break;
                case 2:
                    Result = "X = Xmax - ((Parameter / 100) * (Xmax - Xmin))";
                    break;
                case 3:
                    Result = "X = Xmin + ((Parameter / 100) * (X - Xmin))";
                    break;
                case 4:
                    Result = "X = X - ((Parameter / 100) * (X - Xmin))";
                    break;
                case 5:
                    Result = "X = X + ((Parameter / 100) * (Xmax - X))";
                    break;
                case 6:
                    Result = "X = Xmax - ((Parameter / 100) * (Xmax - X))";
                    break;
                // In modes 7 and 8, Abs(Parameter - 50) * 0.02 forms a V shape. It is 0 at
                // Parameter 50 and 1 at 0 or 100; Parameter 75 gives 25 * 0.02 = 0.5.
                case 7:
                    Result = "X = Xmax - (Abs(Parameter - 50) * 0.02 * (Xmax - Xmin))";
                    break;
                case 8:
                    Result = "X = Xmin + (Abs(Parameter - 50) * 0.02 * (Xmax - Xmin))";
                    break;
                // In modes 9 and 10, Sin(Parameter * 0.01 * PI) is 0 at Parameter 0 and 100 and
                // peaks at 1 at Parameter 50.
                case 9:
                    Result = "X = Xmin + (Sin(Parameter * 0.01 * PI) * (Xmax - Xmin))";
                    break;
                case 10:
                    Result = "X = Xmax - (Sin(Parameter * 0.01 * PI) * (Xmax - Xmin))";
                    break;
                // In modes 11 and 12, the factor 0.02 doubles the frequency and Abs folds the
                // negative half. The result is two humps, peaking at Parameter 25 and 75 and
                // reaching 0 at 0, 50 and 100.
                case 11:
                    Result = "X = Xmin + (Abs(Sin(Parameter * 0.02 * PI)) * (Xmax - Xmin))";
                    break;
                case 12:
                    Result = "X = Xmax - (Abs(Sin(Parameter * 0.02 * PI)) * (Xmax - Xmin))";
                    break;
                // In modes 13 and 14, Max(Parameter - 50, 0) * 0.02 stays at 0 up to Parameter 50,
                // then rises to 1 at 100. For example, Parameter 80 gives 30 * 0.02 = 0.6.
                case 13:
                    Result = "X = Xmin + (Max(Parameter - 50, 0) * 0.02 * (Xmax - Xmin))";
                    break;
                case 14:
                    Result = "X = Xmax - (Max(Parameter - 50, 0) * 0.02 * (Xmax - Xmin))";
                    break;
                // In modes 15 and 16, Min(Parameter, 50) * 0.02 rises to 1 at Parameter 50 and
                // stays there for higher values.
                case 15:
                    Result = "X = Xmin + (Min(Parameter, 50) * 0.02 * (Xmax - Xmin))";
                    break;
                case 16:
                    Result = "X = Xmax - (Min(Parameter, 50) * 0.02 * (Xmax - Xmin))";
                    break;
                // Modes 17 and 18 divide by 200 instead of 100, so Parameter 100 moves X only
                // halfway across the range.
                case 17:
                    Result = "X = Xmin + ((Parameter / 200) * (Xmax - Xmin))";
                    break;
                case 18:
                    Result = "X = Xmax - ((Parameter / 200) * (Xmax - Xmin))";
                    break;
                // Modes 19 to 21 ignore Parameter and take X from the current X values of the
                // neighbouring points, named XprevCurrent and XnextCurrent.
                case 19:
                    Result = "X = (XprevCurrent + XnextCurrent) / 2";
                    break;
                case 20:
                    Result = "X = XprevCurrent";
                    break;
                case 21:
                    Result = "X = XnextCurrent";
                    break;
                // With the factor 0.009 in modes 22 and 23, Parameter 100 covers 0.9 of the range,
                // never all of it.
                case 22:
                    Result = "X = Xmin + (Parameter * 0.009d * (Xmax - Xmin))";
                    break;
                case 23:
                    Result = "X = Xmax - (Parameter * 0.009d * (Xmax - Xmin))";
                    break;
                // In modes 24 to 27, Min(Parameter, 50) / 50 reaches 1 at Parameter 50 and then
                // saturates. This is the same shape as modes 15 and 16, but applied between the
                // current X and one end.
                case 24:
                    Result = "X = Xmin + ((Min(Parameter, 50) / 50) * (X - Xmin))";
                    break;
                case 25:
                    Result = "X = Xmax - ((Min(Parameter, 50) / 50) * (Xmax - X))";
                    break;
                case 26:
                    Result = "X = X - ((Min(Parameter, 50) / 50) * (X - Xmin))";
                    break;
                case 27:
                    Result = "X = X + ((Min(Parameter, 50) / 50) * (Xmax - X))";
                    break;
                // Modes 28 and 29 place X one third or two thirds of the way between the
                // neighbours. With XprevCurrent 30 and XnextCurrent 90, they give 50 and 70.
                case 28:
                    Result = "X = ((XnextCurrent - XprevCurrent) / 3) + XprevCurrent";
                    break;
                case 29:
                    Result = "X = (((XnextCurrent - XprevCurrent) * 2) / 3) + XprevCurrent";
                    break;
                // Any mode outside 0 to 29 is shown as "?", not as "Parameter not used".
                default:
                    Result = "?";
                    break;
            }

            return Result;
        }

        /// <summary>
        /// Returns the formula text for Y parameter mode n, for modes 0 to 54, and "?" for anything
        /// else. The recurring "100 - Y" terms show the formulas treat Y on a 0 to 100 scale.
        /// </summary>
        public static string UserCurveParamYtoString(int n)
        {
            string Result = "";

            switch (n)
            {
                case 0:
                    Result = "Parameter not used";
                    break;
                // Modes 1 and 2 set Y directly from Parameter, or from its mirror 100 - Parameter.
                case 1:
                    Result = "Y = Parameter";
                    break;
                case 2:
                    Result = "Y = 100 - Parameter";
                    break;
                // Modes 3 to 6 move Y by a percentage of itself, or of its distance to 100, in
                // either direction.
                case 3:
                    Result = "Y = (Parameter / 100) * Y";
                    break;
                case 4:
                    Result = "Y = Y - ((Parameter / 100) * Y)";
                    break;
                case 5:
                    Result = "Y = Y + ((Parameter / 100) * (100 - Y))";
                    break;
                case 6:
                    Result = "Y = 100 - ((Parameter / 100) * (100 - Y))";
                    break;
                // Modes 7 to 12 interpolate between the neighbouring values Yprev and Ynext, or
                // between the current Y and one of them.
                case 7:
                    Result = "Y = Yprev + ((Parameter / 100) * (Ynext - Yprev))";
                    break;
                case 8:
                    Result = "Y = Ynext - ((Parameter / 100) * (Ynext - Yprev))";
                    break;
                case 9:
                    Result = "Y = Yprev + ((Parameter / 100) * (Y - Yprev))";
                    break;
                case 10:
                    Result = "Y = Y - ((Parameter / 100) * (Y - Yprev))";
                    break;
                case 11:
                    Result = "Y = Y + ((Parameter / 100) * (Ynext - Y))";
                    break;
                case 12:
                    Result = "Y = Ynext - ((Parameter / 100) * (Ynext - Y))";
                    break;
                // Modes 13 to 24 reuse the V, sine, double-sine, Max and Min shaping functions of
                // the X modes, now applied to Y.
                case 13:
                    Result = "Y = Y - (Abs(Parameter - 50) * 0.02 * Y)";
                    break;
                case 14:
                    Result = "Y = Abs(Parameter - 50) * 0.02 * Y";
                    break;
                case 15:
                    Result = "Y = Sin(Parameter * 0.01 * PI) * Y";
                    break;
                case 16:
                    Result = "Y = Y - (Sin(Parameter * 0.01 * PI) * Y)";
                    break;
                case 17:
                    Result = "Y = Abs(Sin(Parameter * 0.02 * PI)) * Y";
                    break;
                case 18:
                    Result = "Y = Y - (Abs(Sin(Parameter * 0.02 * PI)) * Y)";
                    break;
                case 19:
                    Result = "Y = Yprev + (Sin(Parameter * 0.01 * PI) * (Ynext - Yprev))";
                    break;
                case 20:
                    Result = "Y = Ynext - (Sin(Parameter * 0.01 * PI) * (Ynext - Yprev))";
                    break;
                case 21:
                    Result = "Y = Yprev + (Max(Parameter - 50, 0) * 0.02 * (Ynext - Yprev))";
                    break;
                case 22:
                    Result = "Y = Ynext - (Max(Parameter - 50, 0) * 0.02 * (Ynext - Yprev))";
                    break;
                case 23:
                    Result = "Y = Yprev + (Min(Parameter, 50) * 0.02 * (Ynext - Yprev))";
                    break;
                case 24:
                    Result = "Y = Ynext - (Min(Parameter, 50) * 0.02 * (Ynext - Yprev))";
                    break;
                // Modes 25 to 28 map Parameter 0 to 100 onto half of the scale. For example, mode
                // 25 with Parameter 40 gives 40 / 2 + 50 = 70, and mode 26 with the same Parameter
                // gives 30.
                case 25:
                    Result = "Y = (Parameter / 2) + 50";
                    break;
                case 26:
                    Result = "Y = 50 - (Parameter / 2)";
                    break;
                case 27:
                    Result = "Y = Parameter / 2";
                    break;
                case 28:
                    Result = "Y = 100 - (Parameter / 2)";
                    break;
                // Mode 29 pulls Y toward the midpoint 50 by Parameter percent. Modes 30 to 33
                // apply the Max or Min shaping toward 100 or toward 0.
                case 29:
                    Result = "Y = Y + ((Parameter / 100) * (50 - Y))";
                    break;
                case 30:
                    Result = "Y = Y + (Max(Parameter - 50, 0) * 0.02 * (100 - Y))";
                    break;
                case 31:
                    Result = "Y = Y - (Max(Parameter - 50, 0) * 0.02 * Y)";
                    break;
                case 32:
                    Result = "Y = Y + (Min(Parameter, 50) * 0.02 * (100 - Y))";
                    break;
                case 33:
                    Result = "Y = Y - (Min(Parameter, 50) * 0.02 * Y)";
                    break;
                // Modes 34 to 38 ignore Parameter and take Y from the neighbours' current values:
                // their average, one of them, or the one-third and two-thirds points between them.
                case 34:
                    Result = "Y = (YprevCurrent + YnextCurrent) / 2";
                    break;
                case 35:
                    Result = "Y = YprevCurrent";
                    break;
                case 36:
                    Result = "Y = YnextCurrent";
                    break;
                case 37:
                    Result = "Y = ((YnextCurrent - YprevCurrent) / 3) + YprevCurrent";
                    break;
                case 38:
                    Result = "Y = (((YnextCurrent - YprevCurrent) * 2) / 3) + YprevCurrent";
                    break;
                // Modes 39 and 40 are half-strength versions of modes 5 and 4, because they divide
                // by 200.
                case 39:
                    Result = "Y = Y + ((Parameter / 200) * (100 - Y))";
                    break;
                case 40:
                    Result = "Y = Y - ((Parameter / 200) * Y)";
                    break;
                // Modes 41 and 42 quantise to steps of 25. Parameter 60 gives Round(2.4) = 2, so Y
                // = 50; mode 42 with the same Parameter gives Round(1.6) * 25 = 50.
                case 41:
                    Result = "Y = Round(Parameter / 25) * 25";
                    break;
                case 42:
                    Result = "Y = Round((100 - Parameter) / 25) * 25";
                    break;
                // Mode 43 moves Y toward Yinv by Parameter percent. At Parameter 100, Y becomes
                // Yinv.
                case 43:
                    Result = "Y = Y - ((Y - Yinv) * (Parameter / 100))";
                    break;
                // Modes 44 to 54 compute Y from X instead of from the current Y. They use the
                // identity, its mirror, sine shapes, or other curves named by number.
                case 44:
                    Result = "Y = X";
                    break;
                case 45:
                    Result = "Y = 100 - X";
                    break;
                case 46:
                    Result = "Y = Curve1(X)";
                    break;
                case 47:
                    Result = "Y = Curve2(X)";
                    break;
                case 48:
                    Result = "Y = (50 * Sin((X / 50) * PI)) + 50";
                    break;
                case 49:
                    Result = "Y = 100 * Sin((X / 100) * PI)";
                    break;
                case 50:
                    Result = "Y = 100 * Abs(Sin((X / 50) * PI))";
                    break;
                case 51:
                    Result = "Y = Curve39(X)";
                    break;
                case 52:
                    Result = "Y = 100 - ((100 - Curve1(X)) * Parameter / 100)";
                    break;
                // Modes 53 and 54 pick the curve number itself by rounding Parameter.
                case 53:
                    Result = "Y = Curve(Round(Parameter), X)";
                    break;
                case 54:
                    Result = "Y = 100 - Curve(Round(Parameter), X)";
                    break;
                // Any mode outside 0 to 54 is shown as "?".
                default:
                    Result = "?";
                    break;
            }

            return Result;
        }

        /// <summary>
        /// Maps an envelope curve index to its display name. StringToEnvelopeCurve maps each of
        /// these names back to the same index, so a name or index changed here must be changed
        /// there too. Indices not covered, such as negative values or numbers above 86, become
        /// "Linear" and so read back as 0.
        /// </summary>
        public static string EnvelopeCurveToString(int n)
        {
            string Result = "";

            switch (n)
            {
                // Index 0 is "Linear". The "Curve k" labels do not equal their index: Curves 1 to
                // 12 sit at 1 to 12, Curves 13 to 18 at 22 to 27, Curves 19 to 28 at 30 to 39, and
                // Curves 29 to 50 at 49 to 70.
                case 0:
                    Result = "Linear";
                    break;
                case 1:
                    Result = "Curve 1";
                    break;
                case 2:
                    Result = "Curve 2";
                    break;
                case 3:
                    Result = "Curve 3";
                    break;
                case 4:
                    Result = "Curve 4";
                    break;
                case 5:
                    Result = "Curve 5";
                    break;
                case 6:
                    Result = "Curve 6";
                    break;
                case 7:
                    Result = "Curve 7";
                    break;
                case 8:
                    Result = "Curve 8";
                    break;
                case 9:
                    Result = "Curve 9";
                    break;
                case 10:
                    Result = "Curve 10";
                    break;
                case 11:
                    Result = "Curve 11";
                    break;
                case 12:
                    Result = "Curve 12";
                    break;
                // Indices 13 to 21 hold labels of the form "R=..., F=...", which pair two short
                // curve references. This block is why "Curve 13" starts at index 22.
                case 13:
                    Result = "R=L, F=C1";
                    break;
                case 14:
                    Result = "R=L, F=C2";
                    break;
                case 15:
                    Result = "R=L, F=C3";
                    break;
                case 16:
                    Result = "R=C4, F=C1";
                    break;
                case 17:
                    Result = "R=C5, F=C2";
                    break;
                case 18:
                    Result = "R=C6, F=C3";
                    break;
                case 19:
                    Result = "R=C1, F=C4";
                    break;
                case 20:
                    Result = "R=C2, F=C5";
                    break;
                case 21:
                    Result = "R=C3, F=C6";
                    break;
                case 22:
                    Result = "Curve 13";
                    break;
                case 23:
                    Result = "Curve 14";
                    break;
                case 24:
                    Result = "Curve 15";
                    break;
                case 25:
                    Result = "Curve 16";
                    break;
                case 26:
                    Result = "Curve 17";
                    break;
                case 27:
                    Result = "Curve 18";
                    break;
                // Indices 28 and 29 are two more paired labels. They push "Curve 19" to index 30.
                case 28:
                    Result = "R=C18, F=C17";
                    break;
                case 29:
                    Result = "R=C17, F=C18";
                    break;
                case 30:
                    Result = "Curve 19";
                    break;
                case 31:
                    Result = "Curve 20";
                    break;
                case 32:
                    Result = "Curve 21";
                    break;
                case 33:
                    Result = "Curve 22";
                    break;
                case 34:
                    Result = "Curve 23";
                    break;
                case 35:
                    Result = "Curve 24";
                    break;
                case 36:
                    Result = "Curve 25";
                    break;
                case 37:
                    Result = "Curve 26";
                    break;
                case 38:
                    Result = "Curve 27";
                    break;
                case 39:
                    Result = "Curve 28";
                    break;
                // Indices 40 to 48 are a further run of paired labels, placed between "Curve 28"
                // and "Curve 29".
                case 40:
                    Result = "R=C4, F=L";
                    break;
                case 41:
                    Result = "R=C5, F=L";
                    break;
                case 42:
                    Result = "R=C6, F=L";
                    break;
                case 43:
                    Result = "R=L, F=C4";
                    break;
                case 44:
                    Result = "R=L, F=C5";
                    break;
                case 45:
                    Result = "R=L, F=C6";
                    break;
                case 46:
                    Result = "R=C1, F=L";
                    break;
                case 47:
                    Result = "R=C2, F=L";
                    break;
                case 48:
                    Result = "R=C3, F=L";
                    break;
                case 49:
                    Result = "Curve 29";
                    break;
                case 50:
                    Result = "Curve 30";
                    break;
                case 51:
                    Result = "Curve 31";
                    break;
                case 52:
                    Result = "Curve 32";
                    break;
                case 53:
                    Result = "Curve 33";
                    break;
                case 54:
                    Result = "Curve 34";
                    break;
                case 55:
                    Result = "Curve 35";
                    break;
                case 56:
                    Result = "Curve 36";
                    break;
                case 57:
                    Result = "Curve 37";
                    break;
                case 58:
                    Result = "Curve 38";
                    break;
                case 59:
                    Result = "Curve 39";
                    break;
                case 60:
                    Result = "Curve 40";
                    break;
                case 61:
                    Result = "Curve 41";
                    break;
                case 62:
                    Result = "Curve 42";
                    break;
                case 63:
                    Result = "Curve 43";
                    break;
                case 64:
                    Result = "Curve 44";
                    break;
                case 65:
                    Result = "Curve 45";
                    break;
                case 66:
                    Result = "Curve 46";
                    break;
                case 67:
                    Result = "Curve 47";
                    break;
                case 68:
                    Result = "Curve 48";
                    break;
                case 69:
                    Result = "Curve 49";
                    break;
                case 70:
                    Result = "Curve 50";
                    break;
                // Indices 71 to 86 share one branch, and the label number is computed as n - 70.
                // So 71 becomes "User curve 1" and 86 becomes "User curve 16".
                // StringToEnvelopeCurve lists these sixteen names one by one, so changing their
                // count means editing both this case range and that list.
                case 71:
                case 72:
                case 73:
                case 74:
                case 75:
                case 76:
                case 77:
                case 78:
                case 79:
                case 80:
                case 81:
                case 82:
                case 83:
                case 84:
                case 85:
                case 86:
                    Result = "User curve " + (n - 70).ToString();
                    break;
                // The fallback is "Linear", the same text as index 0.
                default:
                    Result = "Linear";
                    break;
            }

            return Result;
        }

        /// <summary>
        /// Only exactly 1 counts as true, so 2 or -1 give false.
        /// </summary>
        public static bool IntToBool(int Value)
        {
            return Value == 1;
        }

        /// <summary>
        /// Shows an integer stored in tenths as a decimal: 15 becomes "1.5" and 20 becomes "2".
        /// Dividing by 10.0 forces floating-point division; the integer division 15 / 10 would give
        /// 1.
        /// </summary>
        public static string IntToStr10(int Value)
        {
            return (Value / 10.0).ToString(
                System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Shows an integer stored in thousandths: 1250 becomes "1.25" and 5 becomes "0.005". It
        /// uses invariant formatting, like IntToStr10.
        /// </summary>
        public static string IntToStr1000(int Value)
        {
            return (Value / 1000.0).ToString(
                System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Uses the same rule as IntToBool: only 1 gives "Yes", and every other value gives "No".
        /// </summary>
        public static string IntToYesNo(int Value)
        {
            string Result = "";

            if (Value == 1)
            {
                Result = "Yes";
            }
            else
            {
                Result = "No";
            }

            return Result;
        }

        /// <summary>
        /// Maps modulation codes 0 to 16 to their names. Unknown codes fall back to "Phase", the
        /// name of code 0. StringToModulation reverses this mapping by exact text match.
        /// </summary>
        public static string ModulationToString(int n)
        {
            string Result = "";

            switch (n)
            {
                case 0:
                    Result = "Phase";
                    break;
                case 1:
                    Result = "Frequency";
                    break;
                case 2:
                    Result = "Volume";
                    break;
                case 3:
                    Result = "Pulse width";
                    break;
                case 4:
                    Result = "Multiply";
                    break;
                case 5:
                    Result = "Frequency (max depth = 10 x)";
                    break;
                case 6:
                    Result = "Folding / Clipping";
                    break;
                case 7:
                    Result = "Cmd 3 parameter 1";
                    break;
                case 8:
                    Result = "Cmd 3 parameter 2";
                    break;
                case 9:
                    Result = "Sync";
                    break;
                case 10:
                    Result = "Highest value 1";
                    break;
                case 11:
                    Result = "Highest value 2";
                    break;
                case 12:
                    Result = "Shape";
                    break;
                case 13:
                    Result = "Value";
                    break;
                case 14:
                    Result = "Invert 1";
                    break;
                case 15:
                    Result = "Invert 2";
                    break;
                case 16:
                    Result = "Phase (bipolar)";
                    break;
                default:
                    Result = "Phase";
                    break;
            }

            return Result;
        }

        /// <summary>
        /// Joins note numbers into a comma-and-space list, so [36, 40] becomes "36, 40". An empty
        /// list gives "". StringToNoteNumbers trims each piece, so it can read this output back.
        /// </summary>
        public static string NoteNumbersToString(
            List<int> NoteNumbers)
        {
            string Result = "";

            for (int i = 0; i < NoteNumbers.Count; i++)
            {
                // The separator goes before every item except the first, so there is no leading or
                // trailing comma.
                if (i > 0)
                {
                    Result += ", ";
                }

                Result += NoteNumbers[i].ToString();
            }

            return Result;
        }

        /// <summary>
        /// Turns a note name such as "C#4" into a number. The last character is the octave digit,
        /// and everything before it is the letter name. The letter gives a step from 0 to 23 within
        /// the octave, and the octave adds a multiple of 100. So "C#4" becomes 2 + 400 = 402, and
        /// "A+3" becomes 19 + 300 = 319.
        /// </summary>
        public static int NoteToNumber(string Note)
        {
            int Result = 0;
            int NoteOctave = 0;
            string NoteLetter = "";

            // Only the last character is taken as the octave, so octaves have one digit. "C10"
            // splits into the letter "C1" and octave 0, which gives 0. An empty string makes
            // Substring throw an ArgumentOutOfRangeException. A non-digit last character makes
            // int.Parse throw a FormatException.
            NoteLetter = Note.Substring(0, Note.Length - 1);
            NoteOctave = int.Parse(
                Note.Substring(Note.Length - 1, 1));

            // The match is exact and case-sensitive. A letter name that is not listed leaves
            // Result at 0, so "c4" reads as C in octave 4, giving 400.
            switch (NoteLetter)
            {
                // Each natural and sharp has a "+" step after it, so every octave uses 24 steps, 0
                // to 23: C 0, C+ 1, C# 2, C#+ 3, up to B+ 23.
                case "C":
                    Result = 0;
                    break;
                case "C+":
                    Result = 1;
                    break;
                case "C#":
                    Result = 2;
                    break;
                case "C#+":
                    Result = 3;
                    break;
                case "D":
                    Result = 4;
                    break;
                case "D+":
                    Result = 5;
                    break;
                case "D#":
                    Result = 6;
                    break;
                case "D#+":
                    Result = 7;
                    break;
                case "E":
                    Result = 8;
                    break;
                case "E+":
                    Result = 9;
                    break;
                case "F":
                    Result = 10;
                    break;
                case "F+":
                    Result = 11;
                    break;
                case "F#":
                    Result = 12;
                    break;
                case "F#+":
                    Result = 13;
                    break;
                case "G":
                    Result = 14;
                    break;
                case "G+":
                    Result = 15;
                    break;
                case "G#":
                    Result = 16;
                    break;
                case "G#+":
                    Result = 17;
                    break;
                case "A":
                    Result = 18;
                    break;
                case "A+":
                    Result = 19;
                    break;
                case "A#":
                    Result = 20;
                    break;
                case "A#+":
                    Result = 21;
                    break;
                case "B":
                    Result = 22;
                    break;
                case "B+":
                    Result = 23;
                    break;
            }

            // The octave is scaled by 100 instead of 24, leaving 24 to 99 unused within each
            // hundred. This lets NumberToNote split a number with a plain / 100 and % 100.
            Result += NoteOctave * 100;

            return Result;
        }

        /// <summary>
        /// Reverses NoteToNumber. For example, 402 gives octave 402 / 100 = 4 and step 402 % 100 =
        /// 2, so the result is "C#4".
        /// </summary>
        public static string NumberToNote(int Number)
        {
            int NumberOctave = 0;
            string Result = "";

            // C# integer division truncates toward zero. So -5 gives octave 0 and remainder -5,
            // which falls to the default and produces "C0".
            NumberOctave = Number / 100;

            switch (Number % 100)
            {
                case 0:
                    Result = "C";
                    break;
                case 1:
                    Result = "C+";
                    break;
                case 2:
                    Result = "C#";
                    break;
                case 3:
                    Result = "C#+";
                    break;
                case 4:
                    Result = "D";
                    break;
                case 5:
                    Result = "D+";
                    break;
                case 6:
                    Result = "D#";
                    break;
                case 7:
                    Result = "D#+";
                    break;
                case 8:
                    Result = "E";
                    break;
                case 9:
                    Result = "E+";
                    break;
                case 10:
                    Result = "F";
                    break;
                case 11:
                    Result = "F+";
                    break;
                case 12:
                    Result = "F#";
                    break;
                case 13:
                    Result = "F#+";
                    break;
                case 14:
                    Result = "G";
                    break;
                case 15:
                    Result = "G+";
                    break;
                case 16:
                    Result = "G#";
                    break;
                case 17:
                    Result = "G#+";
                    break;
                case 18:
                    Result = "A";
                    break;
                case 19:
                    Result = "A+";
                    break;
                case 20:
                    Result = "A#";
                    break;
                case 21:
                    Result = "A#+";
                    break;
                case 22:
                    Result = "B";
                    break;
                case 23:
                    Result = "B+";
                    break;
                // Steps 24 to 99 and negative remainders are shown as "C". These values do not
                // come from NoteToNumber.
                default:
                    Result = "C";
                    break;
            }

            // The octave is added as a decimal number. Octaves of 10 or more give two digits,
            // which NoteToNumber does not read back correctly.
            Result += NumberOctave.ToString();

            return Result;
        }

        /// <summary>
        /// Maps operator waveform codes 0 to 38 to their names, and any other code to "Sine", the
        /// name of code 0. Names such as "Special5" have no space; StringToOperatorWaveform uses
        /// the same spelling, and the two must match exactly.
        /// </summary>
        public static string OperatorWaveformToString(int n)
        {
            string Result = "";

            switch (n)
            {
                case 0:
                    Result = "Sine";
                    break;
                case 1:
                    Result = "Square";
                    break;
                case 2:
                    Result = "Saw 1";
                    break;
                case 3:
                    Result = "Saw 2";
                    break;
                case 4:
                    Result = "Triangle";
                    break;
                case 5:
                    Result = "Sweep";
                    break;
                case 6:
                    Result = "Sample & hold";
                    break;
                case 7:
                    Result = "Special 1";
                    break;
                case 8:
                    Result = "Special 2";
                    break;
                case 9:
                    Result = "Special 3";
                    break;
                case 10:
                    Result = "Special 4";
                    break;
                case 11:
                    Result = "Noise and HPF";
                    break;
                case 12:
                    Result = "Noise and LPF";
                    break;
                case 13:
                    Result = "Noise and BPF";
                    break;
                case 14:
                    Result = "Delayed ramp down";
                    break;
                case 15:
                    Result = "Triangle 2";
                    break;
                case 16:
                    Result = "Pentatonic up";
                    break;
                case 17:
                    Result = "Pentatonic down";
                    break;
                case 18:
                    Result = "Sinc 1";
                    break;
                case 19:
                    Result = "Sinc 2";
                    break;
                case 20:
                    Result = "Sinc 3";
                    break;
                case 21:
                    Result = "Special5";
                    break;
                case 22:
                    Result = "Special6";
                    break;
                case 23:
                    Result = "Special7";
                    break;
                case 24:
                    Result = "2 x Sine";
                    break;
                case 25:
                    Result = "2 x Square";
                    break;
                case 26:
                    Result = "Noise and Notch";
                    break;
                case 27:
                    Result = "Digital noise";
                    break;
                case 28:
                    Result = "Metallic noise";
                    break;
                case 29:
                    Result = "Use env as osc 1";
                    break;
                case 30:
                    Result = "Use env as osc 2";
                    break;
                case 31:
                    Result = "Looped noise";
                    break;
                case 32:
                    Result = "Perlin noise";
                    break;
                case 33:
                    Result = "Poisson noise";
                    break;
                case 34:
                    Result = "White noise";
                    break;
                case 35:
                    Result = "Pink noise";
                    break;
                case 36:
                    Result = "Brown noise";
                    break;
                case 37:
                    Result = "Blue noise";
                    break;
                case 38:
                    Result = "Violet noise";
                    break;
                default:
                    Result = "Sine";
                    break;
            }

            return Result;
        }

        /// <summary>
        /// Finds Pitch in Glob.PitchTableChromaticScale and names the note at the index where it
        /// was found. Indices 0 to 24 cover two octaves plus a final C, so indices 0, 12 and 24 all
        /// give "C". The result has no octave number. If Pitch is not in the table, or it is found
        /// only past index 24, the result is "".
        /// </summary>
        public static string PitchToNote(int Pitch)
        {
            int Result = 0;
            string Note = "";

            // -1 marks "not found". No case handles it, so it falls to the default and gives the
            // empty name.
            Result = -1;
            // The loop does not stop at the first match. If the table holds the same value more
            // than once, the last matching index wins.
            for (int i = 0; i < Glob.PitchTableChromaticScale.Count; i++)
            {
                if (Pitch == Glob.PitchTableChromaticScale[i])
                {
                    Result = i;
                }
            }

            // From index 12 on, the names repeat with period 12, so index 13 gives "C#" just as
            // index 1 does.
            switch (Result)
            {
                case 0:
                    Note = "C";
                    break;
                case 1:
                    Note = "C#";
                    break;
                case 2:
                    Note = "D";
                    break;
                case 3:
                    Note = "D#";
                    break;
                case 4:
                    Note = "E";
                    break;
                case 5:
                    Note = "F";
                    break;
                case 6:
                    Note = "F#";
                    break;
                case 7:
                    Note = "G";
                    break;
                case 8:
                    Note = "G#";
                    break;
                case 9:
                    Note = "A";
                    break;
                case 10:
                    Note = "A#";
                    break;
                case 11:
                    Note = "B";
                    break;
                case 12:
                    Note = "C";
                    break;
                case 13:
                    Note = "C#";
                    break;
                case 14:
                    Note = "D";
                    break;
                case 15:
                    Note = "D#";
                    break;
                case 16:
                    Note = "E";
                    break;
                case 17:
                    Note = "F";
                    break;
                case 18:
                    Note = "F#";
                    break;
                case 19:
                    Note = "G";
                    break;
                case 20:
                    Note = "G#";
                    break;
                case 21:
                    Note = "A";
                    break;
                case 22:
                    Note = "A#";
                    break;
                case 23:
                    Note = "B";
                    break;
                case 24:
                    Note = "C";
                    break;
                default:
                    Note = "";
                    break;
            }

            return Note;
        }

        /// <summary>
        /// Reverses StringToPitch by value range. Values above 150 become "S" plus (Pitch - 150),
        /// values from 101 to 150 become "C" plus (Pitch - 100), and everything else is shown as a
        /// plain number. So 155 becomes "S5", 103 becomes "C3", and -12 becomes "-12". The error
        /// value 255 from the parsers is shown as "S105".
        /// </summary>
        public static string PitchToString(int Pitch)
        {
            string Result = "";

            if (Pitch > 100)
            {
                if (Pitch > 150)
                {
                    Result = "S" + (Pitch - 150).ToString();
                }
                else
                {
                    Result = "C" + (Pitch - 100).ToString();
                }
            }
            else
            {
                Result = Pitch.ToString();
            }

            return Result;
        }

        /// <summary>
        /// Reads a one-letter beat code, ignoring case. Q gives 0.25, H 0.5, T 0.75, O 1, A one
        /// third and B two thirds. Any other text, including "" or a longer word, gives 1, the same
        /// as "O".
        /// </summary>
        public static float StringToBeatValue(string s)
        {
            float Result = 0;
            string UpperCaseString = "";

            // Uppercasing makes "q" and "Q" equivalent before the case-sensitive switch.
            UpperCaseString = s.ToUpper();

            switch (UpperCaseString)
            {
                case "Q":
                    Result = 0.25f;
                    break;
                case "H":
                    Result = 0.5f;
                    break;
                case "T":
                    Result = 0.75f;
                    break;
                case "O":
                    Result = 1;
                    break;
                case "A":
                    Result = 0.33333333f;
                    break;
                case "B":
                    Result = 0.66666666f;
                    break;
                default:
                    Result = 1;
                    break;
            }

            return Result;
        }

        /// <summary>
        /// Trims the text, then accepts "1", "yes" or "y" in any letter case as true. Everything
        /// else is false, including "0", "", "no" and "true".
        /// </summary>
        public static bool StringToBool(string Value)
        {
            bool Result = false;

            Value = Value.Trim();

            if (Value == "1" ||
                Value.ToUpper() == "YES" ||
                Value.ToUpper() == "Y")
            {
                Result = true;
            }
            else
            {
                Result = false;
            }

            return Result;
        }

        /// <summary>
        /// NumberStyles.Number allows surrounding whitespace, a sign, a decimal point and thousands
        /// separators, but not an exponent. With the invariant culture, "1,000.5" parses to 1000.5,
        /// while "1e3" or "abc" throws a FormatException. Unlike the other parsers here, this one
        /// uses no error value.
        /// </summary>
        public static double StringToDouble(string Value)
        {
            return double.Parse(Value,
                System.Globalization.NumberStyles.Number,
                System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reverses EnvelopeCurveToString by exact, case-sensitive name match. Unrecognised text
        /// gives 0 ("Linear"), so a typo silently selects the linear curve.
        /// </summary>
        public static int StringToEnvelopeCurve(string s)
        {
            int Result = 0;

            switch (s)
            {
                case "Linear":
                    Result = 0;
                    break;
                case "Curve 1":
                    Result = 1;
                    break;
                case "Curve 2":
                    Result = 2;
                    break;
                case "Curve 3":
                    Result = 3;
                    break;
                case "Curve 4":
                    Result = 4;
                    break;
                case "Curve 5":
                    Result = 5;
                    break;
                case "Curve 6":
                    Result = 6;
                    break;
                case "Curve 7":
                    Result = 7;
                    break;
                case "Curve 8":
                    Result = 8;
                    break;
                case "Curve 9":
                    Result = 9;
                    break;
                case "Curve 10":
                    Result = 10;
                    break;
                case "Curve 11":
                    Result = 11;
                    break;
                case "Curve 12":
                    Result = 12;
                    break;
                case "R=L, F=C1":
                    Result = 13;
                    break;
                case "R=L, F=C2":
                    Result = 14;
                    break;
                case "R=L, F=C3":
                    Result = 15;
                    break;
                case "R=C4, F=C1":
                    Result = 16;
                    break;
                case "R=C5, F=C2":
                    Result = 17;
                    break;
                case "R=C6, F=C3":
                    Result = 18;
                    break;
                case "R=C1, F=C4":
                    Result = 19;
                    break;
                case "R=C2, F=C5":
                    Result = 20;
                    break;
                case "R=C3, F=C6":
                    Result = 21;
                    break;
                case "Curve 13":
                    Result = 22;
                    break;
                case "Curve 14":
                    Result = 23;
                    break;
                case "Curve 15":
                    Result = 24;
                    break;
                case "Curve 16":
                    Result = 25;
                    break;
                case "Curve 17":
                    Result = 26;
                    break;
                case "Curve 18":
                    Result = 27;
                    break;
                case "R=C18, F=C17":
                    Result = 28;
                    break;
                case "R=C17, F=C18":
                    Result = 29;
                    break;
                case "Curve 19":
                    Result = 30;
                    break;
                case "Curve 20":
                    Result = 31;
                    break;
                case "Curve 21":
                    Result = 32;
                    break;
                case "Curve 22":
                    Result = 33;
                    break;
                case "Curve 23":
                    Result = 34;
                    break;
                case "Curve 24":
                    Result = 35;
                    break;
                case "Curve 25":
                    Result = 36;
                    break;
                case "Curve 26":
                    Result = 37;
                    break;
                case "Curve 27":
                    Result = 38;
                    break;
                case "Curve 28":
                    Result = 39;
                    break;
                case "R=C4, F=L":
                    Result = 40;
                    break;
                case "R=C5, F=L":
                    Result = 41;
                    break;
                case "R=C6, F=L":
                    Result = 42;
                    break;
                case "R=L, F=C4":
                    Result = 43;
                    break;
                case "R=L, F=C5":
                    Result = 44;
                    break;
                case "R=L, F=C6":
                    Result = 45;
                    break;
                case "R=C1, F=L":
                    Result = 46;
                    break;
                case "R=C2, F=L":
                    Result = 47;
                    break;
                case "R=C3, F=L":
                    Result = 48;
                    break;
                case "Curve 29":
                    Result = 49;
                    break;
                case "Curve 30":
                    Result = 50;
                    break;
                case "Curve 31":
                    Result = 51;
                    break;
                case "Curve 32":
                    Result = 52;
                    break;
                case "Curve 33":
                    Result = 53;
                    break;
                case "Curve 34":
                    Result = 54;
                    break;
                case "Curve 35":
                    Result = 55;
                    break;
                case "Curve 36":
                    Result = 56;
                    break;
                case "Curve 37":
                    Result = 57;
                    break;
                case "Curve 38":
                    Result = 58;
                    break;
                case "Curve 39":
                    Result = 59;
                    break;
                case "Curve 40":
                    Result = 60;
                    break;
                case "Curve 41":
                    Result = 61;
                    break;
                case "Curve 42":
                    Result = 62;
                    break;
                case "Curve 43":
                    Result = 63;
                    break;
                case "Curve 44":
                    Result = 64;
                    break;
                case "Curve 45":
                    Result = 65;
                    break;
                case "Curve 46":
                    Result = 66;
                    break;
                case "Curve 47":
                    Result = 67;
                    break;
                case "Curve 48":
                    Result = 68;
                    break;
                case "Curve 49":
                    Result = 69;
                    break;
                case "Curve 50":
                    Result = 70;
                    break;
                // The user curve names are listed one by one here, while EnvelopeCurveToString
                // builds them from n - 70. Both must cover the same 71 to 86 range.
                case "User curve 1":
                    Result = 71;
                    break;
                case "User curve 2":
                    Result = 72;
                    break;
                case "User curve 3":
                    Result = 73;
                    break;
                case "User curve 4":
                    Result = 74;
                    break;
                case "User curve 5":
                    Result = 75;
                    break;
                case "User curve 6":
                    Result = 76;
                    break;
                case "User curve 7":
                    Result = 77;
                    break;
                case "User curve 8":
                    Result = 78;
                    break;
                case "User curve 9":
                    Result = 79;
                    break;
                case "User curve 10":
                    Result = 80;
                    break;
                case "User curve 11":
                    Result = 81;
                    break;
                case "User curve 12":
                    Result = 82;
                    break;
                case "User curve 13":
                    Result = 83;
                    break;
                case "User curve 14":
                    Result = 84;
                    break;
                case "User curve 15":
                    Result = 85;
                    break;
                case "User curve 16":
                    Result = 86;
                    break;
                // "COUNT" maps to 87, one past the highest curve index 86. EnvelopeCurveToString
                // has no name for 87 and shows it as "Linear".
                case "COUNT":
                    Result = 87;
                    break;
                // Unknown names fall back to 0, matching the "Linear" fallback of
                // EnvelopeCurveToString.
                default:
                    Result = 0;
                    break;
            }

            return Result;
        }

        /// <summary>
        /// Reverses ModulationToString by exact, case-sensitive match. Unknown text gives 0
        /// ("Phase").
        /// </summary>
        public static int StringToModulation(string s)
        {
            int n = 0;

            switch (s)
            {
                case "Phase":
                    n = 0;
                    break;
                case "Frequency":
                    n = 1;
                    break;
                case "Volume":
                    n = 2;
                    break;
                case "Pulse width":
                    n = 3;
                    break;
                case "Multiply":
                    n = 4;
                    break;
                case "Frequency (max depth = 10 x)":
                    n = 5;
                    break;
                case "Folding / Clipping":
                    n = 6;
                    break;
                case "Cmd 3 parameter 1":
                    n = 7;
                    break;
                case "Cmd 3 parameter 2":
                    n = 8;
                    break;
                case "Sync":
                    n = 9;
                    break;
                case "Highest value 1":
                    n = 10;
                    break;
                case "Highest value 2":
                    n = 11;
                    break;
                case "Shape":
                    n = 12;
                    break;
                case "Value":
                    n = 13;
                    break;
                case "Invert 1":
                    n = 14;
                    break;
                case "Invert 2":
                    n = 15;
                    break;
                case "Phase (bipolar)":
                    n = 16;
                    break;
                // "COUNT" maps to 17, one past the highest modulation code 16. ModulationToString
                // shows 17 as "Phase".
                case "COUNT":
                    n = 17;
                    break;
                default:
                    n = 0;
                    break;
            }

            return n;
        }

        /// <summary>
        /// Parses a comma-separated list of note numbers, each from 0 to 128. Duplicates are
        /// dropped, and the first appearance keeps its place, so "36, 40,36" gives [36, 40]. More
        /// than 8 distinct values, or any bad piece, gives an empty list. An empty string also
        /// gives an empty list, because the loop never runs.
        /// </summary>
        public static List<int> StringToNoteNumbers(string s)
        {
            bool ErrorInString = false;
            int n = 0;
            string NoteString = "";
            List<int> Result = new List<int>();

            // Parsing stops at the first bad piece, and the list is cleared after the loop anyway.
            for (int i = 0; !ErrorInString && i < s.Length; i++)
            {
                // Commas are never copied into the current piece; every other character, spaces
                // included, is collected.
                if (s[i] != ',')
                {
                    NoteString += s[i].ToString();
                }

                // A piece is closed at each comma or at the last character. The last character, if
                // it is not a comma, has already been added. So "36," yields [36], but "36, "
                // fails: the final space becomes a piece that trims to "", and that does not
                // parse.
                if (s[i] == ',' || i == s.Length - 1)
                {
                    NoteString = NoteString.Trim();
                    // Empty pieces, such as those from ",36" or "36,,40", fail TryParse and mark
                    // the whole string bad. A signed value such as "-1" parses and is then
                    // rejected by the range check.
                    if (int.TryParse(NoteString, out n))
                    {
                        if (n < 0 || n > 128)
                        {
                            ErrorInString = true;
                        }
                    }
                    else
                    {
                        ErrorInString = true;
                    }

                    // A failed TryParse leaves n at 0, but the error check in this condition keeps
                    // that 0 out of the list. IndexOf is what removes repeated values.
                    if (!ErrorInString && Result.IndexOf(n) == -1)
                    {
                        Result.Add(n);
                    }

                    NoteString = "";
                }
            }

            // The limit applies to distinct values after duplicates are removed, so nine entries
            // with one repeat still pass.
            if (Result.Count > 8)
            {
                ErrorInString = true;
            }

            // The result is all or nothing: valid pieces parsed before an error are discarded too.
            if (ErrorInString)
            {
                Result.Clear();
            }

            return Result;
        }

        /// <summary>
        /// Reverses OperatorWaveformToString by exact, case-sensitive match. Unknown text gives 0
        /// ("Sine").
        /// </summary>
        public static int StringToOperatorWaveform(string s)
        {
            int n = 0;

            switch (s)
            {
                case "Sine":
                    n = 0;
                    break;
                case "Square":
                    n = 1;
                    break;
                case "Saw 1":
                    n = 2;
                    break;
                case "Saw 2":
                    n = 3;
                    break;
                case "Triangle":
                    n = 4;
                    break;
                case "Sweep":
                    n = 5;
                    break;
                case "Sample & hold":
                    n = 6;
                    break;
                case "Special 1":
                    n = 7;
                    break;
                case "Special 2":
                    n = 8;
                    break;
                case "Special 3":
                    n = 9;
                    break;
                case "Special 4":
                    n = 10;
                    break;
                case "Noise and HPF":
                    n = 11;
                    break;
                case "Noise and LPF":
                    n = 12;
                    break;
                case "Noise and BPF":
                    n = 13;
                    break;
                case "Delayed ramp down":
                    n = 14;
                    break;
                case "Triangle 2":
                    n = 15;
                    break;
                case "Pentatonic up":
                    n = 16;
                    break;
                case "Pentatonic down":
                    n = 17;
                    break;
                case "Sinc 1":
                    n = 18;
                    break;
                case "Sinc 2":
                    n = 19;
                    break;
                case "Sinc 3":
                    n = 20;
                    break;
                case "Special5":
                    n = 21;
                    break;
                case "Special6":
                    n = 22;
                    break;
                case "Special7":
                    n = 23;
                    break;
                case "2 x Sine":
                    n = 24;
                    break;
                case "2 x Square":
                    n = 25;
                    break;
                case "Noise and Notch":
                    n = 26;
                    break;
                case "Digital noise":
                    n = 27;
                    break;
                case "Metallic noise":
                    n = 28;
                    break;
                case "Use env as osc 1":
                    n = 29;
                    break;
                case "Use env as osc 2":
                    n = 30;
                    break;
                case "Looped noise":
                    n = 31;
                    break;
                case "Perlin noise":
                    n = 32;
                    break;
                case "Poisson noise":
                    n = 33;
                    break;
                case "White noise":
                    n = 34;
                    break;
                case "Pink noise":
                    n = 35;
                    break;
                case "Brown noise":
                    n = 36;
                    break;
                case "Blue noise":
                    n = 37;
                    break;
                case "Violet noise":
                    n = 38;
                    break;
                // "COUNT" maps to 39, one past the highest waveform code 38.
                // OperatorWaveformToString shows 39 as "Sine".
                case "COUNT":
                    n = 39;
                    break;
                default:
                    n = 0;
                    break;
            }

            return n;
        }

        /// <summary>
        /// Reads a pitch in one of three forms: "C" plus 1 to 9, giving 101 to 109; "S" plus 1 to
        /// 12, giving 151 to 162; or a plain integer from -100 to 100, kept as is. Letters are
        /// case-insensitive, and a space after the letter is allowed. So " c3 " gives 103, "S 12"
        /// gives 162 and "-7" gives -7. Any invalid input gives 255.
        /// </summary>
        public static int StringToPitch(string s)
        {
            bool ErrorInString = false;
            int n = 0;
            int Result = 0;
            int RangeTest = 0;

            // Trimming and uppercasing here make the later letter tests case-insensitive and
            // ignore outer spaces.
            s = s.Trim().ToUpper();

            // Text that is empty after trimming is an error. This check also prevents the
            // first-letter Substring from failing on "".
            if (s.Length < 1)
            {
                ErrorInString = true;
            }

            if (!ErrorInString)
            {
                // The first character decides the form. A plain number never starts with C or S,
                // so the branches cannot overlap.
                if (s.Substring(0, 1) == "C" ||
                    s.Substring(0, 1) == "S") // Chromatic/Special
                {
                    // A lone "C" or "S" has no number after it and is rejected.
                    if (s.Length < 2)
                    {
                        ErrorInString = true;
                    }
                    else
                    {
                        // The text after the letter is trimmed before parsing, which is why "C 3"
                        // is accepted. int.TryParse also accepts a sign, so "C+3" gives 103.
                        if (!int.TryParse(s.Substring(1).Trim(), out RangeTest))
                        {
                            ErrorInString = true;
                        }

                        if (!ErrorInString)
                        {
                            if (s.Substring(0, 1) == "C")
                            {
                                if (RangeTest < 1 || RangeTest > 9)
                                {
                                    ErrorInString = true;
                                }
                                else
                                {
                                    // The offsets of 100 and 150 keep the three forms in separate
                                    // value ranges: -100 to 100, 101 to 109, and 151 to 162. This
                                    // is what lets PitchToString recognise the form from the value
                                    // alone.
                                    Result = RangeTest + 100;
                                }
                            }

                            if (s.Substring(0, 1) == "S")
                            {
                                if (RangeTest < 1 || RangeTest > 12)
                                {
                                    ErrorInString = true;
                                }
                                else
                                {
                                    Result = RangeTest + 150;
                                }
                            }
                        }
                    }
                }
                else // Normal
                {
                    // Plain numbers outside -100 to 100, such as "150", are rejected. If they were
                    // accepted, they would be mistaken for C or S codes.
                    if (int.TryParse(s, out n))
                    {
                        if (n < -100 || n > 100)
                        {
                            ErrorInString = true;
                        }
                        else
                        {
                            Result = n;
                        }
                    }
                    else
                    {
                        ErrorInString = true;
                    }
                }
            }

            if (ErrorInString)
            {
                // 255 lies outside all three valid ranges, so callers can test for it.
                Result = 255;
            }

            return Result;
        }

        /// <summary>
        /// Accepts a trimmed integer from 0 to 127 and returns it. Empty text, non-numeric text and
        /// out-of-range values all give 255. So "64" gives 64, while "128" and "" give 255.
        /// </summary>
        public static int StringToVelocityTrigger(string s)
        {
            bool ErrorInString = false;
            int Result = 0;

            ErrorInString = false;

            s = s.Trim();

            if (s.Length < 1)
            {
                ErrorInString = true;
            }
            else if (int.TryParse(s, out Result))
            {
                if (Result < 0 || Result > 127)
                {
                    ErrorInString = true;
                }
            }
            else
            {
                ErrorInString = true;
            }

            if (ErrorInString)
            {
                Result = 255;
            }

            return Result;
        }

        /// <summary>
        /// Parses up to five volume changes, each an operator letter followed by a number, and
        /// packs each into one int. The value goes in the low 8 bits, and the operator code goes in
        /// bits 8 to 11: = 1, + 2, - 3, U 4, L 5, C 6, S 7. So "=100, +5" gives [356, 517]. "-" on
        /// its own, or an empty string, gives an empty list. Any error gives the single entry 3840.
        /// </summary>
        public static List<int> StringToVolumeChanges(string s)
        {
            bool ErrorInString = false;
            int n = 0;
            int Result = 0;
            int RangeTest = 0;
            List<int> Changes = new List<int>();
            string c = "";
            string Operator = "";
            string Value = "";

            // Uppercasing makes the operators case-insensitive, so "u10" reads as "U10".
            s = s.Trim().ToUpper();

            // A lone "-" means "no changes" and skips parsing. This matches the text
            // VolumeChangesToString writes for an empty list.
            if (s != "-")
            {
                for (int i = 0; !ErrorInString && i < s.Length; i++)
                {
                    // Every character except a comma goes into the current entry. An entry closes
                    // at a comma or at the final character, the same way as in
                    // StringToNoteNumbers.
                    if (s[i] != ',')
                    {
                        c += s[i].ToString();
                    }

                    if (s[i] == ',' || i == s.Length - 1)
                    {
                        c = c.Trim();

                        // Each entry needs an operator and at least one more character. So "="
                        // alone, or an empty entry from ",,", is an error.
                        if (c.Length < 2)
                        {
                            ErrorInString = true;
                        }

                        if (!ErrorInString)
                        {
                            // The first character is the operator, and the rest is trimmed, so "=
                            // 5" is read the same as "=5".
                            Operator = c.Substring(0, 1);
                            Value = c.Substring(1).Trim();

                            // Any other first character is an error, including a digit, because a
                            // bare number has no operator.
                            if (Operator == "=" ||
                                Operator == "+" ||
                                Operator == "-" ||
                                Operator == "U" ||
                                Operator == "L" ||
                                Operator == "C" ||
                                Operator == "S")
                            {
                                if (int.TryParse(Value, out RangeTest))
                                {
                                    // Values may go up to 127, or 200 for S. Both limits fit in
                                    // the low 8 bits, which can hold up to 255, so the value never
                                    // spills into the operator field.
                                    n = 127;

                                    if (Operator == "S")
                                    {
                                        n = 200;
                                    }

                                    if (RangeTest < 0 || RangeTest > n)
                                    {
                                        ErrorInString = true;
                                    }
                                    else
                                    {
                                        // The bits above the value are added per operator. For
                                        // example, "S200" gives 200 + 1792 = 1992, and "L0" gives
                                        // 1280.
                                        Result = RangeTest;

                                        if (Operator == "=")
                                        {
                                            Result += 256;
                                        }

                                        if (Operator == "+")
                                        {
                                            Result += 512;
                                        }

                                        if (Operator == "-")
                                        {
                                            Result += 768;
                                        }

                                        if (Operator == "U")
                                        {
                                            Result += 1024;
                                        }

                                        if (Operator == "L")
                                        {
                                            Result += 1280;
                                        }

                                        // C also requires a value from 1 to 9, the same range as
                                        // the C form in StringToPitch. So "C0" and "C10" are
                                        // errors, even though they pass the general 0 to 127
                                        // check.
                                        if (Operator == "C")
                                        {
                                            if (Result < 1 || Result > 9)
                                            {
                                                ErrorInString = true;
                                            }
                                            else
                                            {
                                                Result += 1536;
                                            }
                                        }

                                        if (Operator == "S")
                                        {
                                            Result += 1792;
                                        }

                                        // An entry is added only after all of its checks pass. C
                                        // entries that fail their extra range check set the error
                                        // flag instead.
                                        Changes.Add(Result);
                                    }
                                }
                                else
                                {
                                    ErrorInString = true;
                                }
                            }
                            else
                            {
                                ErrorInString = true;
                            }
                        }

                        // The entry buffer is cleared after each comma or at the end, so values do
                        // not carry over between entries.
                        c = "";
                    }
                }
            }

            // More than five entries is an error. Unlike StringToNoteNumbers, duplicates are kept
            // and counted.
            if (!ErrorInString && Changes.Count > 5)
            {
                ErrorInString = true;
            }

            // On error, everything parsed so far is replaced by one 3840 entry, which has operator
            // field 15 and value 0. VolumeChangesToString shows this entry as "?0".
            if (ErrorInString)
            {
                Changes.Clear();
                Changes.Add(3840);
            }

            return Changes;
        }

        /// <summary>
        /// Turns packed volume changes back into text such as "=100, +5", and an empty list into
        /// "-". Each entry is split into its operator code (bits 8 to 11) and its value (the low 8
        /// bits); bits above 11 are ignored.
        /// </summary>
        public static string VolumeChangesToString(List<int> VolumeChanges)
        {
            int t = 0;
            int v = 0;
            string Operator = "";
            string Value = "";
            string Result = "";

            if (VolumeChanges.Count == 0)
            {
                Result = "-";
            }
            else
            {
                Result = "";
                for (int i = 0; i < VolumeChanges.Count; i++)
                {
                    // Masking with 3840 keeps bits 8 to 11, and the shift by 8 turns them into a
                    // code from 0 to 15. For example, 356 & 3840 = 256, and 256 >> 8 = 1, which is
                    // "=".
                    t = (VolumeChanges[i] & 3840) >> 8;
                    // Masking with 255 keeps the low byte. For 356 that is 100, and for 1992
                    // ("S200") it is 200.
                    v = VolumeChanges[i] & 255;

                    switch (t)
                    {
                        case 1:
                            Operator = "=";
                            break;
                        case 2:
                            Operator = "+";
                            break;
                        case 3:
                            Operator = "-";
                            break;
                        case 4:
                            Operator = "U";
                            break;
                        case 5:
                            Operator = "L";
                            break;
                        case 6:
                            Operator = "C";
                            break;
                        case 7:
                            Operator = "S";
                            break;
                        // Codes 0 and 8 to 15 have no operator and are shown as "?". This covers
                        // the 3840 error entry, whose text "?0" StringToVolumeChanges rejects
                        // again, giving back [3840].
                        default:
                            Operator = "?";
                            break;
                    }

                    Value = v.ToString();

                    // The separator goes before every entry except the first.
                    if (Result != "")
                    {
                        Result += ", ";
                    }

                    Result += Operator + Value;
                }
            }

            return Result;
        }
    }
}
