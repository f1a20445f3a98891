/*
 * Runs a pattern typed in the top box against the text in the rich text box and lists each match
 * with its position and length, or shows the parser's error in the status bar. The Test button
 * calls Test, which reads both boxes at click time. The Copy drop-down puts the pattern on the
 * clipboard as plain text, as HTML-encoded text, or as a C# verbatim string or statement built by
 * CSharpString. The rich text box's context menu offers editing, word wrap and a search whose last
 * term is kept in findText.
 */
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using RegExTester.Properties;

namespace RegExTester {
    /// <summary>
    /// The program's main window.
    /// </summary>
    public class frmMain : Form {
        public TextBox regExTextBox = new TextBox { Dock = DockStyle.Top };
        public RichTextBox textRichTextBox = new RichTextBox { Dock = DockStyle.Fill, HideSelection = false };
        public ToolStripButton testButton;
        public ToolStripDropDownButton copyDropDownButton;
        public ListView resultsListView = new ListView { Dock = DockStyle.Bottom, View = View.Details, Columns = { { "Match", 200 }, "Position", "Length" } };
        public ToolStripStatusLabel statusLabel = new ToolStripStatusLabel();
        /// <summary>
        /// Last non-empty search term, used as the default in the Find... box and reused by Find
        /// Next; while it is empty, Find Next does nothing.
        /// </summary>
        private string findText = "";

        public frmMain() {
            Text = "RegEx Tester";
            Icon = Resources.App;
            testButton = new ToolStripButton("Test", null, (sender, e) => Test());
            copyDropDownButton = new ToolStripDropDownButton("Copy", Resources.Copy) { DropDownItems = {
                { "Plain text", Resources.Plain, (sender, e) => Clipboard.SetText(regExTextBox.Text) },
                { "HTML", Resources.Html, (sender, e) => Clipboard.SetText(WebUtility.HtmlEncode(regExTextBox.Text)) },
                { "C# string", Resources.CSharp, (sender, e) => Clipboard.SetText(CSharpString) },
                { "C# code snippet", Resources.CSharpSnippet, (sender, e) => Clipboard.SetText("Regex regex = new Regex(" + CSharpString + ");") } } };
            textRichTextBox.ContextMenuStrip = new ContextMenuStrip { Items = {
                { "Undo", Resources.Undo, (sender, e) => textRichTextBox.Undo() },
                { "Redo", Resources.Redo, (sender, e) => textRichTextBox.Redo() },
                { "Cut", Resources.Cut, (sender, e) => textRichTextBox.Cut() },
                { "Copy", Resources.Copy, (sender, e) => textRichTextBox.Copy() },
                // Under Mono, Paste() alone adds a line break.
                { "Paste", Resources.Paste, (sender, e) => textRichTextBox.Paste(DataFormats.GetFormat(DataFormats.Text)) },
                { "Delete", Resources.Delete, (sender, e) => textRichTextBox.SelectedText = "" },
                { "Find...", Resources.Find, (sender, e) => Find(Interaction.InputBox("Find what:", Text, findText)) },
                { "Find Next", Resources.FindNext, (sender, e) => Find(findText) },
                new ToolStripMenuItem("Word Wrap", Resources.WordWrap, (sender, e) => textRichTextBox.WordWrap = ((ToolStripMenuItem)sender).Checked) { Checked = true, CheckOnClick = true } } };
            // The fill box is added first, so it is docked last and takes whatever space the other
            // docked controls leave.
            Controls.AddRange(new Control[] { textRichTextBox, resultsListView, regExTextBox,
                new ToolStrip { Items = { testButton, copyDropDownButton } }, new StatusStrip { Items = { statusLabel } } });
        }

        private void Test() {
            // Clearing before parsing means a bad pattern leaves the list empty rather than
            // showing stale rows.
            resultsListView.Items.Clear();
            try {
                // Uses default options; an invalid pattern throws ArgumentException here. Example:
                // \d+ on "a1 b22" gives "1" at 1 length 1 and "22" at 4 length 2.
                MatchCollection matches = Regex.Matches(textRichTextBox.Text, regExTextBox.Text);
                foreach (Match match in matches)
                    resultsListView.Items.Add(new ListViewItem(new[] { match.Value, match.Index.ToString(), match.Length.ToString() }));
                statusLabel.Text = matches.Count + " matches";
            } catch (ArgumentException ex) {
                // The parser's message replaces the match count, so the status shows the error
                // text instead.
                statusLabel.Text = ex.Message;
            }
        }

        /// <summary>
        /// In a verbatim string the only escape is a doubled quote, so &lt;a href="x"&gt; becomes
        /// @"&lt;a href=""x""&gt;".
        /// </summary>
        private string CSharpString => "@\"" + regExTextBox.Text.Replace("\"", "\"\"") + "\"";

        public void Find(string text) {
            // Cancel returns an empty string, so the selection and findText are left unchanged.
            if (text.Length == 0) // as Cancel answers
                return;
            findText = text;
            // The search starts at the end of the current selection, so repeated calls step past
            // each hit. This IndexOf overload compares using the current culture.
            int index = textRichTextBox.Text.IndexOf(text, textRichTextBox.SelectionStart + textRichTextBox.SelectionLength);
            // The search does not wrap, so on a miss the previous hit stays selected.
            if (index < 0)
                statusLabel.Text = text + " not found";
            else
                textRichTextBox.Select(index, text.Length);
        }
    }
}
