/*
 * Windows Forms window of a serial-port terminal: the user picks port settings and opens or closes
 * the port. Text or hex can be sent from a main box, from 25 stored entries, from a history list
 * or on a timer, and received bytes are shown as text or hex. Opening, closing, sending, DTR/RTS
 * and IsOpen go through an IController given by SetController, which reports back through
 * OpenComEvent, CloseComEvent and ComReceiveDataEvent; these move themselves onto the UI thread,
 * and every send path ends in sendbtn_Click. Settings, entries and panel states are read from
 * priritro.cfg by cfg_init at Load and written back when the form closes, and the list entries can
 * be exported and imported, and the history saved, as text files. Button captions, in English or
 * Chinese, serve as the open/closed and shown/hidden state that the handlers and the closing save
 * read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Configuration;
using System.Text;

namespace PririTro
{
	/// <summary>
	/// Acts as the view: it does no port I/O itself and reaches the port only through the
	/// controller field. The button captions double as state flags: btn_open_sp, btn_hide_panel and
	/// btn_hide_history are compared by text, in either language, to decide what a click does and
	/// what is saved on close.
	/// </summary>
	public class MainForm : Form, IView
	{
		/// <summary>
		/// Set by SetController; every port action (open, close, send, DTR/RTS, the IsOpen poll)
		/// goes through it, so it must be set before the user can click anything that reaches the
		/// port.
		/// </summary>
		IController controller;
		/// <summary>
		/// Running totals shown in the status bar. sendBytesCount adds bytes in hex mode but
		/// characters in text mode; clearReceivebtn_Click resets both counters and
		/// clearSendbtn_Click resets only this one.
		/// </summary>
		int sendBytesCount = 0;
		int receiveBytesCount = 0;
		/// <summary>
		/// Settings file in the application's base directory; cfg_init creates it with defaults
		/// when it is absent, and its appSettings keys all start with super_.
		/// </summary>
		string cfgpath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"priritro.cfg";
		string languagefilepath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"en.txt";
		private System.ComponentModel.IContainer components = null;
		private CheckBox cbx_nowtime;
		private Button btn_run_mode;
		private Button btn_download_mode;
		private ToolTip toolTip1;
		/// <summary>
		/// Distinct sent strings in the order they were first sent; sendbtn_Click adds to it, and
		/// Refresh_History_Pannel copies it into lbx_History, which only displays this list.
		/// </summary>
		List<string> SendHistory = new List<string>();
		private System.Windows.Forms.Timer serialtimer;
		/// <summary>
		/// Counts SerialtimerTick runs that found the port closed while the caption still says
		/// Close; it goes back to 0 only when it trips.
		/// </summary>
		int serial_check_time = 0;
		private CheckBox cbx_input_format;
		private CheckBox cbx_hex21;
		private TextBox tbx_list_str21;
		private Button btn_list_send21;
		private CheckBox cbx_hex22;
		private TextBox tbx_list_str22;
		private Button btn_list_send22;
		private CheckBox cbx_hex23;
		private TextBox tbx_list_str23;
		private Button btn_list_send23;
		private CheckBox cbx_hex24;
		private TextBox tbx_list_str24;
		private Button btn_list_send24;
		private CheckBox cbx_hex25;
		private TextBox tbx_list_str25;
		private Button btn_list_send25;
		private ToolStripMenuItem menu_SaveAll;
		private NumericUpDown Num_More_AutoSend;
		private Label label16;
		private Button btn_write_list;
		private Button btn_read_list;
		private Button btn_clean_list;
		private ToolStripMenuItem menu_DeleteAll;
		private ToolStripMenuItem menu_DeleteSelect;
		private ContextMenuStrip contextMenuStrip1;
		private ListBox lbx_History;
		private GroupBox gbx_history;
		private Button btn_hide_history;
		private CheckBox cbx_auto_rn;
		private ComboBox clx_hand_shaking;
		private Label label11;
		private Label label2;
		private Label label9;
		private Label label10;
		private CheckBox cbx_CrcleSend;
		private Panel panel1;
		private CheckBox cbx_hex16;
		private TextBox tbx_list_str16;
		private Button btn_list_send16;
		private CheckBox cbx_hex17;
		private TextBox tbx_list_str17;
		private Button btn_list_send17;
		private CheckBox cbx_hex18;
		private TextBox tbx_list_str18;
		private Button btn_list_send18;
		private CheckBox cbx_hex19;
		private TextBox tbx_list_str19;
		private Button btn_list_send19;
		private CheckBox cbx_hex20;
		private TextBox tbx_list_str20;
		private Button btn_list_send20;
		private CheckBox cbx_hex1;
		private TextBox tbx_list_str1;
		private Button btn_list_send1;
		private CheckBox cbx_hex2;
		private TextBox tbx_list_str2;
		private Button btn_list_send2;
		private CheckBox cbx_hex3;
		private TextBox tbx_list_str3;
		private Button btn_list_send3;
		private CheckBox cbx_hex4;
		private TextBox tbx_list_str4;
		private Button btn_list_send4;
		private CheckBox cbx_hex5;
		private TextBox tbx_list_str5;
		private Button btn_list_send5;
		private CheckBox cbx_hex6;
		private TextBox tbx_list_str6;
		private Button btn_list_send6;
		private CheckBox cbx_hex7;
		private TextBox tbx_list_str7;
		private Button btn_list_send7;
		private CheckBox cbx_hex8;
		private TextBox tbx_list_str8;
		private Button btn_list_send8;
		private CheckBox cbx_hex9;
		private TextBox tbx_list_str9;
		private Button btn_list_send9;
		private CheckBox cbx_hex10;
		private TextBox tbx_list_str10;
		private Button btn_list_send10;
		private CheckBox cbx_hex11;
		private TextBox tbx_list_str11;
		private Button btn_list_send11;
		private CheckBox cbx_hex12;
		private TextBox tbx_list_str12;
		private Button btn_list_send12;
		private CheckBox cbx_hex13;
		private TextBox tbx_list_str13;
		private Button btn_list_send13;
		private CheckBox cbx_hex14;
		private TextBox tbx_list_str14;
		private Button btn_list_send14;
		private CheckBox cbx_hex15;
		private TextBox tbx_list_str15;
		private Button btn_list_send15;
		private GroupBox gbx_send_list;
		private CheckBox cbx_send_hex;
		private CheckBox cbx_add_new_line;
		private CheckBox cbx_rec_hex;
		private GroupBox gbx_send_serial;
		private GroupBox gbx_config_serial;
		private Button btn_save_receive;
		private Button btn_hide_panel;
		private GroupBox gbx_ctrl_serial;
		private CheckBox cbx_auto_reply;
		private ComboBox clx_com_list;
		private Label label3;
		private Label label4;
		private ComboBox clx_baud_rate;
		private Label label5;
		private ComboBox clx_data_bits;
		private Label label6;
		private ComboBox cbx_stop_bits;
		private Label label7;
		private ComboBox clx_parity;
		private Button btn_open_sp;
		private GroupBox gbx_receive;
		private Button btn_clear_receive;
		private TextBox tbx_receive;
		private TextBox tbx_send_msg;
		private Button btn_send_msg;
		private StatusStrip ssp_status;
		private ToolStripStatusLabel lbl_status;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripStatusLabel lbl_reciver_count;
		private ToolStripStatusLabel statusTimeLabel;
		private System.Windows.Forms.Timer statustimer;
		private ToolStripStatusLabel lbl_send_count;
		private CheckBox cbx_auto_send;
		private Label label8;
		private TextBox tbx_send_interval_time;
		/// <summary>
		/// Its ticks call autoSendtimer_Tick; it is started and stopped by
		/// autoSendcbx_CheckedChanged, OpenComEvent and CloseComEvent.
		/// </summary>
		private System.Windows.Forms.Timer autoSendtimer;
		
		public MainForm()
		{
			// The UI culture is narrowed to its two-letter language, and anything but Chinese
			// becomes English, e.g. en-GB becomes en and fr-FR becomes en. This must happen before
			// InitializeComponent, because the resource manager picks captions for that culture,
			// and the rest of the class compares captions against exactly the English and Chinese
			// texts.
			string tempCurUICultureName = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;
			System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(tempCurUICultureName);
			if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() != "zh") {
				System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
			}

			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
            // Needs the combo boxes that InitializeComponent just created, and must run before
            // cfg_init, which selects indices inside these lists.
            InitializeCOMCombox();
			// Initial status text; statustimer then refreshes the clock once a second.
			statusTimeLabel.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
			lbl_send_count.Text = "Sent: 0";
			lbl_reciver_count.Text = "Received: 0";
		}
		
		/// <summary>
		/// Parses the 0/1 flags stored in the config: only the exact string "0" is false, so "1",
		/// "yes", an empty string or null all give true.
		/// </summary>
		static bool IsTrue(string str)
		{
			if(str=="0")
				return false;
			else
				return true;
		}
		
		/// <summary>
		/// Called from MainFormLoad. On first run it writes defaults and saves them, but leaves the
		/// controls as the constructor set them; on later runs it copies every stored value into
		/// the controls. Any failure, such as a missing key or a non-numeric index, shows a message
		/// and ends the UI thread.
		/// </summary>
		public void cfg_init()
		{
			// cfgpath is opened as a mapped exe configuration. MainFormFormClosing opens it the
			// same way before it writes.
			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = cfgpath;
			Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
			
			// A missing file is the first-run case; the settings added below become the file's
			// contents when Save writes it.
			if(!File.Exists(cfgpath))
			{
				try{
					configuration.AppSettings.Settings.Add("super_panel_open","1");
		            configuration.AppSettings.Settings.Add("super_history_open","1");
		            configuration.AppSettings.Settings.Add("super_history_open","1");
		            configuration.AppSettings.Settings.Add("super_rechex_checked","1");
		            configuration.AppSettings.Settings.Add("super_recrn_checked","0");
		            configuration.AppSettings.Settings.Add("super_sendhex_checked","1");
		            configuration.AppSettings.Settings.Add("super_addrn_checked","0");
		            configuration.AppSettings.Settings.Add("super_send1hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send2hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send3hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send4hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send5hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send6hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send7hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send8hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send9hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send10hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send11hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send12hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send13hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send14hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send15hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send16hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send17hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send18hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send19hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send20hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send21hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send22hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send23hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send24hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_send25hex_checked","1");
		            configuration.AppSettings.Settings.Add("super_text_send","1");
		            configuration.AppSettings.Settings.Add("super_text_send1","");
		            configuration.AppSettings.Settings.Add("super_text_send2","");
		            configuration.AppSettings.Settings.Add("super_text_send3","");
		            configuration.AppSettings.Settings.Add("super_text_send4","");
		            configuration.AppSettings.Settings.Add("super_text_send5","");
		            configuration.AppSettings.Settings.Add("super_text_send6","");
		            configuration.AppSettings.Settings.Add("super_text_send7","");
		            configuration.AppSettings.Settings.Add("super_text_send8","");
		            configuration.AppSettings.Settings.Add("super_text_send9","");
		            configuration.AppSettings.Settings.Add("super_text_send10","");
		            configuration.AppSettings.Settings.Add("super_text_send11","");
		            configuration.AppSettings.Settings.Add("super_text_send12","");
		            configuration.AppSettings.Settings.Add("super_text_send13","");
		            configuration.AppSettings.Settings.Add("super_text_send14","");
		            configuration.AppSettings.Settings.Add("super_text_send15","");
		            configuration.AppSettings.Settings.Add("super_text_send16","");
		            configuration.AppSettings.Settings.Add("super_text_send17","");
		            configuration.AppSettings.Settings.Add("super_text_send18","");
		            configuration.AppSettings.Settings.Add("super_text_send19","");
		            configuration.AppSettings.Settings.Add("super_text_send20","");
		            configuration.AppSettings.Settings.Add("super_text_send21","");
		            configuration.AppSettings.Settings.Add("super_text_send22","");
		            configuration.AppSettings.Settings.Add("super_text_send23","");
		            configuration.AppSettings.Settings.Add("super_text_send24","");
		            configuration.AppSettings.Settings.Add("super_text_send25","");
		            configuration.AppSettings.Settings.Add("super_num_time1","500");
		            configuration.AppSettings.Settings.Add("super_num_time2","500");
		            // Serial settings are stored as positions in the combo lists, not as values:
		            // super_rate 4 is 57600 in InitializeCOMCombox's baud list, while
		            // super_databits 4 lies outside the two-item data-bits list, so a later load
		            // falls back to index 1 (8 bits).
		            configuration.AppSettings.Settings.Add("super_rate","4");
		            configuration.AppSettings.Settings.Add("super_parity","0");
		            configuration.AppSettings.Settings.Add("super_databits","4");
		            configuration.AppSettings.Settings.Add("super_stopbit","0");
		            configuration.AppSettings.Settings.Add("super_handshaking","0");
		            configuration.Save(ConfigurationSaveMode.Minimal);
				}
				catch(Exception){
					// Application.ExitThread ends the UI thread's message loop, so the program
					// stops rather than run without a settings file.
					MessageBox.Show("配置文件添加出错 ！");
					Application.ExitThread();
				}
			}
			else
			{
				try{
		            // Every lookup assumes the key exists: for a missing key the indexer returns
		            // null and .Value throws, which lands in the catch below. Deleting the file
		            // makes cfg_init recreate it with defaults.
		            string panel_open = configuration.AppSettings.Settings["super_panel_open"].Value;
		            string history_open = configuration.AppSettings.Settings["super_history_open"].Value;
		            string rechex_checked = configuration.AppSettings.Settings["super_rechex_checked"].Value;
					string recrn_checked = configuration.AppSettings.Settings["super_recrn_checked"].Value;
					string sendhex_checked = configuration.AppSettings.Settings["super_sendhex_checked"].Value;
					string addrn_checked = configuration.AppSettings.Settings["super_addrn_checked"].Value;
					
					// Setting cbx_rec_hex.Checked runs Cbx_rechexCheckedChanged on the receive box
					// whenever the value actually changes.
					cbx_rec_hex.Checked = IsTrue(rechex_checked);
					cbx_auto_rn.Checked = IsTrue(recrn_checked);
					cbx_send_hex.Checked = IsTrue(sendhex_checked);
					cbx_add_new_line.Checked = IsTrue(addrn_checked);

					string send1hex_checked  = configuration.AppSettings.Settings["super_send1hex_checked"].Value;
		            string send2hex_checked  = configuration.AppSettings.Settings["super_send2hex_checked"].Value;
		            string send3hex_checked  = configuration.AppSettings.Settings["super_send3hex_checked"].Value;
		            string send4hex_checked  = configuration.AppSettings.Settings["super_send4hex_checked"].Value;
		            string send5hex_checked  = configuration.AppSettings.Settings["super_send5hex_checked"].Value;
		            string send6hex_checked  = configuration.AppSettings.Settings["super_send6hex_checked"].Value;
		            string send7hex_checked  = configuration.AppSettings.Settings["super_send7hex_checked"].Value;
		            string send8hex_checked  = configuration.AppSettings.Settings["super_send8hex_checked"].Value;
		            string send9hex_checked  = configuration.AppSettings.Settings["super_send9hex_checked"].Value;
		            string send10hex_checked  = configuration.AppSettings.Settings["super_send10hex_checked"].Value;
		            string send11hex_checked  = configuration.AppSettings.Settings["super_send11hex_checked"].Value;
		            string send12hex_checked  = configuration.AppSettings.Settings["super_send12hex_checked"].Value;
		            string send13hex_checked  = configuration.AppSettings.Settings["super_send13hex_checked"].Value;
		            string send14hex_checked  = configuration.AppSettings.Settings["super_send14hex_checked"].Value;
		            string send15hex_checked  = configuration.AppSettings.Settings["super_send15hex_checked"].Value;
		            string send16hex_checked  = configuration.AppSettings.Settings["super_send16hex_checked"].Value;
		            string send17hex_checked  = configuration.AppSettings.Settings["super_send17hex_checked"].Value;
		            string send18hex_checked  = configuration.AppSettings.Settings["super_send18hex_checked"].Value;
		            string send19hex_checked  = configuration.AppSettings.Settings["super_send19hex_checked"].Value;
		            string send20hex_checked  = configuration.AppSettings.Settings["super_send20hex_checked"].Value;
		            string send21hex_checked  = configuration.AppSettings.Settings["super_send21hex_checked"].Value;
		            string send22hex_checked  = configuration.AppSettings.Settings["super_send22hex_checked"].Value;
		            string send23hex_checked  = configuration.AppSettings.Settings["super_send23hex_checked"].Value;
		            string send24hex_checked  = configuration.AppSettings.Settings["super_send24hex_checked"].Value;
		            string send25hex_checked  = configuration.AppSettings.Settings["super_send25hex_checked"].Value;

		            // The 25 entries use the same 1-to-25 numbering as the config keys, the list
		            // file lines and the list buttons' captions.
		            cbx_hex1.Checked = IsTrue(send1hex_checked);
		            cbx_hex2.Checked = IsTrue(send2hex_checked);
		            cbx_hex3.Checked = IsTrue(send3hex_checked);
		            cbx_hex4.Checked = IsTrue(send4hex_checked);
		            cbx_hex5.Checked = IsTrue(send5hex_checked);
		            cbx_hex6.Checked = IsTrue(send6hex_checked);
		            cbx_hex7.Checked = IsTrue(send7hex_checked);
		            cbx_hex8.Checked = IsTrue(send8hex_checked);
		            cbx_hex9.Checked = IsTrue(send9hex_checked);
		            cbx_hex10.Checked = IsTrue(send10hex_checked);
		            cbx_hex11.Checked = IsTrue(send11hex_checked);
		            cbx_hex12.Checked = IsTrue(send12hex_checked);
		            cbx_hex13.Checked = IsTrue(send13hex_checked);
		            cbx_hex14.Checked = IsTrue(send14hex_checked);
		            cbx_hex15.Checked = IsTrue(send15hex_checked);
		            cbx_hex16.Checked = IsTrue(send16hex_checked);
		            cbx_hex17.Checked = IsTrue(send17hex_checked);
		            cbx_hex18.Checked = IsTrue(send18hex_checked);
		            cbx_hex19.Checked = IsTrue(send19hex_checked);
		            cbx_hex20.Checked = IsTrue(send20hex_checked);
		            cbx_hex21.Checked = IsTrue(send21hex_checked);
		            cbx_hex22.Checked = IsTrue(send22hex_checked);
		            cbx_hex23.Checked = IsTrue(send23hex_checked);
		            cbx_hex24.Checked = IsTrue(send24hex_checked);
		            cbx_hex25.Checked = IsTrue(send25hex_checked);
		            
		            // super_text_send holds the main send box and super_text_send1..25 the list
		            // entries; each value is put back as stored, so hex entries keep the spacing
		            // they were saved with.
		            string text_send = configuration.AppSettings.Settings["super_text_send"].Value;
		            string text_send1 = configuration.AppSettings.Settings["super_text_send1"].Value;
		            string text_send2 = configuration.AppSettings.Settings["super_text_send2"].Value;
		            string text_send3 = configuration.AppSettings.Settings["super_text_send3"].Value;
		            string text_send4 = configuration.AppSettings.Settings["super_text_send4"].Value;
		            string text_send5 = configuration.AppSettings.Settings["super_text_send5"].Value;
		            string text_send6 = configuration.AppSettings.Settings["super_text_send6"].Value;
		            string text_send7 = configuration.AppSettings.Settings["super_text_send7"].Value;
		            string text_send8 = configuration.AppSettings.Settings["super_text_send8"].Value;
		            string text_send9 = configuration.AppSettings.Settings["super_text_send9"].Value;
		            string text_send10 = configuration.AppSettings.Settings["super_text_send10"].Value;
		            string text_send11 = configuration.AppSettings.Settings["super_text_send11"].Value;
		            string text_send12 = configuration.AppSettings.Settings["super_text_send12"].Value;
		            string text_send13 = configuration.AppSettings.Settings["super_text_send13"].Value;
		            string text_send14 = configuration.AppSettings.Settings["super_text_send14"].Value;
		            string text_send15 = configuration.AppSettings.Settings["super_text_send15"].Value;
		            string text_send16 = configuration.AppSettings.Settings["super_text_send16"].Value;
		            string text_send17 = configuration.AppSettings.Settings["super_text_send17"].Value;
		            string text_send18 = configuration.AppSettings.Settings["super_text_send18"].Value;
		            string text_send19 = configuration.AppSettings.Settings["super_text_send19"].Value;
		            string text_send20 = configuration.AppSettings.Settings["super_text_send20"].Value;
		            string text_send21 = configuration.AppSettings.Settings["super_text_send21"].Value;
		            string text_send22 = configuration.AppSettings.Settings["super_text_send22"].Value;
		            string text_send23 = configuration.AppSettings.Settings["super_text_send23"].Value;
		            string text_send24 = configuration.AppSettings.Settings["super_text_send24"].Value;
		            string text_send25 = configuration.AppSettings.Settings["super_text_send25"].Value;

		            tbx_send_msg.Text = text_send;
		            tbx_list_str1.Text = text_send1;
		            tbx_list_str2.Text = text_send2;
		            tbx_list_str3.Text = text_send3;
		            tbx_list_str4.Text = text_send4;
		            tbx_list_str5.Text = text_send5;
		            tbx_list_str6.Text = text_send6;
		            tbx_list_str7.Text = text_send7;
		            tbx_list_str8.Text = text_send8;
		            tbx_list_str9.Text = text_send9;
		            tbx_list_str10.Text = text_send10;
		            tbx_list_str11.Text = text_send11;
		            tbx_list_str12.Text = text_send12;
		            tbx_list_str13.Text = text_send13;
		            tbx_list_str14.Text = text_send14;
		            tbx_list_str15.Text = text_send15;
		            tbx_list_str16.Text = text_send16;
		            tbx_list_str17.Text = text_send17;
		            tbx_list_str18.Text = text_send18;
		            tbx_list_str19.Text = text_send19;
		            tbx_list_str20.Text = text_send20;
		            tbx_list_str21.Text = text_send21;
		            tbx_list_str22.Text = text_send22;
		            tbx_list_str23.Text = text_send23;
		            tbx_list_str24.Text = text_send24;
		            tbx_list_str25.Text = text_send25;

		            string time = configuration.AppSettings.Settings["super_num_time1"].Value;
		            string time2 = configuration.AppSettings.Settings["super_num_time2"].Value;

		            // Intervals are restored as text; tbx_send_interval_time is parsed only when
		            // auto send is ticked, so a bad stored value shows up then as Error Input.
		            tbx_send_interval_time.Text =time;
		            Num_More_AutoSend.Text =time2;

		            string rate = configuration.AppSettings.Settings["super_rate"].Value;
		            string databits = configuration.AppSettings.Settings["super_databits"].Value;
		            string stopbit = configuration.AppSettings.Settings["super_stopbit"].Value;
		            string parity = configuration.AppSettings.Settings["super_parity"].Value;
		            string handshaking = configuration.AppSettings.Settings["super_handshaking"].Value;
		            // 防止恶意修改错误的串口参数
		            int index = Convert.ToInt16(rate);
		            // Each stored index is range-checked against its list and falls back to the
		            // constructor's default. For example super_rate "12" is past the 10 baud rates
		            // and selects index 6 (115200), and super_stopbit "3" selects index 0 (One). A
		            // non-numeric value, or one outside Int16, throws in Convert.ToInt16 and is
		            // caught below.
		            if(index>=0&&index<clx_baud_rate.Items.Count)
		            	clx_baud_rate.SelectedIndex = index;
		           	else
		            	clx_baud_rate.SelectedIndex = 6;
		            int index2 = Convert.ToInt16(databits);
		            // The fixed upper bounds 1, 2, 4 and 3 match the item counts
		            // InitializeCOMCombox adds for data bits, stop bits, parity and handshaking:
		            // 2, 3, 5 and 4.
		            if(index2>=0&&index2<=1)
		            	clx_data_bits.SelectedIndex = index2;
		           	else
		            	clx_data_bits.SelectedIndex = 1;
		            int index3 = Convert.ToInt16(stopbit);
		            if(index3>=0&&index3<=2)
		            	cbx_stop_bits.SelectedIndex = index3;
		           	else
		            	cbx_stop_bits.SelectedIndex = 0;
		            int index4 = Convert.ToInt16(parity);
		            if(index4>=0&&index4<=4)
		            	clx_parity.SelectedIndex = index4;
		           	else
		            	clx_parity.SelectedIndex = 0;
		            int index5 = Convert.ToInt16(handshaking);
		            if(index5>=0&&index5<=3)
		            	clx_hand_shaking.SelectedIndex = index5;
		           	else
		            	clx_hand_shaking.SelectedIndex = 0;
		            
		            // The toggle handlers are reused to close a panel stored as closed; each call
		            // flips visibility, so this hides the panel only if it is visible at load, and
		            // it also redoes the layout and caption.
		            if(panel_open=="0")
		            {
		            	Button2Click(null,null);
		            }
		            if(history_open=="0")
		            {
		            	Button5Click(null,null);
		            }

		            
				}catch(Exception){
					// A read failure shows a message and closes the application, leaving the file
					// as it was.
					MessageBox.Show("配置文件出错！\r\n 请删除或修改配置文件后重新启动软件！");
					Application.ExitThread();
				}
				
			}
		}
		
		/// <summary>
		/// Must run before the user interacts; the handlers call controller without checking it for
		/// null.
		/// </summary>
		public void SetController(IController controller)
		{
			this.controller = controller;
		}
		
		/// <summary>
		/// Fills the serial-setting combos with fixed lists whose positions are what the config
		/// stores, then scans the system's port names. Defaults are 115200 baud (index 6), 8 data
		/// bits, One stop bit, no parity and no handshaking. The stop-bit, parity and handshaking
		/// items are spelled as member names of the StopBits, Parity and Handshake enums, and
		/// OpenSerialPort receives them as text.
		/// </summary>
		private void InitializeCOMCombox()
		{
			// 波特率
            clx_baud_rate.Items.Add(4800);
            clx_baud_rate.Items.Add(9600);
            clx_baud_rate.Items.Add(19200);
            clx_baud_rate.Items.Add(38400);
            clx_baud_rate.Items.Add(57600);
            clx_baud_rate.Items.Add(74880);
            clx_baud_rate.Items.Add(115200);
            clx_baud_rate.Items.Add(230400);
            clx_baud_rate.Items.Add(460800);
            clx_baud_rate.Items.Add(576000);

            // The baud combo keeps the default editable style, so its Text can be a typed rate
            // that is not in the list; the other combos are DropDownList.
            clx_baud_rate.Text = clx_baud_rate.Items[6].ToString();
            
            // 数据位
            clx_data_bits.Items.Add(7);
            clx_data_bits.Items.Add(8);
            clx_data_bits.Text = clx_data_bits.Items[1].ToString();
            // 停止位
            cbx_stop_bits.Items.Add("One");
            cbx_stop_bits.Items.Add("OnePointFive");
            cbx_stop_bits.Items.Add("Two");
            cbx_stop_bits.Text = cbx_stop_bits.Items[0].ToString();
            // 校验位
            clx_parity.Items.Add("None");
            clx_parity.Items.Add("Even");
            clx_parity.Items.Add("Mark");
            clx_parity.Items.Add("Odd");
            clx_parity.Items.Add("Space");
            clx_parity.Text = clx_parity.Items[0].ToString();
            //握手信号
            clx_hand_shaking.Items.Add("None");
            clx_hand_shaking.Items.Add("XOnXOff");
            clx_hand_shaking.Items.Add("RequestToSend");
            clx_hand_shaking.Items.Add("RequestToSendXOnXOff");
            clx_hand_shaking.Text = clx_hand_shaking.Items[0].ToString();
            
            // 查询串口
            string [] ArryPort =  SerialPort.GetPortNames();
        	// With no ports the open button is disabled, so nothing can be opened until a rescan
        	// finds one.
        	if(ArryPort.Length == 0)
			{
        		lbl_status.Text = "No COM found !";
        		btn_open_sp.Enabled = false;
			}
			else
			{
				// Names are sorted as strings, so COM10 comes before COM2; the first sorted name
				// is preselected.
				Array.Sort(ArryPort);
				for(int i=0;i<ArryPort.Length;i++)
				{
					clx_com_list.Items.Add(ArryPort[i]);
				}
				clx_com_list.Text = ArryPort[0];
				
				btn_open_sp.Enabled = true;
			}
        	// History starts empty each run; the config does not store it.
        	SendHistory.Clear();
		}
		
		/// <summary>
		/// Called by the controller after an open attempt, possibly from another thread; Invoke
		/// re-enters this method on the UI thread and waits for it. On success it swaps the
		/// caption, enables the send controls, locks the port settings so they cannot change while
		/// open, and starts the 500 ms connection watch.
		/// </summary>
		public void OpenComEvent(object sender , SerialPortEventArgs e)
		{
			if(this.InvokeRequired)
			{
				Action<object , SerialPortEventArgs> act = OpenComEvent;
				this.Invoke(act,sender,e);
			}
			else
			{
				if(e.isOpend)
				{
	                lbl_status.Text = clx_com_list.Text + " Opend";
	                // The caption is both label and open/closed flag: an English caption stays
	                // English, and anything else becomes the Chinese close caption.
	                if(btn_open_sp.Text == "Open Serial")btn_open_sp.Text = "Close Serial";
	                else btn_open_sp.Text = "关闭串口";
	                btn_send_msg.Enabled = true;
	                cbx_auto_send.Enabled = true;
	            	cbx_auto_reply.Enabled = true;
	            	cbx_send_hex.Enabled = true;
	            	cbx_add_new_line.Enabled = true;
	            	cbx_input_format.Enabled = true;
	            	tbx_send_interval_time.Enabled = true;
	                btn_list_send1.Enabled = true;
	                btn_list_send2.Enabled = true;
	                btn_list_send3.Enabled = true;
	                btn_list_send4.Enabled = true;
	                btn_list_send5.Enabled = true;
	                btn_list_send6.Enabled = true;
	                btn_list_send7.Enabled = true;
	                btn_list_send8.Enabled = true;
	                btn_list_send9.Enabled = true;
	                btn_list_send10.Enabled = true;
	                btn_list_send11.Enabled = true;
	                btn_list_send12.Enabled = true;
	                btn_list_send13.Enabled = true;
	                btn_list_send14.Enabled = true;
	                btn_list_send15.Enabled = true;
	                btn_list_send16.Enabled = true;
	                btn_list_send17.Enabled = true;
	                btn_list_send18.Enabled = true;
	                btn_list_send19.Enabled = true;
	                btn_list_send20.Enabled = true;
	                btn_list_send21.Enabled = true;
	                btn_list_send22.Enabled = true;
	                btn_list_send23.Enabled = true;
	                btn_list_send24.Enabled = true;
	                btn_list_send25.Enabled = true;
	                clx_com_list.Enabled = false;
	                clx_baud_rate.Enabled = false;
	                clx_data_bits.Enabled = false;
	                cbx_stop_bits.Enabled = false;
	                clx_parity.Enabled = false;
	                clx_hand_shaking.Enabled = false;
	                
	                // serialtimer drives SerialtimerTick, which notices a port that goes away
	                // while the UI still shows it as open.
	                serialtimer.Interval = 500;
	                serialtimer.Enabled = true;
	            	
	                // If auto send was left ticked, timed sending resumes at once with the timer's
	                // current interval.
	                if(cbx_auto_send.Checked)
	                {
	                	autoSendtimer.Start();
	                	tbx_send_msg.ReadOnly = true;
	                }
	            }
	            else
	            {
	                // A failed open leaves every control as it was; only the status line and a
	                // message box report it.
	                lbl_status.Text = "Open failed !";
	                MessageBox.Show("打开串口出错，串口被占用或已拔出！","出错了");
	            }
			}
		}
		
		/// <summary>
		/// Counterpart of OpenComEvent for the closed state, marshalled the same way. Unticking
		/// cbx_auto_send runs autoSendcbx_CheckedChanged, and autoSendtimer is also stopped
		/// directly here.
		/// </summary>
		public void CloseComEvent(object sender , SerialPortEventArgs e)
		{
			if(this.InvokeRequired)
			{
				Action<object , SerialPortEventArgs> act = CloseComEvent;
				this.Invoke(act,sender,e);
			}
			else
			{
				if(!e.isOpend)
				{
	                lbl_status.Text = clx_com_list.Text + " Closed";
	                if (btn_open_sp.Text == "Close Serial") btn_open_sp.Text = "Open Serial";
	                else btn_open_sp.Text = "打开串口";
	                // The connection watch stops first, so SerialtimerTick does not treat this
	                // close as a lost connection.
	                serialtimer.Enabled = false;
	                btn_send_msg.Enabled = false;
	                tbx_send_msg.ReadOnly = false;// 非只读
	                cbx_auto_send.Checked = false;
	                cbx_auto_send.Enabled = false;
	            	autoSendtimer.Enabled = false;
	            	autoSendtimer.Stop();
	            	cbx_send_hex.Enabled = false;
	            	cbx_add_new_line.Enabled = false;
	            	cbx_input_format.Enabled = false;
	            	tbx_send_interval_time.Enabled = false;
		            btn_list_send1.Enabled = false;
		            btn_list_send2.Enabled = false;
		            btn_list_send3.Enabled = false;
		            btn_list_send4.Enabled = false;
		            btn_list_send5.Enabled = false;
		            btn_list_send6.Enabled = false;
		            btn_list_send7.Enabled = false;
		            btn_list_send8.Enabled = false;
		            btn_list_send9.Enabled = false;
		            btn_list_send10.Enabled = false;
		            btn_list_send11.Enabled = false;
		            btn_list_send12.Enabled = false;
		            btn_list_send13.Enabled = false;
		            btn_list_send14.Enabled = false;
		            btn_list_send15.Enabled = false;
		            btn_list_send16.Enabled = false;
		            btn_list_send17.Enabled = false;
		            btn_list_send18.Enabled = false;
		            btn_list_send19.Enabled = false;
		            btn_list_send20.Enabled = false;
		            btn_list_send21.Enabled = false;
		            btn_list_send22.Enabled = false;
		            btn_list_send23.Enabled = false;
		            btn_list_send24.Enabled = false;
		            btn_list_send25.Enabled = false;
	                clx_com_list.Enabled = true;
	                clx_baud_rate.Enabled = true;
	                clx_data_bits.Enabled = true;
	                cbx_stop_bits.Enabled = true;
	                clx_parity.Enabled = true;
	                clx_hand_shaking.Enabled = true;
				}
			}
		}
		
		/// <summary>
		/// Called for each chunk of data the controller receives. Exceptions from Invoke are
		/// swallowed, so a chunk that cannot be marshalled is not shown. On the UI thread it
		/// appends an optional timestamp and line break, then the data as text or hex, updates the
		/// received count and, with auto reply on, sends the current send box.
		/// </summary>
		public void ComReceiveDataEvent(object sender , SerialPortEventArgs e)
		{
			if(this.InvokeRequired)
			{
				try{
					Action<object , SerialPortEventArgs> act = ComReceiveDataEvent;
					this.Invoke(act,sender,e);
				}catch(Exception){}
			}
			else
			{
				if (cbx_nowtime.Checked)
				{
					// The stamp includes milliseconds ("fff") and starts a new line inside 【】
					// brackets.
					String t = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff");
					tbx_receive.AppendText("\r\n【" + t + "】");
				}

				// The line break is skipped while the box is empty, so the first chunk starts at
				// the top; with timestamps also on, each chunk gets the stamp line followed by
				// another line break.
				if(tbx_receive.Text.Length > 0&&cbx_auto_rn.Checked)
				{
					tbx_receive.AppendText("\r\n");
				}
				if(!cbx_rec_hex.Checked)
				{
					// Text mode decodes with the system's default code page and removes NUL
					// characters; hex mode passes the raw bytes to IController.Bytes2Hex.
					tbx_receive.AppendText(Encoding.Default.GetString(e.receivedBytes).Replace("\0",""));
				}
				else
				{
					tbx_receive.AppendText(IController.Bytes2Hex(e.receivedBytes));
				}
				// Counts raw bytes received, whichever display mode is chosen.
				receiveBytesCount = receiveBytesCount + e.receivedBytes.Length;
				lbl_reciver_count.Text = "Received: " + receiveBytesCount.ToString();
                // Auto reply sends whatever is in tbx_send_msg once per received chunk, through
                // the same path as the Send button, so its hex, newline and history rules apply.
                if(cbx_auto_reply.Checked)
                {
                	sendbtn_Click(this,new EventArgs());
                }
			}
		}
		
		/// <summary>
		/// Every change to the receive box moves the caret to the end and scrolls to it, so new
		/// data stays in view; this also runs when a whole-box conversion replaces the text.
		/// </summary>
		void receivetbx_TextChanged(object sender, EventArgs e)
		{
			tbx_receive.SelectionStart = tbx_receive.Text.Length;
			tbx_receive.ScrollToCaret();
		}
		
		void statustimer_Tick(object sender, EventArgs e)
		{
			statusTimeLabel.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
		}
		
		/// <summary>
		/// Chooses open or close from the caption in either language. This handler changes no
		/// controls; the caption and enabled states switch only when OpenComEvent or CloseComEvent
		/// runs. Settings are passed as the combos' display text, e.g. "115200", "8", "One",
		/// "None", "None".
		/// </summary>
		void openCloseSpbtn_Click(object sender, EventArgs e)
		{
			if(btn_open_sp.Text == "打开串口" || btn_open_sp.Text == "Open Serial")
			{
				controller.OpenSerialPort(clx_com_list.Text,
				                          clx_baud_rate.Text,
				                          clx_data_bits.Text,
				                          cbx_stop_bits.Text,
				                          clx_parity.Text,
				                          clx_hand_shaking.Text);
			}
			else
			{
				controller.CloseSerialPort();
			}
		}
		
		/// <summary>
		/// Rescans ports; it differs from ComListCbxDropDown in its status text and in not checking
		/// for repeated names.
		/// </summary>
		void refreshbtn_Click(object sender, EventArgs e)
		{
			clx_com_list.Items.Clear();
			// 查询串口
			string [] ArryPort =  SerialPort.GetPortNames();
        	if(ArryPort.Length == 0)
			{
        		lbl_status.Text = "No COM found !";
        		btn_open_sp.Enabled = false;
			}
			else
			{
				Array.Sort(ArryPort);
				for(int i=0;i<ArryPort.Length;i++)
				{
					clx_com_list.Items.Add(ArryPort[i]);
				}
				clx_com_list.Text = ArryPort[0];
				
				btn_open_sp.Enabled = true;
				lbl_status.Text = "OK !";
			}
		}

		/// <summary>
		/// Rebuilds the list box from SendHistory in full after each change; deletions go through
		/// SendHistory, not through lbx_History.
		/// </summary>
		void Refresh_History_Pannel()
		{
			// 刷新历史面板
			lbx_History.Items.Clear();
			foreach (string item in SendHistory)
			{
				lbx_History.Items.Add(item);
			}
		}
		
		/// <summary>
		/// Every send path ends here: the Send button, Enter in the send box, the auto-send timer,
		/// auto reply, the list buttons, Enter in a list entry and history double-click. It reads
		/// tbx_send_msg, validates it, hands it to the controller and, on success, records the box
		/// text in SendHistory.
		/// </summary>
		void sendbtn_Click(object sender, EventArgs e)
		{
			string strSendBytes = tbx_send_msg.Text;
			bool flag = false;
			// An empty box sends nothing and leaves the counters alone; with auto send on, each
			// tick just repeats this status.
			if(strSendBytes.Length==0)
			{
				lbl_status.Text = "No Input !";
			}
			else
			{
				// CR LF is added only in text mode; in hex mode the user must type 0D 0A.
				if((cbx_add_new_line.Checked)&&(cbx_send_hex.Checked==false))
				{
					strSendBytes = strSendBytes + "\r\n";
				}
				
				tbx_send_msg.SelectionStart = tbx_send_msg.TextLength;
				
				if(cbx_send_hex.Checked)
				{
					// Hex input must have an even count of non-space characters: "01 02 3" becomes
					// "01023", 5 characters, and is rejected before anything is sent.
					if(strSendBytes.Replace(" ","").Length%2!=0){
						lbl_status.Text = "Error Input !";
						return;
					}
					byte[] sendData = IController.Hex2Bytes(strSendBytes);
					// The Send button is disabled only for the length of the SendDataToCom call.
					btn_send_msg.Enabled = false;
					flag = controller.SendDataToCom(sendData);
					btn_send_msg.Enabled = true;
					// The byte count goes up whether or not the send succeeded.
					sendBytesCount += sendData.Length;
					// With input formatting on, the box is rewritten from the parsed bytes as
					// upper-case pairs, each followed by a space; bytes 0x0A 0xFF become "0A FF ",
					// and that normalised form is what the history records below.
					if(cbx_input_format.Checked){
						tbx_send_msg.Text = "";
						for (int i = 0; i < sendData.Length; i++) {
							tbx_send_msg.Text += sendData[i].ToString("X2") + " ";
						}
					}
					
				}
				else
				{
					btn_send_msg.Enabled = false;
					flag = controller.SendDataToCom(strSendBytes);
					btn_send_msg.Enabled = true;
					// In text mode this counts characters, including an added CR LF: "AT" with new
					// line on adds 4.
					sendBytesCount += strSendBytes.Length;
				}
                
                if(flag)
                {
                    // History holds what the box shows, not what was sent, so the CR LF added in
                    // text mode is not part of it; an exact duplicate is not added twice.
                    if (!SendHistory.Contains(tbx_send_msg.Text)) SendHistory.Add(tbx_send_msg.Text);
                    Refresh_History_Pannel();
                    lbl_status.Text = "Send OK !";
                }else{
                    lbl_status.Text = "Send failed !";
                }
                
				// The Sent counter is refreshed on both success and failure.
				lbl_send_count.Text = "Sent: "+sendBytesCount;
			}
		}
		
		/// <summary>
		/// Clears the send box and the sent counter only; the received counter and the history are
		/// untouched.
		/// </summary>
		void clearSendbtn_Click(object sender, EventArgs e)
		{
			tbx_send_msg.Text = "";
			lbl_send_count.Text = "Sent: 0";
			sendBytesCount = 0;
		}
		
		/// <summary>
		/// Clears the receive box and resets both counters, sent as well as received.
		/// </summary>
		void clearReceivebtn_Click(object sender, EventArgs e)
		{
			tbx_receive.Text = "";
			lbl_reciver_count.Text = "Received: 0";
			receiveBytesCount = 0;
			lbl_send_count.Text = "Sent: 0";
			sendBytesCount = 0;
		}
		
		/// <summary>
		/// Turning hex display on converts the whole receive box through IController.String2Hex;
		/// recStrRadiobtn_CheckedChanged is the reverse, through Hex2String.
		/// </summary>
		void recHexRadiobtn_CheckedChanged(object sender, EventArgs e)
		{
			if(cbx_rec_hex.Checked)
			{
				if(tbx_receive.Text==null){
					return;
				}
				tbx_receive.Text = IController.String2Hex(tbx_receive.Text);
			}
		}
		
		void recStrRadiobtn_CheckedChanged(object sender, EventArgs e)
		{
			if(!cbx_rec_hex.Checked)
			{
				if(tbx_receive.Text==null){
					return;
				}
				tbx_receive.Text = IController.Hex2String(tbx_receive.Text);
			}
		}
		
		/// <summary>
		/// Same pair of conversions as the receive-box handlers above, applied to the send box.
		/// </summary>
		void sendHexRadiobtn_CheckedChanged(object sender, EventArgs e)
		{
			if(cbx_send_hex.Checked)
			{
				if(tbx_send_msg.Text==null){
					return;
				}
				tbx_send_msg.Text = IController.String2Hex(tbx_send_msg.Text);
			}
		}
		
		void sendStrRadiobtn_CheckedChanged(object sender, EventArgs e)
		{
			if(!cbx_send_hex.Checked)
			{
				if(tbx_send_msg.Text==null){
					return;
				}
				tbx_send_msg.Text = IController.Hex2String(tbx_send_msg.Text);
			}
		}
		
		/// <summary>
		/// Filters keys in the send box. With input formatting and hex send both on, it enforces
		/// the layout "HH HH HH": positions where index % 3 is 0 or 1 take only a hex digit or an
		/// editing key, and where it is 2 a hex digit first gets a space appended. Enter sends only
		/// at a separator position; in every other mode Enter always sends.
		/// </summary>
		void sendtbx_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(cbx_input_format.Checked && cbx_send_hex.Checked)
			{
				// Keys start rejected and are let through case by case; 97-102 and 65-70 are the
				// ASCII codes of a-f and A-F, and 13 is Enter.
				e.Handled = true;
				int thisposition = tbx_send_msg.SelectionStart;
				
				// Traced for "AB": the caret is at 2, 2 % 3 is 2, so typing C appends a space and
				// then the C, giving "AB C". The position comes from the caret while the space
				// goes at the end of the text, so the layout holds when typing at the end.
				switch(thisposition%3){
					case 0:
					case 1:
						// Control keys other than Enter, such as Backspace, pass at any position;
						// Enter here stays rejected, so a half-typed byte is not sent by it.
						if((e.KeyChar >= 97 && e.KeyChar <= 102)||(e.KeyChar >= 65 && e.KeyChar <= 70)||Char.IsDigit(e.KeyChar)||(Char.IsControl(e.KeyChar) && (e.KeyChar != (char)13))){
							e.Handled = false;
						}
						break;
					case 2:
						if(Char.IsControl(e.KeyChar) && (e.KeyChar != (char)13)){
							e.Handled = false;
							break;
						}else if((e.KeyChar >= 97 && e.KeyChar <= 102)||(e.KeyChar >= 65 && e.KeyChar <= 70)||Char.IsDigit(e.KeyChar)){
							tbx_send_msg.AppendText(" ");
							e.Handled = false;
						}else if (e.KeyChar == (char)13) {
							sendbtn_Click(null,null);
						}
						
						break;
				}
				
			}
			else 
			{
				// Outside formatted hex mode Enter sends the box as it stands; the key is not
				// marked handled.
				if(e.KeyChar == (char)13)
				{
					sendbtn_Click(null,null);
				}
			}
			
            
		}
		
		void autoSendcbx_CheckedChanged(object sender, EventArgs e)
		{
			if(cbx_auto_send.Checked){
				// The interval is in milliseconds, taken from a box that
				// sendIntervalTimetbx_KeyPress limits to typed digits and Backspace.
				// An empty, zero or too long interval unticks auto send again.
				int interval;
				if(!int.TryParse(tbx_send_interval_time.Text, out interval) || interval <= 0){
					lbl_status.Text = "Error Input !";
					// Unticking here raises CheckedChanged again, and that call's else branch puts
					// the controls back in the stopped state. The check runs before Interval is
					// set, because a Timer rejects an interval below 1.
					cbx_auto_send.Checked = false;
					return;
				}
				// Each tick sends the locked contents of tbx_send_msg through sendbtn_Click. The
				// interval box and send box are locked and the Send button disabled so the timed
				// message cannot change while it runs.
				autoSendtimer.Enabled = true;
				autoSendtimer.Interval = interval;
				autoSendtimer.Start();
				tbx_send_interval_time.Enabled = false;// 打开自动发送，禁用时间设置
                tbx_send_msg.ReadOnly = true;// 只读
                btn_send_msg.Enabled = false;
				}
			else{
				autoSendtimer.Enabled = false;
				autoSendtimer.Stop();
				tbx_send_interval_time.Enabled = true;
				tbx_send_msg.ReadOnly = false;// 非只读
				btn_send_msg.Enabled = true;
				}
		}
		
		/// <summary>
		/// Each tick is a full send through sendbtn_Click, with its checks and counting.
		/// </summary>
		void autoSendtimer_Tick(object sender, EventArgs e)
		{
			sendbtn_Click(sender,e);
		}
		
		/// <summary>
		/// Filters typed characters only: digits and Backspace (8) pass, and everything else, Enter
		/// included, is dropped.
		/// </summary>
		void sendIntervalTimetbx_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(Char.IsDigit(e.KeyChar) || (e.KeyChar == (char)8))
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}
		
		/// <summary>
		/// Shows or hides the 25-entry send list, sizes the receive box to fill what is left, and
		/// places the history box at its right edge. Worked example with a form 1000 wide, history
		/// 200 and list 300, both visible: hiding the list gives a receive width of 1000-200-15 =
		/// 785 with history at x 785; showing it again gives 1000-200-300-15 = 485.
		/// </summary>
		void Button2Click(object sender, EventArgs e)
		{
			if(gbx_send_list.Visible)
			{
	            // The caption records the state for MainFormFormClosing; an English caption
	            // toggles to the other English caption, and anything else becomes the Chinese one.
	            if(btn_hide_panel.Text == "Hide MultiText")btn_hide_panel.Text = "Show MultiText";
	            else btn_hide_panel.Text = "扩展面板";
				
				gbx_send_list.Visible = false;

				if(gbx_history.Visible)
				{
				    gbx_receive.SetBounds(0, 0, this.Width-gbx_history.Width-15, gbx_receive.Height);
					gbx_history.SetBounds(gbx_receive.Width, 0, gbx_history.Width, gbx_history.Height);
				}
				else
				{
                   gbx_receive.SetBounds(0, 0, this.Width-15, gbx_receive.Height);
				}
			}
			else
			{
	            if(btn_hide_panel.Text == "Show MultiText")btn_hide_panel.Text = "Hide MultiText";
	            else btn_hide_panel.Text = "隐藏面板";
	            
				gbx_send_list.Visible = true;
				
				if(gbx_history.Visible)
				{
				    gbx_receive.SetBounds(0, 0, this.Width-gbx_history.Width-gbx_send_list.Width-15, gbx_receive.Height);
					gbx_history.SetBounds(gbx_receive.Width, 0, gbx_history.Width, gbx_history.Height);
				}
				else
				{
                   gbx_receive.SetBounds(0, 0, this.Width-gbx_send_list.Width-15, gbx_receive.Height);
					gbx_history.SetBounds(gbx_receive.Width, 0, gbx_history.Width, gbx_history.Height);
				}
				
			}
		}
		
		/// <summary>
		/// Same layout rule as Button2Click, applied to the history box: the receive width is the
		/// form width less each visible side panel and less 15, and the history box sits at the
		/// receive box's right edge.
		/// </summary>
		void Button5Click(object sender, EventArgs e)
		{
			if(gbx_history.Visible)
			{
				gbx_history.Visible = false;
	            if(btn_hide_history.Text == "Hide History")btn_hide_history.Text = "Show History";
	            else btn_hide_history.Text = "显示历史";

				if(gbx_send_list.Visible)
				{
				    gbx_receive.SetBounds(0, 0, this.Width-gbx_send_list.Width-15, gbx_receive.Height);
				}
				else
				{
                  gbx_receive.SetBounds(0, 0, this.Width-15, gbx_receive.Height);
				}

			}
			else
			{
				gbx_history.Visible = true;
	            if(btn_hide_history.Text == "Show History")btn_hide_history.Text = "Hide History";
	            else btn_hide_history.Text = "隐藏历史";

				if(gbx_send_list.Visible)
				{
				    gbx_receive.SetBounds(0, 0, this.Width-gbx_history.Width-gbx_send_list.Width-15, gbx_receive.Height);
					gbx_history.SetBounds(gbx_receive.Width, 0, gbx_history.Width, gbx_history.Height);
				}
				else
				{
				  gbx_receive.SetBounds(0, 0, this.Width-gbx_history.Width-15, gbx_receive.Height);
					gbx_history.SetBounds(gbx_receive.Width, 0, gbx_history.Width, gbx_history.Height);
				}
			}
		}
		
		/// <summary>
		/// Runs each time the port list drops down, so a device plugged in after start appears
		/// without a restart; the selection is reset to the first sorted name even if another port
		/// had been chosen.
		/// </summary>
		void ComListCbxDropDown(object sender, EventArgs e)
		{
			// 查询串口
			clx_com_list.Items.Clear();
			string [] ArryPort =  SerialPort.GetPortNames();
        	if(ArryPort.Length == 0)
			{
        		lbl_status.Text = "No COM found !";
        		btn_open_sp.Enabled = false;
			}
			else
			{
				Array.Sort(ArryPort);
				for(int i=0;i<ArryPort.Length;i++)
				{
					if (!clx_com_list.Items.Contains(ArryPort[i]))
						clx_com_list.Items.Add(ArryPort[i]);
				}
				clx_com_list.Text = ArryPort[0];
				
				btn_open_sp.Enabled = true;
				lbl_status.Text = "Refresh OK !";
			}
		}
		
        /// <summary>
        /// Handles all 25 list Send buttons, told apart by their captions "1".."25". With the port
        /// closed, going by the caption, it does nothing. Otherwise it copies the entry's text and
        /// hex flag into the main send box and sends through sendbtn_Click, so the entry also
        /// replaces the main box text and can enter the history.
        /// </summary>
        private void Btn_List_SendClick(object sender, EventArgs e)
        {
            if(btn_open_sp.Text == "打开串口" || btn_open_sp.Text == "Open Serial") return;// 未连接串口则返回
            Button btn = (Button)sender;
            switch(btn.Text)
            {
                case "1" :
                    tbx_send_msg.Text = tbx_list_str1.Text;
                    // InitializeComponent attaches no CheckedChanged handler to cbx_send_hex, so
                    // this converts nothing and the entry is sent as stored, under its own mode.
                    cbx_send_hex.Checked = cbx_hex1.Checked;
                    break;
                case "2" :
                    tbx_send_msg.Text = tbx_list_str2.Text;
                    cbx_send_hex.Checked = cbx_hex2.Checked;
                    break;
                case "3" :
                    tbx_send_msg.Text = tbx_list_str3.Text;
                    cbx_send_hex.Checked = cbx_hex3.Checked;
                    break;
                case "4" :
                    tbx_send_msg.Text = tbx_list_str4.Text;
                    cbx_send_hex.Checked = cbx_hex4.Checked;
                    break;
                case "5" :
                    tbx_send_msg.Text = tbx_list_str5.Text;
                    cbx_send_hex.Checked = cbx_hex5.Checked;
                    break;
                case "6" :
                    tbx_send_msg.Text = tbx_list_str6.Text;
                    cbx_send_hex.Checked = cbx_hex6.Checked;
                    break;
                case "7" :
                    tbx_send_msg.Text = tbx_list_str7.Text;
                    cbx_send_hex.Checked = cbx_hex7.Checked;
                    break;
                case "8" :
                    tbx_send_msg.Text = tbx_list_str8.Text;
                    cbx_send_hex.Checked = cbx_hex8.Checked;
                    break;
                case "9" :
                    tbx_send_msg.Text = tbx_list_str9.Text;
                    cbx_send_hex.Checked = cbx_hex9.Checked;
                    break;
                case "10" :
                    tbx_send_msg.Text = tbx_list_str10.Text;
                    cbx_send_hex.Checked = cbx_hex10.Checked;
                    break;
                case "11" :
                    tbx_send_msg.Text = tbx_list_str11.Text;
                    cbx_send_hex.Checked = cbx_hex11.Checked;
                    break;
                case "12" :
                    tbx_send_msg.Text = tbx_list_str12.Text;
                    cbx_send_hex.Checked = cbx_hex12.Checked;
                    break;
                case "13" :
                    tbx_send_msg.Text = tbx_list_str13.Text;
                    cbx_send_hex.Checked = cbx_hex13.Checked;
                    break;
                case "14" :
                    tbx_send_msg.Text = tbx_list_str14.Text;
                    cbx_send_hex.Checked = cbx_hex14.Checked;
                    break;
                case "15" :
                    tbx_send_msg.Text = tbx_list_str15.Text;
                    cbx_send_hex.Checked = cbx_hex15.Checked;
                    break;
                case "16" :
                    tbx_send_msg.Text = tbx_list_str16.Text;
                    cbx_send_hex.Checked = cbx_hex16.Checked;
                    break;
                case "17" :
                    tbx_send_msg.Text = tbx_list_str17.Text;
                    cbx_send_hex.Checked = cbx_hex17.Checked;
                    break;
                case "18" :
                    tbx_send_msg.Text = tbx_list_str18.Text;
                    cbx_send_hex.Checked = cbx_hex18.Checked;
                    break;
                case "19" :
                    tbx_send_msg.Text = tbx_list_str19.Text;
                    cbx_send_hex.Checked = cbx_hex19.Checked;
                    break;
                case "20" :
                    tbx_send_msg.Text = tbx_list_str20.Text;
                    cbx_send_hex.Checked = cbx_hex20.Checked;
                    break;
                case "21" :
                    tbx_send_msg.Text = tbx_list_str21.Text;
                    cbx_send_hex.Checked = cbx_hex21.Checked;
                    break;
                case "22" :
                    tbx_send_msg.Text = tbx_list_str22.Text;
                    cbx_send_hex.Checked = cbx_hex22.Checked;
                    break;
                case "23" :
                    tbx_send_msg.Text = tbx_list_str23.Text;
                    cbx_send_hex.Checked = cbx_hex23.Checked;
                    break;
                case "24" :
                    tbx_send_msg.Text = tbx_list_str24.Text;
                    cbx_send_hex.Checked = cbx_hex24.Checked;
                    break;
                case "25" :
                    tbx_send_msg.Text = tbx_list_str25.Text;
                    cbx_send_hex.Checked = cbx_hex25.Checked;
                    break;
            }
            // A caption outside 1..25 matches no case, and the main box is sent unchanged.
            sendbtn_Click(null,null);
        }
        
        /// <summary>
        /// Converts the whole receive box when the display mode is switched, through
        /// IController.String2Hex or Hex2String; NULs are removed on the way back to text, as
        /// ComReceiveDataEvent does for live data.
        /// </summary>
        void Cbx_rechexCheckedChanged(object sender, EventArgs e)
        {
             if(tbx_receive.Text == null)
             {
             	// Switching between hex and text with an empty box returns early to avoid a null
             	// exception.
             	return;// 改变到字符或字符到hex,文本框为空,则返回.否则将产生空异常
             }
             else if(cbx_rec_hex.Checked)
             {
             	tbx_receive.Text = IController.String2Hex(tbx_receive.Text);
             }
             else
             {
             	tbx_receive.Text = IController.Hex2String(tbx_receive.Text).Replace("\0","");
             }
        }
        
		/// <summary>
		/// Saves only when the receive box has text. FilterIndex is 1-based: 3 (Bin) and 4 (JPG)
		/// write raw bytes parsed from the box with IController.FromHex, while All File and Txt
		/// File write the text as shown. AddExtension is off, so the file name is used exactly as
		/// chosen.
		/// </summary>
		void Btn_saveReceiveClick(object sender, EventArgs e)
		{
			if(tbx_receive.Text.Length>0)
			{
				SaveFileDialog sfd = new SaveFileDialog();
				sfd.Filter = "All File|*.*|Txt File|*.txt|Bin File|*.bin|JPG File|*.jpg";
				sfd.DefaultExt = ".txt";
				sfd.FileName = "Receive_"+String.Format("{0:yyyyMMddHHmmss}", DateTime.Now);
				sfd.AddExtension = false;
				if(sfd.ShowDialog()==DialogResult.OK)
				{
					if(sfd.FilterIndex==3||sfd.FilterIndex==4)
					{
						// For a binary save the non-space character count should be even; "01 02
						// 3" has 5, and the user must confirm before it is written.
						if(tbx_receive.Text.Replace(" ","").Length%2 != 0)
						{
							if(MessageBox.Show("数据字节长度不符合十六进制，将舍弃最后一个字节\r\n确认是否接受？","警告",MessageBoxButtons.YesNo)!=DialogResult.Yes)
							{
								return;
							}
						}
						// 文件操作
						FileStream fsSave=new FileStream(sfd.FileName,FileMode.Create);
						// The parsed bytes are written in one block, then the stream is flushed
						// and closed.
						byte[] dataBuffer=IController.FromHex(tbx_receive.Text);
						fsSave.Write(dataBuffer,0, dataBuffer.Length);
						fsSave.Flush();
						fsSave.Close();
					}
					else
					{
						// File.WriteAllText writes UTF-8 without a byte order mark.
						File.WriteAllText(sfd.FileName, tbx_receive.Text);
					}
					MessageBox.Show("文件已保存到 "+sfd.FileName,"提示");
				}
			}
		}
		
		/// <summary>
		/// Writes each control's state back to the config on close. Each key must already exist:
		/// for a missing key the indexer returns null and the catch reports it, and the form still
		/// closes. Saving with Modified writes the changed values.
		/// </summary>
		void MainFormFormClosing(object sender, FormClosingEventArgs e)
		{
			// 写入前，读取配置文件
			try{
				ExeConfigurationFileMap map = new ExeConfigurationFileMap();
				map.ExeConfigFilename = cfgpath;
				Configuration cfg = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
				cfg.AppSettings.Settings["super_rechex_checked"].Value = (cbx_rec_hex.Checked?"1":"0");
				cfg.AppSettings.Settings["super_recrn_checked"].Value = (cbx_auto_rn.Checked?"1":"0");
				cfg.AppSettings.Settings["super_sendhex_checked"].Value = (cbx_send_hex.Checked?"1":"0");
				cfg.AppSettings.Settings["super_addrn_checked"].Value = (cbx_add_new_line.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send1hex_checked"].Value = (cbx_hex1.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send2hex_checked"].Value = (cbx_hex2.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send3hex_checked"].Value = (cbx_hex3.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send4hex_checked"].Value = (cbx_hex4.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send5hex_checked"].Value = (cbx_hex5.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send6hex_checked"].Value = (cbx_hex6.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send7hex_checked"].Value = (cbx_hex7.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send8hex_checked"].Value = (cbx_hex8.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send9hex_checked"].Value = (cbx_hex9.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send10hex_checked"].Value = (cbx_hex10.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send11hex_checked"].Value = (cbx_hex11.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send12hex_checked"].Value = (cbx_hex12.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send13hex_checked"].Value = (cbx_hex13.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send14hex_checked"].Value = (cbx_hex14.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send15hex_checked"].Value = (cbx_hex15.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send16hex_checked"].Value = (cbx_hex16.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send17hex_checked"].Value = (cbx_hex17.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send18hex_checked"].Value = (cbx_hex18.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send19hex_checked"].Value = (cbx_hex19.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send20hex_checked"].Value = (cbx_hex20.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send21hex_checked"].Value = (cbx_hex21.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send22hex_checked"].Value = (cbx_hex22.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send23hex_checked"].Value = (cbx_hex23.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send24hex_checked"].Value = (cbx_hex24.Checked?"1":"0");
				cfg.AppSettings.Settings["super_send25hex_checked"].Value = (cbx_hex25.Checked?"1":"0");
				// Hex flags are stored as "1" or "0", the form IsTrue reads back.
				cfg.AppSettings.Settings["super_text_send"].Value = tbx_send_msg.Text==null?"":tbx_send_msg.Text;
				cfg.AppSettings.Settings["super_text_send1"].Value = tbx_list_str1.Text;
				cfg.AppSettings.Settings["super_text_send2"].Value = tbx_list_str2.Text;
				cfg.AppSettings.Settings["super_text_send3"].Value = tbx_list_str3.Text;
				cfg.AppSettings.Settings["super_text_send4"].Value = tbx_list_str4.Text;
				cfg.AppSettings.Settings["super_text_send5"].Value = tbx_list_str5.Text;
				cfg.AppSettings.Settings["super_text_send6"].Value = tbx_list_str6.Text;
				cfg.AppSettings.Settings["super_text_send7"].Value = tbx_list_str7.Text;
				cfg.AppSettings.Settings["super_text_send8"].Value = tbx_list_str8.Text;
				cfg.AppSettings.Settings["super_text_send9"].Value = tbx_list_str9.Text;
				cfg.AppSettings.Settings["super_text_send10"].Value = tbx_list_str10.Text;
				cfg.AppSettings.Settings["super_text_send11"].Value = tbx_list_str11.Text;
				cfg.AppSettings.Settings["super_text_send12"].Value = tbx_list_str12.Text;
				cfg.AppSettings.Settings["super_text_send13"].Value = tbx_list_str13.Text;
				cfg.AppSettings.Settings["super_text_send14"].Value = tbx_list_str14.Text;
				cfg.AppSettings.Settings["super_text_send15"].Value = tbx_list_str15.Text;
				cfg.AppSettings.Settings["super_text_send16"].Value = tbx_list_str16.Text;
				cfg.AppSettings.Settings["super_text_send17"].Value = tbx_list_str17.Text;
				cfg.AppSettings.Settings["super_text_send18"].Value = tbx_list_str18.Text;
				cfg.AppSettings.Settings["super_text_send19"].Value = tbx_list_str19.Text;
				cfg.AppSettings.Settings["super_text_send20"].Value = tbx_list_str20.Text;
				cfg.AppSettings.Settings["super_text_send21"].Value = tbx_list_str21.Text;
				cfg.AppSettings.Settings["super_text_send22"].Value = tbx_list_str22.Text;
				cfg.AppSettings.Settings["super_text_send23"].Value = tbx_list_str23.Text;
				cfg.AppSettings.Settings["super_text_send24"].Value = tbx_list_str24.Text;
				cfg.AppSettings.Settings["super_text_send25"].Value = tbx_list_str25.Text;
				cfg.AppSettings.Settings["super_num_time1"].Value = tbx_send_interval_time.Text;
				cfg.AppSettings.Settings["super_num_time2"].Value = Num_More_AutoSend.Text;
				// Indices are saved, not values; a baud rate typed into the editable combo can
				// leave SelectedIndex at -1, which cfg_init rejects, selecting index 6 (115200)
				// instead.
				cfg.AppSettings.Settings["super_rate"].Value = clx_baud_rate.SelectedIndex.ToString();
				cfg.AppSettings.Settings["super_databits"].Value = clx_data_bits.SelectedIndex.ToString();
				cfg.AppSettings.Settings["super_stopbit"].Value = cbx_stop_bits.SelectedIndex.ToString();
				cfg.AppSettings.Settings["super_parity"].Value = clx_parity.SelectedIndex.ToString();
				cfg.AppSettings.Settings["super_handshaking"].Value = clx_hand_shaking.SelectedIndex.ToString();
				// Visibility is read from the captions: a Show caption in either language means
				// hidden, stored as "0" so that cfg_init calls the toggle.
				if(btn_hide_panel.Text == "扩展面板" || btn_hide_panel.Text == "Show MultiText")
				{
					cfg.AppSettings.Settings["super_panel_open"].Value = "0";
				}else{
					cfg.AppSettings.Settings["super_panel_open"].Value = "1";
				}
				if(btn_hide_history.Text == "显示历史" || btn_hide_history.Text == "Show History")
				{
					cfg.AppSettings.Settings["super_history_open"].Value = "0";
				}else{
					cfg.AppSettings.Settings["super_history_open"].Value = "1";
				}

				cfg.Save(ConfigurationSaveMode.Modified);
			}catch(Exception ex){
				MessageBox.Show("保存信息时出错！"+ex.Message);
			}
		}

		/// <summary>
		/// Load runs after the constructor, so cfg_init finds the combo lists already filled and
		/// the culture already chosen.
		/// </summary>
		void MainFormLoad(object sender, EventArgs e)
		{
			cfg_init();
			// The product version is appended to the window caption.
			this.Text = this.Text+" V"+Application.ProductVersion+"    www.serialtool.example";
		}
		

		/// <summary>
		/// Exports the 25 entries as UTF-8 lines "n|h|text" ending in CR LF, with h 1 for hex and 0
		/// otherwise; entry 3 in hex holding "01 02" becomes "3|1|01 02". Btn_ReadListClick reads
		/// this format back.
		/// </summary>
		void Btn_WriteListClick(object sender, EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "txt文件|*.txt|所有文件|*.*";
			sfd.FileName = "SendList_"+String.Format("{0:yyyyMMddHHmmss}", DateTime.Now);
			sfd.AddExtension = true;
			sfd.Title = "保存列表";
			if(sfd.ShowDialog()==DialogResult.OK)
			{
				// 文件操作
				FileStream fsSave=new FileStream(sfd.FileName,FileMode.Create);
				// Encoding.GetBytes adds no byte order mark, so the file starts directly with
				// "1|".
				var line1 = new UTF8Encoding().GetBytes("1|" + (cbx_hex1.Checked?"1":"0")+ "|" + tbx_list_str1.Text + "\r\n");
				var line2 = new UTF8Encoding().GetBytes("2|" + (cbx_hex2.Checked?"1":"0")+ "|" + tbx_list_str2.Text + "\r\n");
				var line3 = new UTF8Encoding().GetBytes("3|" + (cbx_hex3.Checked?"1":"0")+ "|" + tbx_list_str3.Text + "\r\n");
                var line4 = new UTF8Encoding().GetBytes("4|" + (cbx_hex4.Checked?"1":"0")+ "|" + tbx_list_str4.Text + "\r\n");
                var line5 = new UTF8Encoding().GetBytes("5|" + (cbx_hex5.Checked?"1":"0")+ "|" + tbx_list_str5.Text + "\r\n");
                var line6 = new UTF8Encoding().GetBytes("6|" + (cbx_hex6.Checked?"1":"0")+ "|" + tbx_list_str6.Text + "\r\n");
                var line7 = new UTF8Encoding().GetBytes("7|" + (cbx_hex7.Checked?"1":"0")+ "|" + tbx_list_str7.Text + "\r\n");
                var line8 = new UTF8Encoding().GetBytes("8|" + (cbx_hex8.Checked?"1":"0")+ "|" + tbx_list_str8.Text + "\r\n");
                var line9 = new UTF8Encoding().GetBytes("9|" + (cbx_hex9.Checked?"1":"0")+ "|" + tbx_list_str9.Text + "\r\n");
                var line10 = new UTF8Encoding().GetBytes("10|" + (cbx_hex10.Checked?"1":"0")+ "|" + tbx_list_str10.Text + "\r\n");
                var line11 = new UTF8Encoding().GetBytes("11|" + (cbx_hex11.Checked?"1":"0")+ "|" + tbx_list_str11.Text + "\r\n");
                var line12 = new UTF8Encoding().GetBytes("12|" + (cbx_hex12.Checked?"1":"0")+ "|" + tbx_list_str12.Text + "\r\n");
                var line13 = new UTF8Encoding().GetBytes("13|" + (cbx_hex13.Checked?"1":"0")+ "|" + tbx_list_str13.Text + "\r\n");
                var line14 = new UTF8Encoding().GetBytes("14|" + (cbx_hex14.Checked?"1":"0")+ "|" + tbx_list_str14.Text + "\r\n");
                var line15 = new UTF8Encoding().GetBytes("15|" + (cbx_hex15.Checked?"1":"0")+ "|" + tbx_list_str15.Text + "\r\n");
                var line16= new UTF8Encoding().GetBytes("16|" + (cbx_hex16.Checked?"1":"0")+ "|" + tbx_list_str16.Text + "\r\n");
                var line17 = new UTF8Encoding().GetBytes("17|" + (cbx_hex17.Checked?"1":"0")+ "|" + tbx_list_str17.Text + "\r\n");
                var line18 = new UTF8Encoding().GetBytes("18|" + (cbx_hex18.Checked?"1":"0")+ "|" + tbx_list_str18.Text + "\r\n");
                var line19 = new UTF8Encoding().GetBytes("19|" + (cbx_hex19.Checked?"1":"0")+ "|" + tbx_list_str19.Text + "\r\n");
                var line20 = new UTF8Encoding().GetBytes("20|" + (cbx_hex20.Checked?"1":"0")+ "|" + tbx_list_str20.Text + "\r\n");
                var line21 = new UTF8Encoding().GetBytes("21|" + (cbx_hex21.Checked?"1":"0")+ "|" + tbx_list_str21.Text + "\r\n");
                var line22 = new UTF8Encoding().GetBytes("22|" + (cbx_hex22.Checked?"1":"0")+ "|" + tbx_list_str22.Text + "\r\n");
                var line23  = new UTF8Encoding().GetBytes("23|" + (cbx_hex23.Checked?"1":"0")+ "|" + tbx_list_str23.Text + "\r\n");
                var line24  = new UTF8Encoding().GetBytes("24|" + (cbx_hex24.Checked?"1":"0")+ "|" + tbx_list_str24.Text + "\r\n");
                var line25  = new UTF8Encoding().GetBytes("25|" + (cbx_hex25.Checked?"1":"0")+ "|" + tbx_list_str25.Text + "\r\n");
				fsSave.Write(line1,0, line1.Length);
				fsSave.Write(line2,0, line2.Length);
				fsSave.Write(line3,0, line3.Length);
				fsSave.Write(line4,0, line4.Length);
				fsSave.Write(line5,0, line5.Length);
				fsSave.Write(line6,0, line6.Length);
				fsSave.Write(line7,0, line7.Length);
				fsSave.Write(line8,0, line8.Length);
				fsSave.Write(line9,0, line9.Length);
				fsSave.Write(line10,0, line10.Length);
				fsSave.Write(line11,0, line11.Length);
				fsSave.Write(line12,0, line12.Length);
				fsSave.Write(line13,0, line13.Length);
				fsSave.Write(line14,0, line14.Length);
				fsSave.Write(line15,0, line15.Length);
				fsSave.Write(line16,0, line16.Length);
				fsSave.Write(line17,0, line17.Length);
				fsSave.Write(line18,0, line18.Length);
				fsSave.Write(line19,0, line19.Length);
				fsSave.Write(line20,0, line20.Length);
				fsSave.Write(line21,0, line21.Length);
				fsSave.Write(line22,0, line22.Length);
				fsSave.Write(line23,0, line23.Length);
				fsSave.Write(line24,0, line24.Length);
				fsSave.Write(line25,0, line25.Length);
				
				fsSave.Flush();
				fsSave.Close();
			}
		}
		

		/// <summary>
		/// Imports a file in the export format. Lines are applied in order, so a later line with
		/// the same number overrides an earlier one, numbers outside 1..25 match no case, and
		/// entries the file does not mention keep their values.
		/// </summary>
		void Btn_ReadListClick(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "txt文件|*.txt|所有文件|*.*";
			ofd.Title = "打开列表";
			if(ofd.ShowDialog()==DialogResult.OK)
			{
				Text2List reader = new Text2List();
				try{
					List<string> lines = reader.ReadTextFileToList(ofd.FileName);
					// 数据格式：序号|是否为hex|字符串
					foreach (var item in lines) {
						// A line with fewer than three fields throws here. The catch shows the
						// format message, and entries applied from earlier lines stay in place.
						// The text is all after the second '|', so it may hold '|' itself.
						string[] fields = item.Split(new char[]{'|'}, 3);
						string index = fields[0];
						// Only the exact flag "1" means hex here, unlike IsTrue, where anything
						// but "0" is true.
						bool isHex = fields[1]=="1";
						string strmsg = fields[2];
						switch (index) {
							case "1":
								cbx_hex1.Checked = isHex;
								tbx_list_str1.Text = strmsg;
								break;
							case "2":
								cbx_hex2.Checked = isHex;
								tbx_list_str2.Text = strmsg;
								break;
							case "3":
								cbx_hex3.Checked = isHex;
								tbx_list_str3.Text = strmsg;
								break;
							case "4":
								cbx_hex4.Checked = isHex;
								tbx_list_str4.Text = strmsg;
								break;
							case "5":
								cbx_hex5.Checked = isHex;
								tbx_list_str5.Text = strmsg;
								break;
							case "6":
								cbx_hex6.Checked = isHex;
								tbx_list_str6.Text = strmsg;
								break;
							case "7":
								cbx_hex7.Checked = isHex;
								tbx_list_str7.Text = strmsg;
								break;
							case "8":
								cbx_hex8.Checked = isHex;
								tbx_list_str8.Text = strmsg;
								break;
							case "9":
								cbx_hex9.Checked = isHex;
								tbx_list_str9.Text = strmsg;
								break;
							case "10":
								cbx_hex10.Checked = isHex;
								tbx_list_str10.Text = strmsg;
								break;
							case "11":
								cbx_hex11.Checked = isHex;
								tbx_list_str11.Text = strmsg;
								break;
							case "12":
								cbx_hex12.Checked = isHex;
								tbx_list_str12.Text = strmsg;
								break;
							case "13":
								cbx_hex13.Checked = isHex;
								tbx_list_str13.Text = strmsg;
								break;
							case "14":
								cbx_hex14.Checked = isHex;
								tbx_list_str14.Text = strmsg;
								break;
							case "15":
								cbx_hex15.Checked = isHex;
								tbx_list_str15.Text = strmsg;
								break;
							case "16":
								cbx_hex16.Checked = isHex;
								tbx_list_str16.Text = strmsg;
								break;
							case "17":
								cbx_hex17.Checked = isHex;
								tbx_list_str17.Text = strmsg;
								break;
							case "18":
								cbx_hex18.Checked = isHex;
								tbx_list_str18.Text = strmsg;
								break;
							case "19":
								cbx_hex19.Checked = isHex;
								tbx_list_str19.Text = strmsg;
								break;
							case "20":
								cbx_hex20.Checked = isHex;
								tbx_list_str20.Text = strmsg;
								break;
							case "21":
								cbx_hex21.Checked = isHex;
								tbx_list_str21.Text = strmsg;
								break;
							case "22":
								cbx_hex22.Checked = isHex;
								tbx_list_str22.Text = strmsg;
								break;
							case "23":
								cbx_hex23.Checked = isHex;
								tbx_list_str23.Text = strmsg;
								break;
							case "24":
								cbx_hex24.Checked = isHex;
								tbx_list_str24.Text = strmsg;
								break;
							case "25":
								cbx_hex25.Checked = isHex;
								tbx_list_str25.Text = strmsg;
								break;
						}
					}
					
				}catch(Exception){
					MessageBox.Show("数据格式错误，请检查文件！","警告");
				}
			}
		}
		
		/// <summary>
		/// After confirmation every entry is emptied and set to text mode; the config changes only
		/// when the form closes.
		/// </summary>
		void Btn_CleanListClick(object sender, EventArgs e)
		{
			if(MessageBox.Show("重置列表将不可逆，确认是否重置？","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
			{
				cbx_hex1.Checked = false;
				tbx_list_str1.Text = "";
				cbx_hex2.Checked = false;
				tbx_list_str2.Text = "";
				cbx_hex3.Checked = false;
				tbx_list_str3.Text = "";
				cbx_hex4.Checked = false;
				tbx_list_str4.Text = "";
				cbx_hex5.Checked = false;
				tbx_list_str5.Text = "";
				cbx_hex6.Checked = false;
				tbx_list_str6.Text = "";
				cbx_hex7.Checked = false;
				tbx_list_str7.Text = "";
				cbx_hex8.Checked = false;
				tbx_list_str8.Text = "";
				cbx_hex9.Checked = false;
				tbx_list_str9.Text = "";
				cbx_hex10.Checked = false;
				tbx_list_str10.Text = "";
				cbx_hex11.Checked = false;
				tbx_list_str11.Text = "";
				cbx_hex12.Checked = false;
				tbx_list_str12.Text = "";
				cbx_hex13.Checked = false;
				tbx_list_str13.Text = "";
				cbx_hex14.Checked = false;
				tbx_list_str14.Text = "";
				cbx_hex15.Checked = false;
				tbx_list_str15.Text = "";
				cbx_hex16.Checked = false;
				tbx_list_str16.Text = "";
				cbx_hex17.Checked = false;
				tbx_list_str17.Text = "";
				cbx_hex18.Checked = false;
				tbx_list_str18.Text = "";
				cbx_hex19.Checked = false;
				tbx_list_str19.Text = "";
				cbx_hex20.Checked = false;
				tbx_list_str20.Text = "";
				cbx_hex21.Checked = false;
				tbx_list_str21.Text = "";
				cbx_hex22.Checked = false;
				tbx_list_str22.Text = "";
				cbx_hex23.Checked = false;
				tbx_list_str23.Text = "";
				cbx_hex24.Checked = false;
				tbx_list_str24.Text = "";
				cbx_hex25.Checked = false;
				tbx_list_str25.Text = "";
			}
		}
		
		/// <summary>
		/// Selecting a history item only loads it into the send box; nothing is sent.
		/// </summary>
		void Lbx_HistorySelectedIndexChanged(object sender, EventArgs e)
		{
			if(lbx_History.SelectedItems.Count == 0){
				
			}else
				tbx_send_msg.Text=lbx_History.SelectedItem.ToString();
		}
		
		/// <summary>
		/// Loads and sends the selected item, but only while the controller reports the port open;
		/// the selection change has already loaded it.
		/// </summary>
		void Lbx_HistoryDoubleClick(object sender, EventArgs e)
		{
			if(lbx_History.SelectedItems.Count == 0){
				
			}else
			{
				if(!controller.IsOpen()) return;
				tbx_send_msg.Text=lbx_History.SelectedItem.ToString();
				sendbtn_Click(null,null);
			}
		}
		
		/// <summary>
		/// Removes the selected text from SendHistory and rebuilds the list; SendHistory holds no
		/// duplicates, so List.Remove takes out exactly that entry.
		/// </summary>
		void Menu_DeleteSelectClick(object sender, EventArgs e)
		{
			if(lbx_History.SelectedItems.Count == 0){
				
			}else
			{
				try{
					SendHistory.Remove(lbx_History.SelectedItem.ToString());
				}catch(Exception ex){MessageBox.Show(ex.Message);}
				Refresh_History_Pannel();
			}
		}
		
		/// <summary>
		/// After confirmation SendHistory is emptied and the list box rebuilt empty.
		/// </summary>
		void Menu_DeleteAllClick(object sender, EventArgs e)
		{
			if(MessageBox.Show("清空记录将不可逆，确认是否清空？","提示",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
			{
				SendHistory.Clear();
				Refresh_History_Pannel();
			}
		}
		
		/// <summary>
		/// Writes SendHistory to the chosen file through Text2List.WriteListToTextFile.
		/// </summary>
		void Menu_SaveAllClick(object sender, EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "txt文件|*.txt|所有文件|*.*";
			sfd.FileName = "SendHistory_"+String.Format("{0:yyyyMMddHHmmss}", DateTime.Now);
			sfd.AddExtension = true;
			sfd.Title = "保存历史记录";
			if(sfd.ShowDialog()==DialogResult.OK)
			{
				// 保存操作
				Text2List writer = new Text2List();
				writer.WriteListToTextFile(SendHistory,sfd.FileName);
			}
		}
		
		/// <summary>
		/// Enter in list entry n copies that entry's text and hex flag to the main send box and
		/// sends it; n comes from the control's Name, e.g. tbx_list_str12 gives "12". Unlike
		/// Btn_List_SendClick, it does not check the open-port caption before calling
		/// sendbtn_Click. Other keys type normally.
		/// </summary>
		void Tbx_list_KeyPress(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar == (char)13)
			{
				TextBox tbx = (TextBox)sender;
				
				switch (tbx.Name.Replace("tbx_list_str","")) {
                    case "1":
                        tbx_send_msg.Text = tbx_list_str1.Text;
                        cbx_send_hex.Checked = cbx_hex1.Checked;
                        break;
                    case "2":
                        tbx_send_msg.Text = tbx_list_str2.Text;
                        cbx_send_hex.Checked = cbx_hex2.Checked;
                        break;
                    case "3":
                        tbx_send_msg.Text = tbx_list_str3.Text;
                        cbx_send_hex.Checked = cbx_hex3.Checked;
                        break;
                    case "4":
                        tbx_send_msg.Text = tbx_list_str4.Text;
                        cbx_send_hex.Checked = cbx_hex4.Checked;
                        break;
                    case "5":
                        tbx_send_msg.Text = tbx_list_str5.Text;
                        cbx_send_hex.Checked = cbx_hex5.Checked;
                        break;
                    case "6":
                        tbx_send_msg.Text = tbx_list_str6.Text;
                        cbx_send_hex.Checked = cbx_hex6.Checked;
                        break;
                    case "7":
                        tbx_send_msg.Text = tbx_list_str7.Text;
                        cbx_send_hex.Checked = cbx_hex7.Checked;
                        break;
                    case "8":
                        tbx_send_msg.Text = tbx_list_str8.Text;
                        cbx_send_hex.Checked = cbx_hex8.Checked;
                        break;
                    case "9":
                        tbx_send_msg.Text = tbx_list_str9.Text;
                        cbx_send_hex.Checked = cbx_hex9.Checked;
                        break;
                    case "10":
                        tbx_send_msg.Text = tbx_list_str10.Text;
                        cbx_send_hex.Checked = cbx_hex10.Checked;
                        break;
                    case "11":
                        tbx_send_msg.Text = tbx_list_str11.Text;
                        cbx_send_hex.Checked = cbx_hex11.Checked;
                        break;
                    case "12":
                        tbx_send_msg.Text = tbx_list_str12.Text;
                        cbx_send_hex.Checked = cbx_hex12.Checked;
                        break;
                    case "13":
                        tbx_send_msg.Text = tbx_list_str13.Text;
                        cbx_send_hex.Checked = cbx_hex13.Checked;
                        break;
                    case "14":
                        tbx_send_msg.Text = tbx_list_str14.Text;
                        cbx_send_hex.Checked = cbx_hex14.Checked;
                        break;
                    case "15":
                        tbx_send_msg.Text = tbx_list_str15.Text;
                        cbx_send_hex.Checked = cbx_hex15.Checked;
                        break;
                    case "16":
                        tbx_send_msg.Text = tbx_list_str16.Text;
                        cbx_send_hex.Checked = cbx_hex16.Checked;
                        break;
                    case "17":
                        tbx_send_msg.Text = tbx_list_str17.Text;
                        cbx_send_hex.Checked = cbx_hex17.Checked;
                        break;
                    case "18":
                        tbx_send_msg.Text = tbx_list_str18.Text;
                        cbx_send_hex.Checked = cbx_hex18.Checked;
                        break;
                    case "19":
                        tbx_send_msg.Text = tbx_list_str19.Text;
                        cbx_send_hex.Checked = cbx_hex19.Checked;
                        break;
                    case "20":
                        tbx_send_msg.Text = tbx_list_str20.Text;
                        cbx_send_hex.Checked = cbx_hex20.Checked;
                        break;
                    case "21":
                        tbx_send_msg.Text = tbx_list_str21.Text;
                        cbx_send_hex.Checked = cbx_hex21.Checked;
                        break;
                    case "22":
                        tbx_send_msg.Text = tbx_list_str22.Text;
                        cbx_send_hex.Checked = cbx_hex22.Checked;
                        break;
                    case "23":
                        tbx_send_msg.Text = tbx_list_str23.Text;
                        cbx_send_hex.Checked = cbx_hex23.Checked;
                        break;
                    case "24":
                        tbx_send_msg.Text = tbx_list_str24.Text;
                        cbx_send_hex.Checked = cbx_hex24.Checked;
                        break;
                    case "25":
                        tbx_send_msg.Text = tbx_list_str25.Text;
                        cbx_send_hex.Checked = cbx_hex25.Checked;
                        break;
                }
				sendbtn_Click(null,null);
			}
		}
		/// <summary>
		/// Runs every 500 ms while the caption says the port is open. The counter trips on the
		/// third tick that finds controller.IsOpen() false (0 and 1 pass, 2 trips), about 1.5 s for
		/// consecutive ticks, then closes the port through the controller and brings the window
		/// forward before the message. The counter is not cleared while the port reports open, so
		/// earlier misses also count.
		/// </summary>
		void SerialtimerTick(object sender, EventArgs e)
		{
			// 如果为串口连接状态
				if(btn_open_sp.Text == "关闭串口" || btn_open_sp.Text == "Close Serial")
			{
				// 检查串口连接状态
				if(!controller.IsOpen())
				{
					if(serial_check_time++ >= 2)
					{
						serial_check_time = 0;
						serialtimer.Enabled = false;
						controller.CloseSerialPort();
						// Toggling TopMost and minimising then restoring brings the window to the
						// front, so the message is seen even if another window was active.
						this.TopMost = true;
						this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
						this.WindowState = System.Windows.Forms.FormWindowState.Normal;
						this.TopMost = false;
						MessageBox.Show("串口操作被中断！请检查连接！","提示");
					}
				}
			}
		}
		/// <summary>
		/// Drives DTR low and pulses RTS high for 100 ms, leaving both lines low; the Sleep blocks
		/// the UI thread for that time.
		/// </summary>
		void Btn_run_modeClick(object sender, EventArgs e)
		{
			controller.SetDTR(false);
			controller.SetRTS(true);
			Thread.Sleep(100);
			controller.SetRTS(false);
		}

		/// <summary>
		/// Sequence traced: DTR low and RTS high for 50 ms, then DTR high and RTS low for 50 ms,
		/// then DTR low with RTS still low, so both lines end low. Each Sleep blocks the UI thread
		/// for its length.
		/// </summary>
		void Btn_download_modeClick(object sender, EventArgs e)
		{
			// 电路为： 低DTR 高RTS	复位；	高DTR 低RTS	启动下载。
			controller.SetDTR(false);
			controller.SetRTS(true);
			Thread.Sleep(50);
			controller.SetDTR(true);
			controller.SetRTS(false);
            Thread.Sleep(50);
            controller.SetDTR(false);
		}

		/// <summary>
		/// The timers, context menu and tool tip were created with components as their container,
		/// so disposing it releases them along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds every control, with captions, sizes and positions taken from the form's resources
		/// for the current UI culture, which is why the constructor chooses the culture first. It
		/// also attaches the event handlers: statustimer starts enabled at 1000 ms, autoSendtimer's
		/// 1000 ms is replaced when auto send starts, and serialtimer gets its interval in
		/// OpenComEvent.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.label4 = new System.Windows.Forms.Label();
			this.clx_baud_rate = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.clx_data_bits = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.cbx_stop_bits = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.clx_parity = new System.Windows.Forms.ComboBox();
			this.btn_open_sp = new System.Windows.Forms.Button();
			this.cbx_auto_reply = new System.Windows.Forms.CheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.tbx_send_interval_time = new System.Windows.Forms.TextBox();
			this.cbx_auto_send = new System.Windows.Forms.CheckBox();
			this.btn_clear_receive = new System.Windows.Forms.Button();
			this.tbx_send_msg = new System.Windows.Forms.TextBox();
			this.btn_send_msg = new System.Windows.Forms.Button();
			this.ssp_status = new System.Windows.Forms.StatusStrip();
			this.lbl_status = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.lbl_reciver_count = new System.Windows.Forms.ToolStripStatusLabel();
			this.lbl_send_count = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusTimeLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.statustimer = new System.Windows.Forms.Timer(this.components);
			this.autoSendtimer = new System.Windows.Forms.Timer(this.components);
			this.gbx_ctrl_serial = new System.Windows.Forms.GroupBox();
			this.cbx_nowtime = new System.Windows.Forms.CheckBox();
			this.btn_download_mode = new System.Windows.Forms.Button();
			this.btn_run_mode = new System.Windows.Forms.Button();
			this.btn_hide_history = new System.Windows.Forms.Button();
			this.cbx_auto_rn = new System.Windows.Forms.CheckBox();
			this.cbx_rec_hex = new System.Windows.Forms.CheckBox();
			this.btn_hide_panel = new System.Windows.Forms.Button();
			this.btn_save_receive = new System.Windows.Forms.Button();
			this.cbx_send_hex = new System.Windows.Forms.CheckBox();
			this.clx_com_list = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.gbx_config_serial = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.clx_hand_shaking = new System.Windows.Forms.ComboBox();
			this.gbx_send_serial = new System.Windows.Forms.GroupBox();
			this.cbx_input_format = new System.Windows.Forms.CheckBox();
			this.cbx_add_new_line = new System.Windows.Forms.CheckBox();
			this.tbx_receive = new System.Windows.Forms.TextBox();
			this.gbx_receive = new System.Windows.Forms.GroupBox();
			this.gbx_send_list = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btn_clean_list = new System.Windows.Forms.Button();
			this.btn_read_list = new System.Windows.Forms.Button();
			this.btn_write_list = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.Num_More_AutoSend = new System.Windows.Forms.NumericUpDown();
			this.cbx_CrcleSend = new System.Windows.Forms.CheckBox();
			this.btn_list_send25 = new System.Windows.Forms.Button();
			this.tbx_list_str25 = new System.Windows.Forms.TextBox();
			this.cbx_hex25 = new System.Windows.Forms.CheckBox();
			this.btn_list_send24 = new System.Windows.Forms.Button();
			this.tbx_list_str24 = new System.Windows.Forms.TextBox();
			this.cbx_hex24 = new System.Windows.Forms.CheckBox();
			this.btn_list_send23 = new System.Windows.Forms.Button();
			this.tbx_list_str23 = new System.Windows.Forms.TextBox();
			this.cbx_hex23 = new System.Windows.Forms.CheckBox();
			this.btn_list_send22 = new System.Windows.Forms.Button();
			this.tbx_list_str22 = new System.Windows.Forms.TextBox();
			this.cbx_hex22 = new System.Windows.Forms.CheckBox();
			this.btn_list_send21 = new System.Windows.Forms.Button();
			this.tbx_list_str21 = new System.Windows.Forms.TextBox();
			this.cbx_hex21 = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btn_list_send20 = new System.Windows.Forms.Button();
			this.tbx_list_str20 = new System.Windows.Forms.TextBox();
			this.cbx_hex20 = new System.Windows.Forms.CheckBox();
			this.btn_list_send19 = new System.Windows.Forms.Button();
			this.tbx_list_str19 = new System.Windows.Forms.TextBox();
			this.cbx_hex19 = new System.Windows.Forms.CheckBox();
			this.btn_list_send18 = new System.Windows.Forms.Button();
			this.tbx_list_str18 = new System.Windows.Forms.TextBox();
			this.cbx_hex18 = new System.Windows.Forms.CheckBox();
			this.btn_list_send17 = new System.Windows.Forms.Button();
			this.tbx_list_str17 = new System.Windows.Forms.TextBox();
			this.cbx_hex17 = new System.Windows.Forms.CheckBox();
			this.btn_list_send16 = new System.Windows.Forms.Button();
			this.tbx_list_str16 = new System.Windows.Forms.TextBox();
			this.cbx_hex16 = new System.Windows.Forms.CheckBox();
			this.btn_list_send15 = new System.Windows.Forms.Button();
			this.tbx_list_str15 = new System.Windows.Forms.TextBox();
			this.cbx_hex15 = new System.Windows.Forms.CheckBox();
			this.btn_list_send14 = new System.Windows.Forms.Button();
			this.tbx_list_str14 = new System.Windows.Forms.TextBox();
			this.cbx_hex14 = new System.Windows.Forms.CheckBox();
			this.btn_list_send13 = new System.Windows.Forms.Button();
			this.tbx_list_str13 = new System.Windows.Forms.TextBox();
			this.cbx_hex13 = new System.Windows.Forms.CheckBox();
			this.btn_list_send12 = new System.Windows.Forms.Button();
			this.tbx_list_str12 = new System.Windows.Forms.TextBox();
			this.cbx_hex12 = new System.Windows.Forms.CheckBox();
			this.btn_list_send11 = new System.Windows.Forms.Button();
			this.tbx_list_str11 = new System.Windows.Forms.TextBox();
			this.cbx_hex11 = new System.Windows.Forms.CheckBox();
			this.btn_list_send10 = new System.Windows.Forms.Button();
			this.tbx_list_str10 = new System.Windows.Forms.TextBox();
			this.cbx_hex10 = new System.Windows.Forms.CheckBox();
			this.btn_list_send9 = new System.Windows.Forms.Button();
			this.tbx_list_str9 = new System.Windows.Forms.TextBox();
			this.cbx_hex9 = new System.Windows.Forms.CheckBox();
			this.btn_list_send8 = new System.Windows.Forms.Button();
			this.tbx_list_str8 = new System.Windows.Forms.TextBox();
			this.cbx_hex8 = new System.Windows.Forms.CheckBox();
			this.btn_list_send7 = new System.Windows.Forms.Button();
			this.tbx_list_str7 = new System.Windows.Forms.TextBox();
			this.cbx_hex7 = new System.Windows.Forms.CheckBox();
			this.btn_list_send6 = new System.Windows.Forms.Button();
			this.tbx_list_str6 = new System.Windows.Forms.TextBox();
			this.cbx_hex6 = new System.Windows.Forms.CheckBox();
			this.btn_list_send5 = new System.Windows.Forms.Button();
			this.tbx_list_str5 = new System.Windows.Forms.TextBox();
			this.cbx_hex5 = new System.Windows.Forms.CheckBox();
			this.btn_list_send4 = new System.Windows.Forms.Button();
			this.tbx_list_str4 = new System.Windows.Forms.TextBox();
			this.cbx_hex4 = new System.Windows.Forms.CheckBox();
			this.btn_list_send3 = new System.Windows.Forms.Button();
			this.tbx_list_str3 = new System.Windows.Forms.TextBox();
			this.cbx_hex3 = new System.Windows.Forms.CheckBox();
			this.btn_list_send2 = new System.Windows.Forms.Button();
			this.tbx_list_str2 = new System.Windows.Forms.TextBox();
			this.cbx_hex2 = new System.Windows.Forms.CheckBox();
			this.btn_list_send1 = new System.Windows.Forms.Button();
			this.tbx_list_str1 = new System.Windows.Forms.TextBox();
			this.cbx_hex1 = new System.Windows.Forms.CheckBox();
			this.gbx_history = new System.Windows.Forms.GroupBox();
			this.lbx_History = new System.Windows.Forms.ListBox();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menu_DeleteSelect = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_DeleteAll = new System.Windows.Forms.ToolStripMenuItem();
			this.menu_SaveAll = new System.Windows.Forms.ToolStripMenuItem();
			this.serialtimer = new System.Windows.Forms.Timer(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.ssp_status.SuspendLayout();
			this.gbx_ctrl_serial.SuspendLayout();
			this.gbx_config_serial.SuspendLayout();
			this.gbx_send_serial.SuspendLayout();
			this.gbx_receive.SuspendLayout();
			this.gbx_send_list.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Num_More_AutoSend)).BeginInit();
			this.gbx_history.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// clx_baud_rate
			// 
			this.clx_baud_rate.BackColor = System.Drawing.SystemColors.Window;
			resources.ApplyResources(this.clx_baud_rate, "clx_baud_rate");
			this.clx_baud_rate.FormattingEnabled = true;
			this.clx_baud_rate.Name = "clx_baud_rate";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// clx_data_bits
			// 
			this.clx_data_bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.clx_data_bits, "clx_data_bits");
			this.clx_data_bits.FormattingEnabled = true;
			this.clx_data_bits.Name = "clx_data_bits";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// cbx_stop_bits
			// 
			this.cbx_stop_bits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cbx_stop_bits, "cbx_stop_bits");
			this.cbx_stop_bits.FormattingEnabled = true;
			this.cbx_stop_bits.Name = "cbx_stop_bits";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// clx_parity
			// 
			this.clx_parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.clx_parity, "clx_parity");
			this.clx_parity.FormattingEnabled = true;
			this.clx_parity.Name = "clx_parity";
			// 
			// btn_open_sp
			// 
			resources.ApplyResources(this.btn_open_sp, "btn_open_sp");
			this.btn_open_sp.Name = "btn_open_sp";
			this.toolTip1.SetToolTip(this.btn_open_sp, resources.GetString("btn_open_sp.ToolTip"));
			this.btn_open_sp.UseVisualStyleBackColor = true;
			this.btn_open_sp.Click += new System.EventHandler(this.openCloseSpbtn_Click);
			// 
			// cbx_auto_reply
			// 
			resources.ApplyResources(this.cbx_auto_reply, "cbx_auto_reply");
			this.cbx_auto_reply.Name = "cbx_auto_reply";
			this.cbx_auto_reply.UseVisualStyleBackColor = true;
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// tbx_send_interval_time
			// 
			this.tbx_send_interval_time.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_send_interval_time, "tbx_send_interval_time");
			this.tbx_send_interval_time.Name = "tbx_send_interval_time";
			this.tbx_send_interval_time.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sendIntervalTimetbx_KeyPress);
			// 
			// cbx_auto_send
			// 
			resources.ApplyResources(this.cbx_auto_send, "cbx_auto_send");
			this.cbx_auto_send.Name = "cbx_auto_send";
			this.toolTip1.SetToolTip(this.cbx_auto_send, resources.GetString("cbx_auto_send.ToolTip"));
			this.cbx_auto_send.UseVisualStyleBackColor = true;
			this.cbx_auto_send.CheckedChanged += new System.EventHandler(this.autoSendcbx_CheckedChanged);
			// 
			// btn_clear_receive
			// 
			resources.ApplyResources(this.btn_clear_receive, "btn_clear_receive");
			this.btn_clear_receive.Name = "btn_clear_receive";
			this.toolTip1.SetToolTip(this.btn_clear_receive, resources.GetString("btn_clear_receive.ToolTip"));
			this.btn_clear_receive.UseVisualStyleBackColor = true;
			this.btn_clear_receive.Click += new System.EventHandler(this.clearReceivebtn_Click);
			// 
			// tbx_send_msg
			// 
			resources.ApplyResources(this.tbx_send_msg, "tbx_send_msg");
			this.tbx_send_msg.BackColor = System.Drawing.SystemColors.Window;
			this.tbx_send_msg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbx_send_msg.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbx_send_msg.Name = "tbx_send_msg";
			this.tbx_send_msg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sendtbx_KeyPress);
			// 
			// btn_send_msg
			// 
			resources.ApplyResources(this.btn_send_msg, "btn_send_msg");
			this.btn_send_msg.Name = "btn_send_msg";
			this.btn_send_msg.UseVisualStyleBackColor = true;
			this.btn_send_msg.Click += new System.EventHandler(this.sendbtn_Click);
			// 
			// ssp_status
			// 
			this.ssp_status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.lbl_status,
				this.toolStripStatusLabel1,
				this.lbl_reciver_count,
				this.lbl_send_count,
				this.statusTimeLabel});
			resources.ApplyResources(this.ssp_status, "ssp_status");
			this.ssp_status.Name = "ssp_status";
			// 
			// lbl_status
			// 
			this.lbl_status.ActiveLinkColor = System.Drawing.SystemColors.ButtonHighlight;
			resources.ApplyResources(this.lbl_status, "lbl_status");
			this.lbl_status.Name = "lbl_status";
			this.lbl_status.Spring = true;
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
			// 
			// lbl_reciver_count
			// 
			this.lbl_reciver_count.ActiveLinkColor = System.Drawing.SystemColors.Info;
			this.lbl_reciver_count.Name = "lbl_reciver_count";
			resources.ApplyResources(this.lbl_reciver_count, "lbl_reciver_count");
			this.lbl_reciver_count.Spring = true;
			// 
			// lbl_send_count
			// 
			this.lbl_send_count.Name = "lbl_send_count";
			resources.ApplyResources(this.lbl_send_count, "lbl_send_count");
			this.lbl_send_count.Spring = true;
			// 
			// statusTimeLabel
			// 
			this.statusTimeLabel.Name = "statusTimeLabel";
			resources.ApplyResources(this.statusTimeLabel, "statusTimeLabel");
			// 
			// statustimer
			// 
			this.statustimer.Enabled = true;
			this.statustimer.Interval = 1000;
			this.statustimer.Tick += new System.EventHandler(this.statustimer_Tick);
			// 
			// autoSendtimer
			// 
			this.autoSendtimer.Interval = 1000;
			this.autoSendtimer.Tick += new System.EventHandler(this.autoSendtimer_Tick);
			// 
			// gbx_ctrl_serial
			// 
			resources.ApplyResources(this.gbx_ctrl_serial, "gbx_ctrl_serial");
			this.gbx_ctrl_serial.Controls.Add(this.cbx_nowtime);
			this.gbx_ctrl_serial.Controls.Add(this.btn_download_mode);
			this.gbx_ctrl_serial.Controls.Add(this.btn_run_mode);
			this.gbx_ctrl_serial.Controls.Add(this.btn_hide_history);
			this.gbx_ctrl_serial.Controls.Add(this.cbx_auto_rn);
			this.gbx_ctrl_serial.Controls.Add(this.cbx_rec_hex);
			this.gbx_ctrl_serial.Controls.Add(this.btn_hide_panel);
			this.gbx_ctrl_serial.Controls.Add(this.btn_save_receive);
			this.gbx_ctrl_serial.Controls.Add(this.btn_clear_receive);
			this.gbx_ctrl_serial.Controls.Add(this.btn_open_sp);
			this.gbx_ctrl_serial.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.gbx_ctrl_serial.Name = "gbx_ctrl_serial";
			this.gbx_ctrl_serial.TabStop = false;
			// 
			// cbx_nowtime
			// 
			resources.ApplyResources(this.cbx_nowtime, "cbx_nowtime");
			this.cbx_nowtime.Name = "cbx_nowtime";
			this.toolTip1.SetToolTip(this.cbx_nowtime, resources.GetString("cbx_nowtime.ToolTip"));
			this.cbx_nowtime.UseVisualStyleBackColor = true;
			// 
			// btn_download_mode
			// 
			resources.ApplyResources(this.btn_download_mode, "btn_download_mode");
			this.btn_download_mode.Name = "btn_download_mode";
			this.btn_download_mode.UseVisualStyleBackColor = true;
			this.btn_download_mode.Click += new System.EventHandler(this.Btn_download_modeClick);
			// 
			// btn_run_mode
			// 
			resources.ApplyResources(this.btn_run_mode, "btn_run_mode");
			this.btn_run_mode.Name = "btn_run_mode";
			this.btn_run_mode.UseVisualStyleBackColor = true;
			this.btn_run_mode.Click += new System.EventHandler(this.Btn_run_modeClick);
			// 
			// btn_hide_history
			// 
			resources.ApplyResources(this.btn_hide_history, "btn_hide_history");
			this.btn_hide_history.Name = "btn_hide_history";
			this.toolTip1.SetToolTip(this.btn_hide_history, resources.GetString("btn_hide_history.ToolTip"));
			this.btn_hide_history.UseVisualStyleBackColor = true;
			this.btn_hide_history.Click += new System.EventHandler(this.Button5Click);
			// 
			// cbx_auto_rn
			// 
			resources.ApplyResources(this.cbx_auto_rn, "cbx_auto_rn");
			this.cbx_auto_rn.Name = "cbx_auto_rn";
			this.toolTip1.SetToolTip(this.cbx_auto_rn, resources.GetString("cbx_auto_rn.ToolTip"));
			this.cbx_auto_rn.UseVisualStyleBackColor = true;
			// 
			// cbx_rec_hex
			// 
			resources.ApplyResources(this.cbx_rec_hex, "cbx_rec_hex");
			this.cbx_rec_hex.Name = "cbx_rec_hex";
			this.cbx_rec_hex.UseVisualStyleBackColor = true;
			this.cbx_rec_hex.CheckedChanged += new System.EventHandler(this.Cbx_rechexCheckedChanged);
			// 
			// btn_hide_panel
			// 
			resources.ApplyResources(this.btn_hide_panel, "btn_hide_panel");
			this.btn_hide_panel.Name = "btn_hide_panel";
			this.toolTip1.SetToolTip(this.btn_hide_panel, resources.GetString("btn_hide_panel.ToolTip"));
			this.btn_hide_panel.UseVisualStyleBackColor = true;
			this.btn_hide_panel.Click += new System.EventHandler(this.Button2Click);
			// 
			// btn_save_receive
			// 
			resources.ApplyResources(this.btn_save_receive, "btn_save_receive");
			this.btn_save_receive.Name = "btn_save_receive";
			this.toolTip1.SetToolTip(this.btn_save_receive, resources.GetString("btn_save_receive.ToolTip"));
			this.btn_save_receive.UseVisualStyleBackColor = true;
			this.btn_save_receive.Click += new System.EventHandler(this.Btn_saveReceiveClick);
			// 
			// cbx_send_hex
			// 
			resources.ApplyResources(this.cbx_send_hex, "cbx_send_hex");
			this.cbx_send_hex.Name = "cbx_send_hex";
			this.toolTip1.SetToolTip(this.cbx_send_hex, resources.GetString("cbx_send_hex.ToolTip"));
			this.cbx_send_hex.UseVisualStyleBackColor = true;
			// 
			// clx_com_list
			// 
			this.clx_com_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.clx_com_list, "clx_com_list");
			this.clx_com_list.ForeColor = System.Drawing.SystemColors.ControlText;
			this.clx_com_list.FormattingEnabled = true;
			this.clx_com_list.Name = "clx_com_list";
			this.clx_com_list.DropDown += new System.EventHandler(this.ComListCbxDropDown);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// gbx_config_serial
			// 
			resources.ApplyResources(this.gbx_config_serial, "gbx_config_serial");
			this.gbx_config_serial.Controls.Add(this.label11);
			this.gbx_config_serial.Controls.Add(this.clx_hand_shaking);
			this.gbx_config_serial.Controls.Add(this.label6);
			this.gbx_config_serial.Controls.Add(this.cbx_stop_bits);
			this.gbx_config_serial.Controls.Add(this.label4);
			this.gbx_config_serial.Controls.Add(this.label7);
			this.gbx_config_serial.Controls.Add(this.clx_data_bits);
			this.gbx_config_serial.Controls.Add(this.clx_parity);
			this.gbx_config_serial.Controls.Add(this.clx_com_list);
			this.gbx_config_serial.Controls.Add(this.clx_baud_rate);
			this.gbx_config_serial.Controls.Add(this.label5);
			this.gbx_config_serial.Controls.Add(this.label3);
			this.gbx_config_serial.Name = "gbx_config_serial";
			this.gbx_config_serial.TabStop = false;
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// clx_hand_shaking
			// 
			this.clx_hand_shaking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.clx_hand_shaking, "clx_hand_shaking");
			this.clx_hand_shaking.FormattingEnabled = true;
			this.clx_hand_shaking.Name = "clx_hand_shaking";
			// 
			// gbx_send_serial
			// 
			resources.ApplyResources(this.gbx_send_serial, "gbx_send_serial");
			this.gbx_send_serial.Controls.Add(this.cbx_input_format);
			this.gbx_send_serial.Controls.Add(this.cbx_add_new_line);
			this.gbx_send_serial.Controls.Add(this.cbx_send_hex);
			this.gbx_send_serial.Controls.Add(this.cbx_auto_reply);
			this.gbx_send_serial.Controls.Add(this.label8);
			this.gbx_send_serial.Controls.Add(this.cbx_auto_send);
			this.gbx_send_serial.Controls.Add(this.tbx_send_msg);
			this.gbx_send_serial.Controls.Add(this.btn_send_msg);
			this.gbx_send_serial.Controls.Add(this.tbx_send_interval_time);
			this.gbx_send_serial.Name = "gbx_send_serial";
			this.gbx_send_serial.TabStop = false;
			// 
			// cbx_input_format
			// 
			resources.ApplyResources(this.cbx_input_format, "cbx_input_format");
			this.cbx_input_format.Name = "cbx_input_format";
			this.toolTip1.SetToolTip(this.cbx_input_format, resources.GetString("cbx_input_format.ToolTip"));
			this.cbx_input_format.UseVisualStyleBackColor = true;
			// 
			// cbx_add_new_line
			// 
			resources.ApplyResources(this.cbx_add_new_line, "cbx_add_new_line");
			this.cbx_add_new_line.Name = "cbx_add_new_line";
			this.toolTip1.SetToolTip(this.cbx_add_new_line, resources.GetString("cbx_add_new_line.ToolTip"));
			this.cbx_add_new_line.UseVisualStyleBackColor = true;
			// 
			// tbx_receive
			// 
			resources.ApplyResources(this.tbx_receive, "tbx_receive");
			this.tbx_receive.BackColor = System.Drawing.SystemColors.Window;
			this.tbx_receive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbx_receive.ForeColor = System.Drawing.SystemColors.WindowText;
			this.tbx_receive.Name = "tbx_receive";
			this.tbx_receive.TabStop = false;
			this.tbx_receive.TextChanged += new System.EventHandler(this.receivetbx_TextChanged);
			// 
			// gbx_receive
			// 
			resources.ApplyResources(this.gbx_receive, "gbx_receive");
			this.gbx_receive.Controls.Add(this.tbx_receive);
			this.gbx_receive.Name = "gbx_receive";
			this.gbx_receive.TabStop = false;
			// 
			// gbx_send_list
			// 
			resources.ApplyResources(this.gbx_send_list, "gbx_send_list");
			this.gbx_send_list.Controls.Add(this.panel1);
			this.gbx_send_list.Controls.Add(this.btn_list_send25);
			this.gbx_send_list.Controls.Add(this.tbx_list_str25);
			this.gbx_send_list.Controls.Add(this.cbx_hex25);
			this.gbx_send_list.Controls.Add(this.btn_list_send24);
			this.gbx_send_list.Controls.Add(this.tbx_list_str24);
			this.gbx_send_list.Controls.Add(this.cbx_hex24);
			this.gbx_send_list.Controls.Add(this.btn_list_send23);
			this.gbx_send_list.Controls.Add(this.tbx_list_str23);
			this.gbx_send_list.Controls.Add(this.cbx_hex23);
			this.gbx_send_list.Controls.Add(this.btn_list_send22);
			this.gbx_send_list.Controls.Add(this.tbx_list_str22);
			this.gbx_send_list.Controls.Add(this.cbx_hex22);
			this.gbx_send_list.Controls.Add(this.btn_list_send21);
			this.gbx_send_list.Controls.Add(this.tbx_list_str21);
			this.gbx_send_list.Controls.Add(this.cbx_hex21);
			this.gbx_send_list.Controls.Add(this.label10);
			this.gbx_send_list.Controls.Add(this.label9);
			this.gbx_send_list.Controls.Add(this.label2);
			this.gbx_send_list.Controls.Add(this.btn_list_send20);
			this.gbx_send_list.Controls.Add(this.tbx_list_str20);
			this.gbx_send_list.Controls.Add(this.cbx_hex20);
			this.gbx_send_list.Controls.Add(this.btn_list_send19);
			this.gbx_send_list.Controls.Add(this.tbx_list_str19);
			this.gbx_send_list.Controls.Add(this.cbx_hex19);
			this.gbx_send_list.Controls.Add(this.btn_list_send18);
			this.gbx_send_list.Controls.Add(this.tbx_list_str18);
			this.gbx_send_list.Controls.Add(this.cbx_hex18);
			this.gbx_send_list.Controls.Add(this.btn_list_send17);
			this.gbx_send_list.Controls.Add(this.tbx_list_str17);
			this.gbx_send_list.Controls.Add(this.cbx_hex17);
			this.gbx_send_list.Controls.Add(this.btn_list_send16);
			this.gbx_send_list.Controls.Add(this.tbx_list_str16);
			this.gbx_send_list.Controls.Add(this.cbx_hex16);
			this.gbx_send_list.Controls.Add(this.btn_list_send15);
			this.gbx_send_list.Controls.Add(this.tbx_list_str15);
			this.gbx_send_list.Controls.Add(this.cbx_hex15);
			this.gbx_send_list.Controls.Add(this.btn_list_send14);
			this.gbx_send_list.Controls.Add(this.tbx_list_str14);
			this.gbx_send_list.Controls.Add(this.cbx_hex14);
			this.gbx_send_list.Controls.Add(this.btn_list_send13);
			this.gbx_send_list.Controls.Add(this.tbx_list_str13);
			this.gbx_send_list.Controls.Add(this.cbx_hex13);
			this.gbx_send_list.Controls.Add(this.btn_list_send12);
			this.gbx_send_list.Controls.Add(this.tbx_list_str12);
			this.gbx_send_list.Controls.Add(this.cbx_hex12);
			this.gbx_send_list.Controls.Add(this.btn_list_send11);
			this.gbx_send_list.Controls.Add(this.tbx_list_str11);
			this.gbx_send_list.Controls.Add(this.cbx_hex11);
			this.gbx_send_list.Controls.Add(this.btn_list_send10);
			this.gbx_send_list.Controls.Add(this.tbx_list_str10);
			this.gbx_send_list.Controls.Add(this.cbx_hex10);
			this.gbx_send_list.Controls.Add(this.btn_list_send9);
			this.gbx_send_list.Controls.Add(this.tbx_list_str9);
			this.gbx_send_list.Controls.Add(this.cbx_hex9);
			this.gbx_send_list.Controls.Add(this.btn_list_send8);
			this.gbx_send_list.Controls.Add(this.tbx_list_str8);
			this.gbx_send_list.Controls.Add(this.cbx_hex8);
			this.gbx_send_list.Controls.Add(this.btn_list_send7);
			this.gbx_send_list.Controls.Add(this.tbx_list_str7);
			this.gbx_send_list.Controls.Add(this.cbx_hex7);
			this.gbx_send_list.Controls.Add(this.btn_list_send6);
			this.gbx_send_list.Controls.Add(this.tbx_list_str6);
			this.gbx_send_list.Controls.Add(this.cbx_hex6);
			this.gbx_send_list.Controls.Add(this.btn_list_send5);
			this.gbx_send_list.Controls.Add(this.tbx_list_str5);
			this.gbx_send_list.Controls.Add(this.cbx_hex5);
			this.gbx_send_list.Controls.Add(this.btn_list_send4);
			this.gbx_send_list.Controls.Add(this.tbx_list_str4);
			this.gbx_send_list.Controls.Add(this.cbx_hex4);
			this.gbx_send_list.Controls.Add(this.btn_list_send3);
			this.gbx_send_list.Controls.Add(this.tbx_list_str3);
			this.gbx_send_list.Controls.Add(this.cbx_hex3);
			this.gbx_send_list.Controls.Add(this.btn_list_send2);
			this.gbx_send_list.Controls.Add(this.tbx_list_str2);
			this.gbx_send_list.Controls.Add(this.cbx_hex2);
			this.gbx_send_list.Controls.Add(this.btn_list_send1);
			this.gbx_send_list.Controls.Add(this.tbx_list_str1);
			this.gbx_send_list.Controls.Add(this.cbx_hex1);
			this.gbx_send_list.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.gbx_send_list.Name = "gbx_send_list";
			this.gbx_send_list.TabStop = false;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Controls.Add(this.btn_clean_list);
			this.panel1.Controls.Add(this.btn_read_list);
			this.panel1.Controls.Add(this.btn_write_list);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.Num_More_AutoSend);
			this.panel1.Controls.Add(this.cbx_CrcleSend);
			this.panel1.Name = "panel1";
			// 
			// btn_clean_list
			// 
			resources.ApplyResources(this.btn_clean_list, "btn_clean_list");
			this.btn_clean_list.Name = "btn_clean_list";
			this.btn_clean_list.Tag = "";
			this.btn_clean_list.UseVisualStyleBackColor = true;
			this.btn_clean_list.Click += new System.EventHandler(this.Btn_CleanListClick);
			// 
			// btn_read_list
			// 
			resources.ApplyResources(this.btn_read_list, "btn_read_list");
			this.btn_read_list.Name = "btn_read_list";
			this.btn_read_list.Tag = "";
			this.btn_read_list.UseVisualStyleBackColor = true;
			this.btn_read_list.Click += new System.EventHandler(this.Btn_ReadListClick);
			// 
			// btn_write_list
			// 
			resources.ApplyResources(this.btn_write_list, "btn_write_list");
			this.btn_write_list.Name = "btn_write_list";
			this.btn_write_list.Tag = "";
			this.btn_write_list.UseVisualStyleBackColor = true;
			this.btn_write_list.Click += new System.EventHandler(this.Btn_WriteListClick);
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// Num_More_AutoSend
			// 
			resources.ApplyResources(this.Num_More_AutoSend, "Num_More_AutoSend");
			this.Num_More_AutoSend.Maximum = new decimal(new int[] {
				9999999,
				0,
				0,
				0});
			this.Num_More_AutoSend.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.Num_More_AutoSend.Name = "Num_More_AutoSend";
			this.Num_More_AutoSend.Value = new decimal(new int[] {
				500,
				0,
				0,
				0});
			// 
			// cbx_CrcleSend
			// 
			resources.ApplyResources(this.cbx_CrcleSend, "cbx_CrcleSend");
			this.cbx_CrcleSend.Name = "cbx_CrcleSend";
			this.cbx_CrcleSend.UseVisualStyleBackColor = true;
			// 
			// btn_list_send25
			// 
			resources.ApplyResources(this.btn_list_send25, "btn_list_send25");
			this.btn_list_send25.Name = "btn_list_send25";
			this.btn_list_send25.UseVisualStyleBackColor = true;
			this.btn_list_send25.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str25
			// 
			this.tbx_list_str25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str25, "tbx_list_str25");
			this.tbx_list_str25.Name = "tbx_list_str25";
			this.tbx_list_str25.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex25
			// 
			resources.ApplyResources(this.cbx_hex25, "cbx_hex25");
			this.cbx_hex25.Name = "cbx_hex25";
			this.cbx_hex25.UseVisualStyleBackColor = true;
			// 
			// btn_list_send24
			// 
			resources.ApplyResources(this.btn_list_send24, "btn_list_send24");
			this.btn_list_send24.Name = "btn_list_send24";
			this.btn_list_send24.UseVisualStyleBackColor = true;
			this.btn_list_send24.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str24
			// 
			this.tbx_list_str24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str24, "tbx_list_str24");
			this.tbx_list_str24.Name = "tbx_list_str24";
			this.tbx_list_str24.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex24
			// 
			resources.ApplyResources(this.cbx_hex24, "cbx_hex24");
			this.cbx_hex24.Name = "cbx_hex24";
			this.cbx_hex24.UseVisualStyleBackColor = true;
			// 
			// btn_list_send23
			// 
			resources.ApplyResources(this.btn_list_send23, "btn_list_send23");
			this.btn_list_send23.Name = "btn_list_send23";
			this.btn_list_send23.UseVisualStyleBackColor = true;
			this.btn_list_send23.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str23
			// 
			this.tbx_list_str23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str23, "tbx_list_str23");
			this.tbx_list_str23.Name = "tbx_list_str23";
			this.tbx_list_str23.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex23
			// 
			resources.ApplyResources(this.cbx_hex23, "cbx_hex23");
			this.cbx_hex23.Name = "cbx_hex23";
			this.cbx_hex23.UseVisualStyleBackColor = true;
			// 
			// btn_list_send22
			// 
			resources.ApplyResources(this.btn_list_send22, "btn_list_send22");
			this.btn_list_send22.Name = "btn_list_send22";
			this.btn_list_send22.UseVisualStyleBackColor = true;
			this.btn_list_send22.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str22
			// 
			this.tbx_list_str22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str22, "tbx_list_str22");
			this.tbx_list_str22.Name = "tbx_list_str22";
			this.tbx_list_str22.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex22
			// 
			resources.ApplyResources(this.cbx_hex22, "cbx_hex22");
			this.cbx_hex22.Name = "cbx_hex22";
			this.cbx_hex22.UseVisualStyleBackColor = true;
			// 
			// btn_list_send21
			// 
			resources.ApplyResources(this.btn_list_send21, "btn_list_send21");
			this.btn_list_send21.Name = "btn_list_send21";
			this.btn_list_send21.UseVisualStyleBackColor = true;
			this.btn_list_send21.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str21
			// 
			this.tbx_list_str21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str21, "tbx_list_str21");
			this.tbx_list_str21.Name = "tbx_list_str21";
			this.tbx_list_str21.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex21
			// 
			resources.ApplyResources(this.cbx_hex21, "cbx_hex21");
			this.cbx_hex21.Name = "cbx_hex21";
			this.cbx_hex21.UseVisualStyleBackColor = true;
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// btn_list_send20
			// 
			resources.ApplyResources(this.btn_list_send20, "btn_list_send20");
			this.btn_list_send20.Name = "btn_list_send20";
			this.btn_list_send20.UseVisualStyleBackColor = true;
			this.btn_list_send20.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str20
			// 
			this.tbx_list_str20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str20, "tbx_list_str20");
			this.tbx_list_str20.Name = "tbx_list_str20";
			this.tbx_list_str20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex20
			// 
			resources.ApplyResources(this.cbx_hex20, "cbx_hex20");
			this.cbx_hex20.Name = "cbx_hex20";
			this.cbx_hex20.UseVisualStyleBackColor = true;
			// 
			// btn_list_send19
			// 
			resources.ApplyResources(this.btn_list_send19, "btn_list_send19");
			this.btn_list_send19.Name = "btn_list_send19";
			this.btn_list_send19.UseVisualStyleBackColor = true;
			this.btn_list_send19.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str19
			// 
			this.tbx_list_str19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str19, "tbx_list_str19");
			this.tbx_list_str19.Name = "tbx_list_str19";
			this.tbx_list_str19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex19
			// 
			resources.ApplyResources(this.cbx_hex19, "cbx_hex19");
			this.cbx_hex19.Name = "cbx_hex19";
			this.cbx_hex19.UseVisualStyleBackColor = true;
			// 
			// btn_list_send18
			// 
			resources.ApplyResources(this.btn_list_send18, "btn_list_send18");
			this.btn_list_send18.Name = "btn_list_send18";
			this.btn_list_send18.UseVisualStyleBackColor = true;
			this.btn_list_send18.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str18
			// 
			this.tbx_list_str18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str18, "tbx_list_str18");
			this.tbx_list_str18.Name = "tbx_list_str18";
			this.tbx_list_str18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex18
			// 
			resources.ApplyResources(this.cbx_hex18, "cbx_hex18");
			this.cbx_hex18.Name = "cbx_hex18";
			this.cbx_hex18.UseVisualStyleBackColor = true;
			// 
			// btn_list_send17
			// 
			resources.ApplyResources(this.btn_list_send17, "btn_list_send17");
			this.btn_list_send17.Name = "btn_list_send17";
			this.btn_list_send17.UseVisualStyleBackColor = true;
			this.btn_list_send17.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str17
			// 
			this.tbx_list_str17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str17, "tbx_list_str17");
			this.tbx_list_str17.Name = "tbx_list_str17";
			this.tbx_list_str17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex17
			// 
			resources.ApplyResources(this.cbx_hex17, "cbx_hex17");
			this.cbx_hex17.Name = "cbx_hex17";
			this.cbx_hex17.UseVisualStyleBackColor = true;
			// 
			// btn_list_send16
			// 
			resources.ApplyResources(this.btn_list_send16, "btn_list_send16");
			this.btn_list_send16.Name = "btn_list_send16";
			this.btn_list_send16.UseVisualStyleBackColor = true;
			this.btn_list_send16.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str16
			// 
			this.tbx_list_str16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str16, "tbx_list_str16");
			this.tbx_list_str16.Name = "tbx_list_str16";
			this.tbx_list_str16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex16
			// 
			resources.ApplyResources(this.cbx_hex16, "cbx_hex16");
			this.cbx_hex16.Name = "cbx_hex16";
			this.cbx_hex16.UseVisualStyleBackColor = true;
			// 
			// btn_list_send15
			// 
			resources.ApplyResources(this.btn_list_send15, "btn_list_send15");
			this.btn_list_send15.Name = "btn_list_send15";
			this.btn_list_send15.UseVisualStyleBackColor = true;
			this.btn_list_send15.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str15
			// 
			this.tbx_list_str15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str15, "tbx_list_str15");
			this.tbx_list_str15.Name = "tbx_list_str15";
			this.tbx_list_str15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex15
			// 
			resources.ApplyResources(this.cbx_hex15, "cbx_hex15");
			this.cbx_hex15.Name = "cbx_hex15";
			this.cbx_hex15.UseVisualStyleBackColor = true;
			// 
			// btn_list_send14
			// 
			resources.ApplyResources(this.btn_list_send14, "btn_list_send14");
			this.btn_list_send14.Name = "btn_list_send14";
			this.btn_list_send14.UseVisualStyleBackColor = true;
			this.btn_list_send14.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str14
			// 
			this.tbx_list_str14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str14, "tbx_list_str14");
			this.tbx_list_str14.Name = "tbx_list_str14";
			this.tbx_list_str14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex14
			// 
			resources.ApplyResources(this.cbx_hex14, "cbx_hex14");
			this.cbx_hex14.Name = "cbx_hex14";
			this.cbx_hex14.UseVisualStyleBackColor = true;
			// 
			// btn_list_send13
			// 
			resources.ApplyResources(this.btn_list_send13, "btn_list_send13");
			this.btn_list_send13.Name = "btn_list_send13";
			this.btn_list_send13.UseVisualStyleBackColor = true;
			this.btn_list_send13.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str13
			// 
			this.tbx_list_str13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str13, "tbx_list_str13");
			this.tbx_list_str13.Name = "tbx_list_str13";
			this.tbx_list_str13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex13
			// 
			resources.ApplyResources(this.cbx_hex13, "cbx_hex13");
			this.cbx_hex13.Name = "cbx_hex13";
			this.cbx_hex13.UseVisualStyleBackColor = true;
			// 
			// btn_list_send12
			// 
			resources.ApplyResources(this.btn_list_send12, "btn_list_send12");
			this.btn_list_send12.Name = "btn_list_send12";
			this.btn_list_send12.UseVisualStyleBackColor = true;
			this.btn_list_send12.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str12
			// 
			this.tbx_list_str12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str12, "tbx_list_str12");
			this.tbx_list_str12.Name = "tbx_list_str12";
			this.tbx_list_str12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex12
			// 
			resources.ApplyResources(this.cbx_hex12, "cbx_hex12");
			this.cbx_hex12.Name = "cbx_hex12";
			this.cbx_hex12.UseVisualStyleBackColor = true;
			// 
			// btn_list_send11
			// 
			resources.ApplyResources(this.btn_list_send11, "btn_list_send11");
			this.btn_list_send11.Name = "btn_list_send11";
			this.btn_list_send11.UseVisualStyleBackColor = true;
			this.btn_list_send11.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str11
			// 
			this.tbx_list_str11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str11, "tbx_list_str11");
			this.tbx_list_str11.Name = "tbx_list_str11";
			this.tbx_list_str11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex11
			// 
			resources.ApplyResources(this.cbx_hex11, "cbx_hex11");
			this.cbx_hex11.Name = "cbx_hex11";
			this.cbx_hex11.UseVisualStyleBackColor = true;
			// 
			// btn_list_send10
			// 
			resources.ApplyResources(this.btn_list_send10, "btn_list_send10");
			this.btn_list_send10.Name = "btn_list_send10";
			this.btn_list_send10.UseVisualStyleBackColor = true;
			this.btn_list_send10.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str10
			// 
			this.tbx_list_str10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str10, "tbx_list_str10");
			this.tbx_list_str10.Name = "tbx_list_str10";
			this.tbx_list_str10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex10
			// 
			resources.ApplyResources(this.cbx_hex10, "cbx_hex10");
			this.cbx_hex10.Name = "cbx_hex10";
			this.cbx_hex10.UseVisualStyleBackColor = true;
			// 
			// btn_list_send9
			// 
			resources.ApplyResources(this.btn_list_send9, "btn_list_send9");
			this.btn_list_send9.Name = "btn_list_send9";
			this.btn_list_send9.UseVisualStyleBackColor = true;
			this.btn_list_send9.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str9
			// 
			this.tbx_list_str9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str9, "tbx_list_str9");
			this.tbx_list_str9.Name = "tbx_list_str9";
			this.tbx_list_str9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex9
			// 
			resources.ApplyResources(this.cbx_hex9, "cbx_hex9");
			this.cbx_hex9.Name = "cbx_hex9";
			this.cbx_hex9.UseVisualStyleBackColor = true;
			// 
			// btn_list_send8
			// 
			resources.ApplyResources(this.btn_list_send8, "btn_list_send8");
			this.btn_list_send8.Name = "btn_list_send8";
			this.btn_list_send8.UseVisualStyleBackColor = true;
			this.btn_list_send8.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str8
			// 
			this.tbx_list_str8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str8, "tbx_list_str8");
			this.tbx_list_str8.Name = "tbx_list_str8";
			this.tbx_list_str8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex8
			// 
			resources.ApplyResources(this.cbx_hex8, "cbx_hex8");
			this.cbx_hex8.Name = "cbx_hex8";
			this.cbx_hex8.UseVisualStyleBackColor = true;
			// 
			// btn_list_send7
			// 
			resources.ApplyResources(this.btn_list_send7, "btn_list_send7");
			this.btn_list_send7.Name = "btn_list_send7";
			this.btn_list_send7.UseVisualStyleBackColor = true;
			this.btn_list_send7.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str7
			// 
			this.tbx_list_str7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str7, "tbx_list_str7");
			this.tbx_list_str7.Name = "tbx_list_str7";
			this.tbx_list_str7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex7
			// 
			resources.ApplyResources(this.cbx_hex7, "cbx_hex7");
			this.cbx_hex7.Name = "cbx_hex7";
			this.cbx_hex7.UseVisualStyleBackColor = true;
			// 
			// btn_list_send6
			// 
			resources.ApplyResources(this.btn_list_send6, "btn_list_send6");
			this.btn_list_send6.Name = "btn_list_send6";
			this.btn_list_send6.UseVisualStyleBackColor = true;
			this.btn_list_send6.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str6
			// 
			this.tbx_list_str6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str6, "tbx_list_str6");
			this.tbx_list_str6.Name = "tbx_list_str6";
			this.tbx_list_str6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex6
			// 
			resources.ApplyResources(this.cbx_hex6, "cbx_hex6");
			this.cbx_hex6.Name = "cbx_hex6";
			this.cbx_hex6.UseVisualStyleBackColor = true;
			// 
			// btn_list_send5
			// 
			resources.ApplyResources(this.btn_list_send5, "btn_list_send5");
			this.btn_list_send5.Name = "btn_list_send5";
			this.btn_list_send5.UseVisualStyleBackColor = true;
			this.btn_list_send5.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str5
			// 
			this.tbx_list_str5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str5, "tbx_list_str5");
			this.tbx_list_str5.Name = "tbx_list_str5";
			this.tbx_list_str5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex5
			// 
			resources.ApplyResources(this.cbx_hex5, "cbx_hex5");
			this.cbx_hex5.Name = "cbx_hex5";
			this.cbx_hex5.UseVisualStyleBackColor = true;
			// 
			// btn_list_send4
			// 
			resources.ApplyResources(this.btn_list_send4, "btn_list_send4");
			this.btn_list_send4.Name = "btn_list_send4";
			this.btn_list_send4.UseVisualStyleBackColor = true;
			this.btn_list_send4.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str4
			// 
			this.tbx_list_str4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str4, "tbx_list_str4");
			this.tbx_list_str4.Name = "tbx_list_str4";
			this.tbx_list_str4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex4
			// 
			resources.ApplyResources(this.cbx_hex4, "cbx_hex4");
			this.cbx_hex4.Name = "cbx_hex4";
			this.cbx_hex4.UseVisualStyleBackColor = true;
			// 
			// btn_list_send3
			// 
			resources.ApplyResources(this.btn_list_send3, "btn_list_send3");
			this.btn_list_send3.Name = "btn_list_send3";
			this.btn_list_send3.UseVisualStyleBackColor = true;
			this.btn_list_send3.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str3
			// 
			this.tbx_list_str3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str3, "tbx_list_str3");
			this.tbx_list_str3.Name = "tbx_list_str3";
			this.tbx_list_str3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex3
			// 
			resources.ApplyResources(this.cbx_hex3, "cbx_hex3");
			this.cbx_hex3.Name = "cbx_hex3";
			this.cbx_hex3.UseVisualStyleBackColor = true;
			// 
			// btn_list_send2
			// 
			resources.ApplyResources(this.btn_list_send2, "btn_list_send2");
			this.btn_list_send2.Name = "btn_list_send2";
			this.btn_list_send2.UseVisualStyleBackColor = true;
			this.btn_list_send2.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str2
			// 
			this.tbx_list_str2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str2, "tbx_list_str2");
			this.tbx_list_str2.Name = "tbx_list_str2";
			this.tbx_list_str2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex2
			// 
			resources.ApplyResources(this.cbx_hex2, "cbx_hex2");
			this.cbx_hex2.Name = "cbx_hex2";
			this.cbx_hex2.UseVisualStyleBackColor = true;
			// 
			// btn_list_send1
			// 
			resources.ApplyResources(this.btn_list_send1, "btn_list_send1");
			this.btn_list_send1.Name = "btn_list_send1";
			this.btn_list_send1.UseVisualStyleBackColor = true;
			this.btn_list_send1.Click += new System.EventHandler(this.Btn_List_SendClick);
			// 
			// tbx_list_str1
			// 
			this.tbx_list_str1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.tbx_list_str1, "tbx_list_str1");
			this.tbx_list_str1.Name = "tbx_list_str1";
			this.tbx_list_str1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Tbx_list_KeyPress);
			// 
			// cbx_hex1
			// 
			resources.ApplyResources(this.cbx_hex1, "cbx_hex1");
			this.cbx_hex1.Name = "cbx_hex1";
			this.cbx_hex1.UseVisualStyleBackColor = true;
			// 
			// gbx_history
			// 
			resources.ApplyResources(this.gbx_history, "gbx_history");
			this.gbx_history.Controls.Add(this.lbx_History);
			this.gbx_history.Name = "gbx_history";
			this.gbx_history.TabStop = false;
			// 
			// lbx_History
			// 
			resources.ApplyResources(this.lbx_History, "lbx_History");
			this.lbx_History.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbx_History.ContextMenuStrip = this.contextMenuStrip1;
			this.lbx_History.FormattingEnabled = true;
			this.lbx_History.Items.AddRange(new object[] {
				resources.GetString("lbx_History.Items")});
			this.lbx_History.Name = "lbx_History";
			this.lbx_History.SelectedIndexChanged += new System.EventHandler(this.Lbx_HistorySelectedIndexChanged);
			this.lbx_History.DoubleClick += new System.EventHandler(this.Lbx_HistoryDoubleClick);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.menu_DeleteSelect,
				this.menu_DeleteAll,
				this.menu_SaveAll});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
			// 
			// menu_DeleteSelect
			// 
			this.menu_DeleteSelect.Name = "menu_DeleteSelect";
			resources.ApplyResources(this.menu_DeleteSelect, "menu_DeleteSelect");
			this.menu_DeleteSelect.Click += new System.EventHandler(this.Menu_DeleteSelectClick);
			// 
			// menu_DeleteAll
			// 
			this.menu_DeleteAll.Name = "menu_DeleteAll";
			resources.ApplyResources(this.menu_DeleteAll, "menu_DeleteAll");
			this.menu_DeleteAll.Click += new System.EventHandler(this.Menu_DeleteAllClick);
			// 
			// menu_SaveAll
			// 
			this.menu_SaveAll.Name = "menu_SaveAll";
			resources.ApplyResources(this.menu_SaveAll, "menu_SaveAll");
			this.menu_SaveAll.Click += new System.EventHandler(this.Menu_SaveAllClick);
			// 
			// serialtimer
			// 
			this.serialtimer.Tick += new System.EventHandler(this.SerialtimerTick);
			// 
			// MainForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbx_history);
			this.Controls.Add(this.gbx_send_list);
			this.Controls.Add(this.gbx_send_serial);
			this.Controls.Add(this.gbx_config_serial);
			this.Controls.Add(this.gbx_ctrl_serial);
			this.Controls.Add(this.ssp_status);
			this.Controls.Add(this.gbx_receive);
			this.Name = "MainForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
			this.Load += new System.EventHandler(this.MainFormLoad);
			this.ssp_status.ResumeLayout(false);
			this.ssp_status.PerformLayout();
			this.gbx_ctrl_serial.ResumeLayout(false);
			this.gbx_ctrl_serial.PerformLayout();
			this.gbx_config_serial.ResumeLayout(false);
			this.gbx_config_serial.PerformLayout();
			this.gbx_send_serial.ResumeLayout(false);
			this.gbx_send_serial.PerformLayout();
			this.gbx_receive.ResumeLayout(false);
			this.gbx_receive.PerformLayout();
			this.gbx_send_list.ResumeLayout(false);
			this.gbx_send_list.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Num_More_AutoSend)).EndInit();
			this.gbx_history.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
