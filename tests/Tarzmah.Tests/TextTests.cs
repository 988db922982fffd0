/*
 * Exercises the main window's text translation panel and its edit context menu. The translate test
 * opens the panel from the menu and translates between a chosen language pair, checking the right
 * box and the save button. It then clears both boxes and checks that translating empty text raises
 * a box titled Gapi. The paste test shows the context menu with and without text on the clipboard
 * and checks whether paste is enabled.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tarzmah.Tests
{
	public class TextTests
	{
		[Fact]
		public void TranslateFillsTheRightBoxAndEnablesSave()
		{
			Help.EmptyDict();
			frmUtama f = Help.OpenMain();
			Help.Get<ToolStripMenuItem>(f, "tsmiTextTranslation").PerformClick();
			// Opening the panel hides the dictionary list.
			Assert.True(Help.Get<SplitContainer>(f, "splitContainer2").Visible);
			Assert.False(Help.Get<Panel>(f, "pnlDictList").Visible);
			Assert.Contains("Indonesian (id)", Help.Get<ToolStripMenuItem>(f, "tsmiTo").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
			Assert.Equal(8, Help.Get<ToolStripMenuItem>(f, "tsmiFrom").DropDownItems.Count);

			RichTextBox left = Help.Get<RichTextBox>(f, "richTextBox1");
			RichTextBox right = Help.Get<RichTextBox>(f, "richTextBox2");
			ToolStripSplitButton translate = Help.Get<ToolStripSplitButton>(f, "tssbTranslate");
			left.Text = "good morning";
			translate.PerformButtonClick();
			// The result is tagged "[from > to]"; with nothing chosen yet the pair is en > id, and
			// a result makes save visible and enabled.
			Assert.Equal("[en > id] good morning", right.Text);
			Assert.True(Help.Get<ToolStripSplitButton>(f, "tssbSave").Visible);
			Assert.True(Help.Get<ToolStripSplitButton>(f, "tssbSave").Enabled);

			// The languages chosen in the From/To menu are the ones translated between.
			Help.Get<ToolStripMenuItem>(f, "tsmiFrom").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Dutch (nl)").PerformClick();
			Help.Get<ToolStripMenuItem>(f, "tsmiTo").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "German (de)").PerformClick();
			// Picking From and To items updates the pair shown on the drop-down button, and the
			// next translation uses that pair.
			Assert.Equal("[nl To de]", Help.Get<ToolStripDropDownButton>(f, "tsddbFromTo").Text);
			translate.PerformButtonClick();
			Assert.Equal("[nl > de] good morning", right.Text);

			// New clears both boxes and disables save again.
			Help.Get<ToolStripButton>(f, "tsbNew").PerformClick();
			Assert.Equal("", left.Text + right.Text);
			Assert.False(Help.Get<ToolStripSplitButton>(f, "tssbSave").Enabled);
			Form box = Help.OnDialog(b => b.Close(), () => translate.PerformButtonClick());
			Assert.Equal("Gapi", box.Text);
			f.Close();
		}

		[Fact]
		public void EditMenuOffersPasteOnlyWithTextOnTheClipboard()
		{
			Help.EmptyDict();
			Help.Install("en_id.xdxf", "umum");
			frmUtama f = Help.OpenMain();
			Help.Get<ToolStripComboBox>(f, "tscbCari").Text = "apple";
			RichTextBox meaning = Help.Get<RichTextBox>(f, "rtbMeaning");
			ContextMenuStrip edit = Help.Get<ContextMenuStrip>(f, "cmsEdit");

			// Paste's enabled state is set when the menu is shown, so the menu is opened once with
			// text on the clipboard and once with it cleared.
			Clipboard.SetText("kata");
			edit.Show(meaning, new Point(5, 5));
			Assert.True(Help.Get<ToolStripMenuItem>(f, "tsmiPaste").Enabled);
			edit.Close();

			Clipboard.Clear();
			edit.Show(meaning, new Point(5, 5));
			Assert.False(Help.Get<ToolStripMenuItem>(f, "tsmiPaste").Enabled);
			edit.Close();
			f.Close();
		}
	}
}
