/*
 * Builds every exam page and the summary page once, in the constructor, and keeps them in public
 * fields so the module can read and write them. GetPages and GetNames return two parallel arrays
 * in display order, which is not the field numbering. The constructor also hooks three handlers
 * onto controls inside Page2, Page4 and Page5, so a toggle on a page shows, hides or enables other
 * controls on that same page. ConnectData binds the list selectors to lists kept in the data
 * module and passes the ovary sub-modules to the ovary editors.
 */
using System;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Hosts the pages of the gynaecology exam. The pages are not added to Controls: the host shows
	/// them through GetPages.
	/// </summary>
	public class GinekologiaControl : System.Windows.Forms.UserControl, IAbstractControl, IDataControl
	{
		public Page1 Page1;
		public Page2 Page2;
		public Page3 Page3;
		public Page4 Page4;
		public Page5 Page5;
		public Page6 Page6;
		public Page7 Page7;
		public Page8 Page8;
		public Page9 Page9;
		public Lormebex.Common.PageSuma PageSuma;

		public GinekologiaControl()
		{
			Page1 = new Page1();
			Page2 = new Page2();
			Page3 = new Page3();
			Page4 = new Page4();
			Page5 = new Page5();
			Page6 = new Page6();
			Page7 = new Page7();
			Page8 = new Page8();
			Page9 = new Page9();
			PageSuma = new Lormebex.Common.PageSuma();
			// These subscriptions last as long as the pages do, and each handler changes controls
			// on the page that raised the event.
			Page4.checkBoxWidacPR.CheckedChanged += new EventHandler(checkBoxWidacPR_CheckedChanged);
			Page5.checkBoxLWUW.CheckedChanged += new EventHandler(checkBoxLWUW_CheckedChanged);
			Page2.PodwojnaRadio.CheckedChanged += new EventHandler(PodwojnaRadio_CheckedChanged);
		}

		/// <summary>
		/// Parallel to GetNames.
		/// </summary>
		public Control[] GetPages()
		{
			// Index i here must match GetNames()[i]: the fourth entry, Page9, is titled
			// "Endometrium", and Page6 comes just before the summary. Adding or moving a page
			// means changing both arrays in step.
			return new Control[] { Page1, Page2, Page3, Page9, Page4, Page7, Page5, Page8, Page6, PageSuma };
		}

		public string[] GetNames()
		{
			return new string[] { "Dane badania", "Trzon macicy", "Szyjka, przepływy", "Endometrium", "Jajnik prawy",
				"Jajnik prawy II", "Jajnik lewy", "Jajnik lewy II", "Zatoka Douglasa", Lormebex.Common.PageSuma.tytul };
		}

		public void ConnectData(AbstractDataModule data)
		{
			// Each selector is given the shared editor control, the module type for new entries,
			// the parent data and the stored list. The cast throws if the key holds anything other
			// than a DataList.
			Page2.MiesniakSelector.Connect(Page2.Miesniak, typeof(MiesniakDataModule), data, (DataList)data[GinekologiaDataModule.MIESNIAK_KEY]);
			Page3.ZmianaSelector.Connect(Page3.ZmianaSzyjki, typeof(ZmianaSzyjkiDataModule), data, (DataList)data[GinekologiaDataModule.ZMIANA_SZYJKI_KEY]);
			Page9.ZmianaWJamieSelector.Connect(Page9.ZmianaWJamie, typeof(ZmianaWJamieDataModule), data, (DataList)data[GinekologiaDataModule.ZMIANY_W_JAMIE_KEY]);
			// These casts throw if the ovary keys hold anything other than an AbstractDataModule.
			Page4.JajnikPrawy.ConnectData((AbstractDataModule)data[GinekologiaDataModule.JAJNIK_PRAWY_KEY]);
			Page5.JajnikLewy.ConnectData((AbstractDataModule)data[GinekologiaDataModule.JAJNIK_LEWY_KEY]);
		}

		private void checkBoxWidacPR_CheckedChanged(object sender, EventArgs e)
		{
			// The group's initial state is left as the page sets it until the checkbox first
			// changes.
			Page4.JajnikPrawyGroup.Enabled = Page4.checkBoxWidacPR.Checked;
		}

		private void checkBoxLWUW_CheckedChanged(object sender, EventArgs e)
		{
			Page5.JajnikLewyGroup.Enabled = Page5.checkBoxLWUW.Checked;
		}

		/// <summary>
		/// A double uterus shows the second body's dimensions; the first row then names the left body.
		/// </summary>
		private void PodwojnaRadio_CheckedChanged(object sender, EventArgs e)
		{
			if (Page2.PodwojnaRadio.Checked) {
				Page2.panel1.Visible = true;
				Page2.label8.Text = "lewy trzon:    długość";
			} else {
				// The else branch restores the single-body caption that the checked branch
				// replaced.
				Page2.panel1.Visible = false;
				Page2.label8.Text = "długość";
			}
		}
	}
}
