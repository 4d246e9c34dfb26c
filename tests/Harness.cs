using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PririTro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PririTro.Tests
{
	/// <summary>
	/// The window and its controller as Program.Main joins them, shown, with the loopback plug
	/// of stubs/loopback.sh at /dev/ttyUSB0. Each start begins with no priritro.cfg.
	/// </summary>
	public class Ui : IDisposable
	{
		public const string Port = "/dev/ttyUSB0";
		public static readonly string CfgPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "priritro.cfg";
		public MainForm Form;
		public IController Controller;
		
		static Ui()
		{
			// An exception in a handler fails the test instead of opening Mono's error dialog.
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
		}
		
		public static Ui Start(bool keepCfg = false, string culture = "en-US")
		{
			if(!keepCfg) File.Delete(CfgPath);
			Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(culture);
			Ui ui = new Ui();
			ui.Form = new MainForm();
			ui.Controller = new IController(ui.Form);
			// A message box at start is a settings error: it is answered, and the test fails.
			Assert.Empty(Dialogs(() => {
				ui.Form.Show();
				Pump(() => false, 300);
			}));
			return ui;
		}
		
		public void Dispose()
		{
			if(Controller.IsOpen()) Controller.CloseSerialPort();
			// Closing saves the settings. A message box then is an error.
			Assert.Empty(Dialogs(() => Form.Close()));
			Form.Dispose();
		}
		
		public T Get<T>(string name)
		{
			return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
		}
		
		public string Text(string name)
		{
			return Get<Control>(name).Text;
		}
		
		public string Status
		{
			get { return Get<ToolStripStatusLabel>("lbl_status").Text; }
		}
		
		public void Set(string name, string text)
		{
			Get<Control>(name).Text = text;
		}
		
		public void Check(string name, bool value)
		{
			Get<CheckBox>(name).Checked = value;
		}
		
		public void Click(string button)
		{
			Get<Button>(button).PerformClick();
		}
		
		/// <summary>
		/// Calls a handler of the form that no button reaches.
		/// </summary>
		public void Call(string handler, object sender = null, EventArgs e = null)
		{
			typeof(MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
				.Invoke(Form, new object[] { sender, e ?? EventArgs.Empty });
		}
		
		public bool Key(string handler, string sender, char key)
		{
			KeyPressEventArgs e = new KeyPressEventArgs(key);
			Call(handler, Get<Control>(sender), e);
			return e.Handled;
		}
		
		public void Open(string port = Port)
		{
			Get<ComboBox>("clx_com_list").Text = port;
			Assert.Empty(Dialogs(() => Click("btn_open_sp")));
			Assert.Equal(port + " Opend", Status);
		}
		
		/// <summary>
		/// Pumps the UI thread's messages, where work from the reader thread arrives, until the
		/// condition holds or the time is up.
		/// </summary>
		public static bool Pump(Func<bool> until, int ms = 3000)
		{
			Stopwatch sw = Stopwatch.StartNew();
			while(!until() && sw.ElapsedMilliseconds < ms)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return until();
		}
		
		/// <summary>
		/// Runs the action and answers the dialogs that it opens, in order: a message box with
		/// the button named by the next answer, a file dialog with the next answer's path and
		/// its file type, "path|type" (other answers cancel it). Returns the captions of the message boxes.
		/// </summary>
		public static List<string> Dialogs(Action action, params string[] answers)
		{
			List<string> captions = new List<string>();
			Queue<string> queue = new Queue<string>(answers);
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 200;
			timer.Tick += delegate {
				foreach(Form f in Application.OpenForms)
				{
					string kind = f.GetType().Name;
					if(kind != "MessageBoxForm" && kind != "DialogForm") continue;
					string answer = queue.Count > 0 ? queue.Dequeue() : "Cancel";
					List<Button> buttons = FindAll<Button>(f);
					string[] parts = answer.Split('|');
					if(kind == "MessageBoxForm")
					{
						captions.Add(f.Text);
						Click(f, buttons.Find(b => b.Text == answer) ?? buttons[0]);
					}
					else if(parts.Length == 2)
					{
						List<ComboBox> boxes = FindAll<ComboBox>(f);
						boxes[0].SelectedIndex = int.Parse(parts[1]) - 1;
						boxes[1].Text = parts[0];
						Click(f, buttons.Find(b => b.Text == "Save" || b.Text == "Open"));
					}
					else
					{
						Click(f, buttons.Find(b => b.Text == "Cancel"));
					}
					return;
				}
			};
			timer.Start();
			try{
				action();
			}finally{
				timer.Stop();
				timer.Dispose();
			}
			return captions;
		}
		
		/// <summary>
		/// Clicks after the tick returns: a dialog that the click opens would otherwise run
		/// inside the tick, and the timer could not answer it.
		/// </summary>
		static void Click(Form dialog, Button button)
		{
			dialog.BeginInvoke((Action)button.PerformClick);
		}
		
		static List<T> FindAll<T>(Control parent) where T : Control
		{
			List<T> found = new List<T>();
			foreach(Control c in parent.Controls)
			{
				if(c is T) found.Add((T)c);
				found.AddRange(FindAll<T>(c));
			}
			return found;
		}
	}
}
