/*
 * Checks the CommonUtils helpers against fixed inputs in a single test: escaping, extension
 * normalising, reversal, zero padding, path and name validity, directory detection and reading an
 * integer from a text box.
 */
using System.IO;
using System.Windows.Forms;
using BatchGetFileNameSpirit.Utils;
using Xunit;

namespace BatchGetFileNameSpirit.Tests
{
    public class CommonUtilsTests
    {
        [Fact]
        public void Helpers_do_as_their_comments_say()
        {
            // A single quote is doubled and % is wrapped in brackets, and null gives an empty
            // string rather than throwing.
            Assert.Equal("a''b[%]c", CommonUtils.SqlReplace("a'b%c"));
            Assert.Equal("", CommonUtils.SqlReplace(null));

            Assert.Equal(".txt", CommonUtils.GetExtension(" txt "));
            Assert.Equal(".md", CommonUtils.GetExtension(".md"));
            Assert.Equal("", CommonUtils.GetExtension(""));

            Assert.Equal("cba", CommonUtils.ReverseString("abc"));

            Assert.Equal("007", CommonUtils.FormatIndex(7, 3, "0"));
            // The width is a minimum, not a limit: 1234 keeps all four digits when the width is
            // three, and a null width leaves 7 unpadded.
            Assert.Equal("1234", CommonUtils.FormatIndex(1234, 3, "0"));
            Assert.Equal("7", CommonUtils.FormatIndex(7, null, "0"));

            Assert.True(CommonUtils.IsValidPath(Path.GetTempPath()));
            Assert.False(CommonUtils.IsValidPath("a\0b"));
            Assert.True(CommonUtils.IsValidFileName("a.txt"));
            Assert.False(CommonUtils.IsValidFileName("a" + Path.DirectorySeparatorChar + "b"));

            string file = Path.GetTempFileName();
            Assert.True(CommonUtils.IsDirectory(Path.GetTempPath()));
            Assert.False(CommonUtils.IsDirectory(file));
            File.Delete(file);
            Assert.False(CommonUtils.IsDirectory(file));

            // Surrounding spaces are trimmed; blanks, non-digits and 99999999999, which is beyond
            // int range, all give null.
            Assert.Equal(42, CommonUtils.GetIntFromTextBox(new TextBox { Text = " 42 " }));
            Assert.Null(CommonUtils.GetIntFromTextBox(new TextBox { Text = " " }));
            Assert.Null(CommonUtils.GetIntFromTextBox(new TextBox { Text = "4x" }));
            Assert.Null(CommonUtils.GetIntFromTextBox(new TextBox { Text = "99999999999" }));
        }
    }
}
