// Stand-in for OpenNETCF.WinAPI.Core of the OpenNETCF library: CreateProcess, which Formkt's
// help handler calls, starts the program for real. The device finds a program named without a
// folder in \Windows; here that folder is the one this program runs from.
using System;
using System.Diagnostics;
using System.IO;

namespace OpenNETCF.WinAPI
{
	public class Core
	{
		/// <summary>
		/// Mono splits an arguments string as a shell would and drops its backslashes, so cmdLine
		/// goes in single quotes, where it stays as written.
		/// </summary>
		public static bool CreateProcess(string imageName, string cmdLine)
		{
			ProcessStartInfo info = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, imageName), "'" + cmdLine + "'");
			info.UseShellExecute = false;
			return Process.Start(info) != null;
		}
	}
}
