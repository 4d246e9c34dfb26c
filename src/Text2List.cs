using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PririTro
{
	public class Text2List
	{
		/// <summary>
		/// The file's lines in order, read as UTF-8.
		/// </summary>
		public List<string> ReadTextFileToList(string path)
		{
			return new List<string>(File.ReadAllLines(path, Encoding.UTF8));
		}
		
		/// <summary>
		/// One line for each item, in order.
		/// </summary>
		public void WriteListToTextFile(List<string> list, string path)
		{
			File.WriteAllLines(path, list);
		}
	}
}
