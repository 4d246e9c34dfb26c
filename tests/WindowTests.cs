/*
 * Checks the window itself: layout at start, default settings, the port list and its refresh,
 * hiding the side panels, the settings file written on close and read on start, and captions under
 * the zh-CN culture. Ui.Start deletes the settings file unless told to keep it, so a test that
 * needs stored settings starts twice and passes true the second time.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PririTro;
using Xunit;

namespace PririTro.Tests
{
	public class WindowTests
	{
		[Fact]
		public void StartShowsLayoutPortsDefaultsAndClock()
		{
			using(Ui ui = Ui.Start())
			{
				Assert.StartsWith("PririTro V", ui.Form.Text);
				Assert.EndsWith("www.serialtool.example", ui.Form.Text);
				GroupBox receive = ui.Get<GroupBox>("gbx_receive"), history = ui.Get<GroupBox>("gbx_history"), list = ui.Get<GroupBox>("gbx_send_list");
				// The receive, history and list group boxes sit edge to edge, and their widths
				// plus 15 fill the form.
				Assert.Equal(receive.Right, history.Left);
				Assert.Equal(history.Right, list.Left);
				Assert.Equal(ui.Form.Width, receive.Width + history.Width + list.Width + 15);
				Assert.True(ui.Get<GroupBox>("gbx_send_serial").Top >= receive.Bottom);
				Assert.True(ui.Get<TextBox>("tbx_receive").Multiline);
				
				string[] ports = System.IO.Ports.SerialPort.GetPortNames();
				Array.Sort(ports);
				Assert.Contains(Ui.Port, ports);
				ComboBox com = ui.Get<ComboBox>("clx_com_list");
				// The port list is the sorted result of SerialPort.GetPortNames, with the first
				// port selected.
				Assert.Equal(ports, com.Items.Cast<object>().Select(o => o.ToString()).ToArray());
				Assert.Equal(ports[0], com.Text);
				Assert.True(ui.Get<Button>("btn_open_sp").Enabled);
				
				ComboBox baud = ui.Get<ComboBox>("clx_baud_rate");
				// Ten baud rates from 4800 to 576000; the other boxes show their designer
				// defaults.
				Assert.Equal(10, baud.Items.Count);
				Assert.Equal("4800", baud.Items[0].ToString());
				Assert.Equal("576000", baud.Items[9].ToString());
				Assert.Equal("115200", baud.Text);
				Assert.Equal("8", ui.Text("clx_data_bits"));
				Assert.Equal("One", ui.Text("cbx_stop_bits"));
				Assert.Equal("None", ui.Text("clx_parity"));
				Assert.Equal("None", ui.Text("clx_hand_shaking"));
				Assert.Equal("Open Serial", ui.Text("btn_open_sp"));
				Assert.Equal("Sent: 0", ui.Get<ToolStripStatusLabel>("lbl_send_count").Text);
				Assert.Equal("Received: 0", ui.Get<ToolStripStatusLabel>("lbl_reciver_count").Text);
				
				ToolStripStatusLabel clock = ui.Get<ToolStripStatusLabel>("statusTimeLabel");
				string first = clock.Text;
				// The clock label has the length of a "yyyy-MM-dd HH:mm:ss" time and must change
				// within 2.5 s.
				Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Length, first.Length);
				Assert.True(Ui.Pump(() => clock.Text != first, 2500));
			}
		}
		
		[Fact]
		public void PortDropDownRefreshesTheList()
		{
			using(Ui ui = Ui.Start())
			{
				ComboBox com = ui.Get<ComboBox>("clx_com_list");
				// Emptied first, so the items found afterwards come from the drop-down's refresh.
				com.Items.Clear();
				ui.Call("ComListCbxDropDown");
				Assert.Equal("Refresh OK !", ui.Status);
				Assert.Contains(Ui.Port, com.Items.Cast<object>().Select(o => o.ToString()));
				Assert.Equal(com.Items[0].ToString(), com.Text);
			}
		}
		
		[Fact]
		public void HidingPanelsGivesTheReceiveBoxTheWidthLeft()
		{
			using(Ui ui = Ui.Start())
			{
				GroupBox receive = ui.Get<GroupBox>("gbx_receive"), history = ui.Get<GroupBox>("gbx_history"), list = ui.Get<GroupBox>("gbx_send_list");
				// The list's right edge at start is where the receive or history box must end
				// while the list is hidden.
				int right = list.Right;
				// Each step: button, then expected visibility of the list and the history.
				string[][] steps = {
					new[] { "btn_hide_history", "1", "0" },
					new[] { "btn_hide_panel", "0", "0" },
					new[] { "btn_hide_history", "0", "1" },
					new[] { "btn_hide_panel", "1", "1" },
					new[] { "btn_hide_panel", "0", "1" },
					new[] { "btn_hide_history", "0", "0" },
					new[] { "btn_hide_panel", "1", "0" },
					new[] { "btn_hide_history", "1", "1" } };
				// The eight steps pass through all four mixes of shown and hidden, each reached
				// once by either button, and end with both shown.
				foreach(string[] step in steps)
				{
					ui.Click(step[0]);
					bool listShown = step[1] == "1", historyShown = step[2] == "1";
					Assert.Equal(listShown, list.Visible);
					Assert.Equal(historyShown, history.Visible);
					// The box left of the list reaches the list's left edge, or the stored edge
					// while the list is hidden, and a shown history lies between it and the
					// receive box.
					int edge = listShown ? list.Left : right;
					if(historyShown)
					{
						Assert.Equal(receive.Right, history.Left);
						Assert.Equal(edge, history.Right);
					}
					else
					{
						Assert.Equal(edge, receive.Right);
					}
				}
				// Captions name the action the next click takes.
				Assert.Equal("Hide MultiText", ui.Text("btn_hide_panel"));
				ui.Click("btn_hide_panel");
				Assert.Equal("Show MultiText", ui.Text("btn_hide_panel"));
				ui.Click("btn_hide_history");
				Assert.Equal("Show History", ui.Text("btn_hide_history"));
			}
		}
		
		[Fact]
		public void SettingsAreWrittenOnCloseAndRestoredOnStart()
		{
			using(Ui ui = Ui.Start())
			{
				// A start with no settings file writes one at once.
				string cfg = File.ReadAllText(Ui.CfgPath);
				Assert.Contains("key=\"super_rate\" value=\"4\"", cfg);
				// The first start keeps the designer's values.
				Assert.Equal("115200", ui.Text("clx_baud_rate"));
				ui.Check("cbx_rec_hex", true);
				ui.Check("cbx_add_new_line", true);
				ui.Check("cbx_hex7", true);
				ui.Set("tbx_list_str7", "list seven");
				ui.Set("tbx_send_msg", "to send");
				ui.Set("tbx_send_interval_time", "250");
				// Indexes set here come back as the texts asserted below: baud index 1 is 9600,
				// the list's second item.
				ui.Get<ComboBox>("clx_baud_rate").SelectedIndex = 1;
				ui.Get<ComboBox>("clx_parity").SelectedIndex = 1;
				ui.Get<ComboBox>("clx_hand_shaking").SelectedIndex = 2;
				ui.Get<ComboBox>("clx_data_bits").SelectedIndex = 0;
				ui.Click("btn_hide_history");
			}
			// true keeps the file written when the first window closed.
			using(Ui ui = Ui.Start(true))
			{
				Assert.True(ui.Get<CheckBox>("cbx_rec_hex").Checked);
				Assert.True(ui.Get<CheckBox>("cbx_add_new_line").Checked);
				Assert.True(ui.Get<CheckBox>("cbx_hex7").Checked);
				// Entry 8 was not ticked, so a stored flag belongs to its own entry only.
				Assert.False(ui.Get<CheckBox>("cbx_hex8").Checked);
				Assert.Equal("list seven", ui.Text("tbx_list_str7"));
				Assert.Equal("to send", ui.Text("tbx_send_msg"));
				Assert.Equal("250", ui.Text("tbx_send_interval_time"));
				Assert.Equal("9600", ui.Text("clx_baud_rate"));
				Assert.Equal("Even", ui.Text("clx_parity"));
				Assert.Equal("RequestToSend", ui.Text("clx_hand_shaking"));
				Assert.Equal("7", ui.Text("clx_data_bits"));
				Assert.False(ui.Get<GroupBox>("gbx_history").Visible);
				Assert.Equal("Show History", ui.Text("btn_hide_history"));
				Assert.True(ui.Get<GroupBox>("gbx_send_list").Visible);
			}
		}
		
		[Fact]
		public void StoredIndexesOutOfRangeFallBack()
		{
			using(Ui ui = Ui.Start())
			{
			}
			string cfg = File.ReadAllText(Ui.CfgPath);
			// Each stored index lies past its list: baud has ten items, so 10 is one past the
			// last.
			string[] stored = { "super_rate", "10", "super_databits", "2", "super_stopbit", "3", "super_parity", "5", "super_handshaking", "4" };
			for(int i = 0; i < stored.Length; i += 2)
			{
				// The regex replaces the quoted value after each key and leaves the rest of the
				// file as written.
				cfg = Regex.Replace(cfg, "key=\"" + stored[i] + "\" value=\"[^\"]*\"", "key=\"" + stored[i] + "\" value=\"" + stored[i + 1] + "\"");
			}
			File.WriteAllText(Ui.CfgPath, cfg);
			using(Ui ui = Ui.Start(true))
			{
				// Each out-of-range index falls back to the designer default.
				Assert.Equal("115200", ui.Text("clx_baud_rate"));
				Assert.Equal("8", ui.Text("clx_data_bits"));
				Assert.Equal("One", ui.Text("cbx_stop_bits"));
				Assert.Equal("None", ui.Text("clx_parity"));
				Assert.Equal("None", ui.Text("clx_hand_shaking"));
			}
		}
		
		[Fact]
		public void ChineseCaptionsComeFromTheZhResourcesAndStillToggle()
		{
			try{
				using(Ui ui = Ui.Start(false, "zh-CN"))
				{
					Assert.Equal("打开串口", ui.Text("btn_open_sp"));
					Assert.Equal("隐藏面板", ui.Text("btn_hide_panel"));
					Assert.Equal("隐藏历史", ui.Text("btn_hide_history"));
					// List buttons keep their number in both cultures.
					Assert.Equal("1", ui.Text("btn_list_send1"));
					ui.Get<ComboBox>("clx_com_list").Text = Ui.Port;
					ui.Click("btn_open_sp");
					Assert.Equal("关闭串口", ui.Text("btn_open_sp"));
					ui.Click("btn_open_sp");
					Assert.Equal("打开串口", ui.Text("btn_open_sp"));
					// The status text stays in English under zh-CN.
					Assert.Equal(Ui.Port + " Closed", ui.Status);
					
					ui.Click("btn_hide_panel");
					Assert.Equal("扩展面板", ui.Text("btn_hide_panel"));
					Assert.False(ui.Get<GroupBox>("gbx_send_list").Visible);
					ui.Click("btn_hide_panel");
					Assert.Equal("隐藏面板", ui.Text("btn_hide_panel"));
					ui.Click("btn_hide_history");
					Assert.Equal("显示历史", ui.Text("btn_hide_history"));
					ui.Click("btn_hide_history");
					Assert.Equal("隐藏历史", ui.Text("btn_hide_history"));
					Assert.True(ui.Get<GroupBox>("gbx_history").Visible);
				}
			}finally{
				// Ui.Start set the culture on the test thread, which later tests share, so it is
				// put back even on failure.
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
			}
		}
	}
}
