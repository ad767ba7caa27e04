/*
 * Parses a comma-separated list of numbers into doubles on an all-or-nothing basis.
 */
using System;
using System.Collections.Generic;

namespace calleTo
{
    public class ValueParser
    {
        /// <summary>
        /// Each item is trimmed and parsed with the current culture; any unparsable or out-of-range
        /// item stops the loop and empties the list. For example, "1, 2.5" with bounds 0 and 10
        /// gives [1, 2.5], while "1,x" or an empty string gives an empty list.
        /// </summary>
        public static List<double> GetValuesFromString(string values, double minValue, double maxValue)
        {
            List<double> list = new List<double>();
            bool error = false;
            foreach (string fIn in values.Split(','))
            {
                if (double.TryParse(fIn.Trim(), out double fOut))
                {
                    if ((fOut >= minValue) && (fOut <= maxValue))
                    {
                        list.Add(fOut);
                    }
                    else
                    {
                        error = true;
                        break;
                    }
                }
                else
                {
                    error = true;
                    break;
                }
            }
            if (error)
            {
                list.Clear();
            }
            return list;
        }
    }
}
