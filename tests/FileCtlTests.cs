/*
 * Checks FileCtl in FormDriver's fresh working folder: saved files are listed sorted and without
 * their postfix, a file with another ending is left out, and a missing folder or file gives an
 * empty list or the one-line marker.
 */
using System.ComponentModel;
using System.IO;
using WFControlLib;
using Xunit;

namespace ChartUserSet.Tests
{
	public class FileCtlTests : FormDriver
	{
		/// <summary>
		/// After the separator swap, this backslash path resolves under the test's working folder.
		/// </summary>
		private readonly FileCtl fileCtl = new FileCtl(new Container()) { FileDir = "TestToolData\\user\\ChartConfig\\", FilePostfix = ".ini" };

		[Fact]
		public void SavedFilesAreListedSortedAndReadBack()
		{
			fileCtl.FileName = "beta";
			fileCtl.SaveConfigFile("{Configure,Chart_configure}\r\n{Version,1.0}\r\n");
			fileCtl.FileName = "alpha";
			fileCtl.SaveConfigFile("{AreaAmount,2}\r\n");
			File.WriteAllText(Path.Combine(Folder, "TestToolData", "user", "ChartConfig", "notes.txt"), "");

			Assert.Equal(new[] { "alpha", "beta" }, fileCtl.GetConfigFileList());
			fileCtl.FileName = "beta";
			Assert.Equal(new[] { "{Configure,Chart_configure}", "{Version,1.0}" }, fileCtl.ReadConfigFileArray());
		}

		[Fact]
		public void MissingFolderListsNothingAndMissingFileSaysSo()
		{
			Assert.Empty(fileCtl.GetConfigFileList());
			fileCtl.FileName = "none";
			Assert.Equal(new[] { "File Not Exist" }, fileCtl.ReadConfigFileArray());
		}
	}
}
