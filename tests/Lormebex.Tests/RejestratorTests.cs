/*
 * Tests the capture program's window: still pictures, timed clips, a serial-port foot switch,
 * settings saved to a config file, and file naming in the output folder. Each test gets its own
 * temporary folder, created with a two-second clip limit in the config and deleted afterwards;
 * xUnit makes a new instance per test, so this setup runs for every test. The config file lives
 * next to the test binaries and is shared by all tests. WithForm closes or fills modal windows
 * from a timer, PumpUntil waits for asynchronous work while pumping messages, and Get reads
 * private fields of Form1 by reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Rejestrator;
using Xunit;

namespace Lormebex.Tests
{
    public class RejestratorTests : IDisposable
    {
        /// <summary>
        /// One path for every test: each constructor rewrites it, and the last Config test deletes
        /// it.
        /// </summary>
        private static readonly string Cfg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rejestrator.cfg");
        private readonly string folder = Path.Combine(Path.GetTempPath(), "rej-" + Guid.NewGuid().ToString("N"));

        public RejestratorTests()
        {
            Directory.CreateDirectory(folder);
            WriteConfig(2);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static void WriteConfig(int videoSec)
        {
            File.WriteAllText(Cfg, "video=USB 2.0 Capture\naudio=USB Audio Device\nvideoComp=ffdshow video encoder\n"
                + "audioComp=PCM\npictwidth=720\npictheight=576\nvideowidth=352\nvideoheight=288\nvideoSec=" + videoSec + "\n");
        }

        /// <summary>
        /// Runs the action while a timer hands each open form with the given title to onForm.
        /// </summary>
        private static void WithForm(string title, Action<Form> onForm, Action action)
        {
            // A Windows Forms timer ticks only while messages are pumped, which a modal dialog's
            // own loop does, so onForm runs while action is blocked in that dialog.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // The open forms are copied first because onForm may close one, and OpenForms
                    // must not change during enumeration.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.Text == title && f.Visible)
                            onForm(f);
                };
                timer.Start();
                action();
            }
        }

        /// <summary>
        /// The capture window as Main builds it for "x &lt;folder&gt; 3", past the COM port message.
        /// </summary>
        private Form1 Start()
        {
            Form1 form = null;
            // The constructor shows a COM port error window that blocks until closed; the timer
            // closes it so construction can finish.
            WithForm("Błąd portu COM", f => f.Close(), () => form = new Form1(folder + "\\", 3));
            form.Show();
            return form;
        }

        private static T Get<T>(Form1 form, string name)
        {
            // Reflection reads private instance fields by name; a wrong name makes GetField return
            // null, and GetValue then throws.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void PumpUntil(Func<bool> done)
        {
            // Waits at most 20 seconds; DoEvents lets timers and posted events run, and the final
            // assert fails if the condition never came true.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        private string InFolder(string name)
        {
            return Path.Combine(folder, name);
        }

        [Fact]
        public void SnapshotSavesPictureListsItAndPreviewsItOnDoubleClick()
        {
            using (Form1 form = Start())
            {
                Assert.Equal("Przechwytywany rozmiar: 720 x 576 pikseli.", Get<Label>(form, "labelPict").Text);
                Get<Button>(form, "buttonSnap").PerformClick();

                // A 24-bit bitmap with the 54-byte header: 720 × 576 × 3 = 1 244 160 bytes of
                // pixels, and each row of 2160 bytes needs no padding, so 1 244 214 in all.
                Assert.Equal(54 + 720 * 576 * 3, new FileInfo(InFolder("rej0001")).Length);
                using (Bitmap saved = new Bitmap(InFolder("rej0001")))
                    Assert.Equal(Color.FromArgb(128, 128, 128), saved.GetPixel(10, 10));
                ListView list = Get<ListView>(form, "listViewPict");
                ListViewItem row = Assert.Single(list.Items.Cast<ListViewItem>());
                Assert.Equal(InFolder("rej0001"), row.Tag);

                row.Selected = true;
                // OnItemActivate is called by reflection with the row selected, as a double click
                // would, and it opens the preview window.
                typeof(ListView).GetMethod("OnItemActivate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
                Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Rejestrator - podgląd");
                Assert.Equal(new Size(720, 576), preview.Controls.OfType<PictureBox>().Single().Image.Size);

                // Closing the capture window also hides the preview.
                form.Close();
                Assert.False(preview.Visible);
            }
        }

        [Fact]
        public void ClipsRecordUntilTheirTimeLimitAndAreListed()
        {
            using (Form1 form = Start())
            {
                Get<TabControl>(form, "tabControl").SelectedIndex = 1;
                Assert.Equal("Przechwytywany rozmiar: 352 x 288 pikseli.\nCzas nagrywania: 2 s", Get<Label>(form, "labelVideo").Text);
                Button record = Get<Button>(form, "buttonRecord");
                record.PerformClick();
                Assert.Equal("Zapis Stop", record.Text);
                // The clip file exists from the moment recording starts.
                Assert.True(File.Exists(InFolder("rej0001.avi")));

                ListView list = Get<ListView>(form, "listViewVideo");
                PumpUntil(() => list.Items.Count == 1);
                Assert.Equal(InFolder("rej0001.avi"), list.Items[0].Tag);
                // The clip holds 352 × 288 × 3 = 304 128 bytes, and a bitmap of the same frame, 54
                // bytes longer, is saved as rej0001 beside it.
                Assert.Equal(352 * 288 * 3, new FileInfo(InFolder("rej0001.avi")).Length);
                Assert.Equal(54 + 352 * 288 * 3, new FileInfo(InFolder("rej0001")).Length);
                // After the two-second limit the button text and the time label return to their
                // idle values.
                PumpUntil(() => record.Text == "Zapisz Klip");
                Assert.Equal("0 : 00 : 00", Get<Label>(form, "label5").Text);

                // A second clip, its thumbnail added to a list that already shows one.
                record.PerformClick();
                PumpUntil(() => list.Items.Count == 2);
                // The second clip takes rej0002, since rej0001 is already used in the folder.
                Assert.Equal(InFolder("rej0002.avi"), list.Items[1].Tag);
            }
        }

        [Fact]
        public void FootSwitchTakesPictureOrRecordsClipByTab()
        {
            using (Form1 form = Start())
            {
                MethodInfo pin = typeof(Form1).GetMethod("msComm1_PinChanged", BindingFlags.NonPublic | BindingFlags.Instance);
                // The pin handler is invoked directly with nulls; on the picture tab it takes a
                // still picture.
                pin.Invoke(form, new object[] { null, null });
                PumpUntil(() => Get<ListView>(form, "listViewPict").Items.Count == 1);

                Get<TabControl>(form, "tabControl").SelectedIndex = 1;
                // Waits for enabledComm to become true after the tab switch before the second pin
                // event, so the event is not dropped.
                PumpUntil(() => Get<bool>(form, "enabledComm"));
                pin.Invoke(form, new object[] { null, null });
                PumpUntil(() => Get<ListView>(form, "listViewVideo").Items.Count == 1);
                // The clip is rej0002 because the picture took number 1.
                Assert.Equal(InFolder("rej0002.avi"), Get<ListView>(form, "listViewVideo").Items[0].Tag);
            }
        }

        [Fact]
        public void SettingsAreSavedAppliedAndReadAtNextStart()
        {
            using (Form1 form = Start())
            {
                // The first item of the first menu opens the settings dialog; the timer fills it
                // and clicks OK while the dialog is showing.
                WithForm("Ustawienia", f =>
                {
                    f.Controls.Find("comboBoxVid", false).Single().Text = "640x480";
                    ((NumericUpDown)f.Controls.Find("numericUpDownSec", false).Single()).Value = 7;
                    ((Button)f.Controls.Find("buttonOK", false).Single()).PerformClick();
                }, () => Get<MainMenu>(form, "mainMenu1").MenuItems[0].MenuItems[0].PerformClick());
                Assert.Equal("Przechwytywany rozmiar: 640 x 480 pikseli.\nCzas nagrywania: 7 s", Get<Label>(form, "labelVideo").Text);
            }
            // Line endings are stripped so the check works whether the file was written with
            // "\r\n" or "\n".
            Assert.Contains("videowidth=640\nvideoheight=480\nvideoSec=7", File.ReadAllText(Cfg).Replace("\r", ""));
            using (Form1 form = Start())
            {
                // A fresh window reads the saved file, so size and limit come from the previous
                // session.
                Assert.Equal(new Size(640, 480), form.sizeVideo);
                Assert.Equal(7, form.config.videoSec);
            }
        }

        [Fact]
        public void AboutOpensFromHelpMenu()
        {
            using (Form1 form = Start())
            {
                bool shown = false;
                WithForm("O programie", f => { shown = true; f.Close(); },
                    () => Get<MainMenu>(form, "mainMenu1").MenuItems[1].MenuItems[2].PerformClick());
                Assert.True(shown);
            }
        }

        [Fact]
        public void ExitDuringRecordingClosesTheClipWithoutARow()
        {
            // A limit of -1 is written before Start so this window reads it; the clip is then
            // still recording when the exit item is clicked.
            WriteConfig(-1);
            Form1 form = Start();
            Get<TabControl>(form, "tabControl").SelectedIndex = 1;
            Get<Button>(form, "buttonRecord").PerformClick();
            Get<MainMenu>(form, "mainMenu1").MenuItems[0].MenuItems[2].PerformClick();

            Assert.True(form.IsDisposed || !form.Visible);
            // FileShare.None succeeds only if no handle to the clip is still open, so this shows
            // exit closed the file.
            using (FileStream clip = File.Open(InFolder("rej0001.avi"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                Assert.Equal(352 * 288 * 3, clip.Length);
            // The form is read after exit, so it is disposed by hand below instead of by using.
            Assert.Empty(Get<ListView>(form, "listViewVideo").Items);
            form.Dispose();
        }

        [Fact]
        public void StartFailsOnMissingFolder()
        {
            // The message shows the folder with its trailing backslash turned into "/".
            Exception e = Assert.Throws<Exception>(() => new Form1(InFolder("brak") + "\\", 3));
            Assert.Equal("Podany katalog " + InFolder("brak") + "/ nie istnieje", e.Message);
        }

        [Fact]
        public void CheckSizeReadsWidthXHeightElse320x240()
        {
            using (Form1 form = Start())
            {
                Assert.Equal(new Size(640, 480), form.checkSize("640x480"));
                // Input without an "x", or with parts that are not numbers, falls back to 320 ×
                // 240.
                Assert.Equal(new Size(320, 240), form.checkSize("640"));
                Assert.Equal(new Size(320, 240), form.checkSize("axb"));
            }
        }

        [Fact]
        public void FilenameGeneratorNamesNextFreeRejNumberInTheFolder()
        {
            // Two trailing backslashes become a single "/" in Dir.
            FilenameGenerator names = new FilenameGenerator(folder + "\\\\");
            Assert.Equal(folder + "/", names.Dir);
            File.WriteAllText(InFolder("rej0001"), "");
            File.WriteAllText(InFolder("rej0002.avi"), "");
            // Any file named rej plus a number, with or without an extension, takes that number,
            // so the next free one is 3.
            names.Generate();
            Assert.Equal(InFolder("rej0003"), names.Path);
            // Each call moves on to a new number even though rej0003 was never created.
            names.Generate();
            Assert.Equal(InFolder("rej0004"), names.Path);
            Assert.False(new FilenameGenerator(InFolder("brak")).CheckDir());
        }

        [Fact]
        public void ConfigIsWrittenAndReadBackBadNumbersKeepDefaults()
        {
            // Unset fields keep their defaults; "x=y" checks that a value containing "=" is read
            // back whole.
            Config config = new Config { video = "USB 2.0 Capture", audio = "", videoComp = "x=y", pictwidth = 640, videoSec = -1 };
            config.saveToFile();
            Config read = new Config();
            read.getFromFile();
            Assert.Equal(new object[] { "USB 2.0 Capture", "", "x=y", "", 640, 576, 352, 288, -1 },
                new object[] { read.video, read.audio, read.videoComp, read.audioComp, read.pictwidth, read.pictheight, read.videowidth, read.videoheight, read.videoSec });

            // "abc" is not a number, so pictwidth keeps its default of 720; the unknown key is
            // ignored and videoSec still reads.
            File.WriteAllText(Cfg, "pictwidth=abc\nvideoSec=5\nnieznany=1\n");
            read = new Config();
            read.getFromFile();
            Assert.Equal(720, read.pictwidth);
            Assert.Equal(5, read.videoSec);
            // With no file, getFromFile leaves the defaults, so videoSec stays -1.
            File.Delete(Cfg);
            read = new Config();
            read.getFromFile();
            Assert.Equal(-1, read.videoSec);
        }
    }
}
