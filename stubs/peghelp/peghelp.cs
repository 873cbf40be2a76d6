// Stand-in for peghelp.exe, the Pocket PC's help viewer. It takes the page as the device names
// it, \Windows\2C2.htm#2, opens it by its file name from the folder it runs from, which stands
// for \Windows, and prints the page's name, the topic and the page's text.
using System;
using System.IO;

namespace peghelp
{
	class Program
	{
		static int Main(string[] args)
		{
			string[] parts = args[0].Split('#');
			string page = parts[0].Substring(parts[0].LastIndexOf('\\') + 1);
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, page);
			if (!File.Exists(path))
			{
				Console.Error.WriteLine("peghelp: no page " + args[0]);
				return 1;
			}
			Console.WriteLine("page: " + page);
			Console.WriteLine("topic: " + (parts.Length > 1 ? parts[1] : ""));
			Console.Out.Flush();
			byte[] text = File.ReadAllBytes(path);
			Console.OpenStandardOutput().Write(text, 0, text.Length);
			return 0;
		}
	}
}
