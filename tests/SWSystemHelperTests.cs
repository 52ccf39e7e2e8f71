/*
 * Checks the helper's environment lookup, cache-folder creation and path building, and file
 * timestamps against real environment variables, temporary directories and files.
 */
using System;
using System.IO;
using loginManagerUtils;
using Xunit;

public class SWSystemHelperTests
{
	[Fact]
	public void GetEnvReadsSetAndUnsetVariables()
	{
		Environment.SetEnvironmentVariable("SWSH_TEST", "value");
		Assert.Equal("value", SWSystemHelper.GetEnv("SWSH_TEST"));
		Assert.Null(SWSystemHelper.GetEnv("SWSH_UNSET"));
	}

	[Fact]
	public void CacheFolderIsCreatedOnFirstCallOnly()
	{
		var home = Directory.CreateTempSubdirectory().FullName;
		// An empty LOCALAPPDATA makes the expected cache path fall back to USERPROFILE plus
		// AppData\Local.
		Environment.SetEnvironmentVariable("LOCALAPPDATA", "");
		Environment.SetEnvironmentVariable("USERPROFILE", home);
		Assert.Equal(home + "\\AppData\\Local\\swcachedir\\", SWSystemHelper.GetTempFolder());
		Assert.True(Directory.Exists(home + "\\AppData"));
		Assert.True(Directory.Exists(home + "\\AppData\\Local\\swcachedir\\"));
		// Once the folder exists, a new LOCALAPPDATA changes the returned path, but the new folder
		// is not created.
		var local = home + "/later";
		Environment.SetEnvironmentVariable("LOCALAPPDATA", local);
		Assert.Equal(local + "\\swcachedir\\SWXAppLauncherParams.xml", SWSystemHelper.GetLauncherParamsFile());
		Assert.False(Directory.Exists(local + "\\swcachedir\\"));
	}

	[Fact]
	public void GetFileTimeStampGivesLastWriteTimeOrZero()
	{
		var file = Path.GetTempFileName();
		var time = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);
		File.SetLastWriteTimeUtc(file, time);
		Assert.Equal(time.ToFileTimeUtc(), SWSystemHelper.GetFileTimeStamp(file));
		// A missing file yields zero rather than an exception.
		Assert.Equal(0, SWSystemHelper.GetFileTimeStamp(file + ".missing"));
	}
}
