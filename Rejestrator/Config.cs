/*
 * Keeps the capture settings (device and compressor names, picture and clip sizes, clip length)
 * and round-trips them through a key=value text file in the program's base directory. getFromFile
 * overlays the values read from the file onto the field defaults, and saveToFile rewrites all nine
 * keys. Both use the invariant culture, so numbers read back exactly as written.
 */
using System;
using System.Globalization;
using System.IO;
namespace Rejestrator
{
	/// <summary>
	/// Ustawienia programu, zapisywane w pliku Rejestrator.cfg obok programu jako linie klucz=wartość.
	/// </summary>
	public class Config
	{
		public string video = "";
		public string audio = "";
		public string videoComp = "";
		public string audioComp = "";
		public int pictwidth = 720;
		public int pictheight = 576;
		public int videowidth = 352;
		public int videoheight = 288;
		/// <summary>Sekundy jednego klipu; wartość ujemna: bez limitu.</summary>
		public int videoSec = -1;

		private static string FileName
		{
			get { return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rejestrator.cfg"); }
		}

		/// <summary>
		/// Brak pliku, brak klucza albo zła liczba zostawia wartość domyślną.
		/// </summary>
		public void getFromFile()
		{
			if (!File.Exists(FileName))
				return;
			foreach (string line in File.ReadAllLines(FileName))
			{
				// Each line is split at the first '=', so a value may itself contain '='. Keys
				// must match exactly, with no trimming or case folding, and a later duplicate
				// overrides an earlier one.
				int i = line.IndexOf('=');
				if (i < 0)
					continue;
				string value = line.Substring(i + 1);
				int n;
				// NumberStyles.Integer allows a sign and surrounding whitespace, so " -1" is
				// accepted.
				bool isNumber = int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out n);
				switch (line.Substring(0, i))
				{
					case "video": video = value; break;
					case "audio": audio = value; break;
					case "videoComp": videoComp = value; break;
					case "audioComp": audioComp = value; break;
					case "pictwidth": if (isNumber) pictwidth = n; break;
					case "pictheight": if (isNumber) pictheight = n; break;
					case "videowidth": if (isNumber) videowidth = n; break;
					case "videoheight": if (isNumber) videoheight = n; break;
					case "videoSec": if (isNumber) videoSec = n; break;
				}
			}
		}

		public void saveToFile()
		{
			CultureInfo c = CultureInfo.InvariantCulture;
			File.WriteAllLines(FileName, new string[] {
				"video=" + video,
				"audio=" + audio,
				"videoComp=" + videoComp,
				"audioComp=" + audioComp,
				"pictwidth=" + pictwidth.ToString(c),
				"pictheight=" + pictheight.ToString(c),
				"videowidth=" + videowidth.ToString(c),
				"videoheight=" + videoheight.ToString(c),
				"videoSec=" + videoSec.ToString(c) });
		}
	}
}
