/*
 * Settings dialog: the constructor lists the DirectShow devices and compressors of each category
 * and preselects the saved names, falling back to Form1's defaults. OK stops the running graph,
 * copies the choices into Form1's Config and saves it, then swaps each held filter for a new one
 * made from the chosen name, and finally rebuilds and restarts the graph. Anuluj closes without
 * changing anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DirectShowLib;
namespace Rejestrator
{
	/// <summary>
	/// Ustawienia: urządzenia wideo i audio, kompresory, rozmiar zdjęcia i klipu, czas klipu.
	/// OK zapisuje je w pliku konfiguracyjnym i od razu stosuje w oknie głównym.
	/// </summary>
	public class konfiguracja : Form
	{
		private Form1 owner;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private ComboBox comboBoxVideo;
		private ComboBox comboBoxAudio;
		private ComboBox comboBoxVideoComp;
		private ComboBox comboBoxAudioComp;
		private ComboBox comboBoxPict;
		private ComboBox comboBoxVid;
		private NumericUpDown numericUpDownSec;
		private Button buttonOK;
		private Button buttonAnuluj;

		public konfiguracja(Form1 owner)
		{
			this.owner = owner;
			InitializeComponent();

			Config config = owner.config;
			Wypelnij(comboBoxVideo, FilterCategory.VideoInputDevice, config.video != "" ? config.video : (string)owner.VIDEONAME[0]);
			// An empty first entry lets "no audio device" be chosen, and an empty saved name
			// selects it.
			comboBoxAudio.Items.Add("");
			Wypelnij(comboBoxAudio, FilterCategory.AudioInputDevice, config.audio);
			Wypelnij(comboBoxVideoComp, FilterCategory.VideoCompressorCategory, config.videoComp != "" ? config.videoComp : owner.VIDEOCOMPRESSNAME);
			Wypelnij(comboBoxAudioComp, FilterCategory.AudioCompressorCategory, config.audioComp != "" ? config.audioComp : owner.AUDIOCOMPRESSNAME);
			foreach (Size size in owner.sizes)
			{
				comboBoxPict.Items.Add(size.Width + "x" + size.Height);
				comboBoxVid.Items.Add(size.Width + "x" + size.Height);
			}
			comboBoxPict.Text = config.pictwidth + "x" + config.pictheight;
			comboBoxVid.Text = config.videowidth + "x" + config.videoheight;
			// The spinner's range is -1 to 86400, and the saved value is set straight into it.
			numericUpDownSec.Value = config.videoSec;
		}

		private static void Wypelnij(ComboBox combo, Guid category, string name)
		{
			foreach (DsDevice device in DsDevice.GetDevicesOfCat(category))
				combo.Items.Add(device.Name);
			// A name that is not in the list leaves the new box with no selection.
			combo.SelectedItem = name;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// The graph is stopped before its filters are released and replaced below.
			owner.StopGraph();

			Config config = owner.config;
			config.video = comboBoxVideo.Text;
			config.audio = comboBoxAudio.Text;
			config.videoComp = comboBoxVideoComp.Text;
			config.audioComp = comboBoxAudioComp.Text;
			// The size boxes are editable, so typed text goes through checkSize before use.
			Size pict = owner.checkSize(comboBoxPict.Text);
			Size vid = owner.checkSize(comboBoxVid.Text);
			config.pictwidth = pict.Width;
			config.pictheight = pict.Height;
			config.videowidth = vid.Width;
			config.videoheight = vid.Height;
			config.videoSec = (int)numericUpDownSec.Value;
			config.saveToFile();

			owner.sizePicture = pict;
			owner.sizeVideo = vid;

			// Each held filter is released before its field is overwritten, then recreated from
			// the saved name.
			if (owner.theCompressorAudio != null)
				Marshal.ReleaseComObject(owner.theCompressorAudio);
			owner.theCompressorAudio = owner.CreateFilter(FilterCategory.AudioCompressorCategory, config.audioComp);
			owner.compressAudio = config.audioComp;

			if (owner.theCompressor != null)
				Marshal.ReleaseComObject(owner.theCompressor);
			owner.theCompressor = owner.CreateFilter(FilterCategory.VideoCompressorCategory, config.videoComp);
			owner.compressVideo = config.videoComp;

			if (owner.theDevice != null)
				Marshal.ReleaseComObject(owner.theDevice);
			owner.theDevice = owner.CreateFilter(FilterCategory.VideoInputDevice, config.video);
			owner.Video = config.video;

			if (owner.theAudio != null)
				Marshal.ReleaseComObject(owner.theAudio);
			owner.theAudio = owner.CreateFilter(FilterCategory.AudioInputDevice, config.audio);
			owner.Audio = config.audio;

			// The graph is rebuilt only after all four filters are replaced, since it uses them.
			owner.InitGraph();
			owner.StartGraph();
			// OK has no DialogResult, so the dialog is closed here explicitly.
			Close();
		}

		private static Label Etykieta(string text, int y)
		{
			Label label = new Label();
			// Labels sit 3 px below their combo's row so that the texts line up.
			label.Location = new Point(12, y + 3);
			label.Size = new Size(150, 16);
			label.Text = text;
			return label;
		}

		private static ComboBox Lista(string name, int y, ComboBoxStyle style)
		{
			ComboBox combo = new ComboBox();
			combo.DropDownStyle = style;
			combo.Location = new Point(168, y);
			combo.Name = name;
			combo.Size = new Size(220, 21);
			return combo;
		}

		private void InitializeComponent()
		{
			this.label1 = Etykieta("Urządzenie wideo", 12);
			this.label2 = Etykieta("Urządzenie audio", 40);
			this.label3 = Etykieta("Kompresor wideo", 68);
			this.label4 = Etykieta("Kompresor audio", 96);
			this.label5 = Etykieta("Rozmiar zdjęcia", 124);
			this.label6 = Etykieta("Rozmiar klipu", 152);
			this.label7 = Etykieta("Czas klipu [s] (-1 = bez limitu)", 180);
			this.label7.Size = new Size(156, 30);
			this.comboBoxVideo = Lista("comboBoxVideo", 12, ComboBoxStyle.DropDownList);
			this.comboBoxAudio = Lista("comboBoxAudio", 40, ComboBoxStyle.DropDownList);
			this.comboBoxVideoComp = Lista("comboBoxVideoComp", 68, ComboBoxStyle.DropDownList);
			this.comboBoxAudioComp = Lista("comboBoxAudioComp", 96, ComboBoxStyle.DropDownList);
			this.comboBoxPict = Lista("comboBoxPict", 124, ComboBoxStyle.DropDown);
			this.comboBoxVid = Lista("comboBoxVid", 152, ComboBoxStyle.DropDown);
			this.numericUpDownSec = new NumericUpDown();
			this.buttonOK = new Button();
			this.buttonAnuluj = new Button();
			this.SuspendLayout();
			// 
			// numericUpDownSec
			// 
			this.numericUpDownSec.Location = new Point(168, 180);
			this.numericUpDownSec.Maximum = 86400;
			this.numericUpDownSec.Minimum = -1;
			this.numericUpDownSec.Name = "numericUpDownSec";
			this.numericUpDownSec.Size = new Size(80, 20);
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new Point(222, 220);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new Size(80, 26);
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			// 
			// buttonAnuluj
			// 
			this.buttonAnuluj.DialogResult = DialogResult.Cancel;
			this.buttonAnuluj.Location = new Point(308, 220);
			this.buttonAnuluj.Name = "buttonAnuluj";
			this.buttonAnuluj.Size = new Size(80, 26);
			this.buttonAnuluj.Text = "Anuluj";
			// 
			// konfiguracja
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonAnuluj;
			this.ClientSize = new Size(400, 258);
			this.Controls.AddRange(new Control[] {
				this.label1, this.comboBoxVideo, this.label2, this.comboBoxAudio,
				this.label3, this.comboBoxVideoComp, this.label4, this.comboBoxAudioComp,
				this.label5, this.comboBoxPict, this.label6, this.comboBoxVid,
				this.label7, this.numericUpDownSec, this.buttonOK, this.buttonAnuluj });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "konfiguracja";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Ustawienia";
			this.ResumeLayout(false);
		}
	}
}
