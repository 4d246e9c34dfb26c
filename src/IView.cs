using System;

namespace PririTro
{
	/// <summary>
	/// What the controller calls on the window. Port events may arrive off the UI thread.
	/// </summary>
	public interface IView
	{
		void SetController(IController controller);
		void OpenComEvent(object sender, SerialPortEventArgs e);
		void CloseComEvent(object sender, SerialPortEventArgs e);
		void ComReceiveDataEvent(object sender, SerialPortEventArgs e);
	}
}
