/*
 * Holds the gallbladder section of a report (the printed heading is "Pęcherzyk żółciowy") as keyed
 * values. It moves these values between a Page13 form and the module, and prints them as report
 * text. Initialize seeds every key with a default, GetData copies control state into the keys, and
 * SetData pushes the keys back into the same controls. FillRender reads only the stored keys, so
 * printed text reflects the form only after GetData has run. Stone and structure entries live in
 * two child DataLists; they are filled through GetChildData/SetChildData and printed by calling
 * each child's own FillRender.
 */
using System;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna {
	/// <summary>
	/// Each key constant names one entry in the module's key-value store; the two keys containing a
	/// colon hold child DataLists rather than single values.
	/// </summary>
	public class PecherzykZolciowyDataModule : AbstractDataModule {


		public static readonly string CHOLE_KEY = "chole";
		public static readonly string OKOLICACHECK_KEY = "okolicacheck";
		public static readonly string LOZA_KEY = "loza";
		public static readonly string LOZA_KOMENT_KEY = "loza_koment";
		public static readonly string WIELKOSC_KEY = "wielkosc";
		public static readonly string SCIANA_KEY = "sciana";
		public static readonly string SCIANA_POGRUBIALA_KEY = "sciana_pogr";
		public static readonly string CHARAKTER_POGR_KEY = "charakt_pogr";
		public static readonly string OKOLICA_KEY = "okolica";
        public static readonly string INNA_OKOLICA_KEY = "inna_okol";
		public static readonly string GRUBOSC_KEY = "grubosc";
		public static readonly string DLUGOSC_KEY = "dlug";
		public static readonly string SZEROKOSC_KEY = "szer";
		public static readonly string WNETRZE_KEY = "wnet";
		public static readonly string STRUKTURY_KEY = "NieprawidlowaStruktura:struktury";
		public static readonly string KAMICA_PECHERZ_KEY = "KamicaPecherz:kamieniePecherz";
		public static readonly string WNIOSKI_KEY = "wnioski";
		public static readonly string INNE_WNIOSKI_KEY = "inne_wn";

		public PecherzykZolciowyDataModule() {
			this.name = "PecherzykZolciowy";
		}

		public override void Initialize() {
			base.Initialize ();
			
			// Radio-backed keys start at option 1, measurements at 0.0 and free text at empty, so
			// every key FillRender reads already holds a value of the type it is read as.
			this[GRUBOSC_KEY] = 0.0;
			this[CHOLE_KEY] = false;
			this[OKOLICACHECK_KEY] = false;
			this[LOZA_KEY] = 1;
			this[LOZA_KOMENT_KEY] = "";
			this[WIELKOSC_KEY] = 1;
			this[SCIANA_KEY] = 1;
			this[SCIANA_POGRUBIALA_KEY] = 1;
			this[CHARAKTER_POGR_KEY] = "";
			this[OKOLICA_KEY] = 1;
			this[INNA_OKOLICA_KEY] = "";
			this[DLUGOSC_KEY] = 0.0;
			this[SZEROKOSC_KEY] = 0.0;
			this[WNETRZE_KEY] = 1;
			// Each list is typed with the child module class of its entries; FillRender later
			// calls FillRender on those entries.
			this[STRUKTURY_KEY] = new DataList(typeof(NieprawidlowaStrukturaDataModule));
			this[KAMICA_PECHERZ_KEY] = new DataList(typeof(KamicaPecherzDataModule));
			this[WNIOSKI_KEY] = 1;
			this[INNE_WNIOSKI_KEY] = "";
		}

		public override void GetData(Control control) {
			// Any control other than Page13 is ignored, leaving the stored values unchanged.
			if(control is Page13) {
				Page13 p = (Page13) control;

				this[CHOLE_KEY] = p.CholeCheckBox.Checked;
				this[OKOLICACHECK_KEY] = p.checkBoxOkolica.Checked;
				// Radio groups are stored as an int option number through GetRadioData; FillRender
				// maps those numbers to phrases.
				this[LOZA_KEY] = this.GetRadioData(p.CholeGroup);
				this[LOZA_KOMENT_KEY] = p.CholeKomentarz.Text;
				this[WIELKOSC_KEY] = this.GetRadioData(p.WielkoscGroup);
				
				this[DLUGOSC_KEY] = p.Dlugosc.DoubleValue;
				this[SZEROKOSC_KEY] = p.Szerokosc.DoubleValue;
				this[GRUBOSC_KEY] = p.grubosc.DoubleValue;
				this[SCIANA_KEY] = this.GetRadioData(p.ScianaGroup);
				this[SCIANA_POGRUBIALA_KEY] = this.GetRadioData(p.PogrubialaPanel);
				this[CHARAKTER_POGR_KEY] = p.CharakterPogrubienia.Text;

				this[OKOLICA_KEY] = this.GetRadioData(p.OkolicaGroup);
				this[INNA_OKOLICA_KEY] = p.InnaOkolica.Text;

				this[WNETRZE_KEY] = this.GetRadioData(p.ZawartoscGroup);

				// Child entries are read through the page's list control and its selector into the
				// DataList under the given key.
				this.GetChildData(STRUKTURY_KEY, p.NieprawidlowaStruktura, p.StrukturaSelector);

				this.GetChildData(KAMICA_PECHERZ_KEY, p.kamieniePecherzyk, p.KamicaSelector);

				this[WNIOSKI_KEY] = this.GetRadioData(p.WnioskiGroup);
				this[INNE_WNIOSKI_KEY] = p.InneWnioski.Text;
			}
		}

		public override void SetData(Control control) {
			if(control is Page13) {
				Page13 p = (Page13) control;

				// Each key is written back into the same control GetData reads it from.
				p.CholeCheckBox.Checked = this.GetBool(CHOLE_KEY);
				p.checkBoxOkolica.Checked = this.GetBool(OKOLICACHECK_KEY);

				this.SetRadioData(LOZA_KEY, p.CholeGroup);
				p.CholeKomentarz.Text = this.GetString(LOZA_KOMENT_KEY);

				this.SetRadioData(WIELKOSC_KEY, p.WielkoscGroup);
				// Doubles are turned back into text with INV, the same provider FillRender uses,
				// so edited and printed values match.
				p.Dlugosc.Text = this.GetDouble(DLUGOSC_KEY).ToString(INV);
				p.Szerokosc.Text = this.GetDouble(SZEROKOSC_KEY).ToString(INV);
				p.grubosc.Text = this.GetDouble(GRUBOSC_KEY).ToString(INV);

				this.SetRadioData(SCIANA_KEY, p.ScianaGroup);
				this.SetRadioData(SCIANA_POGRUBIALA_KEY, p.PogrubialaPanel);
				p.CharakterPogrubienia.Text = this.GetString(CHARAKTER_POGR_KEY);
				
				this.SetRadioData(OKOLICA_KEY, p.OkolicaGroup);
				p.InnaOkolica.Text = this.GetString(INNA_OKOLICA_KEY);

				this.SetChildData(KAMICA_PECHERZ_KEY, p.kamieniePecherzyk, p.KamicaSelector);

				this.SetRadioData(WNETRZE_KEY, p.ZawartoscGroup);

				this.SetChildData(STRUKTURY_KEY, p.NieprawidlowaStruktura, p.StrukturaSelector);
					
				this.SetRadioData(WNIOSKI_KEY, p.WnioskiGroup);
				p.InneWnioski.Text = this.GetString(INNE_WNIOSKI_KEY);
			}
		}

		public override Render FillRender(Render render) {
			
			// Bold heading, then back to the default font; the three-space indent is written
			// before SetMargin, and ResetMargin at the end runs for both branches.
			render.Font(Render.DefaultBoldFont);
			render.Write("Pęcherzyk żółciowy");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();
			
			bool poCholecystektomii = this.GetBool(CHOLE_KEY);
			int opcja; int pogrubiala;
			DataList kamienie; DataList struktury;
			
			// After cholecystectomy only the bed state and its comment are printed; size, wall,
			// surroundings, contents and conclusions are skipped entirely.
			if(poCholecystektomii) {
				render.Write("Stan po cholecystektomii: loża - ");
				opcja = this.GetInt(LOZA_KEY);
				// An option number outside 1–4 prints no word, leaving just the label.
				if (opcja == 1) render.Write("prawidłowa");
				if (opcja == 2) render.Write("zbiornik płynu");
				if (opcja == 3) render.Write("naciek");
				if (opcja == 4) render.Write("zmiania lita");
				
				if (!this.EmptyVal(LOZA_KOMENT_KEY)) {
					render.Write(", " + this.GetString(LOZA_KOMENT_KEY));
				}
			} else {
				render.Write("Wielkość: ");

				opcja = this.GetInt(WIELKOSC_KEY);
				if (opcja == 1) render.Write("prawidłowy");
				// Only option 2 prints measurements, with the word "powiększony" underlined;
				// length 110 and width 40 give "powiększony - długość 110 mm, szerokość 40 mm".
				// The \xA0 keeps each number joined to its unit.
				if (opcja == 2) {
					render.Font(Render.DefaultUnderlineFont);
					render.Write("powiększony - ");
					render.Font(Render.DefaultFont);
					render.Write("długość ");
					render.Write(this.GetDouble(DLUGOSC_KEY).ToString(AbstractDataModule.INV) + "\xA0mm, ");
					render.Write("szerokość ");
					render.Write(this.GetDouble(SZEROKOSC_KEY).ToString(AbstractDataModule.INV) + "\xA0mm");
				}
				if (opcja == 3) {
					render.Write("zmniejszony");
				}
				if (opcja == 4) {
					render.Write("obkurczony");
				}
				render.Write(". ");
				render.Write("Ściana: ");

				opcja = this.GetInt(SCIANA_KEY);
				if (opcja == 1) render.Write("prawidłowej grubości");
				if (opcja == 2) {
					render.Font(Render.DefaultUnderlineFont);
					render.Write("pogrubiała ");
					render.Font(Render.DefaultFont);
					// Whole or partial thickening and the thickness are printed only for a
					// thickened wall; the thickness is left out when its key is empty.
					pogrubiala = this.GetInt(SCIANA_POGRUBIALA_KEY);
					if (pogrubiala == 1) render.Write("w całości");
					if (pogrubiala == 2) render.Write("odcinkowo");
					if (!this.EmptyVal(GRUBOSC_KEY)) {
						render.Write(", grubość: " + this.GetDouble(GRUBOSC_KEY).ToString(AbstractDataModule.INV) + "\xA0mm");
					}
				}
				// This check sits outside the option-2 block, so the thickening description prints
				// whenever it is non-empty.
				if (!this.EmptyVal(CHARAKTER_POGR_KEY)) {
					render.Write(", charakter pogrubienia: " + this.GetString(CHARAKTER_POGR_KEY));
				}
				render.Write(". ");
				// The surroundings sentence appears only when its checkbox was ticked; option 2
				// prints "prawidłowa" and option 1 prints the free-text description.
				if (this.GetBool(OKOLICACHECK_KEY)) {
					render.Write("Okolica pęcherzyka żółciowego: ");
					opcja = this.GetInt(OKOLICA_KEY);
					if (opcja == 2) render.Write("prawidłowa");
					if (opcja == 1) render.Write(this.GetString(INNA_OKOLICA_KEY));
					render.Write(". ");
				}

				render.Write("Zawartość: ");
				opcja = this.GetInt(WNETRZE_KEY);
				if (opcja == 1) render.Write("bezechowy");
				// Every option other than 1 turns on underlining. Option 5 turns it off after its
				// label, while the stone list under option 2 stays underlined until the font reset
				// below.
				if (opcja != 1) render.Font(Render.DefaultUnderlineFont);
				if (opcja == 2) {
					render.Write("kamica: ");
					kamienie = this.GetDataList(KAMICA_PECHERZ_KEY);
					// Entries are numbered from 1 and separated by commas, with none after the
					// last, so three stones print as "1.…, 2.…, 3.…". Each child appends itself
					// through its own FillRender, whose returned Render replaces the local one.
					for(int i=1; i<=kamienie.Count; i++) {
						render.Write(i.ToString() + ".");
						render = kamienie[i].FillRender(render);
						if(i < kamienie.Count) render.Write(", ");
					}
				}
				if (opcja == 3) render.Write("polip");
				if (opcja == 4) render.Write("polipy");
				if (opcja == 5) {
					render.Write("zmiana_ogniskowa: ");
					render.Font(Render.DefaultFont);
					struktury = this.GetDataList(STRUKTURY_KEY);
					for(int i=1; i<=struktury.Count; i++) {
						render.Write(i.ToString() + ".");
						render = struktury[i].FillRender(render);
						if(i < struktury.Count) render.Write(", ");
					}
				}
				render.Font(Render.DefaultFont);
				render.Write(".");
				render.NewLine();
				render.Write("Wnioski diagnostyczne: ");
				opcja = this.GetInt(WNIOSKI_KEY);
				// Option 7 prints the free-text conclusion. Any other option is looked up in the
				// WNIOSKI_PECHERZYK table by its number, and every option except 1 is underlined.
				if (opcja != 7) {
					if (opcja != 1) render.Font(Render.DefaultUnderlineFont);
					render.Write(Strings.GetString(opcja, Strings.Jama.WNIOSKI_PECHERZYK));
					render.Font(Render.DefaultFont);
				} else {
					render.Write(this.GetString(INNE_WNIOSKI_KEY));
				}
			}
				// Runs for both branches, undoing SetMargin and ending the section's line.
				render.ResetMargin();
				render.NewLine();

			return render;
		}
	}
}
