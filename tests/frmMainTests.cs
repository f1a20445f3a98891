/*
 * Drives frmMain through its public controls without showing it. Each test sets text, clicks
 * buttons and menu items with PerformClick, then checks the list, status label, selection or
 * clipboard. xUnit creates a new class instance per test, so each test gets a fresh form.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RegExTester {
    /// <summary>
    /// Drives frmMain as a user would.
    /// </summary>
    public class frmMainTests {
        private readonly frmMain form = new frmMain();
        private RichTextBox textBox => form.textRichTextBox;

        /// <summary>
        /// Searches the context menu, then the Copy drop-down, for an item with this exact text and
        /// clicks it; First throws if no item matches.
        /// </summary>
        private string Click(string name) {
            textBox.ContextMenuStrip.Items.Cast<ToolStripItem>().Concat(form.copyDropDownButton.DropDownItems.Cast<ToolStripItem>())
                .First(item => item.Text == name).PerformClick();
            return textBox.Text;
        }

        [Fact]
        public void TestListsMatchesOrTheParserError() {
            form.regExTextBox.Text = @"\d+";
            textBox.Text = "a1 b22";
            form.testButton.PerformClick();
            // The second match "22" starts at index 4 of "a1 b22" and is 2 characters long.
            Assert.Equal("4", form.resultsListView.Items[1].SubItems[1].Text);
            Assert.Equal("2", form.resultsListView.Items[1].SubItems[2].Text);
            Assert.Equal("2 matches", form.statusLabel.Text);
            // An unclosed character class makes the parser throw, which should empty the list.
            form.regExTextBox.Text = "[a-";
            form.testButton.PerformClick();
            Assert.Empty(form.resultsListView.Items);
            Assert.Contains("[a-", form.statusLabel.Text);
        }

        [Fact]
        public void CopyAsHtmlAndAsCode() {
            form.regExTextBox.Text = "<a href=\"x\">";
            Click("HTML");
            Assert.Equal("&lt;a href=&quot;x&quot;&gt;", Clipboard.GetText());
            Click("C# code snippet");
            // Inner quotes are doubled, as the verbatim form requires, not escaped with
            // backslashes.
            Assert.Equal("Regex regex = new Regex(@\"<a href=\"\"x\"\">\");", Clipboard.GetText());
        }

        [Fact]
        public void EditCommands() {
            textBox.Text = "one two";
            // Selects "one " including its trailing space, so Delete leaves "two".
            textBox.Select(0, 4);
            Assert.Equal("two", Click("Delete"));
            Click("Undo");
            Click("Cut");
            Click("Undo");
            Assert.Equal("two", Click("Redo"));
            // Redo has put "one " back on the clipboard, and each paste inserts it at the caret:
            // first "one two", then "one one two".
            Click("Paste");
            Assert.Equal("one one two", Click("Paste"));
        }

        [Fact]
        public void FindNextUntilNotFound() {
            textBox.Text = "ab ab";
            // Selects the first "ab" at 0. The first Find Next starts at 2 and selects the one at
            // 3. The second finds nothing, so the selection stays at 3.
            form.Find("ab");
            Click("Find Next");
            Click("Find Next");
            Assert.Equal(3, textBox.SelectionStart);
            Assert.Equal("ab not found", form.statusLabel.Text);
        }

        [Fact]
        public void WordWrapTurnsOff() {
            // Word Wrap starts checked. CheckOnClick unchecks it before the handler copies Checked
            // into WordWrap.
            Click("Word Wrap");
            Assert.False(textBox.WordWrap);
        }
    }
}
