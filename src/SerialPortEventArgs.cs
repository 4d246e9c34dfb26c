/*
 * Carries one port event: whether it opened, or bytes received.
 */
using System;

namespace PririTro
{
	public class SerialPortEventArgs : EventArgs
	{
		public bool isOpend = false;
		public byte[] receivedBytes = null;
	}
}
