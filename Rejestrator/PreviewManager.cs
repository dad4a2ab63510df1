/*
 * Opens saved captures: clips go to the shell's default player, and pictures go to owned viewer
 * windows kept in one shared list so that CloseAll can shut them. Any failure, including a missing
 * or unreadable file, ends in a message box.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace Rejestrator
{
	/// <summary>
	/// Podgląd zapisanych plików: zdjęcie w oknie podglądu, klip (.avi) w odtwarzaczu systemu.
	/// </summary>
	public class PreviewManager
	{
		private static readonly PreviewManager instance = new PreviewManager();
		private List<Form> okna = new List<Form>();

		public static PreviewManager Instance
		{
			get { return instance; }
		}

		public void ShowImage(string path, IWin32Window owner, string caption, bool b, object o)
		{
			try
			{
				if (path.EndsWith(".avi", StringComparison.OrdinalIgnoreCase))
				{
					Process.Start(path);
					return;
				}
				// The picture is copied into a new Bitmap so that the stream, and with it the
				// file, can be closed; an Image made by FromStream needs its stream kept open.
				Bitmap bitmap;
				using (FileStream stream = File.OpenRead(path))
				using (Image image = Image.FromStream(stream))
					bitmap = new Bitmap(image);

				Form okno = new Form();
				okno.Text = caption == "" ? System.IO.Path.GetFileName(path) : caption;
				okno.ClientSize = new Size(bitmap.Width, bitmap.Height);
				PictureBox pictureBox = new PictureBox();
				pictureBox.Dock = DockStyle.Fill;
				pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
				pictureBox.Image = bitmap;
				okno.Controls.Add(pictureBox);
				okno.FormClosed += delegate { okna.Remove(okno); };
				okna.Add(okno);
				okno.Show(owner);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Podgląd");
			}
		}

		public void CloseAll()
		{
			// This iterates over a copy because each Close removes its window from okna.
			foreach (Form okno in okna.ToArray())
				okno.Close();
		}
	}
}
