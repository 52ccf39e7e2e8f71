/*
 * Resolves a per-user cache folder path, creating its folders on the first call, and reads file
 * write timestamps.
 */
using System;
using System.IO;

namespace loginManagerUtils
{
	public class SWSystemHelper
	{
		public static string GetEnv(string iEnv)
		{
			return Environment.GetEnvironmentVariable(iEnv);
		}

		public static string GetTempFolder()
		{
			var tempFolder = GetEnv("LOCALAPPDATA");
			if (tempFolder == null || tempFolder.Length == 0)
			{
				tempFolder = GetEnv("USERPROFILE");
				tempFolder += "\\AppData";
				// Folders are created only until a call reaches the end and sets inited; later
				// calls just rebuild the path string.
				if (!inited)
				{
					Directory.CreateDirectory(tempFolder);
				}
				tempFolder += "\\Local";
				if (!inited)
				{
					Directory.CreateDirectory(tempFolder);
				}
			}
		
			// The trailing separator lets callers append a bare file name.
			tempFolder += "\\swcachedir\\";
			if (!inited)
			{
				Directory.CreateDirectory(tempFolder);
				inited = true;
			}
			return tempFolder;
		}

		public static string GetLauncherParamsFile()
		{
			return GetTempFolder() + "SWXAppLauncherParams.xml";
		}

		private static bool inited = false;

		public static long GetFileTimeStamp(string nFile)
		{
			// Windows file time: 100-nanosecond intervals since 1601 UTC.
			return File.GetLastWriteTime(nFile).ToFileTime();
		}
	}
}
