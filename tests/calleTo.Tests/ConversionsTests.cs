/*
 * Checks the note conversions both ways: every octave-and-step number survives a trip through its
 * note name, and comma-separated note lists parse to numbers and print back, with bad text giving
 * an empty list.
 */
using System.Collections.Generic;
using Xunit;

namespace calleTo.Tests {
    public class ConversionsTests {
        [Fact]
        public void NoteNamesAndNumbersAgree() {
            Assert.Equal(403, Conversions.NoteToNumber("C#+4"));
            for (int octave = 0; octave < 10; octave++)
                for (int step = 0; step < 24; step++)
                    Assert.Equal(octave * 100 + step, Conversions.NoteToNumber(Conversions.NumberToNote(octave * 100 + step)));
        }

        [Fact]
        public void NoteNumberListsRoundTripAndRejectBadText() {
            // The second 36 is dropped, and spaces after commas are optional, so the list prints
            // back with the duplicate gone and one space after each comma.
            List<int> notes = Conversions.StringToNoteNumbers("36, 38,42,36");
            Assert.Equal(new List<int> { 36, 38, 42 }, notes);
            Assert.Equal("36, 38, 42", Conversions.NoteNumbersToString(notes));
            Assert.Empty(Conversions.StringToNoteNumbers("36, x"));
            Assert.Empty(Conversions.StringToNoteNumbers("200"));
            Assert.Empty(Conversions.StringToNoteNumbers("1,2,3,4,5,6,7,8,9"));
        }
    }
}
