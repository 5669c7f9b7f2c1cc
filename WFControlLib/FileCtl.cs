using System;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace WFControlLib
{
	/// <summary>
	/// Reads, lists and writes the config files FileDir + FileName + FilePostfix. A '\' in FileDir
	/// is a folder separator on any system.
	/// </summary>
	public class FileCtl : Component
	{
		public FileCtl(IContainer container)
		{
			container.Add(this);
		}

		public string FileDir { get; set; } = "";
		public string FileName { get; set; } = "";
		public string FilePostfix { get; set; } = "";

		private string Dir
		{
			get { return FileDir.Replace('\\', Path.DirectorySeparatorChar); }
		}

		private string FilePath
		{
			get { return Path.Combine(Dir, FileName + FilePostfix); }
		}

		/// <summary>
		/// The names, without FilePostfix, of the files in FileDir that end in it, sorted.
		/// </summary>
		public string[] GetConfigFileList()
		{
			if (!Directory.Exists(Dir)) return new string[0];
			return Directory.GetFiles(Dir).Select(Path.GetFileName)
				.Where(name => name.EndsWith(FilePostfix, StringComparison.Ordinal))
				.Select(name => name.Substring(0, name.Length - FilePostfix.Length))
				.OrderBy(name => name, StringComparer.Ordinal).ToArray();
		}

		public string[] ReadConfigFileArray()
		{
			if (!File.Exists(FilePath)) return new string[] { "File Not Exist" };
			Console.WriteLine("read config file " + FilePath);
			return File.ReadAllLines(FilePath);
		}

		public void SaveConfigFile(string text)
		{
			Directory.CreateDirectory(Dir);
			File.WriteAllText(FilePath, text);
			Console.WriteLine("save config file " + FilePath);
		}
	}
}
