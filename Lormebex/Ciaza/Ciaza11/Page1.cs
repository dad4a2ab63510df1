/*
 * Collects the pregnancy data of the first page and turns one of three reference dates into a
 * gestational age. Every date picker, every date-type radio button and the exam date on the
 * inherited description feed ObliczWiekCiazowy, which stores the age in weeks and shows it as
 * weeks and days. Changes of the exam date, and the page's load, are then passed on through
 * OnObliczWiek. The pregnancy number and the multiple-pregnancy box raise their own events, each
 * with the page as argument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza11
{
    /// <summary>
    /// Handlers receive the page itself and read its public controls or Weeks from it.
    /// </summary>
    public delegate void Page1Handler(Page1 page1);

    /// <summary>
    /// "Dane badania" of the 11–14 weeks exam: the shared first page, the pregnancy's number,
    /// the births, a multiple pregnancy, and the gestational age from one of three dates.
    /// </summary>
    public class Page1 : Lormebex.Common.Page1
    {
        public event Page1Handler PlodIloscChanged;
        public event Page1Handler CiazaNumerChanged;
        public event Page1Handler OnObliczWiek;

        public NumericUpDown CiazaNumer;
        public NumericUpDown PorodNumer;
        public CheckBox checkBoxCiazaMnoga;
        public RadioButton radioButtonTransfer;
        public RadioButton radioButtonMiesiaczka;
        public RadioButton radioButton1;
        public DateTimePicker DataTransferu;
        public DateTimePicker OstatniaMiesiaczka;
        public DateTimePicker dataZnanaPorodu;
        public TextBox WiekCiazowy;
        private Label label1;
        private Label label2;
        private Label label3;

        // Dates kept per pregnancy number; nothing fills them in this program.
        public Dictionary<int, DateTime> nrCiazy2DataMiesiaczki;
        public Dictionary<int, DateTime> nrCiazy2DataTransferu;
        public Dictionary<int, DateTime> nrCiazy2DataPorodu;
        public Dictionary<int, int> nrCiazy2WybranyTypDaty;

        private double weeks;

        public Page1()
        {
            InitializeComponent();
            this.Load += new EventHandler(this.Page1_Load);
        }

        /// <summary>
        /// The gestational age on the exam date in weeks; 0 when not known.
        /// </summary>
        public double Weeks
        {
            get { return weeks; }
        }

        private void Page1_Load(object sender, EventArgs e)
        {
            // Raised with Weeks as last computed; no recalculation runs here.
            if (OnObliczWiek != null)
                OnObliczWiek(this);
        }

        private void DataBadania_ValueChanged(object sender, EventArgs e)
        {
            // Recomputed first so that OnObliczWiek subscribers read the new Weeks.
            ObliczWiekCiazowy(sender, e);
            if (OnObliczWiek != null)
                OnObliczWiek(this);
        }

        /// <summary>
        /// The age in days, by dates only: from the last period; from a transfer plus 14 days;
        /// or 280 days less the days left to a known due date.
        /// </summary>
        private void ObliczWiekCiazowy(object sender, EventArgs e)
        {
            DateTime badanie = Opis.DataBadania.Value.Date;
            int d;
            // Each of the three radio buttons calls this on CheckedChanged, whether it gains or
            // loses the check, and the result depends only on which one is checked at that moment.
            if (radioButtonTransfer.Checked)
                d = (badanie - DataTransferu.Value.Date).Days + 14;
            else if (radioButton1.Checked)
                d = 280 - (dataZnanaPorodu.Value.Date - badanie).Days;
            else
                d = (badanie - OstatniaMiesiaczka.Value.Date).Days;
            // Example: a last period 80 days before the exam gives d = 80, Weeks 11.43 and the
            // text "11 tyg. 3 dni"; a due date 200 days ahead gives 280 − 200 = 80 as well. A zero
            // or negative d clears both the value and the text.
            weeks = d > 0 ? d / 7.0 : 0;
            WiekCiazowy.Text = d > 0 ? (d / 7) + " tyg. " + (d % 7) + " dni" : "";
        }

        private void checkBoxCiazaMnoga_CheckedChanged(object sender, EventArgs e)
        {
            if (PlodIloscChanged != null)
                PlodIloscChanged(this);
        }

        private void CiazaNumer_ValueChanged(object sender, EventArgs e)
        {
            if (CiazaNumerChanged != null)
                CiazaNumerChanged(this);
        }

        private void InitializeComponent()
        {
            this.CiazaNumer = new NumericUpDown();
            this.PorodNumer = new NumericUpDown();
            this.checkBoxCiazaMnoga = new CheckBox();
            this.radioButtonTransfer = new RadioButton();
            this.radioButtonMiesiaczka = new RadioButton();
            this.radioButton1 = new RadioButton();
            this.DataTransferu = new DateTimePicker();
            this.OstatniaMiesiaczka = new DateTimePicker();
            this.dataZnanaPorodu = new DateTimePicker();
            this.WiekCiazowy = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            ((ISupportInitialize)this.CiazaNumer).BeginInit();
            ((ISupportInitialize)this.PorodNumer).BeginInit();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.Location = new Point(16, 394);
            this.label1.Name = "label1";
            this.label1.Size = new Size(64, 20);
            this.label1.Text = "Ciąża nr";
            //
            // CiazaNumer
            //
            this.CiazaNumer.Location = new Point(84, 392);
            this.CiazaNumer.Minimum = new decimal(1);
            this.CiazaNumer.Maximum = new decimal(20);
            this.CiazaNumer.Name = "CiazaNumer";
            this.CiazaNumer.Size = new Size(52, 20);
            this.CiazaNumer.TabIndex = 4;
            this.CiazaNumer.Value = new decimal(1);
            this.CiazaNumer.ValueChanged += new EventHandler(this.CiazaNumer_ValueChanged);
            //
            // label2
            //
            this.label2.Location = new Point(160, 394);
            this.label2.Name = "label2";
            this.label2.Size = new Size(96, 20);
            this.label2.Text = "Liczba porodów";
            //
            // PorodNumer
            //
            this.PorodNumer.Location = new Point(260, 392);
            this.PorodNumer.Maximum = new decimal(20);
            this.PorodNumer.Name = "PorodNumer";
            this.PorodNumer.Size = new Size(52, 20);
            this.PorodNumer.TabIndex = 5;
            //
            // checkBoxCiazaMnoga
            //
            this.checkBoxCiazaMnoga.Location = new Point(340, 390);
            this.checkBoxCiazaMnoga.Name = "checkBoxCiazaMnoga";
            this.checkBoxCiazaMnoga.Size = new Size(120, 24);
            this.checkBoxCiazaMnoga.TabIndex = 6;
            this.checkBoxCiazaMnoga.Text = "Ciąża mnoga";
            this.checkBoxCiazaMnoga.CheckedChanged += new EventHandler(this.checkBoxCiazaMnoga_CheckedChanged);
            //
            // radioButtonTransfer
            //
            this.radioButtonTransfer.Location = new Point(16, 424);
            this.radioButtonTransfer.Name = "radioButtonTransfer";
            this.radioButtonTransfer.Size = new Size(150, 24);
            this.radioButtonTransfer.TabIndex = 7;
            this.radioButtonTransfer.Text = "Transfer zarodka";
            this.radioButtonTransfer.CheckedChanged += new EventHandler(this.ObliczWiekCiazowy);
            //
            // DataTransferu
            //
            this.DataTransferu.Format = DateTimePickerFormat.Short;
            this.DataTransferu.Location = new Point(172, 426);
            this.DataTransferu.Name = "DataTransferu";
            this.DataTransferu.Size = new Size(120, 20);
            this.DataTransferu.TabIndex = 8;
            this.DataTransferu.ValueChanged += new EventHandler(this.ObliczWiekCiazowy);
            //
            // radioButtonMiesiaczka
            //
            this.radioButtonMiesiaczka.Checked = true;
            this.radioButtonMiesiaczka.Location = new Point(16, 452);
            this.radioButtonMiesiaczka.Name = "radioButtonMiesiaczka";
            this.radioButtonMiesiaczka.Size = new Size(150, 24);
            this.radioButtonMiesiaczka.TabIndex = 9;
            this.radioButtonMiesiaczka.TabStop = true;
            this.radioButtonMiesiaczka.Text = "Ostatnia miesiączka";
            this.radioButtonMiesiaczka.CheckedChanged += new EventHandler(this.ObliczWiekCiazowy);
            //
            // OstatniaMiesiaczka
            //
            this.OstatniaMiesiaczka.Format = DateTimePickerFormat.Short;
            this.OstatniaMiesiaczka.Location = new Point(172, 454);
            this.OstatniaMiesiaczka.Name = "OstatniaMiesiaczka";
            this.OstatniaMiesiaczka.Size = new Size(120, 20);
            this.OstatniaMiesiaczka.TabIndex = 10;
            this.OstatniaMiesiaczka.ValueChanged += new EventHandler(this.ObliczWiekCiazowy);
            //
            // radioButton1
            //
            this.radioButton1.Location = new Point(16, 480);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(150, 24);
            this.radioButton1.TabIndex = 11;
            this.radioButton1.Text = "Termin porodu";
            this.radioButton1.CheckedChanged += new EventHandler(this.ObliczWiekCiazowy);
            //
            // dataZnanaPorodu
            //
            this.dataZnanaPorodu.Format = DateTimePickerFormat.Short;
            this.dataZnanaPorodu.Location = new Point(172, 482);
            this.dataZnanaPorodu.Name = "dataZnanaPorodu";
            this.dataZnanaPorodu.Size = new Size(120, 20);
            this.dataZnanaPorodu.TabIndex = 12;
            this.dataZnanaPorodu.ValueChanged += new EventHandler(this.ObliczWiekCiazowy);
            //
            // label3
            //
            this.label3.Location = new Point(320, 454);
            this.label3.Name = "label3";
            this.label3.Size = new Size(96, 20);
            this.label3.Text = "Wiek ciążowy";
            //
            // WiekCiazowy
            //
            this.WiekCiazowy.Location = new Point(420, 452);
            this.WiekCiazowy.Name = "WiekCiazowy";
            this.WiekCiazowy.ReadOnly = true;
            this.WiekCiazowy.Size = new Size(120, 20);
            this.WiekCiazowy.TabIndex = 13;
            //
            // Page1
            //
            this.Opis.DataBadania.ValueChanged += new EventHandler(this.DataBadania_ValueChanged);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CiazaNumer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.PorodNumer);
            this.Controls.Add(this.checkBoxCiazaMnoga);
            this.Controls.Add(this.radioButtonTransfer);
            this.Controls.Add(this.DataTransferu);
            this.Controls.Add(this.radioButtonMiesiaczka);
            this.Controls.Add(this.OstatniaMiesiaczka);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.dataZnanaPorodu);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.WiekCiazowy);
            this.Size = new Size(648, 520);
            ((ISupportInitialize)this.CiazaNumer).EndInit();
            ((ISupportInitialize)this.PorodNumer).EndInit();
            this.ResumeLayout(false);
        }
    }
}
