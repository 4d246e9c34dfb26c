/*
 * Runs the serial side of the form against the loopback plug at Ui.Port, where every byte sent
 * comes back, so a send is checked by its echo in the receive box and by the Sent and Received
 * counter labels. Some tests call ComReceiveDataEvent directly to feed exact batches, and Ui.Pump
 * waits for bytes that the reader thread delivers.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PririTro;
using Xunit;

namespace PririTro.Tests
{
	public class SerialTests
	{
		static string Received(Ui ui)
		{
			return ui.Get<ToolStripStatusLabel>("lbl_reciver_count").Text;
		}
		
		static string Sent(Ui ui)
		{
			return ui.Get<ToolStripStatusLabel>("lbl_send_count").Text;
		}
		
		[Fact]
		public void OpenAndCloseThePort()
		{
			using(Ui ui = Ui.Start())
			{
				// Even parity and 9600 baud must still open, parsed from the combo box texts.
				ui.Get<ComboBox>("clx_parity").Text = "Even";
				ui.Get<ComboBox>("clx_baud_rate").Text = "9600";
				ui.Open();
				Assert.True(ui.Controller.IsOpen());
				Assert.Equal("Close Serial", ui.Text("btn_open_sp"));
				Assert.False(ui.Get<ComboBox>("clx_baud_rate").Enabled);
				Assert.False(ui.Get<ComboBox>("clx_com_list").Enabled);
				Assert.True(ui.Get<Button>("btn_list_send25").Enabled);
				ui.Click("btn_open_sp");
				Assert.False(ui.Controller.IsOpen());
				Assert.Equal(Ui.Port + " Closed", ui.Status);
				Assert.Equal("Open Serial", ui.Text("btn_open_sp"));
				Assert.True(ui.Get<ComboBox>("clx_baud_rate").Enabled);
				Assert.False(ui.Get<Button>("btn_send_msg").Enabled);
				// Reopened, the port has one reader: each byte comes back once.
				ui.Open();
				ui.Set("tbx_send_msg", "once");
				ui.Click("btn_send_msg");
				Assert.True(Ui.Pump(() => ui.Text("tbx_receive") == "once"));
				// A further 300 ms lets a second reader's copy arrive, if there were one.
				Ui.Pump(() => false, 300);
				Assert.Equal("once", ui.Text("tbx_receive"));
			}
		}
		
		[Fact]
		public void BaudRateThatIsNoNumberFailsToOpen()
		{
			using(Ui ui = Ui.Start())
			{
				ui.Get<ComboBox>("clx_com_list").Text = Ui.Port;
				// "abc" makes Convert.ToInt32 throw inside OpenSerialPort, so the view is told the
				// port did not open and shows an error box.
				ui.Get<ComboBox>("clx_baud_rate").Text = "abc";
				Assert.Equal(new[] { "出错了" }, Ui.Dialogs(() => ui.Click("btn_open_sp"), "OK"));
				Assert.Equal("Open failed !", ui.Status);
				Assert.Equal("Open Serial", ui.Text("btn_open_sp"));
				Assert.False(ui.Controller.IsOpen());
				Assert.True(ui.Get<ComboBox>("clx_baud_rate").Enabled);
			}
		}
		
		[Fact]
		public void SendTextAddsNewLineCountsAndKeepsHistoryOnce()
		{
			using(Ui ui = Ui.Start())
			{
				ui.Open();
				ui.Click("btn_send_msg");
				Assert.Equal("No Input !", ui.Status);
				ui.Set("tbx_send_msg", "hello");
				ui.Check("cbx_add_new_line", true);
				ui.Click("btn_send_msg");
				Assert.Equal("Send OK !", ui.Status);
				// "hello" with the new line is 5 + 2 = 7 bytes, and the echo brings the same 7 to
				// the Received counter.
				Assert.Equal("Sent: 7", Sent(ui));
				Assert.True(Ui.Pump(() => ui.Text("tbx_receive") == "hello\r\n"));
				Assert.Equal("Received: 7", Received(ui));
				// Enter in the send box sends too.
				ui.Key("sendtbx_KeyPress", "tbx_send_msg", '\r');
				// The second send of "hello" raises the count to 14 but adds no history entry.
				Assert.Equal("Sent: 14", Sent(ui));
				Assert.Equal(new object[] { "hello" }, ui.Get<ListBox>("lbx_History").Items.Cast<object>());
			}
		}
		
		[Fact]
		public void SendHexSendsBytesAndRejectsOddDigits()
		{
			using(Ui ui = Ui.Start())
			{
				ui.Open();
				ui.Check("cbx_send_hex", true);
				ui.Check("cbx_add_new_line", true);
				ui.Set("tbx_send_msg", "48 4");
				ui.Click("btn_send_msg");
				Assert.Equal("Error Input !", ui.Status);
				Assert.Equal("Sent: 0", Sent(ui));
				ui.Set("tbx_send_msg", "48 49");
				ui.Click("btn_send_msg");
				Assert.Equal("Send OK !", ui.Status);
				// Two bytes only: in hex mode the ticked new line adds nothing.
				Assert.Equal("Sent: 2", Sent(ui));
				Assert.True(Ui.Pump(() => ui.Text("tbx_receive") == "HI"));
				
				ui.Check("cbx_input_format", true);
				ui.Set("tbx_send_msg", "4a4B");
				ui.Click("btn_send_msg");
				// With input formatting on, "4a4B" is rewritten in upper case with a space after
				// each byte, and the history keeps that form.
				Assert.Equal("4A 4B ", ui.Text("tbx_send_msg"));
				Assert.Contains("4A 4B ", ui.Get<ListBox>("lbx_History").Items.Cast<object>());
			}
		}
		
		[Fact]
		public void FormattedHexInputKeepsTwoDigitCells()
		{
			using(Ui ui = Ui.Start())
			{
				ui.Check("cbx_send_hex", true);
				ui.Check("cbx_input_format", true);
				TextBox box = ui.Get<TextBox>("tbx_send_msg");
				box.Text = "A";
				box.SelectionStart = 1;
				// Handled false means the key is let through: a hex digit and backspace pass,
				// while a non-hex letter and a space are swallowed.
				Assert.False(ui.Key("sendtbx_KeyPress", "tbx_send_msg", 'f'));
				Assert.True(ui.Key("sendtbx_KeyPress", "tbx_send_msg", 'g'));
				Assert.True(ui.Key("sendtbx_KeyPress", "tbx_send_msg", ' '));
				Assert.False(ui.Key("sendtbx_KeyPress", "tbx_send_msg", '\b'));
				box.Text = "AB";
				box.SelectionStart = 2;
				Assert.False(ui.Key("sendtbx_KeyPress", "tbx_send_msg", 'C'));
				// With the caret after a full cell of two digits, a space is put in before the
				// next digit, so "AB" becomes "AB ".
				Assert.Equal("AB ", box.Text);
				// Enter away from a cell's end is swallowed and sends nothing.
				box.SelectionStart = 1;
				Assert.True(ui.Key("sendtbx_KeyPress", "tbx_send_msg", '\r'));
				// The port was never opened here, and the status keeps its start value.
				Assert.Equal("Ready", ui.Status);
			}
		}
		
		[Fact]
		public void ReceivedBatchesShowAsTextOrHexWithOptions()
		{
			using(Ui ui = Ui.Start())
			{
				ui.Open();
				ui.Set("tbx_send_msg", "AB");
				ui.Click("btn_send_msg");
				Assert.True(Ui.Pump(() => ui.Text("tbx_receive") == "AB"));
				// Clearing resets the Received counter, so the two injected batches below count 2
				// + 1 = 3.
				ui.Call("clearReceivebtn_Click");
				ui.Check("cbx_rec_hex", true);
				ui.Check("cbx_auto_rn", true);
				ui.Form.ComReceiveDataEvent(ui.Controller, new SerialPortEventArgs { receivedBytes = new byte[] { 0x41, 0 } });
				ui.Form.ComReceiveDataEvent(ui.Controller, new SerialPortEventArgs { receivedBytes = new byte[] { 0x42 } });
				// In hex each byte is two digits and a space, and with auto line break a "\r\n"
				// separates batches rather than ending them.
				Assert.Equal("41 00 \r\n42 ", ui.Text("tbx_receive"));
				Assert.Equal("Received: 3", Received(ui));
				ui.Check("cbx_rec_hex", false);
				ui.Check("cbx_auto_rn", false);
				ui.Check("cbx_nowtime", true);
				ui.Call("clearReceivebtn_Click");
				ui.Form.ComReceiveDataEvent(ui.Controller, new SerialPortEventArgs { receivedBytes = new byte[] { 0x43, 0, 0x44 } });
				// In text mode with the time ticked, a batch starts on a new line with a bracketed
				// stamp of 23 digits, colons, dashes and spaces, and the zero byte does not show.
				Assert.Matches("^\r\n【[0-9: -]{23}】CD$", ui.Text("tbx_receive"));
			}
		}
		
		[Fact]
		public void AutoReplySendsTheSendBoxOncePerBatch()
		{
			using(Ui ui = Ui.Start())
			{
				ui.Open();
				ui.Set("tbx_send_msg", "pong");
				ui.Check("cbx_auto_reply", true);
				ui.Form.ComReceiveDataEvent(ui.Controller, new SerialPortEventArgs { receivedBytes = Encoding.ASCII.GetBytes("ping") });
				// Off again before the echo arrives, or the loopback would reply for ever.
				ui.Check("cbx_auto_reply", false);
				Assert.Equal("Sent: 4", Sent(ui));
				Assert.True(Ui.Pump(() => ui.Text("tbx_receive") == "pingpong"));
			}
		}
		
		[Fact]
		public void ReceiveDisplayConvertsBetweenHexAndText()
		{
			using(Ui ui = Ui.Start())
			{
				ui.Set("tbx_receive", "Hi!");
				ui.Check("cbx_rec_hex", true);
				Assert.Equal("48 69 21 ", ui.Text("tbx_receive"));
				ui.Set("tbx_receive", "48 69 \r\n21 00 ");
				ui.Check("cbx_rec_hex", false);
				// Back to text, the line break is ignored as in FromHex, and the trailing zero
				// byte does not show.
				Assert.Equal("Hi!", ui.Text("tbx_receive"));
			}
		}
		
		[Fact]
		public void ClearEmptiesTheReceiveBoxAndBothCounters()
		{
			using(Ui ui = Ui.Start())
			{
				ui.Open();
				ui.Set("tbx_send_msg", "xyz");
				ui.Click("btn_send_msg");
				Assert.True(Ui.Pump(() => Received(ui) == "Received: 3"));
				ui.Click("btn_clear_receive");
				Assert.Equal("", ui.Text("tbx_receive"));
				Assert.Equal("Received: 0", Received(ui));
				Assert.Equal("Sent: 0", Sent(ui));
			}
		}
		
		[Fact]
		public void SaveReceiveWritesTextOrParsedBytes()
		{
			string dir = Path.Combine(Path.GetTempPath(), "priritro-save");
			Directory.CreateDirectory(dir);
			string txt = Path.Combine(dir, "r.txt"), bin = Path.Combine(dir, "r.bin"), odd = Path.Combine(dir, "odd.bin");
			File.Delete(txt);
			File.Delete(bin);
			File.Delete(odd);
			using(Ui ui = Ui.Start())
			{
				ui.Set("tbx_receive", "41 42\r\n43 ");
				// File type 2 saves the box text unchanged; "OK" answers the message that follows.
				Assert.Equal(new[] { "提示" }, Ui.Dialogs(() => ui.Click("btn_save_receive"), txt + "|2", "OK"));
				Assert.Equal("41 42\r\n43 ", File.ReadAllText(txt));
				// File type 3 saves the bytes the hex stands for, across the line break.
				Ui.Dialogs(() => ui.Click("btn_save_receive"), bin + "|3", "OK");
				Assert.Equal(new byte[] { 0x41, 0x42, 0x43 }, File.ReadAllBytes(bin));
				
				ui.Set("tbx_receive", "41 42 4");
				// An odd digit in a binary save asks first, and "No" writes no file.
				Assert.Equal(new[] { "警告" }, Ui.Dialogs(() => ui.Click("btn_save_receive"), odd + "|4", "No"));
				Assert.False(File.Exists(odd));
				Assert.Equal(new[] { "警告", "提示" }, Ui.Dialogs(() => ui.Click("btn_save_receive"), odd + "|4", "Yes", "OK"));
				// After "Yes", the odd last digit is dropped as in FromHex.
				Assert.Equal(new byte[] { 0x41, 0x42 }, File.ReadAllBytes(odd));
			}
		}
		
		[Fact]
		public void AutoSendRepeatsAtTheIntervalUntilUnticked()
		{
			using(Ui ui = Ui.Start())
			{
				// The interval box takes only digits and backspace; Handled true marks a swallowed
				// key.
				Assert.True(ui.Key("sendIntervalTimetbx_KeyPress", "tbx_send_interval_time", 'a'));
				Assert.False(ui.Key("sendIntervalTimetbx_KeyPress", "tbx_send_interval_time", '7'));
				Assert.False(ui.Key("sendIntervalTimetbx_KeyPress", "tbx_send_interval_time", '\b'));
				ui.Open();
				// An empty or zero interval unticks auto send instead of throwing.
				foreach(string bad in new[] { "", "0" })
				{
					ui.Set("tbx_send_interval_time", bad);
					ui.Check("cbx_auto_send", true);
					Assert.False(ui.Get<CheckBox>("cbx_auto_send").Checked);
					Assert.Equal("Error Input !", ui.Status);
				}
				ui.Set("tbx_send_interval_time", "100");
				ui.Set("tbx_send_msg", "t");
				ui.Check("cbx_auto_send", true);
				Assert.True(ui.Get<TextBox>("tbx_send_msg").ReadOnly);
				Assert.False(ui.Get<TextBox>("tbx_send_interval_time").Enabled);
				// At 100 ms, three echoed "t" bytes show repeated sends.
				Assert.True(Ui.Pump(() => ui.Text("tbx_receive").Length >= 3));
				ui.Check("cbx_auto_send", false);
				// The first wait lets a send already under way finish; the count must then stay
				// still through the second.
				Ui.Pump(() => false, 300);
				string sent = Sent(ui);
				Ui.Pump(() => false, 300);
				Assert.Equal(sent, Sent(ui));
				Assert.False(ui.Get<TextBox>("tbx_send_msg").ReadOnly);
			}
		}
		
		[Fact]
		public void ListEntriesAreSentByButtonOrEnterOnlyWhileOpen()
		{
			using(Ui ui = Ui.Start())
			{
				ui.Set("tbx_list_str3", "AA BB");
				ui.Check("cbx_hex3", true);
				ui.Set("tbx_list_str25", "text");
				// Before the port opens, a list button sends nothing and leaves the send box
				// empty.
				ui.Call("Btn_List_SendClick", ui.Get<Button>("btn_list_send3"));
				Assert.Equal("", ui.Text("tbx_send_msg"));
				ui.Open();
				ui.Click("btn_list_send3");
				Assert.Equal("AA BB", ui.Text("tbx_send_msg"));
				Assert.True(ui.Get<CheckBox>("cbx_send_hex").Checked);
				// The entry's text and hex flag move to the send box, and "AA BB" goes out as 2
				// bytes.
				Assert.Equal("Sent: 2", Sent(ui));
				ui.Key("Tbx_list_KeyPress", "tbx_list_str25", '\r');
				Assert.Equal("text", ui.Text("tbx_send_msg"));
				Assert.False(ui.Get<CheckBox>("cbx_send_hex").Checked);
				// Enter in entry 25 sends its 4 text bytes, 2 + 4 = 6, and unticks hex to match
				// that entry.
				Assert.Equal("Sent: 6", Sent(ui));
			}
		}
		
		[Fact]
		public void RunAndDownloadModesDriveDtrAndRts()
		{
			string log = Path.Combine(Path.GetTempPath(), "priritro-lines.log");
			// The log named by PTY_LINES_LOG gets one line for each DTR and RTS state the plug
			// sees.
			Environment.SetEnvironmentVariable("PTY_LINES_LOG", log);
			using(Ui ui = Ui.Start())
			{
				ui.Open();
				// Emptied after opening, so the log holds only the mode's own steps.
				File.WriteAllText(log, "");
				ui.Click("btn_run_mode");
				Assert.Equal(new[] { "DTR=0 RTS=1", "DTR=0 RTS=0" }, File.ReadAllLines(log));
				File.WriteAllText(log, "");
				ui.Click("btn_download_mode");
				// Download mode goes through four states and, like run mode, ends with both lines
				// low.
				Assert.Equal(new[] { "DTR=0 RTS=1", "DTR=1 RTS=1", "DTR=1 RTS=0", "DTR=0 RTS=0" }, File.ReadAllLines(log));
			}
		}
		
		[Fact]
		public void WatchdogClosesAPortWhoseDeviceWentAway()
		{
			// A second loopback plug, pulled out while the port is open.
			string port = "/dev/ttyUSB1";
			// A second plug: a pseudo terminal linked at the port path that echoes what it gets.
			Process plug = Process.Start("socat", "PTY,link=" + port + ",raw,echo=0 EXEC:cat");
			try{
				Assert.True(Ui.Pump(() => File.Exists(port)));
				using(Ui ui = Ui.Start())
				{
					// The drop-down refresh puts the new port into the list before it is opened.
					ui.Call("ComListCbxDropDown");
					ui.Open(port);
					// Pulled out: socat ends and its device goes.
					Process.Start("kill", plug.Id.ToString()).WaitForExit();
					// The wait ends once the button is reset and the answered message box leaves
					// only the main form open.
					Assert.Equal(new[] { "提示" }, Ui.Dialogs(() => Ui.Pump(() => ui.Text("btn_open_sp") == "Open Serial" && Application.OpenForms.Count == 1), "OK"));
					Assert.Equal(port + " Closed", ui.Status);
					Assert.False(ui.Controller.IsOpen());
				}
			}finally{
				if(!plug.HasExited) plug.Kill();
			}
		}
		
		[Fact]
		public void HexHelpersFollowTheirRules()
		{
			Assert.Equal("41 0A FF ", IController.Bytes2Hex(new byte[] { 0x41, 0x0a, 0xff }));
			Assert.Equal(new byte[] { 0xa1, 0xb2 }, IController.Hex2Bytes(" a1 B2 "));
			Assert.Equal(new byte[] { 0x41, 0x42 }, IController.FromHex("41 42 \r\n4"));
			Assert.Equal("AB", IController.Hex2String("41 \r\n42 "));
			Assert.Equal("31 32 ", IController.String2Hex("12"));
		}
	}
}
