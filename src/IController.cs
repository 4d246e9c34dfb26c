using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace PririTro
{
	/// <summary>
	/// Owns the serial port and reports to the view. Opening, closing and received data reach
	/// the view as OpenComEvent, CloseComEvent and ComReceiveDataEvent.
	/// </summary>
	public class IController
	{
		IView view;
		// Each opening gets a new port, so a reader left from an earlier opening ends with its
		// own closed port and never reads for the next one.
		SerialPort sp = new SerialPort();
		// Held by the reader while it reads and by CloseSerialPort while it closes. A read still
		// waiting after Close would poll the closed handle's number, which the next file opened
		// may reuse, and take that file's bytes.
		object readLock = new object();
		volatile bool closing = false;
		
		public IController(IView view)
		{
			this.view = view;
			view.SetController(this);
		}
		
		/// <summary>
		/// The settings come as the combo boxes show them, for example "115200", "8", "One",
		/// "Even" and "RequestToSend". Any failure is reported as a port that did not open.
		/// </summary>
		public void OpenSerialPort(string portName, string baudRate, string dataBits, string stopBits, string parity, string handshake)
		{
			SerialPortEventArgs args = new SerialPortEventArgs();
			try{
				SerialPort port = new SerialPort();
				port.PortName = portName;
				port.BaudRate = Convert.ToInt32(baudRate);
				port.DataBits = Convert.ToInt32(dataBits);
				port.StopBits = (StopBits)Enum.Parse(typeof(StopBits), stopBits);
				port.Parity = (Parity)Enum.Parse(typeof(Parity), parity);
				port.Handshake = (Handshake)Enum.Parse(typeof(Handshake), handshake);
				// A finite timeout makes the reader let go of readLock, so a close can take it.
				port.ReadTimeout = 100;
				port.Open();
				sp = port;
				args.isOpend = true;
				Thread reader = new Thread(ReadPort);
				reader.IsBackground = true;
				reader.Start(port);
			}catch(Exception){
				args.isOpend = false;
			}
			view.OpenComEvent(this, args);
		}
		
		public void CloseSerialPort()
		{
			closing = true;
			lock(readLock)
			{
				try{
					sp.Close();
				}catch(Exception){}
			}
			closing = false;
			view.CloseComEvent(this, new SerialPortEventArgs());
		}
		
		/// <summary>
		/// Mono never raises DataReceived, so the port is read here until it closes. Each read
		/// is one batch for the view.
		/// </summary>
		void ReadPort(object obj)
		{
			SerialPort port = (SerialPort)obj;
			byte[] buffer = new byte[4096];
			while(true)
			{
				// The reader gives way to a close that waits for the lock.
				while(closing) Thread.Sleep(1);
				int count = 0;
				lock(readLock)
				{
					if(!port.IsOpen) return;
					try{
						count = port.Read(buffer, 0, buffer.Length);
					}catch(TimeoutException){
					}catch(Exception){
						// A read error. The port is closed so that IsOpen reports it.
						port.Close();
					}
				}
				if(count > 0)
				{
					SerialPortEventArgs args = new SerialPortEventArgs();
					args.receivedBytes = new byte[count];
					Array.Copy(buffer, args.receivedBytes, count);
					view.ComReceiveDataEvent(this, args);
				}
			}
		}
		
		public bool SendDataToCom(byte[] data)
		{
			try{
				sp.Write(data, 0, data.Length);
				return true;
			}catch(Exception){
				return false;
			}
		}
		
		/// <summary>
		/// Text goes out in the system default code page, the one the receive box decodes with.
		/// </summary>
		public bool SendDataToCom(string str)
		{
			return SendDataToCom(Encoding.Default.GetBytes(str));
		}
		
		/// <summary>
		/// A port whose device is gone, unplugged, is not open. Mono's SerialPort does not notice
		/// that by itself.
		/// </summary>
		public bool IsOpen()
		{
			return sp.IsOpen && Array.IndexOf(SerialPort.GetPortNames(), sp.PortName) >= 0;
		}
		
		public void SetDTR(bool value)
		{
			sp.DtrEnable = value;
		}
		
		public void SetRTS(bool value)
		{
			sp.RtsEnable = value;
		}
		
		/// <summary>
		/// Two upper-case digits and a space a byte: {0x41, 0x42} gives "41 42 ".
		/// </summary>
		public static string Bytes2Hex(byte[] bytes)
		{
			StringBuilder sb = new StringBuilder();
			foreach(byte b in bytes)
			{
				sb.Append(b.ToString("X2") + " ");
			}
			return sb.ToString();
		}
		
		/// <summary>
		/// The bytes of the hex digit pairs. Spaces are ignored.
		/// </summary>
		public static byte[] Hex2Bytes(string hex)
		{
			return FromHex(hex);
		}
		
		/// <summary>
		/// As Hex2Bytes, for the receive box: line breaks are ignored too, and an odd last digit
		/// is dropped.
		/// </summary>
		public static byte[] FromHex(string hex)
		{
			StringBuilder digits = new StringBuilder();
			foreach(char c in hex)
			{
				if(!Char.IsWhiteSpace(c)) digits.Append(c);
			}
			byte[] bytes = new byte[digits.Length / 2];
			for(int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = Convert.ToByte(digits.ToString(i * 2, 2), 16);
			}
			return bytes;
		}
		
		public static string String2Hex(string str)
		{
			return Bytes2Hex(Encoding.Default.GetBytes(str));
		}
		
		public static string Hex2String(string hex)
		{
			return Encoding.Default.GetString(FromHex(hex));
		}
	}
}
