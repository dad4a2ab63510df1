/*
 * Hosts the eight pages of a pregnancy examination form, wires their events to one another, binds
 * them to a Ciaza11DataModule and computes the trisomy and preeclampsia risks shown on Page7. The
 * constructor builds the pages and subscribes handlers. ConnectData then attaches the item
 * selectors to the module's lists and stores the module in the data field. Handlers that read that
 * field (setWiek, Page7_Load, calcTrisomia, calcPE) need ConnectData to have run first. UI events
 * such as CRL text changes, age recalculation, embryo selector moves and Page7 loading end in
 * calcTrisomiaButton, which runs calcTrisomia and then calcPE and writes the results into Page7
 * text boxes and tooltips. The matrix helpers serve calcPE's likelihood ratio, while CutOff and
 * uncheckdisable bound, flag and colour the trisomy ratios.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Lormebex.Common;
using System.Data;
using Lormebex;
using Lormebex.Ciaza;
using System.Globalization;
using Lormebex.Printing;
using Lormebex.Wykresy;
using System.Collections.Generic;
using System.Linq;

namespace Lormebex.Ciaza.Ciaza11
{

    /// <summary>
    /// GetPages and GetNames each return eight entries, and each title sits at the same index as
    /// the page it labels, so reordering one array means reordering the other.
    /// </summary>
    public class Ciaza11Control : System.Windows.Forms.UserControl,  IAbstractControl, IDataControl
    {
        /// <summary>
        /// InitializeComponent never fills this container, so it stays null and the Dispose check
        /// skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// The pages are created in the constructor rather than by the designer, and they are
        /// public so this class and others can reach their child controls directly.
        /// </summary>
        public Page3 Page3;
		public Page2 Page2;
		public Page4  Page4;
		public Page5  Page5;
        public Page6 Page6;
		public Page1 Page1;
        public Page7 Page7;
        public PageSuma PageSuma;

        /// <summary>
        /// Assigned in ConnectData with an "as" cast, so it stays null until that call, or if the
        /// module passed is not a Ciaza11DataModule; every method that indexes it depends on that
        /// assignment.
        /// </summary>
        private Ciaza11DataModule data;

        /// <summary>
        /// Event wiring has to follow page creation, because each subscription dereferences a page
        /// member that only exists after the corresponding "new" below.
        /// </summary>
        public Ciaza11Control()        {            
		// required for windows forms designer support
		InitializeComponent();
		
		// None of the pages is added to this control's Controls collection here; the host gets
		// them through GetPages.
		this.Page1 = new Page1();
		this.Page6 = new Page6();
		this.Page5 = new Page5();
		this.Page2 = new Page2();
		this.Page3 = new Page3();
		this.Page4 = new Page4();
        this.Page7 = new Page7();
        this.PageSuma = new PageSuma();
        // The Load handler applies the starting PorodNumer value to the Page7 fields, because the
        // ValueChanged handler wired below only runs after the value changes.
        Page1.Load += new System.EventHandler(this.Page1_Load);

        // A change in the number of fetuses on Page1 flows through setCiazaMnoga to every page and
        // selector that depends on it.
        this.Page1.PlodIloscChanged += this.Page1_PlodIloscChanged;
        this.Page1.CiazaNumerChanged += this.Page1_CiazaNumerChanged;
        this.Page1.PorodNumer.ValueChanged += new System.EventHandler(this.PorodNumer_ValueChanged);
        // Each edit of the Page4 length field moves the single marker on the Page6 risk chart.
        this.Page4.DlugoscSzyjki.TextChanged += new System.EventHandler(DlugoscSzyjki_TextChanged);

        // CRL edits recompute the CRL-based due date written into Page3.TerminCRL, which both risk
        // methods later read.
        this.Page3.CRL.TextChanged += new System.EventHandler(CRL_TextChanged);
        // The three embryo selectors form a ring Page3 → Page5 → Page7 → Page3, so they all move
        // together; once all three show the new embryo, its risks are calculated.
        this.Page3.ZarodekSelector.NextSelector = this.Page5.Zarodek2Selector;
        this.Page5.Zarodek2Selector.NextSelector = this.Page7.ZarodekSelector;
        this.Page7.ZarodekSelector.NextSelector = this.Page3.ZarodekSelector;
        // Only the last selector in the ring triggers the calculation, through the (object,
        // EventArgs) adapter overload of calcTrisomiaButton.
        this.Page7.ZarodekSelector.AfterMove += new EventHandler(calcTrisomiaButton);

        // The Page1 age field and five Page3 checkboxes reuse the CRL handler, so the due date is
        // recomputed whenever any of them changes; the handler ignores sender and e.
        this.Page1.WiekCiazowy.TextChanged += new System.EventHandler(this.CRL_TextChanged);
        this.Page3.checkBox18.CheckedChanged += new System.EventHandler(this.CRL_TextChanged);
        this.Page3.checkBox20.CheckedChanged += new System.EventHandler(this.CRL_TextChanged);
        this.Page3.checkBox22.CheckedChanged += new System.EventHandler(this.CRL_TextChanged);
        this.Page3.checkBox23.CheckedChanged += new System.EventHandler(this.CRL_TextChanged);
        this.Page3.checkBox24.CheckedChanged += new System.EventHandler(this.CRL_TextChanged);
        // The age event recomputes wiekPacjent first and then re-runs the CRL and BPD handlers.
        this.Page1.OnObliczWiek += this.Page1_OnObliczWiek;

        this.Page1.groupBoxOpcjeBadania.Visible = true;

        // Page7_Load reads patient data through the data field, so Page7 has to load after
        // ConnectData.
        this.Page7.Load += new EventHandler(Page7_Load);
    }

        /// <summary>
        /// A parity of 0 checks the nulliparous box and disables the four previous-pregnancy
        /// inputs; any value above 0 unchecks it and enables them. For example, PorodNumer 2
        /// enables checkBoxPreviousPE, maternalPrevW, maternalPrevD and maternalPrevInterval, which
        /// calcPE reads only while the nulliparous box is unchecked.
        /// </summary>
        private void PorodNumer_ValueChanged(object sender, EventArgs e)
        {
            int numerPorodu = Convert.ToInt32(Page1.PorodNumer.Value);
            this.Page7.pappa1.checkBoxNulliparous.Checked = (numerPorodu == 0);
            this.Page7.pappa1.checkBoxPreviousPE.Enabled = (numerPorodu > 0);
            this.Page7.pappa1.maternalPrevW.Enabled = (numerPorodu > 0);
            this.Page7.pappa1.maternalPrevD.Enabled = (numerPorodu > 0);
            this.Page7.pappa1.maternalPrevInterval.Enabled = (numerPorodu > 0);


        }

        /// <summary>
        /// Repeats the parity logic for the starting value and also fills ageMaternal from
        /// wiekPacjent. The field is 0 until setWiek runs, and the invariant culture always writes
        /// a '.' decimal point, for example 34.0 rather than 34,0.
        /// </summary>
        private void Page1_Load(object sender, EventArgs e)
        {
            int numerPorodu = Convert.ToInt32(Page1.PorodNumer.Value);
            this.Page7.pappa1.checkBoxNulliparous.Checked = (numerPorodu == 0);
            this.Page7.pappa1.checkBoxPreviousPE.Enabled = (numerPorodu > 0);
            this.Page7.pappa1.maternalPrevW.Enabled = (numerPorodu > 0);
            this.Page7.pappa1.maternalPrevD.Enabled = (numerPorodu > 0);
            this.Page7.pappa1.maternalPrevInterval.Enabled = (numerPorodu > 0);

            this.Page7.pappa1.ageMaternal.Text = Math.Round(wiekPacjent,1).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads the multi-pregnancy checkbox on the Page1 that raised the event and forwards its
        /// state.
        /// </summary>
        private void Page1_PlodIloscChanged(Page1 page1)
		{
			bool ciazaMnoga = page1.checkBoxCiazaMnoga.Checked;
            setCiazaMnoga(ciazaMnoga);
		}

        /// <summary>
        /// Pushes the flag to five pages. When the flag is off, it also trims the embryo list and
        /// the fetal flow list to a single item. Turning the flag on removes nothing and adds
        /// nothing.
        /// </summary>
        public void setCiazaMnoga(bool ciazaMnoga)
        {
            ItemSelector selector = this.Page3.ZarodekSelector;
            
            this.Page3.CiazaMnoga = ciazaMnoga;
            this.Page4.CiazaMnoga = ciazaMnoga;
            this.Page5.CiazaMnoga = ciazaMnoga;
            this.Page6.CiazaMnoga = ciazaMnoga;
            this.Page7.CiazaMnoga = ciazaMnoga;

            int currentItem = selector.CurrentItem; // tego sie nie dotyczy
            // Each pass selects the last item and presses minus. With 3 embryos: select 3, minus →
            // 2; select 2, minus → 1; stop. The loop ends only when MinusButton_Click lowers
            // MaxItems, and a list already at one item is left untouched.
            while ((selector.MaxItems > 1) && (!ciazaMnoga))
            {
                selector.CurrentItem = selector.MaxItems;
                selector.MinusButton_Click(null,null);
            }

            // The Page4 flow selector has its own list (PLODY_KEY), so it is trimmed separately
            // from the embryos.
            selector = this.Page4.PrzeplywyPlodu.PrzeplywySelector;
            while ((selector.MaxItems > 1) && (!ciazaMnoga))
            {
                selector.CurrentItem = selector.MaxItems;
                selector.MinusButton_Click(null, null);
            }
        }

        /// <summary>
        /// setWiek must run first so the handlers after it see the new age. Calling CRL_TextChanged
        /// with nulls recomputes TerminCRL before Page3's BPD handler runs.
        /// </summary>
        private void Page1_OnObliczWiek(Page1 page1)
        {
            setWiek();
            this.CRL_TextChanged(null, null);
            this.Page3.BPD_TextChanged(null, null);
        }

        /// <summary>
        /// Page5 comes before Page4 here, so the tab order is Page1, Page2, Page3, Page5, Page4,
        /// Page6, Page7, PageSuma.
        /// </summary>
        public Control[] GetPages()
        {
            return new Control[] { 
                    this.Page1,  this.Page2, this.Page3, this.Page5, this.Page4,  this.Page6,this.Page7,  this.PageSuma};
        }

        /// <summary>
        /// The titles are positional: the fourth belongs to Page5 and the fifth to Page4, matching
        /// the order GetPages returns.
        /// </summary>
        public string[] GetNames()
        {
            return new string[] { 
                        "Dane badania" ,  
                        "Budowa macicy", 
                        "Ocena zarodka",
                        "Ocena serca" , 
                        "Ocena przydatków i sz. m."  ,
                        "Wykresy",
                        "Trisomia",
                        PageSuma.tytul};
        }

        /// <summary>
        /// Binds five selectors to lists in the module. The three embryo selectors on Page3, Page5
        /// and Page7 all share the ZARODKI_KEY list, the chorion selector uses KOSMOWKI_KEY and the
        /// fetal flow selector uses PLODY_KEY. The method then stores the module, derives the
        /// multi-pregnancy state from the embryo count and computes the risks once.
        /// </summary>
        public void ConnectData(AbstractDataModule data)
        {
            // Page3 itself is passed as the editor for embryo records, while the chorion list is
            // edited through the Page3.Kosmowka sub-panel.
            this.Page3.ZarodekSelector.Connect(this.Page3, typeof(ZarodekDataModule), data, 
                (DataList)data[Ciaza11DataModule.ZARODKI_KEY]);
            
            this.Page3.KosmowkaSelector.Connect(this.Page3.Kosmowka, typeof(KosmowkaDataModule), data, 
                (DataList)data[Ciaza11DataModule.KOSMOWKI_KEY]);

            this.Page4.PrzeplywyPlodu.PrzeplywySelector.Connect(this.Page4.PrzeplywyPlodu, typeof(PlodDataModule), data, 
                (DataList)data[Ciaza11DataModule.PLODY_KEY]);
            
            this.Page5.Zarodek2Selector.Connect( 
                this.Page5, typeof(ZarodekDataModule), data, 
                (DataList)data[Ciaza11DataModule.ZARODKI_KEY]);
            
            this.Page7.ZarodekSelector.Connect(
                this.Page7, typeof(ZarodekDataModule), data,
                (DataList)data[Ciaza11DataModule.ZARODKI_KEY]);
           
            // This assignment has to precede calcTrisomiaButton below, because calcTrisomia and
            // calcPE index the data field.
            this.data = data as Ciaza11DataModule;

           
            
            //ustaw checkbox cia/za mnoga na zaleznie od ilosci zarodkow
            this.Page1.checkBoxCiazaMnoga.Checked = this.Page3.ZarodekSelector.MaxItems > 1;
            //potem ciaza mnoga na stronach
            setCiazaMnoga(this.Page3.ZarodekSelector.MaxItems > 1);
            
            // The first risk calculation runs only after the selectors are connected and the data
            // field is set.
            calcTrisomiaButton();
        }

     
        /// <summary>
        /// Splits the stored PESEL_KEY_PLUS_PATOLOGIE text on ';' and checks the smoker box only
        /// when a fifth field exists and equals "T". For example, "a;b;c;d;T" checks it, while
        /// "a;b;c" leaves it unchecked. A missing value becomes "" through Convert.ToString, which
        /// yields one field and no smoker flag. The risks are recalculated afterwards because the
        /// smoker flag feeds the biochemistry MoM.
        /// </summary>
        private void Page7_Load(object sender, EventArgs e)
        {            
            string[] opisy = Convert.ToString(((DaneOsoboweDataModule)data[MainDataModule.DANE_OSOBOWE_KEY])[
                DaneOsoboweDataModule.PESEL_KEY_PLUS_PATOLOGIE]).Split(';');
            this.Page7.pappa1.checkBoxSmoker.Checked = opisy.Length > 4 && opisy[4] == "T";
            calcTrisomiaButton();
        }



        /// <summary>
        /// Computes the age from the stored birth date (WIEK_KEY) and the Page1 exam date. When the
        /// two calendar years differ by 1 or less, the age is fixed at 1. Otherwise it is elapsed
        /// days / 365.25, so 12419 days gives about 34.0. Convert.ToDateTime throws if the stored
        /// value cannot be read as a date.
        /// </summary>
        public void setWiek()
        {
            DateTime dataUrodzenia = System.Convert.ToDateTime(((DaneOsoboweDataModule)data[MainDataModule.DANE_OSOBOWE_KEY])[DaneOsoboweDataModule.WIEK_KEY]);
            DateTime date = this.Page1.Opis.DataBadania.Value;
            if ((date.Year - dataUrodzenia.Year) <= 1)
            {
                this.wiekPacjent = 1;
            }
            else
            {

                TimeSpan t = date.Subtract(dataUrodzenia);
                this.wiekPacjent = t.TotalDays / 365.25;
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Age in years set by setWiek and shown by Page1_Load; it stays 0 until setWiek first
        /// runs.
        /// </summary>
        public double wiekPacjent;
        /// <summary>
        /// When the pregnancy number changes, restores the dates and date-type choice that Page1's
        /// dictionaries hold for that number. Each dictionary is optional and each key is checked
        /// before use.
        /// </summary>
        private void Page1_CiazaNumerChanged(Page1 page1)
        {
            if (this != null)
            {
                int nrCiazy = Convert.ToInt32(page1.CiazaNumer.Value);
                if (page1.nrCiazy2DataMiesiaczki != null && page1.nrCiazy2DataMiesiaczki.ContainsKey(nrCiazy))
                {
                    page1.OstatniaMiesiaczka.Value = page1.nrCiazy2DataMiesiaczki[nrCiazy];
                }
                if (page1.nrCiazy2DataTransferu != null && page1.nrCiazy2DataTransferu.ContainsKey(nrCiazy))
                {
                    // Transfer and delivery dates are restored only when they lie less than 300
                    // days before now; a future date gives a negative difference and also passes.
                    // A transfer date 100 days back is restored, while one 400 days back leaves
                    // the field unchanged.
                    if ((DateTime.Now - page1.nrCiazy2DataTransferu[nrCiazy]).TotalDays < 300)
                    {
                        page1.DataTransferu.Value = page1.nrCiazy2DataTransferu[nrCiazy];
                    }
                }

                if (page1.nrCiazy2DataPorodu != null && page1.nrCiazy2DataPorodu.ContainsKey(nrCiazy))
                {
                    if ((DateTime.Now - page1.nrCiazy2DataPorodu[nrCiazy]).TotalDays < 300)
                    {
                        page1.dataZnanaPorodu.Value = page1.nrCiazy2DataPorodu[nrCiazy];
                    }
                }

                if (page1.nrCiazy2WybranyTypDaty != null && page1.nrCiazy2WybranyTypDaty.ContainsKey(nrCiazy))
                {
                    // Stored type 3 selects radioButton1 and type 1 selects radioButtonTransfer.
                    // Any other number, 0 or 2 included, falls to radioButtonMiesiaczka.
                    int typDaty = page1.nrCiazy2WybranyTypDaty[nrCiazy];
                    if (typDaty == 3)
                    {
                        page1.radioButton1.Checked = true;
                    }
                    else if (typDaty == 1)
                    {
                        page1.radioButtonTransfer.Checked = true;
                    }
                    else
                    {
                        page1.radioButtonMiesiaczka.Checked = true;
                    }
                }
            }
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Name = "Ciaza11Control";
            this.Size = new System.Drawing.Size(664, 600);            
        }
        #endregion

       

        private void DlugoscSzyjki_TextChanged(object sender, System.EventArgs e)
        {
            string value = Page4.DlugoscSzyjki.Text;

            // An empty text, or text that is not (yet) an invariant-culture number, clears nothing
            // and leaves the previous point.
            double xValue;
            if (!value.Equals("") && double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out xValue))
            {
                // getVal reads the y value of the Page6 risk curve at the parsed x. For example,
                // "25.5" places one point at x = 25.5, while "25,5" does not parse in the
                // invariant culture and leaves the chart unchanged.
                double yValue = Page6.WykresRisk.getVal(xValue);

                Lormebex.Wykresy.Wykres graph = Page6.WykresRisk;

                // Clearing first keeps exactly one marker on the chart; Invalidate then forces the
                // chart control to repaint.
                graph.ClearPoints();
                graph.InsertPoint(new PointF((float)xValue, (float)yValue), "Ryzyko", 0);
                Page6.wykresRiskControl.Invalidate();
            }

        }



        /// <summary>
        /// Returns Page1.Weeks unchanged; calcTrisomia reads Page1.Weeks directly for its fallback
        /// age.
        /// </summary>
        double GetWeeks()
        {
            return this.Page1.Weeks;
        }
        /// <summary>
        /// Aligns the Page7 selector with Page3's current item, steps Page5's selector left and
        /// recalculates. The info text from calcTrisomia is not passed on, so the tooltips keep
        /// their old text.
        /// </summary>
        private void ZarodekSelector_AfterLeftClicked(int currentItem, int oldItem)
        {
            this.Page7.ZarodekSelector.CurrentItem = Page3.ZarodekSelector.CurrentItem;
            this.Page5.Zarodek2Selector.LeftButton_Click(null,null);
            calcTrisomia();
        }

        /// <summary>
        /// Mirror of the left handler: aligns Page7 with Page3, steps Page5 right and recalculates
        /// the trisomy values without refreshing tooltips.
        /// </summary>
        private void ZarodekSelector_AfterRightClicked(int currentItem, int oldItem)
        {
            this.Page7.ZarodekSelector.CurrentItem = Page3.ZarodekSelector.CurrentItem;
            this.Page5.Zarodek2Selector.RightButton_Click(null, null);
            calcTrisomia();
        }

        /// <summary>
        /// Steps the Page3 and Page5 embryo selectors left together, with no recalculation.
        /// </summary>
        private void ZarodekSelector_AfterLeftClicked1(int currentItem, int oldItem)
        {
            this.Page3.ZarodekSelector.LeftButton_Click(null, null);
            this.Page5.Zarodek2Selector.LeftButton_Click(null, null);
        }

        /// <summary>
        /// Steps the Page3 and Page5 embryo selectors right together, with no recalculation.
        /// </summary>
        private void ZarodekSelector_AfterRightClicked1(int currentItem, int oldItem)
        {
            this.Page3.ZarodekSelector.RightButton_Click(null, null);
            this.Page5.Zarodek2Selector.RightButton_Click(null, null);
        }

        /// <summary>
        /// Copies both the item count and the position from Page3's selector, so Page7 shows the
        /// same embryo after an item is added.
        /// </summary>
        private void ZarodekSelector_PlusClicked(int currentItem, int oldItem)
        {
            this.Page7.ZarodekSelector.MaxItems = Page3.ZarodekSelector.MaxItems;
            this.Page7.ZarodekSelector.CurrentItem = Page3.ZarodekSelector.CurrentItem;
        }

       
       


        /// <summary>
        /// Adapter with the EventHandler signature, so the calculation can be attached to events
        /// such as AfterMove.
        /// </summary>
        private void calcTrisomiaButton(object sender, EventArgs e)
        {
           calcTrisomiaButton();
        }

        

        /// <summary>
        /// Runs both calculations, which fill Page7's result fields as a side effect. The same
        /// three controls receive each returned string in turn, so once this method ends they show
        /// calcPE's text: either its LR string, or "" when no preeclampsia marker was entered.
        /// </summary>
        public void calcTrisomiaButton()
        {
            
           string info = calcTrisomia();
            this.Page7.toolTip1.SetToolTip(this.Page7.GroupTrisomia, info);
            this.Page7.toolTip1.SetToolTip(this.Page7.panelRyzyko, info);
            this.Page7.toolTip1.SetToolTip(this.Page7.groupBoxLR, info);


            info = calcPE();
            this.Page7.toolTip1.SetToolTip(this.Page7.GroupTrisomia, info);
            this.Page7.toolTip1.SetToolTip(this.Page7.panelRyzyko, info);
            this.Page7.toolTip1.SetToolTip(this.Page7.groupBoxLR, info);
        }

        /// <summary>
        /// Builds each cofactor (-1)^(i+j)·det(minor i,j) and stores it at [j,i], so the transpose
        /// comes for free. For [[a,b],[c,d]] the result is [[d,-b],[-c,a]]. The input must be
        /// square.
        /// </summary>
        private static double[,] CalculateAdjugateMatrix(double[,] matrix)
        {
           
           

            int rows = matrix.GetLength(0);
            int cols = matrix.GetLength(1);

            double[,] adjugateMatrix = new double[rows, cols];

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    double[,] submatrix = CreateSubmatrix(matrix, i, j);
                    double cofactor = Math.Pow(-1, i + j) * CalculateDeterminant(submatrix);
                    // Transpose the cofactor matrix to get the adjugate matrix
                    adjugateMatrix[j, i] = cofactor;
                }
            }

            return adjugateMatrix;
        }
        /// <summary>
        /// Returns adjugate / determinant. A 1×1 matrix gives its reciprocal, for example [[4]] →
        /// [[0.25]], and [[0]] gives infinity rather than an exception. For [[2,1],[1,1]], det = 1
        /// and the inverse is [[1,-1],[-1,2]].
        /// </summary>
        private static double[,] CalculateInverseMatrix(double[,] matrix)
        {
            int rows = matrix.GetLength(0);
            int cols = matrix.GetLength(1);

            // Check if the matrix is 1x1
            if (rows == 1)
            {
                return new double[,] { { 1 / matrix[0, 0] } };
            }

            // Only an exactly zero determinant throws; a nearly singular matrix is still inverted,
            // with very large entries.
            double determinant = CalculateDeterminant(matrix);

            // Check if matrix is singular
            if (determinant == 0)
            {
                throw new ArgumentException("Macierz nie ma odwrotności, ponieważ jej wyznacznik wynosi zero!");
            }

            // Calculate the adjoint of the matrix
            double[,] adjugateMatrix = CalculateAdjugateMatrix(matrix);

            // Divide each element of the adjoint with the determinant to obtain the inverse
            double[,] inverseMatrix = new double[rows, cols];
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    inverseMatrix[i, j] = adjugateMatrix[i, j] / determinant;
                }
            }

            return inverseMatrix;
        }

        /// <summary>
        /// Laplace expansion along the first row, recursing on minors that drop row 0 and column i.
        /// The work grows factorially with size, which the at most 4×4 matrices of calcPE keep
        /// small. For [[1,2],[3,4]] it gives 1·4 − 2·3 = −2. An empty matrix returns 0 because the
        /// loop never runs.
        /// </summary>
        private static double CalculateDeterminant(double[,] matrix)
        {
            int n = matrix.GetLength(0);
            if (n == 1)
                return matrix[0, 0];

            double determinant = 0;
            for (int i = 0; i < n; i++)
            {
                double subDeterminant = CalculateDeterminant(CreateSubmatrix(matrix, i));
                determinant += Math.Pow(-1, i) * matrix[0, i] * subDeterminant;
            }
            return determinant;
        }
        /// <summary>
        /// Copies every entry except one row and one column. srow and scol advance only on kept
        /// entries, so the copy stays packed. For a 3×3 matrix with row 1 and column 0 removed, the
        /// result is [[m01,m02],[m21,m22]].
        /// </summary>
        private static double[,] CreateSubmatrix(double[,] matrix, int rowToRemove, int colToRemove)
        {
            int rows = matrix.GetLength(0);
            int cols = matrix.GetLength(1);

            double[,] submatrix = new double[rows - 1, cols - 1];

            for (int i = 0, srow = 0; i < rows; i++)
            {
                if (i != rowToRemove)
                {
                    for (int j = 0, scol = 0; j < cols; j++)
                    {
                        if (j != colToRemove)
                            submatrix[srow, scol++] = matrix[i, j];
                    }
                    srow++;
                }
            }

            return submatrix;
        }

        /// <summary>
        /// Special case used by the determinant expansion: row 0 is always dropped, and the entry
        /// at [i, j] moves to [i−1, scol].
        /// </summary>
        private static double[,] CreateSubmatrix(double[,] matrix, int colToRemove)
        {
            int rows = matrix.GetLength(0);
            int cols = matrix.GetLength(1);
            double[,] submatrix = new double[rows - 1, cols - 1];
            for (int i = 1; i < rows; i++)
            {
                for (int j = 0, scol = 0; j < cols; j++)
                {
                    if (j != colToRemove)
                        submatrix[i - 1, scol++] = matrix[i, j];
                }
            }
            return submatrix;
        }

        /// <summary>
        /// Computes the matrix times the column vector, result[i] = Σj M[i,j]·v[j]; for the
        /// symmetric covariance inverses in calcPE this equals vᵀM. For example, [[1,2],[3,4]] with
        /// [1,1] gives [3,7]. The column count must equal the vector length or an ArgumentException
        /// is thrown.
        /// </summary>
        private static double[] MultiplyVectorByMatrix(double[] vector, double[,] matrix)
        {
            int rows = matrix.GetLength(0);
            int cols = matrix.GetLength(1);

            // Sprawdzamy, czy liczba kolumn w macierzy jest równa długości wektora
            if (cols != vector.Length)
                throw new ArgumentException("Liczba kolumn macierzy musi być równa długości wektora!");

            double[] result = new double[rows];

            // Mnożymy wektor przez macierz A
            for (int i = 0; i < rows; i++)
            {
                double sum = 0;
                for (int j = 0; j < cols; j++)
                    sum += vector[j] * matrix[i, j];

                result[i] = sum;
            }

            return result;
        }
        /// <summary>
        /// Standard product with a rows1 × cols2 result; for example, [[1,2]] times [[3],[4]] gives
        /// [[11]]. The inner dimensions must agree or an ArgumentException is thrown.
        /// </summary>
        private static double[,] MultiplyMatrices(double[,] matrix1, double[,] matrix2)
        {
            int rows1 = matrix1.GetLength(0);
            int cols1 = matrix1.GetLength(1);
            int rows2 = matrix2.GetLength(0);
            int cols2 = matrix2.GetLength(1);

            // Sprawdzamy, czy liczba kolumn pierwszej macierzy jest równa liczbie wierszy drugiej macierzy
            if (cols1 != rows2)
                throw new ArgumentException("Liczba kolumn pierwszej macierzy musi być równa liczbie wierszy drugiej macierzy!");

            double[,] result = new double[rows1, cols2];

            // Mnożymy pierwszą macierz przez drugą macierz
            for (int i = 0; i < rows1; i++)
            {
                for (int j = 0; j < cols2; j++)
                {
                    double sum = 0;
                    for (int k = 0; k < cols1; k++)
                        sum += matrix1[i, k] * matrix2[k, j];

                    result[i, j] = sum;
                }
            }

            return result;
        }

        /// <summary>
        /// Dot product over the length of vector1, so vector2 must be at least that long;
        /// [1,2]·[3,4] gives 11.
        /// </summary>
        private static double MultiplyVectors(double[] vector1, double[] vector2)
        {
            double result = 0;

            // Mnożymy odpowiednie elementy wektorów i sumujemy wyniki
            for (int i = 0; i < vector1.Length; i++)
                result += vector1[i] * vector2[i];

            return result;
        }


        /**
         * Oblicza ryzyko preklampsji na podstawie PIQ 2.0
         * @returns {String} Zwaraca informacje słowne o przeprowadzonych operacjach.
         */
        private string calcPE()
        {
            string message = "";
            // The birth date comes from the same WIEK_KEY field that setWiek uses.
            var birthDate = Convert.ToDateTime(((DaneOsoboweDataModule)data[MainDataModule.DANE_OSOBOWE_KEY])[DaneOsoboweDataModule.WIEK_KEY]); ;

            // Starts two years after the exam date and then drops to the earliest due date found
            // among the embryos. If no date parses, the value stays at exam + 2 years.
            DateTime dGoal = this.Page1.Opis.DataBadania.Value.AddYears(2);
            object[] dueDates = ((DataList)data[Ciaza11DataModule.ZARODKI_KEY]).getAllObjectsValue(ZarodekDataModule.TERMIN_CRL_KEY);
            for (int i = 0; i < dueDates.Length; i++)
            {
                DateTime dt;
                // Parsing uses the current culture, the same culture that CRL_TextChanged uses
                // when it writes TerminCRL. Null or unreadable entries fail to parse and are
                // skipped.
                bool parsed = DateTime.TryParse((string)dueDates[i], out dt);
                // CurrentItem counts from 1 while i counts from 0. For the embryo on screen, the
                // live Page3.TerminCRL text replaces its stored, possibly stale, due date.
                if (i == Page7.ZarodekSelector.CurrentItem - 1)
                {
                    if (DateTime.TryParse(Page3.TerminCRL.Text, out dt) && dGoal > dt)
                        dGoal = dt;
                }
                else
                {
                    if (parsed && dGoal > dt)
                    {
                        dGoal = dt;
                    }
                }

            }

            //    // ciąża jednoplodowa/dwuplodowa 0-brak/1-jednokosmówkowa/2-dwukosmówkowa
            int multiGestation = 0;
            // Value 2 needs both the multi-pregnancy box and radioButton10; the box alone gives 1.
            // radioButton10 has no effect in a single pregnancy.
            if (this.Page1.checkBoxCiazaMnoga.Checked && this.Page3.radioButton10.Checked)
                multiGestation = 2;
            else if (this.Page1.checkBoxCiazaMnoga.Checked)
                multiGestation = 1;
            if (multiGestation == 0)
                message += "ciąża pojedyńcza\n";
            else if (multiGestation == 1)
                message += "ciąża mnoga, 1-kosmówkowa\n";
            else if (multiGestation == 2)
                message += "ciąża mnoga, 2-kosmówkowa\n";

            //    // wiek ciazy w momencie porodu
            var ageGoal = (dGoal - birthDate).TotalDays / 365.25;

            // The age on the exam day is clamped to [12, 55], so 11.3 becomes 12 and 58 becomes
            // 55. calcTrisomia clamps its own age separately, to [20, 45].
            var maternalAge = (Page1.Opis.DataBadania.Value - birthDate).TotalDays / 365.25;
            maternalAge = maternalAge < 12 ? 12 : maternalAge;
            maternalAge = maternalAge > 55 ? 55 : maternalAge;
            message += "wiek matki w dniu badania :" + Math.Round(maternalAge,1) + "\n";


            // logIntercept collects one additive term per factor. Above age 35, each year
            // subtracts 0.206886, so age 40 gives 54.3637 − 1.03443 = 53.32927.
            double logIntercept = 54.3637;
            logIntercept += (maternalAge > 35 ? maternalAge - 35 : 0) * (-0.206886);

            // Height is clamped to [127, 198] and centred on 164, so 170 adds 6 × 0.11711 =
            // 0.70266 and 120 is treated as 127.
            var heightMother = Page7.pappa1.HeightMaternal.DoubleValue;
            heightMother = heightMother < 127 ? 127 : heightMother;
            heightMother = heightMother > 198 ? 198 : heightMother;
            logIntercept += (heightMother - 164) * (0.11711);



            // Only SelectedIndex 1 and 2 change the value, each with its own offset; every other
            // index adds nothing.
            logIntercept += (this.Page7.pappa1.comboBoxEthnic.SelectedIndex == 1) ? -2.6786 : 0;
            logIntercept += (this.Page7.pappa1.comboBoxEthnic.SelectedIndex == 2) ? -1.129 : 0;


            //// chorobaNadcisnienieTetnicze
            logIntercept += this.Page7.pappa1.checkBoxChronicHypertension.Checked ? -7.2897 : 0;
            logIntercept += this.Page7.pappa1.checkBoxSystemicLupusErythematosus.Checked ? -3.0519 : 0;
            logIntercept += this.Page7.pappa1.checkBoxIVF.Checked ? -1.6327 : 0;
            // Applies only when the nulliparous box is unchecked. The interval in weeks is weeks +
            // days/7, clamped to [24, 42], so 38 weeks 3 days gives 38.4286.
            if (!this.Page7.pappa1.checkBoxNulliparous.Checked)
            {
                var maternalPrevInterval = this.Page7.pappa1.maternalPrevW.IntValue + this.Page7.pappa1.maternalPrevD.IntValue / 7.0;
                maternalPrevInterval = maternalPrevInterval < 24 ? 24 : maternalPrevInterval;
                maternalPrevInterval = maternalPrevInterval > 42 ? 42 : maternalPrevInterval;
                // With previous PE, the term is −8.1667 + 0.0271988·(interval − 24)². For an
                // interval of 40 this is −8.1667 + 6.9629 ≈ −1.2038.
                if (this.Page7.pappa1.checkBoxPreviousPE.Checked)
                {
                    logIntercept += -8.1667;
                    logIntercept += 0.0271988 * (maternalPrevInterval - 24) * (maternalPrevInterval - 24);
                }
                else
                {
                    //    // przerwa od last_baby
                    var spacingUnadjusted = this.Page7.pappa1.maternalPrevInterval.DoubleValue;
                    spacingUnadjusted = spacingUnadjusted < 0.25 ? 0.25 : spacingUnadjusted;
                    spacingUnadjusted = spacingUnadjusted > 15 ? 15 : spacingUnadjusted;
                    logIntercept += -4.335;
                    logIntercept += -4.1513765 / spacingUnadjusted;
                    logIntercept += 9.21473572 / Math.Sqrt(spacingUnadjusted);
                    logIntercept += 0.01549673 * (maternalPrevInterval - 24) * (maternalPrevInterval - 24);
                }
            }
            //     // choroba_przewlekla_nadcisnienie
            if (this.Page7.pappa1.checkBoxChronicHypertension.Checked)
            {
                var weightMother = this.Page7.pappa1.WeightMaternal.DoubleValue;
                weightMother = weightMother < 34 ? 34 : weightMother;
                weightMother = weightMother > 190 ? 190 : weightMother;
                logIntercept += (weightMother - 69) * (-0.0694096);
                logIntercept += this.Page7.pappa1.checkBoxPreviousPE.Checked ? -1.7154 : 0;
                logIntercept += (this.Page7.pappa1.checkBoxDiabetesI.Checked || this.Page7.pappa1.checkBoxDiabetesII.Checked) ? -3.3899 : 0;
            }
            // Passed with logIntercept and the constant 37 to Util.Gauss, which produces peRisk.
            double residStd = 6.8833;

            // Rows follow the marker order checked below: pappaMom, PLGFmom, MAPraw, uAPIraw.
            // Column 0 and column 1 are the two sets of values subtracted from log10 of each
            // marker, with matching standard deviations in sd.
            double[,] coeff = new double[,] { { 0, -0.236 }, { 0, -0.215 }, { 0, 0.057 }, { 0, 0.204 } };
            double[,] sd = new double[,] { { 0.285, 0.306 }, { 0.178, 0.18 }, { 0.0386, 0.0372 }, { 0.126, 0.0968 } };

            // cov and corr hold the same correlation values. Each is scaled by a different column
            // of sd to give the two covariance matrices.
            double[,] cov = new double[,]{
            {1,0.399,0.21,-0.094},
            {0.399,1,-0.067,0.074},
            {0.21,-0.067,1,-0.153 },
            {-0.094,0.074,-0.153,1}
        };

            double[,] corr = new double[,]{
            {1,0.399,0.21,-0.094},
            {0.399,1,-0.067,0.074},
            {0.21,-0.067,1,-0.153 },
            {-0.094,0.074,-0.153,1}
        };

            // Turns correlation into covariance: sdErr[i,j] = r·sd_i·sd_j. For example, sdErr[0,0]
            // = 0.285² = 0.081225 and sdErr[0,1] = 0.399 × 0.285 × 0.178 ≈ 0.02024.
            double[,] sdErr = new double[4, 4];
            double[,] sdErr2 = new double[4, 4];
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    sdErr[i, j] = cov[i, j] * sd[i, 0] * sd[j, 0];
                    sdErr2[i, j] = corr[i, j] * sd[i, 1] * sd[j, 1];
                }
            }

            // ifPresent always receives four flags, while presentValue receives only the present
            // markers in the same order. With only PLGF and uaPI, the flags are [F,T,F,T],
            // presentParam is [plgf, uapi] and usedParameter is 2.
            ArrayList ifPresent = new ArrayList();
            ArrayList presentValue = new ArrayList();

            // A marker counts only when its box is checked and its value is above 0, which also
            // keeps zero and negative values away from Math.Log10 below.
            if (this.Page7.pappa1.checkBoxPappa.Checked && this.Page7.pappa1.pappaMom.DoubleValue > 0)
            {
                ifPresent.Add(true);
                presentValue.Add(this.Page7.pappa1.pappaMom.DoubleValue);
            }
            else
                ifPresent.Add(false);

            if (this.Page7.pappa1.checkBoxPLGF.Checked && this.Page7.pappa1.PLGFmom.DoubleValue > 0)
            {
                ifPresent.Add(true);
                presentValue.Add(this.Page7.pappa1.PLGFmom.DoubleValue);
            }
            else
                ifPresent.Add(false);

            if (this.Page7.pappa1.checkBoxMAP.Checked && this.Page7.pappa1.MAPraw.DoubleValue > 0)
            {
                ifPresent.Add(true);
                presentValue.Add(this.Page7.pappa1.MAPraw.DoubleValue);
            }
            else
                ifPresent.Add(false);

            if (this.Page7.pappa1.checkBoxuaPI.Checked && this.Page7.pappa1.uAPIraw.DoubleValue > 0)
            {
                ifPresent.Add(true);
                presentValue.Add(this.Page7.pappa1.uAPIraw.DoubleValue);
            }
            else
                ifPresent.Add(false);

            List<bool> isPresent = Enumerable.ToList(Enumerable.Cast<bool>(ifPresent));

            List<double> presentParam = Enumerable.ToList(Enumerable.Cast<double>(presentValue));

            int usedParameter = 0;


            for (int i = 0; i < 4; i++)
            {
                usedParameter += isPresent[i] == true ? 1 : 0;
            }

            // With no marker, the method returns before either PE result field is written, so
            // PERiskMa and PERiskMaSum keep their previous text.
            if (usedParameter == 0)
            {
                return "";
            }

            ////    //potrzebujemy macierzy wariancji dla uzytych parametrow
            double[,] reducedRho1 = new double[usedParameter, 2]; // coefficients
            double[,] reducedRho2 = new double[usedParameter, 2];

            double[,] reducedCov1 = new double[usedParameter, usedParameter];
            double[,] reducedCov2 = new double[usedParameter, usedParameter];

            int j2 = 0;
            for (int i = 0; i < 4; i++)
            {
                int j1 = 0;
                if (isPresent[i])
                {
                    reducedRho1[j2, 0] = coeff[i, 0];
                    reducedRho1[j2, 1] = coeff[i, 1];

                    // reducedRho2 holds the sd rows of the present markers, in the same reduced
                    // order.
                    reducedRho2[j2, 0] = sd[i, 0];
                    reducedRho2[j2, 1] = sd[i, 1];

                    for (int k = 0; k < 4; k++)
                    {
                        if (isPresent[k])
                        {
                            reducedCov1[j2, j1] = sdErr[i, k];
                            reducedCov2[j2, j1] = sdErr2[i, k];
                            j1++;
                        }
                    }
                    j2++;
                }
            }


            // Asum and Bsum are the distances of each log10 value from column 0 and column 1. A
            // pappaMom of 1.0 has log10 = 0, so Asum = 0 and Bsum = 0 − (−0.236) = 0.236.
            double[] Asum = new double[usedParameter];

            for (int i = 0; i < usedParameter; i++)
            {
                Asum[i] = Math.Log10(presentParam[i]) - reducedRho1[i, 0];
            }

            double[] Bsum = new double[usedParameter];

            for (int i = 0; i < usedParameter; i++)
            {
                Bsum[i] = Math.Log10(presentParam[i]) - reducedRho1[i, 1];
            }

            // Throws ArgumentException when a reduced covariance is exactly singular. With a
            // single marker, the inverse is 1/variance.
            double[,] invA = CalculateInverseMatrix(reducedCov1);
            double[,] invB = CalculateInverseMatrix(reducedCov2);



            // Each value is −½·dᵀΣ⁻¹d, the exponent of a multivariate normal density, taken under
            // each of the two parameter sets.
            double x = -0.5 * MultiplyVectors(MultiplyVectorByMatrix(Asum, invA), Asum); ;
            double y = -0.5 * MultiplyVectors(MultiplyVectorByMatrix(Bsum, invB), Bsum); ;

            double detA = CalculateDeterminant(reducedCov1);
            double detB = CalculateDeterminant(reducedCov2);

            // exp(exponent)/√det is that density without the shared (2π) factor, and gaussA is its
            // ratio for column 1 over column 0. For pappaMom 1.0 alone: Adet = 1/0.285 ≈ 3.509,
            // Bdet = exp(−0.2974)/0.306 ≈ 2.427, so gaussA ≈ 0.692.
            double Adet = Math.Exp(x) / Math.Sqrt(detA);
            double Bdet = Math.Exp(y) / Math.Sqrt(detB);

            double gaussA = Bdet / Adet;

            // Recomputes the determinants from the inverse matrices. The resulting Bdet/Adet
            // appears only as LR2 in the returned text; for the single-marker example it is ≈
            // 0.742 × 0.306 / 0.285 ≈ 0.797.
            detA = CalculateDeterminant(CalculateInverseMatrix(reducedCov1));
            detB = CalculateDeterminant(CalculateInverseMatrix(reducedCov2));

            Adet = Math.Exp(x) / Math.Sqrt(detA);
            Bdet = Math.Exp(y) / Math.Sqrt(detB);

            double peRisk = Util.Gauss(logIntercept, residStd, 37);

            // PERiskMa shows the risk from the intercept model alone, and PERiskMaSum shows it
            // multiplied by the marker ratio gaussA; both are written as "1:" followed by odds.
            this.Page7.PERiskMa.Text = "1:" + Util.convertRisk2Odds(peRisk);
            this.Page7.PERiskMaSum.Text = "1:" + Util.convertRisk2Odds(peRisk * gaussA);


            // The two numbers are joined without a separator, for example "LR: 0.69LR2: 0.79";
            // calcTrisomiaButton uses the string as tooltip text.
            return "LR: " + gaussA + "LR2: " + Bdet / Adet;
        }

        /**
         * Oblicza ryzyko trisomii na podstawie PIQ 2.0
         * @returns {String} Zwaraca informacje słowne o przeprowadzonych operacjach.
         */
        private string calcTrisomia()
        {
            // Collects a readable summary of the inputs, returned as tooltip text.
            string message = "";

            /*
             * INPUT DATA
             */

            //długość ciemieniowo-pośladkowa 45 - 89 mm
            double crl = this.Page3.CRL.DoubleValue;
            // The data field under a local name; both risk methods read the embryo list through
            // the same key.
            Ciaza11DataModule ciaza = data;
            // Takes the largest CRL over all embryos, using the live Page3.CRL value for the
            // embryo on screen. With CRL 62 on screen and stored values 58 and 65, crl becomes 65.
            // The (double) cast throws if a stored entry is not a boxed double.
            object[] crls = ((DataList)ciaza[Ciaza11DataModule.ZARODKI_KEY]).getAllObjectsValue(ZarodekDataModule.CRL_KEY);

            for (int i = 0; i < crls.Length; i++)
            {
                var d = (double)crls[i];
                if ((i + 1 == Page7.ZarodekSelector.CurrentItem) && (crl < this.Page3.CRL.DoubleValue))
                {
                    crl = this.Page3.CRL.DoubleValue;

                }
                else
                {
                    if ((i + 1 != Page7.ZarodekSelector.CurrentItem) && (crl < d))
                    {
                        crl = d;
                    }
                }
            }
            message += "CRL = " + crl + "\n";

            // Same earliest-due-date search as in calcPE, with exam + 2 years meaning no date was
            // found.
            DateTime dGoal = this.Page1.Opis.DataBadania.Value.AddYears(2);
            object[] dueDates = ((DataList)ciaza[Ciaza11DataModule.ZARODKI_KEY]).getAllObjectsValue(ZarodekDataModule.TERMIN_CRL_KEY);
            for (int i = 0; i < dueDates.Length; i++)
            {
                DateTime dt;
                bool parsed = DateTime.TryParse((string)dueDates[i], out dt);
                if (i == Page7.ZarodekSelector.CurrentItem - 1)
                {
                    if (DateTime.TryParse(Page3.TerminCRL.Text, out dt) && dGoal > dt)
                        dGoal = dt;
                }
                else
                {
                    if (parsed && dGoal > dt)
                    {
                        dGoal = dt;
                    }
                }

            }

            // With a due date found, the gestational age in days is 280 + (exam − due date). A due
            // date 140 days after the exam gives 140 days.
            int delDays = 0;

            if (dGoal < this.Page1.Opis.DataBadania.Value.AddYears(2))
            {
                delDays = 280 + Convert.ToInt32(Math.Round((this.Page1.Opis.DataBadania.Value - dGoal).TotalDays));
            }

            //grubość przezierności karkowej 1-4 mm
            double NT = this.Page3.NT.DoubleValue;
            message += "NT = " + NT + "\n";

            //2 trymestr 12-27
            //tętno płodu 100-190 uderzeń na minutę
            double FHR = this.Page3.ASP.DoubleValue;
            message += "FHR = " + FHR + "\n";

            // ciąża jednoplodowa/dwuplodowa 0-brak/1-jednokosmówkowa/2-dwukosmówkowa
            int multiGestation = 0;
            if (this.Page1.checkBoxCiazaMnoga.Checked && this.Page3.radioButton10.Checked)
                multiGestation = 2;
            else if (this.Page1.checkBoxCiazaMnoga.Checked)
                multiGestation = 1;

            if (multiGestation == 0)
                message += "ciąża pojedyńcza\n";
            else if (multiGestation == 1)
                message += "ciąża mnoga, 1-kosmówkowa\n";
            else if (multiGestation == 2)
                message += "ciąża mnoga, 2-kosmówkowa\n";

            DateTime birthDate = Convert.ToDateTime(((DaneOsoboweDataModule)data[MainDataModule.DANE_OSOBOWE_KEY])[DaneOsoboweDataModule.WIEK_KEY]);


            // The Page1.Weeks fallback covers both no due date and a due date 280 or more days
            // ahead. 12.3 weeks gives Math.Round(86.1) = 86, and 12.5 weeks gives 88 because 87.5
            // rounds to even.
            if (delDays < 1)
            {
                delDays = (int)Math.Round(this.Page1.Weeks * 7);
            }
            message += "wiek płodu = " + delDays + "dni \n";

            message += "termin porodu = " + dGoal.ToShortDateString() + "\n";
            //    // wiek ciazy w momencie porodu
            var ageGoal = (dGoal - birthDate).TotalDays / 365.25;

            //obliczanie wieku matki w dniu badania:
            var maternalAge = (Page1.Opis.DataBadania.Value - birthDate).TotalDays / 365.25;

            // The message shows the unclamped age, because clamping happens only below.
            message += "wiek matki w dniu badania :" + Math.Round(maternalAge, 1) + "\n";

            // Both ages are clamped to [20, 45], so 18.2 becomes 20 and 47 becomes 45; calcPE uses
            // [12, 55].
            if (ageGoal > 45)
                ageGoal = 45;
            if (ageGoal < 20)
                ageGoal = 20;
            if (maternalAge > 45)
                maternalAge = 45;
            if (maternalAge < 20)
                maternalAge = 20;
            

            // Weeks are fractional here: 88 days gives 88/7 ≈ 12.571. Indexes 0, 1 and 2 of prior
            // and of every ratio array below pair with the T21, T18 and T13 fields.
            double[] prior = Util.calcMaternalRisk_StudyDate(maternalAge, delDays / 7d);

            // PositiveInfinity is the no-data mark throughout: CutOff skips it, and uncheckdisable
            // shows "-", greys the field and unchecks the group.
            double[] lr = new double[] { double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity };
            string nasalBoneRiskString = "-";
           


            //

            if (Page7.chWywiadT21.Checked)
                prior[0] += 0.0034;

            if (Page7.chWywiadT18.Checked)

                prior[1] += 0.00067;

            if (Page7.chWywiadT13.Checked)

                prior[2] += 0.000896;            

            // Ratios are set only when the check box is on and one of the two radio buttons is
            // selected; otherwise lr stays infinite, and the message shows "-".
            if (Page3.KoszNosowaCheck.Checked)
            {
                if (Page3.radioButton3.Checked)
                {
                    nasalBoneRiskString = "niewidoczna";
                    lr[0] = 22.8777;
                    lr[1] = 20.179;
                    lr[2] = 17.2053;
                }

                if (Page3.radioButton4.Checked)
                {
                    nasalBoneRiskString = "widoczna";
                    lr[0] = 0.4124;
                    lr[1] = 0.4849;
                    lr[2] = 0.5648;
                }
            }
            message += "kość nosowa: " + nasalBoneRiskString+"\n";

            double[] mix_NT = Util.calcLRFromMixtureNT(crl, NT);

           
            double[] FHRRisks = Util.calcLR_FHR(FHR, delDays, crl);
            // Starts neutral at 1 for each trisomy and is multiplied by the three ratios of each
            // biochemical marker used.
            double[] PP1_Biochemistry = new double[] { 1, 1, 1 };

            CultureInfo NF = CultureInfo.InvariantCulture;
            // Moves the gestational age back to the blood-sample day. The sample time is shifted
            // to 01:xx of its day, and the difference rounds to whole days. A sample taken 7 days
            // before the exam gives eog = delDays − 7, while a same-day sample gives eog =
            // delDays.
            int eog =
                delDays - Convert.ToInt32((this.Page1.Opis.DataBadania.Value - (Page7.pappa1.dataBadania.Value.AddHours(-Page7.pappa1.dataBadania.Value.Hour +1))).TotalDays);


            // With the raw-value radio button, the MoM is computed from the raw value and the
            // covariates, shown with 3 decimals and then converted to ratios. With the MoM radio
            // button, the typed MoM is used directly. With neither selected, nothing is applied.
            // The ethnic index becomes four separate flags, so index 0 sets all four to false.
            if (Page7.pappa1.checkBoxPappa.Checked)
            {
                if (Page7.pappa1.radioButtonUlPappa.Checked)
                {
                    double pappaMom = Util.calcPappaMom(
                        Page7.pappa1.pappaUl.DoubleValue,
                        eog,
                        Page7.pappa1.WeightMaternal.DoubleValue,
                        Page7.pappa1.comboBoxEthnic.SelectedIndex == 1,
                        Page7.pappa1.comboBoxEthnic.SelectedIndex == 2,
                        Page7.pappa1.comboBoxEthnic.SelectedIndex == 3,
                        Page7.pappa1.comboBoxEthnic.SelectedIndex == 4,
                        Page7.pappa1.checkBoxSmoker.CheckState == CheckState.Checked,
                        Page7.pappa1.checkBoxIVF.CheckState == CheckState.Checked,
                        Page7.pappa1.checkBoxNulliparous.CheckState == CheckState.Checked,
                        (PappaSystem)Page7.pappa1.comboBoxAnalizator.SelectedIndex,
                        multiGestation);
                    Page7.pappa1.pappaMom.Text = Math.Round(pappaMom, 3).ToString(CultureInfo.InvariantCulture);
                    double[] pappaLRs = Util.calcPappa_LR(pappaMom, pappaMom, eog, multiGestation);
                    PP1_Biochemistry[0] *= pappaLRs[0];
                    PP1_Biochemistry[1] *= pappaLRs[1];
                    PP1_Biochemistry[2] *= pappaLRs[2];
                }
                else if (Page7.pappa1.radioButtonMoMPappa.Checked)
                {
                    double mom = Page7.pappa1.pappaMom.DoubleValue;

                    double[] pappaLRs = Util.calcPappa_LR(mom, mom, eog, multiGestation);
                    PP1_Biochemistry[0] *= pappaLRs[0];
                    PP1_Biochemistry[1] *= pappaLRs[1];
                    PP1_Biochemistry[2] *= pappaLRs[2];

                }
            }

            // hCG follows the same two paths as PAPP-A, and its ratios multiply into the same
            // PP1_Biochemistry product.
            if (Page7.pappa1.checkBoxhcga.Checked)
            {
                if (Page7.pappa1.radioButtonULhCG.Checked)
                {
                    double hCGMom = Util.calchCGMom(
                        Page7.pappa1.hcgUl.DoubleValue,
                        eog,
                        Page7.pappa1.WeightMaternal.DoubleValue,
                        Page7.pappa1.comboBoxEthnic.SelectedIndex == 1,
                        Page7.pappa1.comboBoxEthnic.SelectedIndex == 2,
                        Page7.pappa1.comboBoxEthnic.SelectedIndex == 3,
                        Page7.pappa1.comboBoxEthnic.SelectedIndex == 4,
                        Page7.pappa1.checkBoxSmoker.CheckState == CheckState.Checked,
                        Page7.pappa1.checkBoxIVF.CheckState == CheckState.Checked,
                        Page7.pappa1.checkBoxNulliparous.CheckState == CheckState.Checked,
                        (PappaSystem)Page7.pappa1.comboBoxAnalizator.SelectedIndex,
                        multiGestation);
                    Page7.pappa1.hcgMom.Text =
                        Math.Round(hCGMom, 3).ToString(CultureInfo.InvariantCulture);

                    double[] pappaLRs = Util.calchCG_LR(hCGMom, hCGMom, eog, multiGestation);
                    PP1_Biochemistry[0] *= pappaLRs[0];
                    PP1_Biochemistry[1] *= pappaLRs[1];
                    PP1_Biochemistry[2] *= pappaLRs[2];
                }
                else if (Page7.pappa1.radioButtonMoMhCG.Checked)
                {
                    double mom = Page7.pappa1.hcgMom.DoubleValue;

                    double[] pappaLRs = Util.calchCG_LR(mom, mom, eog, multiGestation);
                    PP1_Biochemistry[0] *= pappaLRs[0];
                    PP1_Biochemistry[1] *= pappaLRs[1];
                    PP1_Biochemistry[2] *= pappaLRs[2];
                }
            }

            // An entered lrT value replaces the whole biochemistry product with
            // convertOdds2Risk(odds)/prior, discarding the PAPP-A and hCG ratios above. Without
            // it, the combined biochemistry risk is written back as odds using the invariant
            // culture. When no biochemistry is used at all, the ratios become no-data.
            if (Page7.pappa1.checkBoxLR.Checked)
            {
                PP1_Biochemistry[0] =
                    Util.convertOdds2Risk(
                        Page7.pappa1.lrT21.DoubleValue) / prior[0];

                PP1_Biochemistry[1] =
                    Util.convertOdds2Risk(Page7.pappa1.lrT18.DoubleValue) / prior[1];

                PP1_Biochemistry[2] =
                    Util.convertOdds2Risk(Page7.pappa1.lrT13.DoubleValue) / prior[2];
            }
            else if (Page7.pappa1.checkBoxhcga.Checked || Page7.pappa1.checkBoxPappa.Checked)
            {
                Page7.pappa1.lrT21.Text = (Util.convertRisk2Odds(PP1_Biochemistry[0]*prior[0])).ToString(NF);
                Page7.pappa1.lrT18.Text =  (Util.convertRisk2Odds(PP1_Biochemistry[1] * prior[1])).ToString(NF);
                Page7.pappa1.lrT13.Text =  (Util.convertRisk2Odds(PP1_Biochemistry[2] * prior[2])).ToString(NF);
            }
            else
            {
                PP1_Biochemistry = new double[] { double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity };
            }

            // The ratios are used only when the DV box is checked. A positive pulsatility index
            // with a positive NT uses the CRL-based mixture. Otherwise radioButton5 selects the
            // first fixed set, and any other radio state selects the second.
            double[] DVRisks = new double[] { double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity };
            String DVRisksString = "-";
            if (this.Page3.checkBoxPZyla.Checked)
            {
                if (this.Page3.DVPIV.DoubleValue > 0 && this.Page3.NT.DoubleValue > 0)
                {
                    DVRisks = Util.calcLRFromMixtureDV_PIV(crl, this.Page3.DVPIV.DoubleValue, false);
                    DVRisksString = "Indeks pulsacji: " + this.Page3.DVPIV.DoubleValue;
                }
                else if (this.Page3.radioButton5.Checked)
                {
                    DVRisks[0] = 0.307946853;
                    DVRisks[1] = 0.113036047;
                    DVRisks[2] = 0.191818747;
                    DVRisksString = "prawidłowy";
                }
                else
                {
                    DVRisks[0] = 13.5820736;
                    DVRisks[1] = 17.12570621;
                    DVRisks[2] = 15.69337442;
                    DVRisksString = "nieprawidłowy";
                }
            }
            message += "przepływ w przewodzie żylnym: " + DVRisksString+"\n";
            
           

            double[] tricuspidValveRisk = new double[] { double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity };
            string tricuspidValveRiskString = "-";
            // Applies only when the box is checked; the OK radio button picks the first set, and
            // any other state picks the second.
            if (this.Page5.checkBoxZastawkaTrojdzielna.Checked)
            {
                if (this.Page5.radioZastawkaTrojOK.Checked)
                {
                    tricuspidValveRiskString = "prawidłowa";
                    tricuspidValveRisk[0] = 0.446745565;
                    tricuspidValveRisk[1] = 0.672876036;
                    tricuspidValveRisk[2] = 0.706519837;
                }
                else {
                    tricuspidValveRiskString = "nieprawidłowa";
                    tricuspidValveRisk[0] = 60.39996377;
                    tricuspidValveRisk[1] = 36.12154696;
                    tricuspidValveRisk[2] = 32.50939227;
                }
            }
            message += "zastawka trójdzielna: " + tricuspidValveRiskString+"\n";


            // A single element, so the minor markers affect only T21. Each of the four boxes has
            // three states: Checked multiplies by one factor, Unchecked by another, and
            // Indeterminate changes nothing and adds no text. checkBox1 Checked with the other
            // three Unchecked gives about 1.4856 × 0.8751 × 0.9173 × 0.9076 ≈ 1.082.
            double[] minorMarkersRisk = new double[] { 1 };
            string minorMarkersRisksString = "";
            if (this.Page7.checkBox1.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                minorMarkersRisksString += "torbiel splotu pajęczynówki, ";
                minorMarkersRisk[0] *= 1.485635965;
            }
            else if (this.Page7.checkBox1.CheckState == System.Windows.Forms.CheckState.Unchecked)
            {
                minorMarkersRisksString += " brak torbieli splotu pajęczynówki, ";
                minorMarkersRisk[0] *= 0.974338919;
            }

            if (this.Page7.checkBox2.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                minorMarkersRisksString += "poszerzenie miedniczek nerkowych, ";
                minorMarkersRisk[0] *= 3.245927318;
            }
            else if (this.Page7.checkBox2.CheckState == System.Windows.Forms.CheckState.Unchecked)
            {
                minorMarkersRisksString += "nieposzerzone miedniczki nerkowe, ";
                minorMarkersRisk[0] *= 0.875060997;
            }

            if (this.Page7.checkBox3.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                minorMarkersRisksString += "ognisko hyperechogenne w sercu, ";
                minorMarkersRisk[0] *= 6.408625731;
            }
            else if (this.Page7.checkBox3.CheckState == System.Windows.Forms.CheckState.Unchecked)
            {
                minorMarkersRisksString += "brak ogniska hyperechogennego w sercu, ";
                minorMarkersRisk[0] *= 0.917320371;
            }

            if (this.Page7.checkBox4.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                minorMarkersRisksString += "hyperechogenne jelito, ";
                minorMarkersRisk[0] *= 4.783471837;
            }
            else if (this.Page7.checkBox4.CheckState == System.Windows.Forms.CheckState.Unchecked)
            {
                minorMarkersRisksString += "brak hyperechogennego jelita, ";
                minorMarkersRisk[0] *= 0.907601588;
            }

            // When all four boxes are Indeterminate, the text stays empty and the ratio becomes
            // no-data. Otherwise the trailing ", " is cut off.
            if (minorMarkersRisksString == "")
            {
                minorMarkersRisksString = "-";
                minorMarkersRisk[0] = double.PositiveInfinity;
            }
            else
            {
                minorMarkersRisksString =
                    minorMarkersRisksString.Substring(0, minorMarkersRisksString.Length - 2);
            }
            message += "małe markery: " + minorMarkersRisksString+"\n";

            // NegativeInfinity means no floor. Each checked major marker raises the floor for the
            // affected trisomies to convertOdds2Risk of its odds, and the comparisons keep the
            // larger of the old and new value. Combinations of markers below can raise it further.
            double[] majorMarkersRisk = new double[3] { double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity };
            string majorMarkersRisksString = "";
            if (this.Page7.checkBox_HPE.CheckState == CheckState.Checked)
            {
                majorMarkersRisksString += "holoprosencefalia, ";
                if (majorMarkersRisk[2] < Util.convertOdds2Risk(10))
                    majorMarkersRisk[2] = Util.convertOdds2Risk(10);

            }

            if (this.Page7.checkBox_DH.CheckState == CheckState.Checked)
            {
                majorMarkersRisksString +=
                    "przepuklina przeponowa, ";
                if (majorMarkersRisk[1] < Util.convertOdds2Risk(26))
                    majorMarkersRisk[1] = Util.convertOdds2Risk(26);

            }

            if (this.Page7.checkBox_AVSD.CheckState == CheckState.Checked)
            {
                majorMarkersRisksString +=
                    "wspólny kanał przedsionkowo-komorowy, ";
                if (majorMarkersRisk[0] < Util.convertOdds2Risk(4))
                    majorMarkersRisk[0] = Util.convertOdds2Risk(4);
            }

            if (this.Page7.checkBox_Exomphalos.CheckState == CheckState.Checked)
            {
                majorMarkersRisksString +=
                    "przepuklina ściany przedniej brzucha, ";
                if (majorMarkersRisk[1] < Util.convertOdds2Risk(26))
                    majorMarkersRisk[1] = Util.convertOdds2Risk(26);
                if (majorMarkersRisk[2] < Util.convertOdds2Risk(49))
                    majorMarkersRisk[2] = Util.convertOdds2Risk(49);
            }

            if (this.Page7.checkBox_Megacystis.CheckState == CheckState.Checked)
            {
                majorMarkersRisksString += "pęcherz moczowy olbrzymi, ";
                if (majorMarkersRisk[1] < Util.convertOdds2Risk(64))
                    majorMarkersRisk[1] = Util.convertOdds2Risk(64);
                if (majorMarkersRisk[2] < Util.convertOdds2Risk(49))
                    majorMarkersRisk[2] = Util.convertOdds2Risk(49);
            }

            if (this.Page7.checkBox_Exomphalos.CheckState == CheckState.Checked && this.Page7.checkBox_Megacystis.CheckState == CheckState.Checked)
            {
                if (majorMarkersRisk[1] < Util.convertOdds2Risk(19))
                    majorMarkersRisk[1] = Util.convertOdds2Risk(19d);
                if (majorMarkersRisk[2] < Util.convertOdds2Risk(15))
                    majorMarkersRisk[2] = Util.convertOdds2Risk(15d);
            }
            if (this.Page7.checkBox_HPE.CheckState == CheckState.Checked)
            {
                if (this.Page7.checkBox_Exomphalos.CheckState == CheckState.Checked || this.Page7.checkBox_Megacystis.CheckState == CheckState.Checked)
                {
                    if (majorMarkersRisk[2] < Util.convertOdds2Risk(10))
                        majorMarkersRisk[2] = Util.convertOdds2Risk(10d);
                }
            }
            if (this.Page7.checkBox_DH.CheckState == CheckState.Checked)
            {
                if (this.Page7.checkBox_Exomphalos.CheckState == CheckState.Checked || this.Page7.checkBox_Megacystis.CheckState == CheckState.Checked)
                {
                    if (majorMarkersRisk[1] < Util.convertOdds2Risk(13))
                        majorMarkersRisk[1] = Util.convertOdds2Risk(13d);
                }
            }
            if (majorMarkersRisksString == "")
            {
                majorMarkersRisksString = "-";
            }
            else
            {
                majorMarkersRisksString =
                    majorMarkersRisksString.Substring(0, majorMarkersRisksString.Length - 2);
            }
            // Any floor still unset becomes PositiveInfinity, so uncheckdisable shows it as
            // no-data and the final risk step skips it.
            if (double.IsInfinity(majorMarkersRisk[0]))
                majorMarkersRisk[0] = double.PositiveInfinity;

            if (double.IsInfinity(majorMarkersRisk[1]))
                majorMarkersRisk[1] = double.PositiveInfinity;

            if (double.IsInfinity(majorMarkersRisk[2]))
                majorMarkersRisk[2] = double.PositiveInfinity;
            message += "duże markery: " + majorMarkersRisksString+"\n";

            // The limits run in stages, each with a lower bound under 1 and an upper bound of 1 or
            // more: NT alone, biochemistry alone, NT with biochemistry, NT with the ultrasound
            // markers, and finally all of them. minorMarkersRisk joins only the T21 calls, because
            // index 1 or 2 would fall outside its single element.
            CutOff(0, 0.200, mix_NT);
            CutOff(1, 0.3333333333333333, mix_NT);
            CutOff(2, 0.25, mix_NT);
            CutOff(0, 500.0, mix_NT);
            CutOff(1, 500.0, mix_NT);
            CutOff(2, 500.0, mix_NT);

            CutOff(0, 0.1428571428571428571428, PP1_Biochemistry);
            CutOff(1, 0.1428571428571428571428, PP1_Biochemistry);
            CutOff(2, 0.1428571428571428571428, PP1_Biochemistry);
            CutOff(0, 60.0, PP1_Biochemistry);
            CutOff(1, 60.0, PP1_Biochemistry);
            CutOff(2, 60.0, PP1_Biochemistry);

            CutOff(0, 0.0500, mix_NT, PP1_Biochemistry);
            CutOff(1, 0.0500, mix_NT, PP1_Biochemistry);
            CutOff(2, 0.0500, mix_NT, PP1_Biochemistry);
            CutOff(0, 1000.0, mix_NT, PP1_Biochemistry);
            CutOff(1, 1000.0, mix_NT, PP1_Biochemistry);
            CutOff(2, 1000.0, mix_NT, PP1_Biochemistry);

            CutOff(0, 0.0500, mix_NT, DVRisks, FHRRisks, lr,
                tricuspidValveRisk, minorMarkersRisk);
            CutOff(1, 0.0500, mix_NT, DVRisks, FHRRisks, lr,
                tricuspidValveRisk);
            CutOff(2, 0.0500, mix_NT, DVRisks, FHRRisks, lr,
                tricuspidValveRisk);
            CutOff(0, 1000.0, mix_NT, DVRisks, FHRRisks, lr,
                tricuspidValveRisk, minorMarkersRisk);
            CutOff(1, 1000.0, mix_NT, DVRisks, FHRRisks, lr,
                tricuspidValveRisk);
            CutOff(2, 1000.0, mix_NT, DVRisks, FHRRisks, lr,
                tricuspidValveRisk);

            CutOff(0, 0.0500, mix_NT, DVRisks, FHRRisks, lr,
                tricuspidValveRisk, minorMarkersRisk);
            CutOff(1, 0.0500, mix_NT, DVRisks, FHRRisks, lr,
                tricuspidValveRisk);
            CutOff(2, 0.0500, mix_NT, DVRisks, FHRRisks, lr,
                tricuspidValveRisk);
            CutOff(0, 1000.0, mix_NT, DVRisks, FHRRisks, lr,
                tricuspidValveRisk, minorMarkersRisk);
            CutOff(1, 1000.0, mix_NT, DVRisks, FHRRisks, lr,
                tricuspidValveRisk);
            CutOff(2, 1000.0, mix_NT, DVRisks, FHRRisks, lr,
                tricuspidValveRisk);

            CutOff(0, 0.030303030303030304, mix_NT, PP1_Biochemistry, DVRisks, FHRRisks, lr,
                tricuspidValveRisk, minorMarkersRisk);
            CutOff(1, 0.030303030303030304, mix_NT, PP1_Biochemistry, DVRisks, FHRRisks, lr,
                tricuspidValveRisk);
            CutOff(2, 0.030303030303030304, mix_NT, PP1_Biochemistry, DVRisks, FHRRisks, lr,
                tricuspidValveRisk);
            CutOff(0, 1000.0, mix_NT, PP1_Biochemistry, DVRisks, FHRRisks, lr,
                tricuspidValveRisk, minorMarkersRisk);
            CutOff(1, 1000.0, mix_NT, PP1_Biochemistry, DVRisks, FHRRisks, lr,
                tricuspidValveRisk);
            CutOff(2, 1000.0, mix_NT, PP1_Biochemistry, DVRisks, FHRRisks, lr,
                tricuspidValveRisk);

            // Staged rule: when maternal age and NT alone already give odds above 1:100, every
            // later ratio for T21 is set to the neutral marker. When age, NT and biochemistry give
            // odds above 1:50, only the ultrasound markers after biochemistry are neutralised. The
            // products are taken as absolute values, because a clipped ratio is stored negative.
            if (!double.IsInfinity(mix_NT[0]*prior[0]) && Util.convertRisk2Odds(
                   Math.Abs(mix_NT[0]*prior[0])) < 100)
                CutOff(0, 1,  PP1_Biochemistry, DVRisks, FHRRisks, lr,
                tricuspidValveRisk, minorMarkersRisk);
            if (!double.IsInfinity(mix_NT[0] * prior[0]*PP1_Biochemistry[0]) && Util.convertRisk2Odds(
                    Math.Abs(mix_NT[0] * prior[0] * PP1_Biochemistry[0])) < 50 )
                CutOff(0, 1, DVRisks, FHRRisks, lr,
                tricuspidValveRisk, minorMarkersRisk);

            if (!double.IsInfinity(mix_NT[1] * prior[1]) && Util.convertRisk2Odds(
                   Math.Abs(mix_NT[1] * prior[1]) ) < 100)
                CutOff(1, 1,  PP1_Biochemistry, DVRisks, FHRRisks, lr,
                tricuspidValveRisk);
            if (!double.IsInfinity(mix_NT[1] * prior[1]*PP1_Biochemistry[1]) && Util.convertRisk2Odds(
                    Math.Abs(mix_NT[1] * prior[1]  * PP1_Biochemistry[1])) < 50)
                CutOff(1, 1,  DVRisks, FHRRisks, lr,
                tricuspidValveRisk);

            if (!double.IsInfinity(mix_NT[2] * prior[2]) && Util.convertRisk2Odds(
                    Math.Abs(mix_NT[2] * prior[2])  ) < 100)
                CutOff(2, 1,  PP1_Biochemistry, DVRisks, FHRRisks, lr,
                tricuspidValveRisk);
            if (!double.IsInfinity(mix_NT[2] * prior[2]*PP1_Biochemistry[2]) && Util.convertRisk2Odds(
                        Math.Abs(mix_NT[2] * prior[2] * PP1_Biochemistry[2])) < 50)
                CutOff(2, 1, DVRisks, FHRRisks, lr,
                tricuspidValveRisk);


            // MathRound shows a magnitude, so a clipped ratio stored as a negative still displays
            // as positive. uncheckdisable then replaces non-finite values with "-" and sets the
            // colour and tooltip.
            Page7.TrisomyLR_Biochemia21.Text =
            MathRound(PP1_Biochemistry[0]).ToString();
            Page7.TrisomyLR_Biochemia18.Text =
            MathRound(PP1_Biochemistry[1]).ToString();
            Page7.TrisomyLR_Biochemia13.Text =
            MathRound(PP1_Biochemistry[2]).ToString();

            uncheckdisable(
                PP1_Biochemistry,
                Page7.TrisomyLR_Biochemia21,
                Page7.TrisomyLR_Biochemia18,
                Page7.TrisomyLR_Biochemia13,
                Page7.checkBox_Biochemia
                );

            Page7.TrisomyLR_DV21.Text =
            MathRound(DVRisks[0]).ToString();
            Page7.TrisomyLR_DV18.Text =
            MathRound(DVRisks[1]).ToString();
            Page7.TrisomyLR_DV13.Text =
            MathRound(DVRisks[2]).ToString();

            uncheckdisable(
                DVRisks,
                Page7.TrisomyLR_DV21,
                Page7.TrisomyLR_DV18,
                Page7.TrisomyLR_DV13,
                Page7.checkBox_DV
                );

            Page7.TrisomyLR_FHR21.Text =
            MathRound(FHRRisks[0]).ToString();
            Page7.TrisomyLR_FHR18.Text =
            MathRound(FHRRisks[1]).ToString();
            Page7.TrisomyLR_FHR13.Text =
            MathRound(FHRRisks[2]).ToString();

            uncheckdisable(
                FHRRisks,
                Page7.TrisomyLR_FHR21,
                Page7.TrisomyLR_FHR18,
                Page7.TrisomyLR_FHR13,
                Page7.checkBox_FHR
                );

            Page7.TrisomyLR_NB21.Text =
            MathRound(lr[0]).ToString();
            Page7.TrisomyLR_NB18.Text =
            MathRound(lr[1]).ToString();
            Page7.TrisomyLR_NB13.Text =
            MathRound(lr[2]).ToString();

            uncheckdisable(
                lr,
                Page7.TrisomyLR_NB21,
                Page7.TrisomyLR_NB18,
                Page7.TrisomyLR_NB13,
                Page7.checkBox_NB
                );

            Page7.TrisomyLR_NT21.Text =
            MathRound(mix_NT[0]).ToString();
            Page7.TrisomyLR_NT18.Text =
            MathRound(mix_NT[1]).ToString();
            Page7.TrisomyLR_NT13.Text =
            MathRound(mix_NT[2]).ToString();

            uncheckdisable(
                mix_NT,
                Page7.TrisomyLR_NT21,
                Page7.TrisomyLR_NT18,
                Page7.TrisomyLR_NT13,
                Page7.checkBox_NT
                );

            Page7.TrisomyLR_TR21.Text =
            MathRound(tricuspidValveRisk[0]).ToString();
            Page7.TrisomyLR_TR18.Text =
            MathRound(tricuspidValveRisk[1]).ToString();
            Page7.TrisomyLR_TR13.Text =
            MathRound(tricuspidValveRisk[2]).ToString();

            uncheckdisable(
                tricuspidValveRisk,
                Page7.TrisomyLR_TR21,
                Page7.TrisomyLR_TR18,
                Page7.TrisomyLR_TR13,
                Page7.checkBox_TR
                );

            // Minor markers have only a T21 field, so uncheckdisable receives null for the T18 and
            // T13 boxes.
            Page7.TrisomyLR_Minor21.Text =
            MathRound(minorMarkersRisk[0]).ToString();
            uncheckdisable(
                minorMarkersRisk,
                Page7.TrisomyLR_Minor21,
                null,
                null,
                Page7.checkBox_Minor
                );

            // Unset floors are PositiveInfinity at this point, which is > 0 and briefly shows "+".
            // uncheckdisable then replaces it with "-", so "+" remains only where a finite floor
            // was set.
            Page7.TrisomyLR_Major21.Text =
            (majorMarkersRisk[0] > 0) ? "+" : "";
            Page7.TrisomyLR_Major18.Text =
            (majorMarkersRisk[1] > 0) ? "+" : "";
            Page7.TrisomyLR_Major13.Text =
            (majorMarkersRisk[2] > 0) ? "+" : "";
            uncheckdisable(
                majorMarkersRisk,
                Page7.TrisomyLR_Major21,
                Page7.TrisomyLR_Major18,
                Page7.TrisomyLR_Major13,
                Page7.checkBox_Major
                );

            // Multiplies only the groups whose Page7 box is checked. uncheckdisable has just
            // unchecked any group with a NaN or infinite entry for any trisomy, so a finite T21
            // ratio drops out as well if its T18 entry is infinite. Neutralised entries stay in
            // the product at about 1.
            double rLR21 = 1;

            if (Page7.checkBox_DV.Checked)
                rLR21 *= DVRisks[0];
            if (Page7.checkBox_Biochemia.Checked)
                rLR21 *= PP1_Biochemistry[0];
            if (Page7.checkBox_FHR.Checked)
                rLR21 *= FHRRisks[0];
            if (Page7.checkBox_Minor.Checked)
                rLR21 *= minorMarkersRisk[0];
            if (Page7.checkBox_NB.Checked)
                rLR21 *= lr[0];
            if (Page7.checkBox_NT.Checked)
                rLR21 *= mix_NT[0];
            if (Page7.checkBox_TR.Checked)
                rLR21 *= tricuspidValveRisk[0];
            // T18 and T13 have no minor-marker factor, because that array holds only a T21 value.
            double rLR18 = 1;
            if (Page7.checkBox_DV.Checked)
                rLR18 *= DVRisks[1];
            if (Page7.checkBox_Biochemia.Checked)
                rLR18 *= PP1_Biochemistry[1];
            if (Page7.checkBox_FHR.Checked)
                rLR18 *= FHRRisks[1];
           
            if (Page7.checkBox_NB.Checked)
                rLR18 *= lr[1];
            if (Page7.checkBox_NT.Checked)
                rLR18 *= mix_NT[1];
            if (Page7.checkBox_TR.Checked)
                rLR18 *= tricuspidValveRisk[1];
            double rLR13 = 1;
            if (Page7.checkBox_DV.Checked)
                rLR13 *= DVRisks[2];
            if (Page7.checkBox_Biochemia.Checked)
                rLR13 *= PP1_Biochemistry[2];
            if (Page7.checkBox_FHR.Checked)
                rLR13 *= FHRRisks[2];
            
            if (Page7.checkBox_NB.Checked)
                rLR13 *= lr[2];
            if (Page7.checkBox_NT.Checked)
                rLR13 *= mix_NT[2];
            if (Page7.checkBox_TR.Checked)
                rLR13 *= tricuspidValveRisk[2];

            // Clipped ratios carry a negative sign as a mark, so an odd number of them would make
            // the product negative; taking the absolute value restores the magnitude before it
            // multiplies the prior.
            rLR21 = Math.Abs(rLR21);
            rLR18 = Math.Abs(rLR18);
            rLR13 = Math.Abs(rLR13);

            // The "Ma" fields show the prior alone, and the "Sum" fields show prior × ratio,
            // raised to the major-marker floor when one is set. A prior of 0.001 and a ratio of 2
            // give 0.002 unless the floor is larger.
            double risk = prior[0];
            Page7.TrisomyRiskMaT21.Text = "1:" + Util.convertRisk2Odds(risk);

            risk = prior[0] * rLR21;
            if ((!double.IsInfinity(majorMarkersRisk[0])) && (risk < majorMarkersRisk[0]))
                risk = majorMarkersRisk[0];

            Page7.TrisomyRiskSumT21.Text = "1:" +
               Util.convertRisk2Odds(risk);

            risk = prior[1];
            Page7.TrisomyRiskMaT18.Text = "1:" +
                Util.convertRisk2Odds(prior[1]);
           
            risk = prior[1] * rLR18;
            if ((!double.IsInfinity(majorMarkersRisk[1])) && (risk < majorMarkersRisk[1]))
                risk = majorMarkersRisk[1];
            Page7.TrisomyRiskSumT18.Text = "1:" +
            (
                Util.convertRisk2Odds(risk));

            risk = prior[2];
            Page7.TrisomyRiskMaT13.Text = "1:" +
                Util.convertRisk2Odds(prior[2]);

            risk = prior[2] * rLR13;
            if ((!double.IsInfinity(majorMarkersRisk[2])) && (risk < majorMarkersRisk[2]))
                risk = majorMarkersRisk[2];

            Page7.TrisomyRiskSumT13.Text = "1:" +
            (
                Util.convertRisk2Odds(risk));

            

            return message;
        }

        /// <summary>
        /// Drops the clip sign and rounds using Math.Round's default rounding to even, so −0.125
        /// shows as 0.12.
        /// </summary>
        private double MathRound(double p)
        {
            return Math.Round(Math.Abs(p), 2);
        }

        /// <summary>
        /// Multiplies the finite, non-NaN ratios of one trisomy across the arrays and counts them;
        /// it returns when none are found. When the magnitude breaks the bound (above it for cutoff
        /// ≥ 1, below it for cutoff &lt; 1), each counted ratio is scaled by
        /// (cutoff/product)^(1/count) and marked negative. For 0.1 and 0.2 against 0.05: the
        /// product 0.02 gives a factor √2.5 ≈ 1.581, so the stored values are −0.158 and −0.316.
        /// </summary>
        private void CutOff(int tris_id, double cutoff, params double[][] lrs)
        {
            int count = 0;
            double product = 1;
            for (int i = 0; i < lrs.Length; ++i)
            {
                if (!Double.IsInfinity(lrs[i][tris_id]) && !Double.IsNaN(lrs[i][tris_id]))
                {
                    ++count;
                    product *= lrs[i][tris_id];
                }
            }
            if (count == 0)
                return;
            product = Math.Abs(product);
            // cutoff = 1 is the neutralise case: only a product above 1 triggers it, every counted
            // entry becomes the constant 1.0000012632, and a product of 1 or less leaves all
            // entries as they are.
            if ((cutoff >= 1 && product > cutoff) ||
                (cutoff < 1 && product < cutoff))
            {
                product = Math.Pow(cutoff / product, 1.0 / count);
                for (int i = 0; i < lrs.Length; ++i)
                {
                    if (!Double.IsInfinity(lrs[i][tris_id]) &&
                        !Double.IsNaN(lrs[i][tris_id]))
                    {
                        lrs[i][tris_id] *= product;
                        // An entry that is already negative stays negative after the positive
                        // scale factor, so the clip mark survives repeated limits.
                        if (lrs[i][tris_id] > 0)
                            lrs[i][tris_id] *= -1;
                        if (cutoff == 1)
                            lrs[i][tris_id] = 0.0000012632 + 1;

                    }
                }
            }
        }

       /// <summary>
       /// For each field, a NaN or infinite value becomes "-". Colour and tooltip then follow the
       /// first matching branch: negative (clipped) is Crimson, the neutralise constant is Violet,
       /// NaN is Red, negative infinity is Violet, positive infinity is SlateGray, and any other
       /// value gets the default colour with an empty tooltip. The T21 box is required, while the
       /// T18 and T13 boxes may be null.
       /// </summary>
       private void uncheckdisable(double[] val, TextBox textBoxT21, TextBox textBoxT18,
            TextBox textBoxT13, CheckBox checkBox)
        {
            if (Double.IsNaN(val[0]) || Double.IsInfinity(val[0]))
            {
                textBoxT21.Text = "-";
            }
            if (val[0] < 0)
            {
                Page7.toolTip1.SetToolTip(textBoxT21, "LR ograniczone przez progi algorytmu liczącego trisomię 21");
                textBoxT21.BackColor = Color.Crimson;
            }
            else if (val[0] == 0.0000012632 + 1)
            {
                Page7.toolTip1.SetToolTip(textBoxT21, "LR pomijane ze względu na zbyt duże ryzyko obliczone z poprzednich etapu liczenia ryzyka");
                textBoxT21.BackColor = Color.Violet;
            }
            else if (Double.IsNaN(val[0]))
            {
                Page7.toolTip1.SetToolTip(textBoxT21,"LR pomijane ze względu na dane poza zakresem algorytmu liczenia trisomii");
                textBoxT21.BackColor = Color.Red;
            }
            else if (Double.IsNegativeInfinity(val[0]))
            {
                Page7.toolTip1.SetToolTip(textBoxT21, "LR pomijane ze względu na zbyt małe lub duże ryzyko obliczone z wieku matki, NT i biochemii dla Trisomii 21");
                textBoxT21.BackColor = Color.Violet;
            }
            else if (Double.IsPositiveInfinity(val[0]))
            {
                Page7.toolTip1.SetToolTip(textBoxT21, "LR pomijane ze względu na brak danych");
                textBoxT21.BackColor = Color.SlateGray;
            }
            else
            {
                Page7.toolTip1.SetToolTip(textBoxT21, "");
                textBoxT21.BackColor = SystemColors.Control;
            }


            if (textBoxT18 != null)
            {
                if (Double.IsNaN(val[1]) || Double.IsInfinity(val[1]))
                {
                    textBoxT18.Text = "-";
                }
                if (val[1] < 0)
                {
                    Page7.toolTip1.SetToolTip(textBoxT18, "LR ograniczone przez progi algorytmu liczącego trisomię 18");
                    textBoxT18.BackColor = Color.Crimson;
                }
                else if (val[1] == 0.0000012632 + 1)
                {
                    Page7.toolTip1.SetToolTip(textBoxT18, "LR pomijane ze względu na zbyt duże ryzyko obliczone z poprzednich etapu liczenia ryzyka");
                    textBoxT18.BackColor = Color.Violet;
                }
                else if (Double.IsNaN(val[1]))
                {
                    Page7.toolTip1.SetToolTip(textBoxT18, "LR pomijane ze względu na dane poza zakresem algorytmu liczenia trisomii"); 
                    textBoxT18.BackColor = Color.Red;
                }
                else if (Double.IsNegativeInfinity(val[1]))
                {
                    Page7.toolTip1.SetToolTip(textBoxT18, "LR pomijane ze względu na zbyt małe lub duże ryzyko obliczone z wieku matki, NT i biochemii dla Trisomii 18");
                    textBoxT18.BackColor = Color.Violet;
                }
                else if (Double.IsPositiveInfinity(val[1]))
                {
                    Page7.toolTip1.SetToolTip(textBoxT18, "LR pomijane ze względu na brak danych");
                    textBoxT18.BackColor = Color.SlateGray;
                }
                else
                {
                    Page7.toolTip1.SetToolTip(textBoxT18, "");

                    textBoxT18.BackColor = SystemColors.Control;
                }
            }



            if (textBoxT13 != null)
            {
                if (Double.IsNaN(val[2]) || Double.IsInfinity(val[2]))
                {
                    textBoxT13.Text = "-";
                }
                if (val[2] < 0)
                {
                    Page7.toolTip1.SetToolTip(textBoxT13, "LR ograniczone przez progi algorytmu liczącego trisomię 13");
                    textBoxT13.BackColor = Color.Crimson;
                }
                else if (val[2] == 0.0000012632 + 1)
                {
                    Page7.toolTip1.SetToolTip(textBoxT13, "LR pomijane ze względu na zbyt duże ryzyko obliczone z poprzednich etapu liczenia ryzyka");
                    textBoxT13.BackColor = Color.Violet;
                }
                else if (Double.IsNaN(val[2]))
                {
                    Page7.toolTip1.SetToolTip(textBoxT13, "LR pomijane ze względu na dane poza zakresem algorytmu liczenia trisomii");
                    textBoxT13.BackColor = Color.Red;
                }
                else if (Double.IsNegativeInfinity(val[2]))
                {
                    Page7.toolTip1.SetToolTip(textBoxT13, "LR pomijane ze względu na zbyt małe lub duże ryzyko obliczone z wieku matki, NT i biochemii dla Trisomii 13");
                    textBoxT13.BackColor = Color.Violet;
                }
                else if (Double.IsPositiveInfinity(val[2]))
                {
                    Page7.toolTip1.SetToolTip(textBoxT13, "LR pomijane ze względu na brak danych");
                    textBoxT13.BackColor = Color.SlateGray;
                }
                else {
                    Page7.toolTip1.SetToolTip(textBoxT13, ""); 

                    textBoxT13.BackColor = SystemColors.Control; }
            }


            // The Length guards let single-element arrays such as the minor markers through. Any
            // NaN or infinite entry unchecks the group: DVRisks of {0.3, 0.11, +∞} unchecks the DV
            // box, which removes DV from all three sums.
            if (Double.IsNaN(val[0]) || (val.Length >= 2 && Double.IsNaN(val[1])) ||
               (val.Length >= 3 && Double.IsNaN(val[2])) ||
               (Double.IsInfinity(val[0])) ||
               (val.Length >= 2 && Double.IsInfinity(val[1])) ||
               (val.Length >= 3 && Double.IsInfinity(val[2]))
              )
            {
                checkBox.Checked = false;
            }
            else
            {
                checkBox.Checked = true;
            }

        }

     
        /// <summary>
        /// FunHelp.sumaWeek returns a Point. When X ≤ 0, TerminCRL is cleared, which the due-date
        /// searches then skip for the embryo on screen. Otherwise the due date is exam + 280 − X/Y
        /// days, using integer division: X = 170 and Y = 2 give exam + 195 days.
        /// </summary>
        private void CRL_TextChanged(object sender, System.EventArgs e)
        {
            Point point =FunHelp.sumaWeek(this.Page3.CRLPanel);
            int suma = point.X;
            //ilosc tygodni jako suma kolejnych liczb, pobrana ze srodka miernika w celurasch
            if (suma <= 0)
            {
                this.Page3.TerminCRL.Text = "";
            }
            else
            {
                DateTime terminPorodu;
                DateTime d = this.Page1.Opis.DataBadania.Value;
                d = d.AddDays(280);
                //Odejmowanie Crl od dlugosci ciazy(280 dni,potomodrzucanie dni jak dla tygonia i zapisanie w daniach)
                terminPorodu = d.AddDays(-suma / point.Y);
                // Written as a short date in the current culture, which the DateTime.TryParse
                // calls in calcTrisomia and calcPE read back under the same culture. Page3's own
                // handler then updates the values that depend on it.
                this.Page3.TerminCRL.Text = terminPorodu.ToShortDateString();
                this.Page3.CRL_TextChanged(null, null);
            }
        }                                   
	}
}
