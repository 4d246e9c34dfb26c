/*
 * Drives the 25 send-list entries and the send history through the form, with file dialogs
 * answered by Ui.Dialogs. TempFile deletes a file left by an earlier run, so each check reads only
 * what this test's dialog wrote.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PririTro;
using Xunit;

namespace PririTro.Tests
{
	public class ListTests
	{
		static string TempFile(string name)
		{
			string dir = Path.Combine(Path.GetTempPath(), "priritro-list");
			Directory.CreateDirectory(dir);
			string path = Path.Combine(dir, name);
			File.Delete(path);
			return path;
		}
		
		[Fact]
		public void ListIsSavedResetAndLoadedBack()
		{
			string path = TempFile("list.txt");
			using(Ui ui = Ui.Start())
			{
				ui.Set("tbx_list_str1", "AA BB");
				ui.Check("cbx_hex1", true);
				ui.Set("tbx_list_str25", "text 中");
				// The answer "path|1" saves through the first file type, and all 25 entries become
				// lines of "index|hex flag|text", empty ones too, so entry 2 gives "2|0|".
				Ui.Dialogs(() => ui.Click("btn_write_list"), path + "|1");
				string[] lines = File.ReadAllLines(path);
				Assert.Equal(25, lines.Length);
				Assert.Equal("1|1|AA BB", lines[0]);
				Assert.Equal("2|0|", lines[1]);
				Assert.Equal("25|0|text 中", lines[24]);
				
				// Clearing asks first: "No" keeps the entries, while "Yes" empties the texts and
				// unticks the hex flags.
				Assert.Equal(new[] { "提示" }, Ui.Dialogs(() => ui.Click("btn_clean_list"), "No"));
				Assert.Equal("AA BB", ui.Text("tbx_list_str1"));
				Ui.Dialogs(() => ui.Click("btn_clean_list"), "Yes");
				Assert.Equal("", ui.Text("tbx_list_str1"));
				Assert.False(ui.Get<CheckBox>("cbx_hex1").Checked);
				
				// Reading back raises no message box and restores text, hex flag and the non-ASCII
				// text of entry 25.
				Assert.Empty(Ui.Dialogs(() => ui.Click("btn_read_list"), path + "|1"));
				Assert.Equal("AA BB", ui.Text("tbx_list_str1"));
				Assert.True(ui.Get<CheckBox>("cbx_hex1").Checked);
				Assert.False(ui.Get<CheckBox>("cbx_hex25").Checked);
				Assert.Equal("text 中", ui.Text("tbx_list_str25"));
			}
		}
		
		[Fact]
		public void BadListLineShowsTheFormatMessageAndKeepsEarlierEntries()
		{
			string path = TempFile("bad.txt");
			// "3|0" lacks the text field; entry 4 follows it, so its staying empty shows that
			// reading stops at the bad line, while entry 2 before it is kept.
			File.WriteAllText(path, "2|1|22\r\n26|1|skipped\r\n3|0\r\n4|0|44\r\n");
			using(Ui ui = Ui.Start())
			{
				Assert.Equal(new[] { "警告" }, Ui.Dialogs(() => ui.Click("btn_read_list"), path + "|1", "OK"));
				Assert.Equal("22", ui.Text("tbx_list_str2"));
				Assert.True(ui.Get<CheckBox>("cbx_hex2").Checked);
				Assert.Equal("", ui.Text("tbx_list_str4"));
			}
		}
		
		[Fact]
		public void HistoryIsPickedSentDeletedClearedAndSaved()
		{
			string path = TempFile("history.txt");
			using(Ui ui = Ui.Start())
			{
				ListBox history = ui.Get<ListBox>("lbx_History");
				ui.Open();
				foreach(string text in new[] { "one", "two", "one", "three" })
				{
					ui.Set("tbx_send_msg", text);
					ui.Click("btn_send_msg");
				}
				// Sending "one" a second time adds no second history entry.
				Assert.Equal(new object[] { "one", "two", "three" }, history.Items.Cast<object>());
				history.SelectedIndex = 1;
				Assert.Equal("two", ui.Text("tbx_send_msg"));
				ui.Set("tbx_send_msg", "");
				ui.Call("Lbx_HistoryDoubleClick");
				// Four sends give 3+3+3+5 = 14 bytes, and the double click sends the picked "two"
				// although the send box was emptied: 3 more, 17.
				Assert.Equal("Sent: 17", ui.Get<ToolStripStatusLabel>("lbl_send_count").Text);
				
				Ui.Dialogs(() => ui.Get<ToolStripMenuItem>("menu_SaveAll").PerformClick(), path + "|1");
				Assert.Equal(new[] { "one", "two", "three" }, File.ReadAllLines(path));
				
				history.SelectedIndex = 1;
				ui.Get<ToolStripMenuItem>("menu_DeleteSelect").PerformClick();
				Assert.Equal(new object[] { "one", "three" }, history.Items.Cast<object>());
				// The port is closed here, so the next double click must leave the count at 17.
				ui.Click("btn_open_sp");
				history.SelectedIndex = 0;
				ui.Call("Lbx_HistoryDoubleClick");
				Assert.Equal("Sent: 17", ui.Get<ToolStripStatusLabel>("lbl_send_count").Text);
				
				Ui.Dialogs(() => ui.Get<ToolStripMenuItem>("menu_DeleteAll").PerformClick(), "No");
				Assert.Equal(2, history.Items.Count);
				Ui.Dialogs(() => ui.Get<ToolStripMenuItem>("menu_DeleteAll").PerformClick(), "Yes");
				Assert.Empty(history.Items);
			}
		}
	}
}
