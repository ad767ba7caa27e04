/*
 * Reorders a list of doubles in a repeatable way: the shuffle type picks one of two strategies and
 * also seeds the generator, so each type gives the same order every time for the same input.
 */
using System;
using System.Collections.Generic;

namespace calleTo {
    public class ListShuffler {
        public static void SemiRandomShuffle(ref List<double> list,
                                             int shuffleType) {
            // The seed is derived from the type (112 for type 1, 113 for type 2), so results are
            // reproducible; an invalid type still builds a generator before the switch throws.
            Random rand = new Random(shuffleType + 111);

            switch (shuffleType) {
                case 1:
                    SemiRandomShuffleType1(ref list, rand);
                    break;

                case 2:
                    SemiRandomShuffleType2(ref list, rand);
                    break;
                default:
                    throw new ArgumentException

                    ("Invalid shuffle type. Choose 1 or 2.");
            }
        }

        private static void SemiRandomShuffleType1(ref List<double> list,
                                                   Random random) {
            for (int i = 0; i < list.Count; i++) {
                // The offset is drawn from -2 to 2 inclusive; swaps that would fall outside the
                // list are skipped, and an empty list does nothing.
                int j = i + random.Next(-2, 3);

                if (j >= 0 && j < list.Count) {
                    double temp = list[j];
                    list[j] = list[i];
                    list[i] = temp;
                }
            }
        }

        private static void SemiRandomShuffleType2(ref List<double> list,
                                                   Random random) {
            int start = 0;
            int end = list.Count - 1;
            List<double> shuffled = new List<double>();

            // Each step takes the next item from either the front or the back; for [a,b,c] and
            // draws 0,1,0 the result is a,c,b.
            while (start <= end) {
                if (random.Next(2) == 0) {
                    shuffled.Add(list[start++]);
                }
                else {
                    shuffled.Add(list[end--]);
                }
            }

            // The caller's variable is pointed at the new list; any other reference to the old
            // list still sees its original order.
            list = shuffled;
        }
    }
}
