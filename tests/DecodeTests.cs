/*
 * Drives the main window's Decode button and checks what the result box shows. Each case makes a
 * fresh window, fills the input, clicks Decode and reads the output. StringTable returns an entry
 * as its id in braces, so expected outputs are built from the same entries and compared exactly.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono is not safe to use from two threads at once: the windows are made one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalreVel.Tests
{
    public class DecodeTests
    {
        private static string Get(int id)
        {
            return StringTable.Get(id);
        }

        /// <summary>
        /// Types the text into the window, clicks Decode and reads the result.
        /// </summary>
        private static string Decode(string text)
        {
            // The using block disposes the window after each call, so no window state carries over
            // to the next decode.
            using (var window = new MainWindow())
            {
                window.Show();
                // Controls are looked up by the Name set in the designer, so renaming a control
                // breaks these lookups.
                window.Controls["inputTextBox"].Text = text;
                ((Button)window.Controls["decodeButton"]).PerformClick();
                return window.Controls["resultTextBox"].Text;
            }
        }

        [Fact]
        public void Base64BranchDecodesTheBodyOrLeavesTheTextAsItWas()
        {
            string base64 = Convert.ToBase64String(Encoding.UTF8.GetBytes("Grüße aus Köln"));
            // Entry 37733 leads the text and "xx" follows the Base64 body. The expected output is
            // the UTF-8 text with both removed and its umlauts and ß intact.
            Assert.Equal("Grüße aus Köln", Decode(Get(37733) + base64 + "xx"));

            // A body that is not valid Base64 must come back unchanged, with the entry and the
            // suffix still in it.
            string notBase64 = Get(37733) + "no base64 here!" + "xx";
            Assert.Equal(notBase64, Decode(notBase64));
        }

        [Fact]
        public void SecondBranchRunsOnlyWhenBothEntriesOccur()
        {
            string text = Get(37754) + " a " + Get(37775) + Get(37778) + " b " + Get(38351) + " c " + Get(27489);
            // Expected: 37775 is removed, 37778 becomes 37787, 38351 becomes 38360 and 27489
            // becomes 1, and the plain words stay in place.
            Assert.Equal(Get(37754) + " a " + Get(37787) + " b " + Get(38360) + " c " + Get(1), Decode(text));

            // Without 37775 the text stays as it was, even though 37754 and 37778 still occur.
            string without37775 = Get(37754) + " a " + Get(37778);
            Assert.Equal(without37775, Decode(without37775));
        }

        [Fact]
        public void ThirdBranchRunsOnTextThatBeginsWithItsEntry()
        {
            string text = Get(33186) + Get(38945) + " a " + Get(39066) + "b";
            // Expected: 38945 becomes 38360, 39066 is dropped and the leading 33186 stays.
            Assert.Equal(Get(33186) + Get(38360) + " a b", Decode(text));
        }

        [Fact]
        public void TextWithNoEntriesStaysAsItWas()
        {
            // Without 33186 at the start of the text, entry 38945 is not replaced.
            Assert.Equal("plain text " + Get(38945), Decode("plain text " + Get(38945)));
        }
    }
}
