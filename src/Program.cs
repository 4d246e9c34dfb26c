using System;
using System.Windows.Forms;

namespace PririTro
{
	internal sealed class Program
	{
		/// <summary>
		/// The form is the view. The controller joins itself to it through SetController.
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			MainForm view = new MainForm();
			new IController(view);
			Application.Run(view);
		}
	}
}
