using System;
using System.IO;
namespace Rejestrator
{
	/// <summary>
	/// Nazwy plików zapisu: rej0001, rej0002, ... w katalogu zapisu, bez rozszerzenia
	/// (zdjęcie i miniatura klipu mają nazwę gołą, klip nazwę z ".avi").
	/// </summary>
	public class FilenameGenerator
	{
		private string dir;
		private string path;
		private int last = 0;

		public FilenameGenerator(string dir)
		{
			char sep = System.IO.Path.DirectorySeparatorChar;
			if (sep == '/')
				dir = dir.Replace('\\', '/');
			this.dir = dir.TrimEnd(sep) + sep;
		}

		public string Dir
		{
			get { return dir; }
		}

		public string Path
		{
			get { return path; }
		}

		public bool CheckDir()
		{
			return Directory.Exists(dir);
		}

		/// <summary>
		/// Następna wolna nazwa: ani plik, ani plik z ".avi" jeszcze nie istnieje.
		/// </summary>
		public void Generate()
		{
			do
			{
				last++;
				path = dir + "rej" + last.ToString("D4");
			}
			while (File.Exists(path) || File.Exists(path + ".avi"));
		}
	}
}
