/*
 * Runs the main window. On construction it finds the exam module types in the assembly by
 * reflection and lists them by name. Opening one copies the patient from the left pane into a new
 * module, passes it to SetData and shows its pages as tabs in panelBadanie. Preview and print
 * first read the pages back into the data, then build a Render from it. The static GetDodDane and
 * SetDodDane are called from the data modules for the shared pages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex
{
    /// <summary>
    /// The main window: the patient and the list of exams on the left, the open exam's tabs on
    /// the right. Its static GetDodDane/SetDodDane move the shared first page and the summary
    /// page between the page and the exam's data.
    /// </summary>
    public class MainForm : Form
    {
        // The summary page's keys: the same strings as the modules' own constants. "innerez"
        // holds the recommendations and "lekkier" the referring doctor.
        private const string WNIOSKI = "wnioskibad";
        private const string INNEMATERIALY = "innebad";
        private const string INNE = "innerez";
        private const string LEKARZEKIER = "lekkier";
        private const string LEKARZEKONS = "lekkons";

        private TextBox textBoxNazwisko;
        private RadioButton radioButtonKobieta;
        private RadioButton radioButtonMezczyzna;
        private DateTimePicker dateTimePickerUrodzenia;
        private TextBox textBoxPesel;
        private ListBox listBoxBadania;
        private Button buttonOtworz;
        private Button buttonPodglad;
        private Button buttonDrukuj;
        private Panel panelBadanie;

        // The exam types, in the order of listBoxBadania's entries.
        private readonly List<Type> badania = new List<Type>();
        /// <summary>
        /// Set only by OpenExam and cleared by CloseExam; the preview and print buttons are enabled
        /// only while it is set.
        /// </summary>
        private AbstractModule module;

        public MainForm()
        {
            InitializeComponent();

            // Every public, non-abstract module with a public parameterless constructor, sorted
            // by its display name. One instance is made to read the name, then disposed.
            List<KeyValuePair<string, Type>> lista = new List<KeyValuePair<string, Type>>();
            foreach (Type type in typeof(MainForm).Assembly.GetTypes())
            {
                if (type.IsPublic && !type.IsAbstract && type.IsSubclassOf(typeof(AbstractModule))
                    && type.GetConstructor(Type.EmptyTypes) != null)
                {
                    using (AbstractModule m = (AbstractModule)Activator.CreateInstance(type))
                    {
                        lista.Add(new KeyValuePair<string, Type>(m.ToString(), type));
                    }
                }
            }
            // The sort is culture-aware. badania and the list box are filled in the same loop, so
            // an entry's index is its type's index in badania.
            lista.Sort((a, b) => string.Compare(a.Key, b.Key, StringComparison.CurrentCulture));
            foreach (KeyValuePair<string, Type> p in lista)
            {
                badania.Add(p.Value);
                listBoxBadania.Items.Add(p.Key);
            }
        }

        /// <summary>
        /// The open exam, or null.
        /// </summary>
        public AbstractModule OpenModule
        {
            get { return module; }
        }

        /// <summary>
        /// Page → data for the shared first page and the summary page; other pages are skipped.
        /// </summary>
        public static void GetDodDane(MainDataModule data, Control page)
        {
            // The three first-page values go into the BadanieDataModule sub-module; the summary
            // page's values go straight into the given module under its own keys.
            if (page is Page1)
            {
                Page1 p = (Page1)page;
                BadanieDataModule b = (BadanieDataModule)data[MainDataModule.BADANIE_TAB_KEY];
                b[BadanieDataModule.DATA_BADANIA_KEY] = p.Opis.DataBadania.Value;
                b[BadanieDataModule.APARAT_KEY] = p.Aparat.Text;
                b[BadanieDataModule.FIRMA_KEY] = p.DaneFirmy.Text;
            }
            else if (page is PageSuma)
            {
                PageSuma p = (PageSuma)page;
                data[WNIOSKI] = p.Wnioski.Text;
                data[INNEMATERIALY] = p.textBoxInneMaterialy.Text;
                data[INNE] = p.textBoxZalecenia.Text;
                data[LEKARZEKIER] = p.comboBoxLekKier.Text;
                // Checked consultants are joined with a newline: "A" and "B" give "A\nB", and none
                // checked gives "".
                data[LEKARZEKONS] = string.Join("\n", p.listBoxLekKons.CheckedItems.Cast<string>());
            }
        }

        /// <summary>
        /// Data → page, the reverse of GetDodDane. A stored doctor is shown only when the page's
        /// lists hold that name.
        /// </summary>
        public static void SetDodDane(MainDataModule data, Control page)
        {
            if (page is Page1)
            {
                Page1 p = (Page1)page;
                BadanieDataModule b = (BadanieDataModule)data[MainDataModule.BADANIE_TAB_KEY];
                p.Opis.DataBadania.Value = b.GetDateTime(BadanieDataModule.DATA_BADANIA_KEY);
                p.Aparat.Text = b.GetString(BadanieDataModule.APARAT_KEY);
                p.DaneFirmy.Text = b.GetString(BadanieDataModule.FIRMA_KEY);
            }
            else if (page is PageSuma)
            {
                PageSuma p = (PageSuma)page;
                p.Wnioski.Text = data.GetString(WNIOSKI);
                p.textBoxInneMaterialy.Text = data.GetString(INNEMATERIALY);
                p.textBoxZalecenia.Text = data.GetString(INNE);

                string lekarz = data.GetString(LEKARZEKIER);
                // A name that is not among the items leaves the box's current text unchanged.
                if (p.comboBoxLekKier.Items.Contains(lekarz))
                {
                    p.comboBoxLekKier.Text = lekarz;
                }

                // All ticks are cleared first, so an item whose name is not stored ends unticked;
                // stored names missing from the list are ignored.
                p.listBoxLekKons.ClearSelected();
                for (int i = 0; i < p.listBoxLekKons.Items.Count; i++)
                    p.listBoxLekKons.SetItemChecked(i, false);
                foreach (string s in data.GetString(LEKARZEKONS).Split('\n'))
                {
                    int index = p.listBoxLekKons.Items.IndexOf(s);
                    if (index >= 0)
                        p.listBoxLekKons.SetItemChecked(index, true);
                }
            }
        }

        /// <summary>
        /// Closes the open exam, then opens one of the given type for the patient in the left
        /// pane and shows its pages as tabs inside the module's control.
        /// </summary>
        public void OpenExam(Type type)
        {
            // At most one exam is open: the previous one is removed and disposed before the new
            // one is made.
            CloseExam();

            AbstractModule m = (AbstractModule)Activator.CreateInstance(type);
            ((IDataControl)m.Control).ConnectData(m.Data);

            // The patient from the left pane is copied into the new exam's data before SetData
            // runs, so each opening takes the current entries.
            DaneOsoboweDataModule d = (DaneOsoboweDataModule)m.Data[MainDataModule.DANE_OSOBOWE_KEY];
            d[DaneOsoboweDataModule.NAZWISKO_KEY] = textBoxNazwisko.Text;
            d[DaneOsoboweDataModule.PLEC_KEY] = radioButtonKobieta.Checked ? "kobieta" : "mężczyzna";
            // Only the date part of the picker's value is stored.
            d[DaneOsoboweDataModule.WIEK_KEY] = dateTimePickerUrodzenia.Value.Date;
            d[DaneOsoboweDataModule.PESEL_KEY_PLUS_PATOLOGIE] = textBoxPesel.Text;

            m.SetData();

            // The tab control must be the module control's only child: the pages look for the
            // module control among their ancestors, and the modules' Dispose disposes Controls[0].
            IAbstractControl ac = (IAbstractControl)m.Control;
            Control[] pages = ac.GetPages();
            string[] names = ac.GetNames();
            TabControl tabControl = new TabControl();
            tabControl.Dock = DockStyle.Fill;
            // GetNames must give a title at each page's index; each page is placed at the top left
            // of an auto-scrolling tab.
            for (int i = 0; i < pages.Length; i++)
            {
                TabPage tabPage = new TabPage(names[i]);
                tabPage.AutoScroll = true;
                pages[i].Location = new Point(0, 0);
                tabPage.Controls.Add(pages[i]);
                tabControl.TabPages.Add(tabPage);
            }
            m.Control.Controls.Add(tabControl);
            m.Control.Dock = DockStyle.Fill;
            panelBadanie.Controls.Add(m.Control);

            module = m;
            buttonPodglad.Enabled = true;
            buttonDrukuj.Enabled = true;
        }

        /// <summary>
        /// Reads the open exam's pages and builds its report, for both preview and print.
        /// </summary>
        public Render CreateRender()
        {
            // The pages are read into the data first, so the report shows what is on screen.
            // module is set here, because both callers' buttons are enabled only while an exam is
            // open.
            module.GetData();
            return module.Data.FillRender(new Render());
        }

        // The window removes the module's control itself, since some modules' Dispose leaves it.
        private void CloseExam()
        {
            if (module == null)
                return;
            panelBadanie.Controls.Remove(module.Control);
            module.Dispose();
            module = null;
            buttonPodglad.Enabled = false;
            buttonDrukuj.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the form also removes and disposes the open exam.
            if (disposing)
                CloseExam();
            base.Dispose(disposing);
        }

        private void Otworz_Click(object sender, EventArgs e)
        {
            // Both the button and a double-click on the list come here. With nothing selected the
            // index is -1 and nothing opens.
            if (listBoxBadania.SelectedIndex >= 0)
                OpenExam(badania[listBoxBadania.SelectedIndex]);
        }

        private void Podglad_Click(object sender, EventArgs e)
        {
            // Errors from reading the pages, building the report or previewing are shown in a
            // message box instead of leaving the handler.
            try
            {
                Render render = CreateRender();
                using (PrintDocument document = render.CreateDocument())
                using (PrintPreviewDialog dialog = new PrintPreviewDialog())
                {
                    dialog.Document = document;
                    dialog.Size = new Size(800, 860);
                    dialog.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Podgląd wydruku", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Drukuj_Click(object sender, EventArgs e)
        {
            try
            {
                Render render = CreateRender();
                using (PrintDocument document = render.CreateDocument())
                using (PrintDialog dialog = new PrintDialog())
                {
                    dialog.Document = document;
                    // Printing happens only when the dialog is confirmed; the document and the
                    // dialog are disposed either way.
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        document.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Drukuj", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Makes a 224 by 18 label at the given position, used for the captions of the left pane.
        /// </summary>
        private static Label Etykieta(string text, int x, int y)
        {
            Label label = new Label();
            label.Location = new Point(x, y);
            label.Size = new Size(224, 18);
            label.Text = text;
            return label;
        }

        /// <summary>
        /// panelBadanie is added before panelLewy. Docking goes from the last added control, so the
        /// left panel takes its strip first and the Fill panel takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            GroupBox groupBoxPacjent = new GroupBox();
            Panel panelLewy = new Panel();
            this.textBoxNazwisko = new TextBox();
            this.radioButtonKobieta = new RadioButton();
            this.radioButtonMezczyzna = new RadioButton();
            this.dateTimePickerUrodzenia = new DateTimePicker();
            this.textBoxPesel = new TextBox();
            this.listBoxBadania = new ListBox();
            this.buttonOtworz = new Button();
            this.buttonPodglad = new Button();
            this.buttonDrukuj = new Button();
            this.panelBadanie = new Panel();
            groupBoxPacjent.SuspendLayout();
            panelLewy.SuspendLayout();
            this.SuspendLayout();
            //
            // textBoxNazwisko
            //
            this.textBoxNazwisko.Location = new Point(12, 38);
            this.textBoxNazwisko.Name = "textBoxNazwisko";
            this.textBoxNazwisko.Size = new Size(224, 20);
            this.textBoxNazwisko.TabIndex = 0;
            //
            // radioButtonKobieta
            //
            this.radioButtonKobieta.Checked = true;
            this.radioButtonKobieta.Location = new Point(12, 64);
            this.radioButtonKobieta.Name = "radioButtonKobieta";
            this.radioButtonKobieta.Size = new Size(100, 24);
            this.radioButtonKobieta.TabIndex = 1;
            this.radioButtonKobieta.TabStop = true;
            this.radioButtonKobieta.Text = "kobieta";
            //
            // radioButtonMezczyzna
            //
            this.radioButtonMezczyzna.Location = new Point(120, 64);
            this.radioButtonMezczyzna.Name = "radioButtonMezczyzna";
            this.radioButtonMezczyzna.Size = new Size(116, 24);
            this.radioButtonMezczyzna.TabIndex = 2;
            this.radioButtonMezczyzna.Text = "mężczyzna";
            //
            // dateTimePickerUrodzenia
            //
            this.dateTimePickerUrodzenia.Format = DateTimePickerFormat.Short;
            this.dateTimePickerUrodzenia.Location = new Point(12, 114);
            this.dateTimePickerUrodzenia.Name = "dateTimePickerUrodzenia";
            this.dateTimePickerUrodzenia.Size = new Size(224, 20);
            this.dateTimePickerUrodzenia.TabIndex = 3;
            //
            // textBoxPesel
            //
            this.textBoxPesel.Location = new Point(12, 162);
            this.textBoxPesel.Name = "textBoxPesel";
            this.textBoxPesel.Size = new Size(224, 20);
            this.textBoxPesel.TabIndex = 4;
            //
            // groupBoxPacjent
            //
            groupBoxPacjent.Controls.Add(Etykieta("Imię i nazwisko", 12, 20));
            groupBoxPacjent.Controls.Add(this.textBoxNazwisko);
            groupBoxPacjent.Controls.Add(this.radioButtonKobieta);
            groupBoxPacjent.Controls.Add(this.radioButtonMezczyzna);
            groupBoxPacjent.Controls.Add(Etykieta("Data urodzenia", 12, 96));
            groupBoxPacjent.Controls.Add(this.dateTimePickerUrodzenia);
            groupBoxPacjent.Controls.Add(Etykieta("PESEL", 12, 144));
            groupBoxPacjent.Controls.Add(this.textBoxPesel);
            groupBoxPacjent.Location = new Point(8, 8);
            groupBoxPacjent.Size = new Size(248, 196);
            groupBoxPacjent.TabIndex = 0;
            groupBoxPacjent.TabStop = false;
            groupBoxPacjent.Text = "Pacjent";
            //
            // listBoxBadania
            //
            this.listBoxBadania.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.listBoxBadania.IntegralHeight = false;
            this.listBoxBadania.Location = new Point(8, 232);
            this.listBoxBadania.Name = "listBoxBadania";
            this.listBoxBadania.Size = new Size(248, 376);
            this.listBoxBadania.TabIndex = 1;
            this.listBoxBadania.DoubleClick += new EventHandler(this.Otworz_Click);
            //
            // buttonOtworz
            //
            this.buttonOtworz.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonOtworz.Location = new Point(8, 616);
            this.buttonOtworz.Name = "buttonOtworz";
            this.buttonOtworz.Size = new Size(248, 28);
            this.buttonOtworz.TabIndex = 2;
            this.buttonOtworz.Text = "Otwórz badanie";
            this.buttonOtworz.Click += new EventHandler(this.Otworz_Click);
            //
            // buttonPodglad
            //
            this.buttonPodglad.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonPodglad.Enabled = false;
            this.buttonPodglad.Location = new Point(8, 652);
            this.buttonPodglad.Name = "buttonPodglad";
            this.buttonPodglad.Size = new Size(120, 28);
            this.buttonPodglad.TabIndex = 3;
            this.buttonPodglad.Text = "Podgląd wydruku";
            this.buttonPodglad.Click += new EventHandler(this.Podglad_Click);
            //
            // buttonDrukuj
            //
            this.buttonDrukuj.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonDrukuj.Enabled = false;
            this.buttonDrukuj.Location = new Point(136, 652);
            this.buttonDrukuj.Name = "buttonDrukuj";
            this.buttonDrukuj.Size = new Size(120, 28);
            this.buttonDrukuj.TabIndex = 4;
            this.buttonDrukuj.Text = "Drukuj";
            this.buttonDrukuj.Click += new EventHandler(this.Drukuj_Click);
            //
            // panelLewy
            //
            panelLewy.Dock = DockStyle.Left;
            panelLewy.Size = new Size(264, 688);
            panelLewy.TabIndex = 0;
            panelLewy.Controls.Add(groupBoxPacjent);
            panelLewy.Controls.Add(Etykieta("Badania", 8, 212));
            panelLewy.Controls.Add(this.listBoxBadania);
            panelLewy.Controls.Add(this.buttonOtworz);
            panelLewy.Controls.Add(this.buttonPodglad);
            panelLewy.Controls.Add(this.buttonDrukuj);
            //
            // panelBadanie
            //
            this.panelBadanie.Dock = DockStyle.Fill;
            this.panelBadanie.Name = "panelBadanie";
            this.panelBadanie.TabIndex = 1;
            //
            // MainForm
            //
            this.ClientSize = new Size(960, 688);
            this.Controls.Add(this.panelBadanie);
            this.Controls.Add(panelLewy);
            this.Name = "MainForm";
            this.Text = "Lormebex";
            groupBoxPacjent.ResumeLayout(false);
            panelLewy.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
