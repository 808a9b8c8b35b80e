/*
 * Sends ordinary log lines to standard output and warnings to standard error.
 */
using System;

namespace ProtocolSpace1
{
	public static class JLog
	{
		public static void Log(string message)
		{
			Console.WriteLine(message);
		}

		public static void LogWarning(string message)
		{
			Console.Error.WriteLine(message);
		}
	}
}
