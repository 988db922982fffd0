/*
 * Checks how the main window lists the installed dictionaries and searches them. Dictionaries are
 * installed into named .dict files and sometimes changed by raw SQL before frmUtama opens. The
 * window reads the dictionaries when it starts, so every change on disk comes before
 * Help.OpenMain. Lookups are started by setting the search box's text, which with RealTime on
 * fills the word tree and the head and meaning boxes straight away. Assertions then read the
 * window's private controls through Help.Get.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tarzmah.Tests
{
	public class DictTests
	{
		[Fact]
		public void DictionariesAtStartAreListedPerFile()
		{
			Help.EmptyDict();
			Help.Install("en_id.xdxf", "umum");
			Help.Install("id_en.xdxf", "lain");
			// A dictionary row with no flag is listed with a blank one.
			Help.Sql("lain", "UPDATE xdxf SET flag = NULL");
			frmUtama f = Help.OpenMain();

			ToolStripDropDownButton kamus = Help.Get<ToolStripDropDownButton>(f, "tsddbKamus");
			// The drop-down holds one submenu per .dict file, keyed by the file's name and listing
			// that file's dictionaries; the manage item comes last.
			ToolStripMenuItem umum = (ToolStripMenuItem)kamus.DropDownItems["umum"];
			Assert.Equal("English - Indonesian", umum.DropDownItems[0].Text);
			// The flag bitmap given at install comes back as the menu item's image.
			Assert.NotNull(umum.DropDownItems[0].Image);
			Assert.Equal("Indonesian - English", ((ToolStripMenuItem)kamus.DropDownItems["lain"]).DropDownItems[0].Text);
			Assert.Equal("tsmiManage", kamus.DropDownItems[kamus.DropDownItems.Count - 1].Name);

			TreeView list = Help.Get<TreeView>(f, "tvListDict");
			Assert.Equal(2, list.Nodes.Count);
			// Selecting a node fills the info labels with that dictionary's languages, count and
			// description.
			list.SelectedNode = list.Nodes.Cast<TreeNode>().First(n => n.Text == "Indonesian - English");
			list.Refresh();
			Assert.Equal("From: IND", Help.Get<Label>(f, "lblDictlangFrom").Text);
			Assert.Equal("Count: 3", Help.Get<Label>(f, "lblDictCount").Text);
			Assert.Equal("Description: \nMade by hand", Help.Get<Label>(f, "lblDictDescription").Text);
			f.Close();
		}

		[Fact]
		public void HiddenDictionariesLeaveTheOthersTheirOwnInfo()
		{
			Help.EmptyDict();
			Help.Install("en_id.xdxf", "umum");
			Help.Install("id_en.xdxf", "umum");
			clsDict d = new clsDict(Help.DictPath);
			// The hide goes through clsDict before the window opens, so the window starts without
			// that dictionary.
			d.showHideDict(d.listTable[0], false);
			frmUtama f = Help.OpenMain();

			TreeView list = Help.Get<TreeView>(f, "tvListDict");
			// The only node left is the visible dictionary, and its labels show its own languages
			// and count, not the hidden one's.
			Assert.Equal("Indonesian - English", list.Nodes[0].Text);
			list.SelectedNode = list.Nodes[0];
			list.Refresh();
			Assert.Equal("From: IND", Help.Get<Label>(f, "lblDictlangFrom").Text);
			Assert.Equal("To: ENG", Help.Get<Label>(f, "lblDictlangTo").Text);
			Assert.Equal("Count: 3", Help.Get<Label>(f, "lblDictCount").Text);
			f.Close();

			// With every dictionary hidden the window still starts, with an empty list.
			d.showHideDict(d.listTable[1], false);
			// A second window opened after both hides starts with no nodes instead of failing.
			f = Help.OpenMain();
			Assert.Empty(Help.Get<TreeView>(f, "tvListDict").Nodes);
			f.Close();
		}

		[Fact]
		public void TypingFindsWordsAndPhrasesWithTheirArticle()
		{
			Help.EmptyDict();
			Help.Install("en_id.xdxf", "umum");
			frmUtama f = Help.OpenMain();
			TreeView words = Help.Get<TreeView>(f, "tvWord");

			// "appl" fills tvWord with a Word group holding both matches. The first is selected,
			// its article goes to rtbMeaning and its head, in capitals, to rtbHead.
			Help.Get<ToolStripComboBox>(f, "tscbCari").Text = "appl";
			Assert.Equal("Word", words.Nodes[0].Text);
			Assert.Equal(new[] { "apple", "apply" }, words.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
			Assert.Equal("apple", words.SelectedNode.Text);
			Assert.Equal("apel", Help.Get<RichTextBox>(f, "rtbMeaning").Text);
			Assert.Equal("APPLE", Help.Get<RichTextBox>(f, "rtbHead").Text);
			Assert.Equal("[English - Indonesian]", Help.Get<Label>(f, "lblHeadTabel").Text);
			// A lookup also brings the word view, scAgent, to the front.
			Assert.True(Help.Get<SplitContainer>(f, "scAgent").Visible);

			Help.Get<ToolStripComboBox>(f, "tscbCari").Text = "good";
			// "good" matches only a phrase, so the group is titled Phrase and the meaning is that
			// phrase's article.
			Assert.Equal("Phrase", words.Nodes[0].Text);
			Assert.Equal("selamat pagi", Help.Get<RichTextBox>(f, "rtbMeaning").Text);

			// The search button looks up the same text with RealTime off.
			Help.Get<ToolStripButton>(f, "tsbRealTime").PerformClick();
			Help.Get<ToolStripComboBox>(f, "tscbCari").Text = "boo";
			// With RealTime off, typing "boo" runs no lookup, so the head still shows the last
			// entry until the search button is pressed.
			Assert.Equal("GOOD MORNING", Help.Get<RichTextBox>(f, "rtbHead").Text);
			Help.Get<ToolStripSplitButton>(f, "tssbCari").PerformButtonClick();
			Assert.Equal("buku", Help.Get<RichTextBox>(f, "rtbMeaning").Text);
			f.Close();
		}

		[Fact]
		public void SwitchingDictionarySearchesInIt()
		{
			Help.EmptyDict();
			Help.Install("en_id.xdxf", "umum");
			Help.Install("id_en.xdxf", "umum");
			frmUtama f = Help.OpenMain();
			// The dictionary current at start is English - Indonesian, which has no match for
			// "bu", so no nodes appear.
			Help.Get<ToolStripComboBox>(f, "tscbCari").Text = "bu";
			Assert.Empty(Help.Get<TreeView>(f, "tvWord").Nodes);

			TreeView list = Help.Get<TreeView>(f, "tvListDict");
			// Choosing the second node switches to Indonesian - English and runs the typed text
			// again, finding "book".
			list.SelectedNode = list.Nodes[1];
			Assert.Equal("[Indonesian - English]", Help.Get<Label>(f, "lblHeadTabel").Text);
			Assert.Equal("book", Help.Get<RichTextBox>(f, "rtbMeaning").Text);

			ToolStripMenuItem umum = (ToolStripMenuItem)Help.Get<ToolStripDropDownButton>(f, "tsddbKamus").DropDownItems["umum"];
			// The first item of the file's submenu switches back, and the same text again finds
			// nothing.
			umum.DropDownItems[0].PerformClick();
			Assert.Equal("[English - Indonesian]", Help.Get<Label>(f, "lblHeadTabel").Text);
			Assert.Empty(Help.Get<TreeView>(f, "tvWord").Nodes);
			// A lookup that fails, here in a dictionary whose table is gone, leaves the others working.
			Help.Sql("umum", "DROP TABLE ind_eng");
			// Switching into the dictionary whose table was dropped and back again still leaves
			// "appl" finding "apel".
			umum.DropDownItems[1].PerformClick();
			umum.DropDownItems[0].PerformClick();
			Help.Get<ToolStripComboBox>(f, "tscbCari").Text = "appl";
			Assert.Equal("apel", Help.Get<RichTextBox>(f, "rtbMeaning").Text);
			// Back in the list, a double-click goes to the word view.
			TarZmah.sideBar bar = Help.Get<TarZmah.sideBar>(f, "sideBar1");
			// A click at y 20 on the side bar opens the dictionary list and hides the word view.
			Help.Mouse(bar, "OnMouseUp", 14, 20);
			Assert.False(Help.Get<SplitContainer>(f, "scAgent").Visible);
			// Double-clicking the list brings back the word view, and the side bar's Tag becomes
			// 2.
			Help.Mouse(list, "OnMouseDoubleClick", 50, 10);
			Assert.True(Help.Get<SplitContainer>(f, "scAgent").Visible);
			Assert.Equal(2, bar.Tag);
			f.Close();
		}

		[Fact]
		public void JoinSearchesThroughTheLinkingTable()
		{
			Help.EmptyDict();
			Help.Install("en_id.xdxf", "umum");
			Help.Install("id_en.xdxf", "umum");
			// Writes straight into umum.dict. It adds a bind row for link_id, the link_id table
			// pairing Indonesian and English words, and a second bind row for link_xx.
			using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + Help.DictPath + "umum.dict"))
			{
				conn.Open();
				// All four statements run in one ExecuteNonQuery call.
				SQLiteCommand cmd = new SQLiteCommand("INSERT INTO bind VALUES (@name, @from, @to, @full, @flag);"
					+ "CREATE TABLE link_id (ind CHAR(50), eng CHAR(50));"
					+ "INSERT INTO link_id VALUES (@ind1, @eng1), (@ind2, @eng2);"
					+ "INSERT INTO bind VALUES (@name3, @from3, @to, @full3, NULL);", conn);
				cmd.Parameters.AddWithValue("@name", "link_id");
				cmd.Parameters.AddWithValue("@from", "ind");
				cmd.Parameters.AddWithValue("@to", "eng");
				cmd.Parameters.AddWithValue("@full", "Indonesian words");
				// The flag is stored as PNG bytes made by clsDict.ImageToArray.
				cmd.Parameters.AddWithValue("@flag", clsDict.ImageToArray(new System.Drawing.Bitmap(16, 16), System.Drawing.Imaging.ImageFormat.Png));
				cmd.Parameters.AddWithValue("@ind1", "apel");
				cmd.Parameters.AddWithValue("@eng1", "apple");
				cmd.Parameters.AddWithValue("@ind2", "buku");
				cmd.Parameters.AddWithValue("@eng2", "book");
				// A second linking table with no flag, which the file does not hold.
				cmd.Parameters.AddWithValue("@name3", "link_xx");
				cmd.Parameters.AddWithValue("@from3", "xx");
				cmd.Parameters.AddWithValue("@full3", "Missing table");
				cmd.ExecuteNonQuery();
			}
			frmUtama f = Help.OpenMain();
			ToolStripDropDownButton join = Help.Get<ToolStripDropDownButton>(f, "tssbJoin");
			// The join menu has two fixed items; the first linking table follows, labelled with
			// its full name and source language.
			ToolStripItem link = join.DropDownItems[2];
			Assert.Equal("Indonesian words (ind)", link.Text);

			link.PerformClick();
			// With the join on, "ap" is matched against link_id's Indonesian words. The head shows
			// the linked English word in brackets, and the article comes from English -
			// Indonesian.
			Help.Get<ToolStripComboBox>(f, "tscbCari").Text = "ap";
			Assert.Equal("apel", Help.Get<TreeView>(f, "tvWord").SelectedNode.Text);
			Assert.Equal("APEL = [apple]", Help.Get<RichTextBox>(f, "rtbHead").Text);
			Assert.Equal("Join [English - Indonesian]", Help.Get<Label>(f, "lblHeadTabel").Text);
			Assert.Equal("apel", Help.Get<RichTextBox>(f, "rtbMeaning").Text);

			// A join whose lookup fails finds nothing, and leaves the plain lookup working.
			join.DropDownItems[3].PerformClick();
			Assert.Empty(Help.Get<TreeView>(f, "tvWord").Nodes);
			Help.Get<ToolStripMenuItem>(f, "tsmiNoJoin").PerformClick();
			// Choosing no join sets the menu's Tag to "none", and the plain lookup shows APPLE
			// again.
			Assert.Equal("none", join.Tag);
			Assert.Equal("APPLE", Help.Get<RichTextBox>(f, "rtbHead").Text);

			// A dictionary with no bind rows of its own has no join to offer.
			TreeView list = Help.Get<TreeView>(f, "tvListDict");
			list.SelectedNode = list.Nodes[1];
			// Only the two fixed join items remain.
			Assert.Equal(2, join.DropDownItems.Count);
			f.Close();
		}
	}
}
