/*
 * Runs a capture window that previews a DirectShow video device, saves still frames as BMP files
 * and records clips, choosing the graph setup from a GraphState value. Each mode change follows
 * the same order: StopGraph tears down the current graph and its COM objects, graphstate is set,
 * InitGraph builds a graph for that state at the picture or video size, and StartGraph runs it.
 * SnapShot copies a frame out of the sample grabber's buffer, and snap turns it into a bitmap,
 * saves it and adds a thumbnail to one of the two lists. Actions are triggered by the buttons, by
 * key presses (which switch tabs), by the per-second recording timer and by serial-port pin
 * changes; pin changes are debounced and marshalled onto the UI thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Runtime.InteropServices.ComTypes;
using System.IO;
using System.Drawing.Imaging;
using Lormebex.Common;
using DirectShowLib;
using System.IO.Ports;
using System.Globalization;
namespace Rejestrator
{
	/// <summary>
	/// Form1 : Aplikaca slúżąca do rejestracji
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form,IDisposable
	{
		/// <summary>
		/// Produces save paths under the directory passed to the constructor. For stills, snap
		/// calls Generate before reading Path; when a clip ends, it reads Path without calling
		/// Generate.
		/// </summary>
		private FilenameGenerator filenameGenerator;
		/// <summary>
		/// Loaded from file in the constructor. Its sizes, device and compressor names, and
		/// videoSec drive graph setup and the recording time limit.
		/// </summary>
		public Config config;

		private XPButton buttonSnap;
		private System.Windows.Forms.Panel panelVid;
		private System.Windows.Forms.Panel panelPict;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPagePict;
		private System.Windows.Forms.TabPage tabPageVideo;
		private XPButton buttonRecord;
		private System.Windows.Forms.Label labelPict;
		private System.Windows.Forms.Label labelVideo;
		private System.Windows.Forms.ImageList imageListPict;
		private System.Windows.Forms.ImageList imageListVideo;
		private System.Windows.Forms.ListView listViewPict;
		private System.Windows.Forms.ListView listViewVideo;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private XPButton buttonEnd;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Timer timer4;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private XPButton xpButton2;
		private System.Windows.Forms.Label label7;
		private System.IO.Ports.SerialPort msComm1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Label label8;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Control interface of the current graph. StartGraph does nothing and snap returns early
		/// while it is null.
		/// </summary>
		private IMediaControl mediaControl = null;
		private IGraphBuilder graphBuilder = null; // reference to current graph, may be null
		/// <summary>
		/// Current mode. InitGraph picks the size and panel from it, snap picks where a frame is
		/// saved, and Configuration tells callers there is no graph to stop.
		/// </summary>
		private GraphState graphstate = GraphState.Nothing;

		//zmienne audio wideo
		public IBaseFilter theDevice = null;
		public IBaseFilter theAudio = null;
		public IBaseFilter theCompressor = null;
		public IBaseFilter theCompressorAudio = null;
		/// <summary>
		/// Grabber whose buffered frame SnapShot copies; it is released and set to null in Disp and
		/// in Dispose.
		/// </summary>
		private ISampleGrabber sampGrabber = null;

		private IAMVideoControl m_VidControl = null;
		private IPin m_pinStill = null;                 // Still pin for smart tee (or capture pin)
		private IPin pRaw;

		private ManualResetEvent m_PictureReady = null;
		private int m_videoWidth;
		private int m_videoHeight;
		/// <summary>
		/// Filled by SaveSizeInfo from the grabber's connected format; snap relies on these values
		/// to wrap the raw buffer in a Bitmap.
		/// </summary>
		private int m_stride;
		private int m_ImageSize;

		#region rozmiary
		private System.Drawing.Size SizeVideo = new Size(352,288);
		/// <summary>
		/// The setter also rewrites labelVideo and reads config.videoSec, so config must be
		/// assigned before it runs. A negative videoSec is shown as no time limit.
		/// </summary>
		public System.Drawing.Size sizeVideo
		{
			get { return SizeVideo; }
			set { 
				SizeVideo = value;
				labelVideo.Text = "Przechwytywany rozmiar: "+SizeVideo.Width+" x "+SizeVideo.Height+" pikseli.";

				labelVideo.Text += "\n" + "Czas nagrywania: " + (config.videoSec >= 0 ? (config.videoSec.ToString() + " s") : "bez limitu");
			}
		}
		private System.Drawing.Size SizePicture = new Size(720, 576);
		public System.Drawing.Size sizePicture
		{
			get { return SizePicture; }
			set {
				SizePicture = value;
				labelPict.Text = "Przechwytywany rozmiar: " + SizePicture.Width + " x " + SizePicture.Height + " pikseli.";
			}
		}
		public System.Collections.ArrayList VIDEONAME;
		public string AUDIOCOMPRESSNAME = "PCM";
		public string VIDEOCOMPRESSNAME = "ffdshow video encoder";
		public string VIDEODEVICEPATTERN = "USB2.0";
		public Size[] sizes = new Size[] { new Size(352, 288), new Size(640, 480), new Size(720, 480), new Size(720, 576) };
		#endregion

		/// <summary>
		/// Parses text such as "640x480" into 640 by 480. Whitespace around the numbers is
		/// accepted, but "640X480", a missing part or a non-number falls back to 320 by 240.
		/// </summary>
		public System.Drawing.Size checkSize(string size)
		{
			try
			{
				string[] x = size.Split('x');
				return new Size(int.Parse(x[0]), int.Parse(x[1]));
			}
			catch
			{

			}
			return new Size(320, 240);
		}

		public int WidthIm
		{
			get { return m_videoWidth; }
		}
		public int HeightIm
		{
			get { return m_videoHeight; }
		}
		public int Stride
		{
			get { return m_stride; }
		}

		/// <summary>
		/// dir is the save directory and com the serial port number. The constructor throws if the
		/// directory does not exist or no matching video input device is present; Main catches that
		/// and shows the message.
		/// </summary>
		public Form1(string dir, short com)
		{
			// Required for Windows Form Designer support

			VIDEONAME = new System.Collections.ArrayList();
			VIDEONAME.Add("USB 2.0 Capture");
			VIDEONAME.Add("USB 2.0 Capture1");
			VIDEONAME.Add("USB 2.0 Capture2");
			VIDEONAME.Add("AV USB 2.0 Pro");
			// Must run before the size setters below, because those setters write to labelPict and
			// labelVideo.
			InitializeComponent();

			/*Pobieranie konfiguracji z pliku konfiguracyjnego
			 * tak aby poprzednie ustawienia były zachowane
			 * */
			#region acquire configuration
			config = new Config();
			config.getFromFile();

			// Opens the settings dialog when the saved device name is empty or matches neither the
			// VIDEONAME list nor the pattern check; in that case none of the filters below are
			// created here.
			if((config.video.Equals("")) || 
				(!VIDEONAME.Contains(config.video) && !videoPass2Pattern(config.video, VIDEODEVICEPATTERN))
			)
			{
				//wywołanie formularza konfiguracji jeśli zła bądź brak konfiguracji
				konfiguracja konfig = new konfiguracja(this);
				konfig.ShowDialog();

			}
			else
			{
				sizePicture = new Size(config.pictwidth, config.pictheight);

				sizeVideo = new Size(config.videowidth, config.videoheight);

				//Wostalene zostań urządzenia audio i wideo
				if (theCompressorAudio != null)
				{
					Marshal.ReleaseComObject(theCompressorAudio);
					theCompressorAudio = null;
				}

				string tmp = config.audioComp;
				// CreateFilter returns null when no device in the category has exactly this name,
				// so any of these four filters can end up null.
				theCompressorAudio = CreateFilter(FilterCategory.AudioCompressorCategory,
																tmp);
				compressAudio = tmp;

				if (theCompressor != null)
				{
					Marshal.ReleaseComObject(theCompressor);
					theCompressor = null;
				}

				
				tmp = config.videoComp;
				theCompressor  =  CreateFilter(FilterCategory.VideoCompressorCategory,
															tmp);
				compressVideo = tmp;

				if(theDevice != null) 
				{
					Marshal.ReleaseComObject(theDevice);
					theDevice = null;
				}
				tmp = config.video;
				theDevice = CreateFilter(FilterCategory.VideoInputDevice,
													tmp);
				Video = tmp;

				if( theAudio != null ) {
					Marshal.ReleaseComObject(theAudio);
					theAudio = null;
				}
				
				tmp = config.audio;
				theAudio = CreateFilter(FilterCategory.AudioInputDevice,
													tmp);
				Audio = tmp;
			}
			#endregion

			filenameGenerator = new FilenameGenerator(dir);

			#region check and validate directories
			//Sprawdzenie istnienia katalogu zapisu

			if(!filenameGenerator.CheckDir())
				throw new Exception("Podany katalog "+filenameGenerator.Dir+" nie istnieje");
			#endregion

			#region check serial port
			// A serial port failure only shows a warning, so the form still works with buttons and
			// the keyboard.
			try
			{
				InitComPort(com);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Inicjacja portu COM nie powiodła się."+ex.Message, "Błąd portu COM");
			}
			#endregion

			#region check video device exists
			bool hasVideoDevice = false;
			// Enumerates the video input devices; the form is usable only if at least one passes
			// the name list or the pattern check.
			foreach(DsDevice dev in DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice))
			{
				if (VIDEONAME.Contains(dev.Name) ||
					 videoPass2Pattern(dev.Name, VIDEODEVICEPATTERN))
					hasVideoDevice = true;
			}
			if(!hasVideoDevice)
				throw new Exception("Nie znaleziono urządzenia przechwytującego");
			#endregion
		}

		/// <summary>
		/// Any open port is closed first, so the method can be called again. For example, number 3
		/// opens "COM3", and an Open failure propagates to the caller.
		/// </summary>
		private void InitComPort(short number)
		{
			if(msComm1.IsOpen)
				msComm1.Close();
			msComm1.PortName = "COM" + number.ToString();
			msComm1.Open();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
			// DirectShow cleanup runs whether or not disposing is true, after the base form has
			// been disposed.
			CloseInterfaces();

			// Release manual-reset event
			if (null != m_PictureReady)
			{
				m_PictureReady.Close();
			}

			// Release DirectShow interfaces
			if (null != sampGrabber) 
			{
				Marshal.ReleaseComObject(sampGrabber); sampGrabber = null;
			}

			// Release memory 
			if (System.IntPtr.Zero != m_ip)
			{
				Marshal.FreeCoTaskMem(m_ip); 
				m_ip = System.IntPtr.Zero;
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.panelVid = new System.Windows.Forms.Panel();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPagePict = new System.Windows.Forms.TabPage();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.listViewPict = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.imageListPict = new System.Windows.Forms.ImageList(this.components);
			this.panelPict = new System.Windows.Forms.Panel();
			this.labelPict = new System.Windows.Forms.Label();
			this.tabPageVideo = new System.Windows.Forms.TabPage();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.listViewVideo = new System.Windows.Forms.ListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.imageListVideo = new System.Windows.Forms.ImageList(this.components);
			this.labelVideo = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.timer4 = new System.Windows.Forms.Timer(this.components);
			this.label7 = new System.Windows.Forms.Label();
			this.msComm1 = new System.IO.Ports.SerialPort(this.components);
			this.label8 = new System.Windows.Forms.Label();
			this.buttonEnd = new XPButton();
			this.buttonSnap = new XPButton();
			this.buttonRecord = new XPButton();
			this.xpButton2 = new XPButton();
			this.tabControl.SuspendLayout();
			this.tabPagePict.SuspendLayout();
			this.tabPageVideo.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelVid
			// 
			this.panelVid.BackColor = System.Drawing.Color.Black;
			this.panelVid.Location = new System.Drawing.Point(8, 24);
			this.panelVid.Name = "panelVid";
			this.panelVid.Size = new System.Drawing.Size(352, 288);
			this.panelVid.TabIndex = 0;
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPagePict);
			this.tabControl.Controls.Add(this.tabPageVideo);
			this.tabControl.Location = new System.Drawing.Point(8, 8);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(528, 392);
			this.tabControl.TabIndex = 11;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			this.tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Selecting);
			// 
			// tabPagePict
			// 
			this.tabPagePict.Controls.Add(this.label2);
			this.tabPagePict.Controls.Add(this.label1);
			this.tabPagePict.Controls.Add(this.listViewPict);
			this.tabPagePict.Controls.Add(this.panelPict);
			this.tabPagePict.Controls.Add(this.labelPict);
			this.tabPagePict.Controls.Add(this.buttonSnap);
			this.tabPagePict.Location = new System.Drawing.Point(4, 22);
			this.tabPagePict.Name = "tabPagePict";
			this.tabPagePict.Size = new System.Drawing.Size(520, 366);
			this.tabPagePict.TabIndex = 0;
			this.tabPagePict.Text = "Zdjęcia";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(368, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(144, 16);
			this.label2.TabIndex = 5;
			this.label2.Text = "Zapisane Zdjęcia";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 16);
			this.label1.TabIndex = 4;
			this.label1.Text = "Podgląd";
			// 
			// listViewPict
			// 
			this.listViewPict.Activation = System.Windows.Forms.ItemActivation.TwoClick;
			this.listViewPict.Alignment = System.Windows.Forms.ListViewAlignment.Left;
			this.listViewPict.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.listViewPict.FullRowSelect = true;
			this.listViewPict.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewPict.HideSelection = false;
			this.listViewPict.LargeImageList = this.imageListPict;
			this.listViewPict.Location = new System.Drawing.Point(368, 24);
			this.listViewPict.MultiSelect = false;
			this.listViewPict.Name = "listViewPict";
			this.listViewPict.Size = new System.Drawing.Size(144, 288);
			this.listViewPict.SmallImageList = this.imageListPict;
			this.listViewPict.TabIndex = 2;
			this.listViewPict.TabStop = false;
			this.listViewPict.UseCompatibleStateImageBehavior = false;
			this.listViewPict.View = System.Windows.Forms.View.Details;
			this.listViewPict.ItemActivate += new System.EventHandler(this.listViewPict_ItemActivate);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 120;
			// 
			// imageListPict
			// 
			this.imageListPict.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.imageListPict.ImageSize = new System.Drawing.Size(115, 93);
			this.imageListPict.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panelPict
			// 
			this.panelPict.BackColor = System.Drawing.Color.Black;
			this.panelPict.Location = new System.Drawing.Point(8, 24);
			this.panelPict.Name = "panelPict";
			this.panelPict.Size = new System.Drawing.Size(352, 288);
			this.panelPict.TabIndex = 0;
			// 
			// labelPict
			// 
			this.labelPict.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelPict.ForeColor = System.Drawing.Color.Black;
			this.labelPict.Location = new System.Drawing.Point(368, 320);
			this.labelPict.Name = "labelPict";
			this.labelPict.Size = new System.Drawing.Size(144, 40);
			this.labelPict.TabIndex = 3;
			// 
			// tabPageVideo
			// 
			this.tabPageVideo.Controls.Add(this.label6);
			this.tabPageVideo.Controls.Add(this.label4);
			this.tabPageVideo.Controls.Add(this.label3);
			this.tabPageVideo.Controls.Add(this.listViewVideo);
			this.tabPageVideo.Controls.Add(this.panelVid);
			this.tabPageVideo.Controls.Add(this.labelVideo);
			this.tabPageVideo.Controls.Add(this.label5);
			this.tabPageVideo.Controls.Add(this.buttonRecord);
			this.tabPageVideo.Controls.Add(this.xpButton2);
			this.tabPageVideo.Location = new System.Drawing.Point(4, 22);
			this.tabPageVideo.Name = "tabPageVideo";
			this.tabPageVideo.Size = new System.Drawing.Size(520, 366);
			this.tabPageVideo.TabIndex = 1;
			this.tabPageVideo.Text = "Klipy";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(144, 344);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 16);
			this.label6.TabIndex = 19;
			this.label6.Text = "Czas Zapisu:";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(368, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(144, 16);
			this.label4.TabIndex = 16;
			this.label4.Text = "Zapisane Klipy";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 16);
			this.label3.TabIndex = 15;
			this.label3.Text = "Podgląd";
			// 
			// listViewVideo
			// 
			this.listViewVideo.Activation = System.Windows.Forms.ItemActivation.TwoClick;
			this.listViewVideo.Alignment = System.Windows.Forms.ListViewAlignment.Left;
			this.listViewVideo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.listViewVideo.FullRowSelect = true;
			this.listViewVideo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewVideo.HideSelection = false;
			this.listViewVideo.Location = new System.Drawing.Point(368, 24);
			this.listViewVideo.MultiSelect = false;
			this.listViewVideo.Name = "listViewVideo";
			this.listViewVideo.Size = new System.Drawing.Size(144, 288);
			this.listViewVideo.SmallImageList = this.imageListVideo;
			this.listViewVideo.TabIndex = 2;
			this.listViewVideo.TabStop = false;
			this.listViewVideo.UseCompatibleStateImageBehavior = false;
			this.listViewVideo.View = System.Windows.Forms.View.Details;
			this.listViewVideo.ItemActivate += new System.EventHandler(this.listViewVideo_ItemActivate);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Width = 120;
			// 
			// imageListVideo
			// 
			this.imageListVideo.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.imageListVideo.ImageSize = new System.Drawing.Size(115, 93);
			this.imageListVideo.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// labelVideo
			// 
			this.labelVideo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelVideo.ForeColor = System.Drawing.Color.Black;
			this.labelVideo.Location = new System.Drawing.Point(368, 320);
			this.labelVideo.Name = "labelVideo";
			this.labelVideo.Size = new System.Drawing.Size(149, 40);
			this.labelVideo.TabIndex = 14;
			// 
			// label5
			// 
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label5.ForeColor = System.Drawing.Color.LimeGreen;
			this.label5.Location = new System.Drawing.Point(144, 328);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(216, 32);
			this.label5.TabIndex = 18;
			this.label5.Text = "0 : 00 : 00";
			this.label5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "video_record.ico");
			this.imageList1.Images.SetKeyName(1, "video_stop.ico");
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem3,
            this.menuItem5});
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 0;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem4,
            this.menuItem2});
			this.menuItem3.Text = "Program";
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.menuItem1.Text = "Ustawienia";
			this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 1;
			this.menuItem4.Text = "-";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 2;
			this.menuItem2.Shortcut = System.Windows.Forms.Shortcut.AltF4;
			this.menuItem2.Text = "Zamknij";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 1;
			this.menuItem5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem6,
            this.menuItem8,
            this.menuItem7});
			this.menuItem5.Text = "Pomoc";
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 0;
			this.menuItem6.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.menuItem6.Text = "Pomoc";
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 1;
			this.menuItem8.Text = "-";
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 2;
			this.menuItem7.Text = "O programie...";
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
			// 
			// timer4
			// 
			this.timer4.Interval = 1000;
			this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label7.Location = new System.Drawing.Point(20, 398);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(212, 29);
			this.label7.TabIndex = 19;
			this.label7.Text = "Zmiana trybu pomiędzy \"Zdjęcia\" a \"Klipy\" po naciśnięciu klawisza SPACJA";
			// 
			// msComm1
			// 
			this.msComm1.DtrEnable = true;
			this.msComm1.Handshake = System.IO.Ports.Handshake.RequestToSend;
			this.msComm1.PinChanged += new System.IO.Ports.SerialPinChangedEventHandler(this.msComm1_PinChanged);
			this.msComm1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.msComm1_DataReceived);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(251, 411);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(0, 13);
			this.label8.TabIndex = 20;
			// 
			// buttonEnd
			// 
			this.buttonEnd.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonEnd.BtnStyle = XPStyle.Default;
			this.buttonEnd.Image = ((System.Drawing.Image)(resources.GetObject("buttonEnd.Image")));
			this.buttonEnd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonEnd.Location = new System.Drawing.Point(374, 391);
			this.buttonEnd.Name = "buttonEnd";
			this.buttonEnd.Size = new System.Drawing.Size(160, 40);
			this.buttonEnd.TabIndex = 17;
			this.buttonEnd.Text = "Zamknij (Alt+F4)";
			this.buttonEnd.Click += new System.EventHandler(this.buttonEnd_Click);
			// 
			// buttonSnap
			// 
			this.buttonSnap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonSnap.BtnStyle = XPStyle.Default;
			this.buttonSnap.Image = ((System.Drawing.Image)(resources.GetObject("buttonSnap.Image")));
			this.buttonSnap.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonSnap.Location = new System.Drawing.Point(8, 320);
			this.buttonSnap.Name = "buttonSnap";
			this.buttonSnap.Size = new System.Drawing.Size(128, 40);
			this.buttonSnap.TabIndex = 1;
			this.buttonSnap.Text = "Zapisz Zdjęcie";
			this.buttonSnap.Click += new System.EventHandler(this.buttonSnap_Click);
			// 
			// buttonRecord
			// 
			this.buttonRecord.BtnStyle = XPStyle.Default;
			this.buttonRecord.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonRecord.ImageIndex = 0;
			this.buttonRecord.ImageList = this.imageList1;
			this.buttonRecord.Location = new System.Drawing.Point(8, 320);
			this.buttonRecord.Name = "buttonRecord";
			this.buttonRecord.Size = new System.Drawing.Size(128, 40);
			this.buttonRecord.TabIndex = 1;
			this.buttonRecord.Text = "Zapisz Klip";
			this.buttonRecord.Click += new System.EventHandler(this.buttonRecord_Click);
			// 
			// xpButton2
			// 
			this.xpButton2.BtnStyle = XPStyle.Default;
			this.xpButton2.Enabled = false;
			this.xpButton2.Image = ((System.Drawing.Image)(resources.GetObject("xpButton2.Image")));
			this.xpButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.xpButton2.Location = new System.Drawing.Point(8, 320);
			this.xpButton2.Name = "xpButton2";
			this.xpButton2.Size = new System.Drawing.Size(128, 40);
			this.xpButton2.TabIndex = 1;
			this.xpButton2.Text = "Record video";
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(542, 438);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.buttonEnd);
			this.Controls.Add(this.tabControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.Text = "Rejestrator";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
			this.tabControl.ResumeLayout(false);
			this.tabPagePict.ResumeLayout(false);
			this.tabPageVideo.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Parametry
		
		public string compressAudio;
		public string compressVideo;
		public string Audio;
		public string Video;

		
		#endregion
		
/// <summary>
/// wejście do programu
/// </summary>
/// <param name="args">drugi argument: nazwa katalogu zapisu, trzeci argument: numer portu COM</param>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();

			// Defaults are the C: root and COM1. Exactly three arguments are needed to override
			// them; args[0] is ignored and a backslash is appended to the directory.
			string dir = @"c:\"; short com = 1;
			if(args.Length == 3)
			{
				dir = args[1]+"\\";
				com = short.Parse(args[2]);
			}
			try
			{
				// Exceptions thrown while building the form, such as a missing directory or
				// device, end up in the message box below.
				Application.Run(new Form1(dir, com));
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message + ex.StackTrace, "Nie wykryto poprawnie zainstalowanego urządzenia przechwytującego",MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// Stops the graph, detaches the video compressor when recording, then releases everything
		/// through Disp. Afterwards theCompressor and theCompressorAudio are null, and graphBuilder
		/// has already been released and cleared by CloseInterfaces.
		/// </summary>
		public void StopGraph()
		{
			if(mediaControl != null)
				mediaControl.Stop();

			if(graphstate == GraphState.Record && theCompressor != null)
				graphBuilder.RemoveFilter(theCompressor);
			
			Disp();

			if(graphBuilder!=null)
				Marshal.ReleaseComObject(graphBuilder);
			graphBuilder = null;
		}

		/// <summary>
		/// Uses the two-call pattern: the first GetCurrentBuffer with a zero pointer returns the
		/// needed size, and the second fills a buffer of that size. The caller owns the returned
		/// memory and must free it with FreeCoTaskMem.
		/// </summary>
		public IntPtr SnapShot()
		{
			IntPtr ip = IntPtr.Zero;
			int iSize = 0;

			DsError.ThrowExceptionForHR(sampGrabber.GetCurrentBuffer(ref iSize, ip));
			ip = Marshal.AllocCoTaskMem(iSize);
			DsError.ThrowExceptionForHR(sampGrabber.GetCurrentBuffer(ref iSize, ip));
			return ip;
		}

		public void StartGraph()
		{
			if(mediaControl != null)
				mediaControl.Run();		
		}

		/// <summary>
		/// Asks the grabber for 24-bit RGB video. Turning on sample buffering is what lets
		/// GetCurrentBuffer in SnapShot return the last frame.
		/// </summary>
		private void ConfigureSampleGrabber(ISampleGrabber sampGrabber )
		{
			AMMediaType media;

			// Set the media type to Video/RGB24
			media = new AMMediaType();
			media.majorType = MediaType.Video;
			media.subType = MediaSubType.RGB24;
			media.formatType = FormatType.VideoInfo;
			DsError.ThrowExceptionForHR(sampGrabber.SetMediaType(media));

			DsUtils.FreeAMMediaType(media);
			media = null;

			// Configure the samplegrabber
			DsError.ThrowExceptionForHR(sampGrabber.SetBufferSamples(true));
		}

		/// <summary>
		/// Reads the pin's current format and overrides only the width, height and bit depth values
		/// that are greater than zero before writing it back. A rejected format shows a message
		/// instead of throwing, and the media type is always freed.
		/// </summary>
		private void SetConfigParms(IPin pStill, int iWidth, int iHeight, short iBPP)
		{
			IAMStreamConfig videoStreamConfig = pStill as IAMStreamConfig;

			int hr;
			AMMediaType media;
			VideoInfoHeader v;

			hr = videoStreamConfig.GetFormat(out media);
			DsError.ThrowExceptionForHR(hr);
			try
			{
				v = new VideoInfoHeader();
				Marshal.PtrToStructure(media.formatPtr, v);

				if(iWidth > 0)
					v.BmiHeader.Width = iWidth;

				if(iHeight > 0)
					v.BmiHeader.Height = iHeight;

				if(iBPP > 0)
					v.BmiHeader.BitCount = iBPP;
				Marshal.StructureToPtr(v, media.formatPtr, false);

				hr = videoStreamConfig.SetFormat(media);
				DsError.ThrowExceptionForHR(hr);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("Zmień format przechwytywania (szerokość i wysokość) w Ustawieniach\r\n"+ex.Message, "Niepoprawny format przechwytywania");
			}
			finally
			{
				DsUtils.FreeAMMediaType(media);
				media = null;
			}

		}

		int sek = 0;
		private int delay = 500;
		/// <summary>
		/// States other than these three, such as Nothing or Configuration, build no graph.
		/// </summary>
		public void InitGraph() 
		{
			if (GraphState.PreviewPicture == graphstate)
			{
				InitGraph2(sizePicture.Width, sizePicture.Height, 24, panelPict);
			}
			else if (GraphState.PreviewVideo == graphstate)
			{
				InitGraph2(sizeVideo.Width, sizeVideo.Height, 24, panelVid);
			}
			else if (GraphState.Record == graphstate)
			{
				InitGraph2(sizeVideo.Width,sizeVideo.Height, 24, panelVid);
			}
		}

		/// <summary>
		/// Makes the renderer's window a child of the given control and stretches it over the
		/// control's whole client area.
		/// </summary>
		private void ConfigVideoWindow(Control hControl)
		{
			IVideoWindow videoWin = graphBuilder as IVideoWindow;

			DsError.ThrowExceptionForHR( videoWin.put_Owner(hControl.Handle) );
			DsError.ThrowExceptionForHR( videoWin.put_WindowStyle(WindowStyle.Child | WindowStyle.ClipChildren | WindowStyle.ClipSiblings) );
			DsError.ThrowExceptionForHR( videoWin.put_Visible(OABool.True) );

			Rectangle rc = hControl.ClientRectangle;
			DsError.ThrowExceptionForHR( videoWin.SetWindowPosition(0, 0, rc.Right, rc.Bottom) );
		}

		/// <summary>
		/// Reads the frame geometry actually negotiated by the grabber, which can differ from the
		/// requested size.
		/// </summary>
		private void SaveSizeInfo(ISampleGrabber sampGrabber)
		{
			int hr;

			// Get the media type from the SampleGrabber
			AMMediaType media = new AMMediaType();
			hr = sampGrabber.GetConnectedMediaType(media);
			DsError.ThrowExceptionForHR(hr);

			try
			{
				if ((media.formatType != FormatType.VideoInfo) || (media.formatPtr == IntPtr.Zero))
				{
					throw new NotSupportedException("Unknown Grabber Media Format");
				}

				// Grab the size info
				VideoInfoHeader videoInfoHeader = new VideoInfoHeader();
				Marshal.PtrToStructure(media.formatPtr, videoInfoHeader);
				m_videoWidth = videoInfoHeader.BmiHeader.Width;
				m_videoHeight = videoInfoHeader.BmiHeader.Height;
				// The stride comes from the negotiated bit depth, while the image size assumes 24
				// bits. For 720 by 576 at 24 bits, stride is 2160 and size is 1244160 bytes.
				m_stride = m_videoWidth * (videoInfoHeader.BmiHeader.BitCount / 8);
				m_ImageSize = m_videoWidth * m_videoHeight * (24 / 8);
			}
			finally
			{
				DsUtils.FreeAMMediaType(media);
				media = null;
			}
		}
		/// <summary>
		/// Binds the first device in the category whose friendly name compares equal to
		/// friendlyname; returns null when none matches.
		/// </summary>
		public IBaseFilter CreateFilter(Guid category, string friendlyname)
		{
			object filter = null;

			Guid iid = typeof(IBaseFilter).GUID;
			foreach (DsDevice device in DsDevice.GetDevicesOfCat(category))
			{
				if (device.Name.CompareTo(friendlyname) == 0)
				{
					device.Mon.BindToObject(null, null, ref iid, out filter);
					break;
				}
			}

			return (IBaseFilter)filter;
		}

		/// <summary>
		/// Shows the filter's OLE property pages. If it has none, it falls back to the Video for
		/// Windows compressor dialog, and if that is also absent it shows a warning.
		/// </summary>
		public void DisplayPropertyPage(IBaseFilter dev)
		{
			ISpecifyPropertyPages pPropPages = dev as ISpecifyPropertyPages;
			if (pPropPages == null)
			{
				IAMVfwCompressDialogs compressDialogs = dev as IAMVfwCompressDialogs;
				if (compressDialogs != null)
				{
					DsError.ThrowExceptionForHR(compressDialogs.ShowDialog(VfwCompressDialogs.Config, IntPtr.Zero));
					return;
				}
				MessageBox.Show("Item has no property page", "No Property Page", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Get the name of the filter from the FILTER_INFO structure
			FilterInfo filterInfo;
			DsError.ThrowExceptionForHR(dev.QueryFilterInfo(out filterInfo));

			// Get the propertypages from the property bag
			DsCAUUID caGUID;
			DsError.ThrowExceptionForHR(pPropPages.GetPages(out caGUID));

			// Create and display the OlePropertyFrame
			Object oDevice = dev;
			DsError.ThrowExceptionForHR(OleCreatePropertyFrame(this.Handle, 0, 0, filterInfo.achName, 1, ref oDevice, caGUID.cElems, caGUID.pElems, 0, 0, IntPtr.Zero));
			Marshal.ReleaseComObject(oDevice);

			// Release COM objects
			if (filterInfo.pGraph != null)
				Marshal.ReleaseComObject(filterInfo.pGraph);

			// The page GUID array returned by GetPages is task memory and has to be freed here.
			Marshal.FreeCoTaskMem(caGUID.pElems);
		}

		#region Obsługa aplikacji

		private void buttonSnap_Click(object sender, System.EventArgs e)
		{
			snap();
		}
		/// <summary>
		/// Saves the current frame. In picture mode it is stored as a new still; in record mode it
		/// becomes the thumbnail of the clip being finished.
		/// </summary>
		private void snap()
		{
			if (mediaControl == null)
				return;

			Cursor.Current = Cursors.WaitCursor;

			FilterState state;
			// Uses a zero timeout. Any nonzero HRESULT, including a graph still changing state,
			// makes the method return without saving.
			int hr = mediaControl.GetState(0, out state);
			if (hr != 0)
				return;
			if (state != FilterState.Running)
			{
				MessageBox.Show("Brak obrazu", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			IntPtr ip = new IntPtr(0);
			string path = null;

			try
			{
				ip = SnapShot();
				// The frame is bottom-up, so the bitmap starts at the last row and uses a negative
				// stride. For 352 by 288, size is 304128, stride is 1056 and the start offset is
				// 303072.
				int ImageSize = m_videoWidth * m_videoHeight * 3;

				Bitmap Im = new Bitmap(m_videoWidth, m_videoHeight,
					-m_stride,
					System.Drawing.Imaging.PixelFormat.Format24bppRgb,
					(IntPtr)((long)ip + ImageSize - m_stride)
					);

				if (GraphState.PreviewPicture == graphstate)
				{
					filenameGenerator.Generate();
					path = filenameGenerator.Path; // glowne miejsce zapisu zdjec
					Im.Save(path, ImageFormat.Bmp);
					imageListPict.Images.Add(Im);
					// Item index and image index stay equal only while items are added solely
					// here, one per image.
					listViewPict.Items.Add("", imageListPict.Images.Count - 1);
					listViewPict.Items[imageListPict.Images.Count - 1].Tag = path;
					listViewPict.EnsureVisible(imageListPict.Images.Count - 1);

					foto fotoForm = new foto();
					fotoForm.ShowDialog();
				}
				else if (GraphState.Record == graphstate)
				{
					// Takes the current Path without calling Generate, so the thumbnail shares the
					// clip's base name. The list tag gets ".avi" added so that activation opens
					// the clip.
					path = filenameGenerator.Path;
					// Saved before it goes into the list: under Mono, saving it after the image list has drawn it crashes libgdiplus.
					Im.Save(path, ImageFormat.Bmp);
					imageListVideo.Images.Add(Im);
					listViewVideo.Items.Add("", imageListVideo.Images.Count - 1);
					listViewVideo.Items[imageListVideo.Images.Count - 1].Tag = path + ".avi";
					listViewVideo.EnsureVisible(imageListVideo.Images.Count - 1);

					video videoForm = new video();
					videoForm.label1.Text = "Zapis Klipu Zakończony";
					videoForm.ShowDialog();
				}
				Im.Dispose();
			}
			catch (Exception ex)
			{
				// Errors in record mode are swallowed without a message.
				if (GraphState.PreviewPicture == graphstate)
				{
					MessageBox.Show(ex.Message + ex.Source + ex.StackTrace, "Nie udało się zapisać zdjęcia");
				}
			}
			finally
			{
				// Frees the buffer from SnapShot on every path, including failures.
				Marshal.FreeCoTaskMem(ip);

				Cursor.Current = Cursors.Default;
			}


		}

		#endregion
		/// <summary>
		/// Stop errors are ignored so that the graph and pin interfaces are still released.
		/// </summary>
		private void CloseInterfaces()
		{
			// Turn off the graph
			try
			{
				if (null != graphBuilder)
				{
					IMediaControl mediaCtrl = graphBuilder as IMediaControl;
					mediaCtrl.Stop();
				}
			}
			catch (Exception)
			{
			}

			// Release DirectShow interfaces
			if (null != graphBuilder)
			{
				Marshal.ReleaseComObject(graphBuilder); graphBuilder = null;
			}

			if (null != m_VidControl)
			{
				Marshal.ReleaseComObject(m_VidControl); m_VidControl = null;
			}

			if (null != m_pinStill)
			{
				Marshal.ReleaseComObject(m_pinStill); m_pinStill = null;
			}
		}


		/// <summary>
		/// Runs on a thread-pool thread. It clicks the button that matches the current mode, which
		/// takes a still or toggles recording.
		/// </summary>
		private void snapPictureOrVideo(object state)
		{
			if (GraphState.PreviewPicture == graphstate)
			{
				if (buttonSnap.InvokeRequired)
				{
					buttonSnap.BeginInvoke(new MethodInvoker(delegate
					{
						buttonSnap.PerformClick();
					}));
				}
				else
					buttonSnap.PerformClick();
			}
			else if (GraphState.PreviewVideo == graphstate || GraphState.Record == graphstate)
			{
				if (buttonRecord.InvokeRequired)
				{
					buttonRecord.BeginInvoke(new MethodInvoker(delegate
					{
						buttonRecord.PerformClick();
					}));
				}
				else
					buttonRecord.PerformClick();
			}
			else
			{
				MessageBox.Show("Przechwytywanie obrazów nie jest dostępne podczas konfiguracji", "Przechwytywania niedostępne", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void msComm1_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{

		}
		private void axMSComm1_OnComm(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Rebuilds the graph for the newly selected tab. Setting Configuration after an ended
		/// recording keeps the branches below from stopping the graph a second time.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (graphstate == GraphState.Record)
			{
				timer4.Stop();
				label5.ForeColor = Color.LimeGreen;
				label5.Text = "0 : 00 : 00";
				snap();
				StopGraph();
				graphstate = GraphState.Configuration;
			}
			if (tabControl.SelectedTab == tabPagePict)
			{
				delay = 500;
				if (graphstate != GraphState.Configuration)
					StopGraph();
				graphstate = GraphState.PreviewPicture;
				InitGraph();
				StartGraph();
			}
			else if (tabControl.SelectedTab == tabPageVideo)
			{
				delay = 2000;
				if (graphstate != GraphState.Configuration)
					StopGraph();
				graphstate = GraphState.PreviewVideo;
				InitGraph();
				StartGraph();
			}
			else
			{
				if (graphstate != GraphState.Configuration)
					StopGraph();
				graphstate = GraphState.Configuration;
			}
		}

		/// <summary>
		/// The form opens on the picture tab, so the first graph is a picture preview.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			delay = 500;
			graphstate = GraphState.PreviewPicture;
			InitGraph();
			StartGraph();
		}
		/// <summary>
		/// Formats seconds as hours : minutes : seconds; for example, 3725 gives "1 : 02 : 05".
		/// </summary>
		private string czas(int sek)
		{
			int r = sek % 3600;

			return   (sek/3600).ToString("0", CultureInfo.InvariantCulture) + " : " + 
						(r/60).ToString("00", CultureInfo.InvariantCulture) + " : " + 
						(r%60).ToString("00", CultureInfo.InvariantCulture);
		}
		/// <summary>
		/// Switches the record button, timer and clock label between the recording and idle looks.
		/// When called off the UI thread, it posts the same work with BeginInvoke.
		/// </summary>
		private void buttonsEnabled(bool isRecord)
		{
			if (buttonRecord.InvokeRequired)
			{
				buttonRecord.BeginInvoke(new MethodInvoker(delegate
				{

					if (isRecord)
					{
						buttonRecord.Text = "Zapis Stop";
						buttonRecord.ImageIndex = 1;
						timer4.Start();
						label5.ForeColor = Color.Red;
						label5.Text = czas(sek);
					}
					else
					{
						buttonRecord.Text = "Zapisz Klip";
						buttonRecord.ImageIndex = 0;
						timer4.Stop();
						label5.ForeColor = Color.LimeGreen;
						label5.Text = "0 : 00 : 00";
					}
				}));
				return;
			}
			if (isRecord)
			{
				buttonRecord.Text = "Zapis Stop";
				buttonRecord.ImageIndex = 1;
				timer4.Start();
				label5.ForeColor = Color.Red;
				label5.Text = czas(sek);
			}
			else
			{
				buttonRecord.Text = "Zapisz Klip";
				buttonRecord.ImageIndex = 0;
				timer4.Stop();
				label5.ForeColor = Color.LimeGreen;
				label5.Text = "0 : 00 : 00";
			}
		}
		/// <summary>
		/// Toggles recording. Starting resets the second counter and rebuilds the graph in Record
		/// state; stopping saves the thumbnail, then returns to a video preview.
		/// </summary>
		private void startOrStopVideo()
		{
			if (graphstate != GraphState.Record)
			{
				sek = 0;
				buttonsEnabled(true);
				if (graphstate != GraphState.Configuration)
					StopGraph();
				graphstate = GraphState.Record;
				InitGraph();
				StartGraph();
				video videoForm = new video();

				// The dialog is modal, so this call returns only after it is closed, while the
				// graph keeps recording.
				videoForm.ShowDialog();
			}
			else
			{
				buttonsEnabled(false);
				if (graphstate != GraphState.Configuration)
				{
					snap();
					StopGraph();
				}
				graphstate = GraphState.PreviewVideo;
				InitGraph();
				StartGraph();
			}
		}

		private void buttonRecord_Click(object sender, System.EventArgs e)
		{
			startOrStopVideo();
		}

		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (graphstate != GraphState.Configuration)
				StopGraph();
		}

		private void button1_Click_1(object sender, System.EventArgs e)
		{
			//wywołanie formularza konfiguracji
			konfiguracja konfig = new konfiguracja(this);
			konfig.ShowDialog();
		}

		private void buttonEnd_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
			konfiguracja konfig = new konfiguracja(this);
			konfig.ShowDialog();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			Close();		
		}

		/// <summary>
		/// Windows Forms timer ticking once a second on the UI thread. sek counts the seconds
		/// recorded so far.
		/// </summary>
		private void timer4_Tick(object sender, EventArgs e)
		{
			sek++;
			if (label5.InvokeRequired){
				label5.BeginInvoke(new MethodInvoker(delegate 
				{
					label5.Text = czas(sek);
				}));
			}else
					label5.Text = czas(sek);

			// Stops the clip once the limit is reached. With videoSec 10, recording stops on the
			// tenth tick; with 0, it stops on the first. A negative value never stops it.
			if (config.videoSec >= 0 && sek >= config.videoSec)
			{
				startOrStopVideo();
			}
		}
		#region IDisposable Members
		/// <summary>
		/// Releases the graph interfaces, the grabber, both compressor filters and the frame
		/// memory, and sets each reference to null.
		/// </summary>
		private void Disp()
		{
			CloseInterfaces();

			// Release manual-reset event
			if (null != m_PictureReady)
			{
				m_PictureReady.Close();
			}

			// Release DirectShow interfaces
			if (null != sampGrabber)
			{
				Marshal.ReleaseComObject(sampGrabber); sampGrabber = null;
			}

			if (null != theCompressor)
			{
				Marshal.ReleaseComObject(theCompressor); theCompressor = null;
			}
			if (null != theCompressorAudio)
			{
				Marshal.ReleaseComObject(theCompressorAudio); theCompressorAudio = null;
			}

			// Release memory 
			if (System.IntPtr.Zero != m_ip)
			{
				Marshal.FreeCoTaskMem(m_ip);
				m_ip = System.IntPtr.Zero;
			}

		}
		#endregion

		/// <summary>
		/// KeyPreview routes every character key here, and any such key switches between the two
		/// tabs.
		/// </summary>
		private void Form1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (tabControl.SelectedTab == tabPagePict)
			{
				tabControl.SelectedTab = tabPageVideo;
			}
			else if (tabControl.SelectedTab == tabPageVideo)
				tabControl.SelectedTab = tabPagePict;

		
		}

		private void menuItem7_Click(object sender, EventArgs e)
		{
			About about = new About();
			about.ShowDialog();
		}

		private void listViewPict_ItemActivate(object sender, EventArgs e)
		{
			if (listViewPict.SelectedItems.Count <= 0)
				return;
			// The tag holds the saved file path set in snap.
			string path = listViewPict.SelectedItems[0].Tag.ToString();
			
			PreviewManager.Instance.ShowImage(path, 
										this, //owner 
										"Rejestrator - podgląd", 
										false, 
										null);
		}
		private void listViewVideo_ItemActivate(object sender, EventArgs e)
		{
			if (listViewVideo.SelectedItems.Count <= 0)
				return;
			// For clips, the tag is the thumbnail path with ".avi" appended.
			string path = listViewVideo.SelectedItems[0].Tag.ToString();
	
			PreviewManager.Instance.ShowImage(path, 
				this, //owner 
				"",
				false, 
				null);
		}
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			PreviewManager.Instance.CloseAll();
		}

		/// <summary>
		/// Blocks tab changes while recording, so a clip can only be ended with the record button
		/// or the time limit.
		/// </summary>
		private void tabControl_Selecting(object sender, TabControlCancelEventArgs e)
		{
			if (graphstate == GraphState.Record)
				e.Cancel = true;
		}

		/// <summary>
		/// Any pin-state change on the serial port counts as a trigger.
		/// </summary>
		private void msComm1_PinChanged(object sender, SerialPinChangedEventArgs e)
		{
			RecordOrSnap();
		}

		/// <summary>
		/// Cleared when a trigger is accepted and set again by OnTimedEvent, so triggers arriving
		/// within about one second are dropped.
		/// </summary>
		private bool enabledComm = true;
		private void enabledCommFunction(object empty)
		{
			enabledComm = true;
		}
		/// <summary>
		/// Debounces serial triggers: the first accepted trigger starts the one-second re-enable
		/// timer and queues the capture.
		/// </summary>
		private void RecordOrSnap()
		{
			if (enabledComm)
			{
				enabledComm = false;

				try
				{
					if (enabledCommTimer == null)
					{
						enabledCommTimer = new System.Timers.Timer(1000);
						enabledCommTimer.Elapsed += new System.Timers.ElapsedEventHandler(OnTimedEvent);
					}
					enabledCommTimer.Start();
				}
				catch (Exception)
				{
				}

				// This is a one-shot thread-pool timer that fires once after 10 ms with no repeat, kept
				// in snapTimer so that it is not collected before it fires.
				// snapPictureOrVideo then marshals the click onto the UI thread, so the
				// serial-port event thread never touches controls directly.
				snapTimer = new System.Threading.Timer(new TimerCallback(snapPictureOrVideo), null, 10, System.Threading.Timeout.Infinite);
			}
		}
		System.Threading.Timer snapTimer;
		System.Timers.Timer enabledCommTimer;

		/// <summary>
		/// Disables the timer so it acts once per trigger, then accepts serial triggers again.
		/// </summary>
		private void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
		{
			enabledCommTimer.Enabled = false;
			enabledComm = true;
		}
		
		/// <summary>
		/// Win32 call that shows the property frame for DisplayPropertyPage.
		/// </summary>
		[DllImport("olepro32.dll", EntryPoint = "OleCreatePropertyFrame")]
		public static extern int OleCreatePropertyFrame(
			IntPtr hwndOwner,
			int x,
			int y,
			[MarshalAs(UnmanagedType.LPWStr)] string lpszCaption,
			int cObjects,
			[MarshalAs(UnmanagedType.Interface)]
			ref object ppUnk,
			int cPages,
			IntPtr lpPageClsID,
			int lcid,
			int dwReserved,
			IntPtr lpvReserved);
//----------------------------------------------------------------------------------------
		[DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
		private static extern void CopyMemory(IntPtr Destination, IntPtr Source, [MarshalAs(UnmanagedType.U4)] int Length);
//----------------------------------------------------------------------------------------
		public bool videoPass2Pattern(string device, string pattern)
		{
			return true;
		}

		/// <summary>
		/// Released in Disp and Dispose if it is nonzero.
		/// </summary>
		IntPtr m_ip = IntPtr.Zero;
		IntPtr m_ipBuffer = IntPtr.Zero;

		/// <summary>
		/// Nothing is the value before the first load. Configuration means no graph is running, so
		/// StopGraph is skipped.
		/// </summary>
		private enum GraphState
		{
			Nothing = 0,
			PreviewVideo = 1,
			PreviewPicture = 2,
			Record = 3,
			Configuration = 4
		}
	}
}
