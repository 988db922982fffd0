/*
 * Drives the program's import, manage, options, info and update-check dialogs as a user would.
 * Controls are reached by their private field names, and modal boxes are answered from a timer
 * through Help.OnDialog. Each test first empties the dict folder. It then reads back what reached
 * disk, either through a fresh clsDict or through a direct SQLite connection to a .dict file. The
 * update check runs the update server on a free loopback port and sends requests to it by pointing
 * the process-wide default web proxy there.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tarzmah.Tests
{
	public class DialogTests
	{
		[Fact]
		public void InstallWritesTheDictionaryOnceAndRollsBackTheSameAgain()
		{
			Help.EmptyDict();
			frmImport f = new frmImport();
			f.Show();
			Button import = Help.Get<Button>(f, "btnImport");
			// With no file chosen, the import click raises a message box; OnDialog closes it and
			// hands it back so its text can be checked.
			Form refused = Help.OnDialog(box => box.Close(), () => import.PerformClick());
			Assert.Equal("Choose an XDXF file first.", Help.Message(refused));

			// Setting the path alone reads the file's header into the label: full name, the
			// language pair in capitals, and the entry count.
			Help.Get<TextBox>(f, "txtFile").Text = Help.Data("en_id.xdxf");
			Assert.Equal("English - Indonesian\nENG > IND\nCount: 5", Help.Get<Label>(f, "lblHeader").Text);
			import.PerformClick();
			// The first install commits; repeating it with the same file reports a rollback and
			// still leaves one dictionary row.
			Assert.Equal("Commit Transaction ...", Help.Get<Label>(f, "lblInfo").Text);
			// A fresh clsDict reads the dict folder from disk, so it sees only what the import
			// wrote.
			clsDict d = new clsDict(Help.DictPath);
			Assert.Single(d.listTable);
			Assert.Equal("kamus", d.listTable[0].dbName);
			Assert.Equal("eng", d.listTable[0].langFrom);
			Assert.Equal("ind", d.listTable[0].langTo);
			Assert.Equal("5", d.listTable[0].count);
			Assert.True(d.listTable[0].show);
			// findKey returns a DataSet whose first table's first row holds the article in column
			// ar and the transcription in tr.
			Assert.Equal("buku", d.findKey("book").Tables[0].Rows[0]["ar"]);
			Assert.Equal("bʊk", d.findKey("book").Tables[0].Rows[0]["tr"]);
			// Keys and articles are stored as text, with entities decoded.
			Assert.Equal("ikan & kentang goreng", d.findKey("fish & chips").Tables[0].Rows[0]["ar"]);

			import.PerformClick();
			Assert.Equal("Rollback Transaction ...", Help.Get<Label>(f, "lblInfo").Text);
			Assert.Single(new clsDict(Help.DictPath).listTable);

			// A file without a DOCTYPE is read from its root element.
			Help.Get<TextBox>(f, "txtFile").Text = Help.Data("id_en.xdxf");
			Assert.Equal("Indonesian - English\nIND > ENG\nCount: 3", Help.Get<Label>(f, "lblHeader").Text);
			// A file that can't be read is only reported once, by the install itself.
			Assert.Null(Help.OnDialog(b => b.Close(), () => Help.Get<TextBox>(f, "txtFile").Text = Help.Data("none.xdxf")));
			// The failing install raises a box titled Install whose message names the missing
			// file.
			Form failed = Help.OnDialog(b => b.Close(), () => import.PerformClick());
			Assert.Equal("Install", failed.Text);
			Assert.Contains("none.xdxf", Help.Message(failed));
			f.Close();
		}

		[Fact]
		public void ManageHidesDeletesAndCompactsThenTheMainWindowReloads()
		{
			Help.EmptyDict();
			Help.Install("en_id.xdxf", "umum");
			Help.Install("id_en.xdxf", "kedua");
			// OpenMain shows the window and pumps pending events once, so the start-up loading has
			// run before any control is read.
			frmUtama f = Help.OpenMain();
			// The current dictionary is the one of the .dict file the folder lists second, and the
			// other file's only dictionary is deleted, so the current one's file moves down.
			TreeView list = Help.Get<TreeView>(f, "tvListDict");
			list.SelectedNode = list.Nodes.Cast<TreeNode>().First(n => ((clsDict.infoDict)n.Tag).dbNumber == 1);
			clsDict.infoDict current = (clsDict.infoDict)list.SelectedNode.Tag;
			// Each of the two installs wrote its own file, so the node that is not selected is the
			// other dictionary.
			clsDict.infoDict other = (clsDict.infoDict)list.Nodes.Cast<TreeNode>().First(n => n != list.SelectedNode).Tag;
			string[] listed = null;
			Form box = null;
			// The callback runs inside the manage dialog's modal loop. It records the rows,
			// unchecks current to hide it and selects other. It then deletes other, answering the
			// confirmation with Yes, and compacts before closing.
			Help.OnDialog(m =>
			{
				ListView lv = Help.Get<ListView>(m, "lvDict");
				// Each row becomes "name|file|checked" and is sorted, so the comparison doesn't
				// depend on the list's order.
				listed = lv.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text + "|" + i.Checked).OrderBy(t => t).ToArray();
				lv.Items.Cast<ListViewItem>().First(i => i.Text == current.fullName).Checked = false;
				lv.Items.Cast<ListViewItem>().First(i => i.Text == other.fullName).Selected = true;
				box = Help.OnDialog(b => b.DialogResult = DialogResult.Yes, () => Help.Get<Button>(m, "btnDelete").PerformClick());
				Help.Get<Button>(m, "btnCompact").PerformClick();
				m.Close();
			}, () => Help.Get<ToolStripMenuItem>(f, "tsmiManage").PerformClick());

			Assert.Equal(new[] { "English - Indonesian|umum|True", "Indonesian - English|kedua|True" }, listed);
			Assert.Equal("Delete dictionary " + other.fullName + " ?", Help.Message(box));
			clsDict d = new clsDict(Help.DictPath);
			Assert.Single(d.listTable);
			Assert.Equal(current.fullName, d.listTable[0].fullName);
			Assert.False(d.listTable[0].show);
			// Opening other's file directly and counting its table in sqlite_master shows the
			// table itself was dropped, not only its bind row.
			using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + Help.DictPath + other.dbName + ".dict"))
			{
				conn.Open();
				SQLiteCommand cmd = new SQLiteCommand("SELECT count(*) FROM sqlite_master WHERE name = @name", conn);
				cmd.Parameters.AddWithValue("@name", other.tableName);
				Assert.Equal(0L, cmd.ExecuteScalar());
			}
			// The main window has read the dictionaries again: the hidden one is not listed, and
			// lookups still go to the current dictionary in its file's new place.
			Assert.Empty(list.Nodes);
			// Which dictionary ended up current depends on the folder's order, so the typed word
			// and the expected article follow its name: "appl" gives "apel", "bu" gives "book".
			bool english = current.fullName == "English - Indonesian";
			Help.Get<ToolStripComboBox>(f, "tscbCari").Text = english ? "appl" : "bu";
			Assert.Equal(english ? "apel" : "book", Help.Get<RichTextBox>(f, "rtbMeaning").Text);
			f.Close();
		}

		[Fact]
		public void OptionsAndInfoOpenAndCloseFromMenuAndTray()
		{
			Help.EmptyDict();
			frmUtama f = Help.OpenMain();
			foreach (string menu in new[] { "tsmiOptions", "tsmiTrayOptions" })
			{
				// Clicking the accept button closes Options. The returned form is hidden, and the
				// same holds whether it was opened from the main menu or the tray menu.
				Form opt = Help.OnDialog(d => ((Button)d.AcceptButton).PerformClick(), () => Help.Get<ToolStripMenuItem>(f, menu).PerformClick());
				Assert.Equal("Options", opt.Text);
				Assert.False(opt.Visible);
			}
			foreach (string menu in new[] { "tsmiInfo", "tsmiTrayInfo" })
			{
				string title = null;
				Form info = Help.OnDialog(d =>
				{
					// The title is read inside the callback, while the info dialog is still up.
					title = Help.Get<Label>(d, "lblTitle").Text;
					((Button)d.AcceptButton).PerformClick();
				}, () => Help.Get<ToolStripMenuItem>(f, menu).PerformClick());
				Assert.Equal("TarZmah 0.1.0.0", title);
				Assert.False(info.Visible);
			}
			f.Close();
		}

		private static int FreePort()
		{
			// Port 0 lets the system pick a free loopback port, which is read back from
			// LocalEndpoint and released for the update server or a dead proxy to use.
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		[Fact]
		public void CheckForUpdatesComparesTheServersVersion()
		{
			int port = FreePort();
			string update = Path.GetTempFileName();
			// The server gets the port and the temp file, which the test rewrites before each
			// check. As a background thread it doesn't keep the process alive.
			Thread server = new Thread(() => UpdateServer.Program.Main(new[] { port.ToString(), update }));
			server.IsBackground = true;
			server.Start();
			// Polls at most 50 times, 100 ms apart (about 5 seconds), until a TCP listener shows
			// up on the port.
			for (int i = 0; i < 50 && !IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(p => p.Port == port); i++)
				Thread.Sleep(100);

			Help.EmptyDict();
			frmUtama f = Help.OpenMain();
			ToolStripMenuItem check = Help.Get<ToolStripMenuItem>(f, "tsmiCheckUpdates");
			// The proxy is process-wide, so the old one is saved here and put back in finally for
			// the tests that follow.
			IWebProxy proxy = WebRequest.DefaultWebProxy;
			try
			{
				WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
				File.WriteAllText(update, "TarZmah$0.2.0.0$Beta 3");
				Form box = Help.OnDialog(b => b.DialogResult = DialogResult.No, () => check.PerformClick());
				Assert.Equal("Updates Available\nLatest version: TarZmah 0.2.0.0 (Beta 3)\n\ndownload now ... ?", Help.Message(box));

				// An equal version gives the no-update message.
				File.WriteAllText(update, "TarZmah$0.1.0.0$Beta 2");
				box = Help.OnDialog(b => b.Close(), () => check.PerformClick());
				Assert.Equal("There aren't latest version that available!", Help.Message(box));

				// A proxy on a fresh port with nothing listening makes the request fail; the box
				// is titled Info and mentions no version.
				WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", FreePort());
				box = Help.OnDialog(b => b.Close(), () => check.PerformClick());
				Assert.Equal("Info", box.Text);
				Assert.DoesNotContain("version", Help.Message(box));
			}
			finally
			{
				WebRequest.DefaultWebProxy = proxy;
				File.Delete(update);
			}
			f.Close();
		}
	}
}
