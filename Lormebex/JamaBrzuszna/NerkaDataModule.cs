/*
 * Moves one kidney's ultrasound findings between a Nerka form control and a keyed data store, and
 * writes them as Polish report text. Initialize gives each key declared here a default value.
 * GetData copies the widget state into the keys, and SetData copies the stored values back onto
 * the widget. FillRender reads the same keys and builds sentences through a Render, handing the
 * lists of focal changes, perirenal changes and stones to their own child modules. Each override
 * calls the base first.
 */
using System;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// Data module for nerki.
	/// </summary>
	public class NerkaDataModule : AbstractDataModule
	{
		/// <summary>
		/// All four methods read and write through these constants, so renaming a value breaks the
		/// link between stored data, widget and report. The three list keys have a prefix before a
		/// colon, and the scalar keys do not.
		/// </summary>
		public static readonly string
			WYMIAR_DWU_KEY = "wymiar_dwu",WYMIAR_POPRZECZNY_KEY = "wymiar_pop",WYMIAR_NAJCIENSZY_KEY = "wymiar_cien",WYMIAR_NAJGRUBSZY_KEY = "wymiar_grub",
			ECHOGENICZNOSC_KEY = "echogen",ECHOGEN_JEDNORODNA_KEY = "echo_jednor",INNA_ECHOGENICZNOSC_KEY = "inna_echogen",ZMIANY_OBECNE_KEY = "zmiany_ob",
			ZMIANY_KEY = "ZmianaNerki:zmiany",ZMIANY_OKOLO_OBECNE_KEY = "zmiany_okolo_ob",ZMIANY_OKOLO_KEY = "ZmianaOkolonerkowa:zmiany_okolo",ZMIANY_ECHA_KEY = "zmiany_echa",WIELKOSC_X_KEY = "wiel_x",WIELKOSC_Y_KEY = "wiel_y",KAMIENIE_KEY = "Kamien:kamienie",KOMENTARZ_KEY = "koment",
			ZMIANY_ECHA_OB_KEY = "zmiany_echa_ob",WIELKOSC_PRAWIDLOWA = "wielk_praw",STRUKTURA_KOROWA = "korowo_rdz",BEZ_ZASTOJU = "bez_zast",GRANICE_KEY = "granice",INNE_GRANICE_KEY="inne_granice",
			USUNIETA_KEY = "usunieta",USUNIETA_KOMENT_KEY = "usun_koment",DODATKOWA_OB_KEY = "dodatkowa_ob",DODATKOWA_KEY = "dodatkowa";

		/// <summary>
		/// Inits data object
		/// </summary>
		public NerkaDataModule()
		{
			name="Nerka";
		}

		/// <summary>
		/// Initializes Data Module
		/// </summary>
		public override void Initialize()
		{
			// The base runs first, so any value the base stores under one of these keys is
			// replaced by the defaults below.
			base.Initialize(); 
			// Sizes are stored as doubles, which GetDouble reads back in SetData and FillRender.
			this[WYMIAR_DWU_KEY] = 0.0d;
			this[WYMIAR_POPRZECZNY_KEY] = 0.0d;
			this[WYMIAR_NAJCIENSZY_KEY] = 0.0d;
			this[WYMIAR_NAJGRUBSZY_KEY] = 0.0d;
			this[WIELKOSC_PRAWIDLOWA] = true;
			this[BEZ_ZASTOJU] = false;
			this[STRUKTURA_KOROWA] = false;
			// With these defaults the report reads "regularne" for boundaries, because GRANICE is
			// 1, and ", jednorodna" for homogeneity.
			this[ECHOGENICZNOSC_KEY] = 1;
			this[ECHOGEN_JEDNORODNA_KEY] = 1;
			this[INNA_ECHOGENICZNOSC_KEY] = "";
			this[ZMIANY_OBECNE_KEY] = false;
			// Each DataList is created with its element module type, which GetChildData and
			// SetChildData use when they fill it from or show it on the child controls.
			this[ZMIANY_KEY] = new DataList(typeof(ZmianaNerkiDataModule));
			this[ZMIANY_OKOLO_OBECNE_KEY] = false;
			this[ZMIANY_OKOLO_KEY] = new DataList(typeof(ZmianaOkolonerkowaDataModule));
			// This value is a bit combination. The value 1 has neither bit 4 nor bit 8 set, so by
			// default no cyst size or stone list is rendered.
			this[ZMIANY_ECHA_KEY] = 1;
			this[WIELKOSC_X_KEY] = 0.0d;
			this[WIELKOSC_Y_KEY] = 0.0d;
			this[KAMIENIE_KEY] = new DataList(typeof(KamienDataModule));
			this[KOMENTARZ_KEY] = "";
			this[GRANICE_KEY] = 1;
			this[INNE_GRANICE_KEY] = "";
			this[ZMIANY_ECHA_OB_KEY] = false;
			this[USUNIETA_KEY] = false;
			this[USUNIETA_KOMENT_KEY] = "";
			this[DODATKOWA_OB_KEY] = false;
			this[DODATKOWA_KEY] = "";
		}

		/// <summary>
		/// Updates dataobject with data from specified widget
		/// </summary>
		public override void GetData(Control control)
		{
			base.GetData(control);
			// Any control other than Nerka is left to the base only, and no kidney keys change.
			if(control is Nerka) {
				Nerka nerka = (Nerka)control;
				this[WIELKOSC_PRAWIDLOWA] = nerka.checkBoxWielkoscPraw.Checked;
				this[BEZ_ZASTOJU] = nerka.checkBoxBezZastoju.Checked;
				this[STRUKTURA_KOROWA] = nerka.checkBoxStrKorRdz.Checked;
				this[WYMIAR_DWU_KEY] = nerka.Dwubiegunowy.DoubleValue;
				this[WYMIAR_POPRZECZNY_KEY] = nerka.Poprzeczny.DoubleValue;
				this[WYMIAR_NAJCIENSZY_KEY] = nerka.GruboscNajciensza.DoubleValue;
				this[WYMIAR_NAJGRUBSZY_KEY] = nerka.GruboscNajgrubsza.DoubleValue;
				// Radio groups are stored as integers. FillRender compares GRANICE against 1 to 4
				// and ECHOGEN_JEDNORODNA against 1 and 2.
				this[ECHOGEN_JEDNORODNA_KEY] = GetRadioData(nerka.JednorodnaPanel);
				this[ECHOGENICZNOSC_KEY] = GetRadioData(nerka.EchogenicznoscGroup);
				this[INNA_ECHOGENICZNOSC_KEY] = nerka.InnaEchogenicznosc.Text;
				this[ZMIANY_OBECNE_KEY] = nerka.ZmianaOgniskowaCheckBox.Checked;
				// Rebuilds the focal-change list from the child control and its selector, rather
				// than storing a single value.
				GetChildData(ZMIANY_KEY, nerka.ZmianaOgniskowa, nerka.ZmianaOgniskowaSelector);
				this[ZMIANY_OKOLO_OBECNE_KEY] = nerka.ZmianaOkolonerkowaCheckBox.Checked;
				GetChildData(ZMIANY_OKOLO_KEY, nerka.ZmianaOkolonerkowa, nerka.ZmianaOkolonerkowaSelector);
				// Stores a checkbox combination that FillRender tests with bit masks 4 and 8.
				this[ZMIANY_ECHA_KEY] = GetCheckBoxData(nerka.ZmianyEchaCentralnegoGroup);
				this[WIELKOSC_X_KEY] = nerka.WielkoscX.DoubleValue;
				this[WIELKOSC_Y_KEY] = nerka.WielkoscY.DoubleValue;
				GetChildData(KAMIENIE_KEY, nerka.Kamien, nerka.KamienSelector);
				this[KOMENTARZ_KEY] = nerka.Komentarz.Text;
				this[GRANICE_KEY] = GetRadioData(nerka.GraniceGroup);
				this[INNE_GRANICE_KEY] = nerka.Granice.Text;
				this[ZMIANY_ECHA_OB_KEY] = nerka.ZmianyEchaCheck.Checked;
				this[USUNIETA_KEY] = nerka.UsuniecieCheck.Checked;
				this[USUNIETA_KOMENT_KEY] = nerka.Usuniecie.Text;
				this[DODATKOWA_OB_KEY] = nerka.DodatkowaCheck.Checked;
				this[DODATKOWA_KEY] = nerka.Dodatkowa.Text;
			}
		}

		/// <summary>
		/// Updates data in widget from data Object
		/// </summary>
		public override void SetData(Control control)
		{
			// Mirror of GetData: every key written there is read back here onto the same widget
			// member.
			base.SetData(control);
			if(control is Nerka) {
				Nerka nerka = (Nerka)control;
				nerka.checkBoxWielkoscPraw.Checked = GetBool(WIELKOSC_PRAWIDLOWA);
				nerka.checkBoxStrKorRdz.Checked = GetBool(STRUKTURA_KOROWA);
				nerka.checkBoxBezZastoju.Checked = GetBool(BEZ_ZASTOJU);
				// Sizes are written with INV, the same format FillRender uses, so the text matches
				// the report.
				nerka.Dwubiegunowy.Text = GetDouble(WYMIAR_DWU_KEY).ToString(INV);
				nerka.Poprzeczny.Text = GetDouble(WYMIAR_POPRZECZNY_KEY).ToString(INV);
				nerka.GruboscNajciensza.Text = GetDouble(WYMIAR_NAJCIENSZY_KEY).ToString(INV);
				nerka.GruboscNajgrubsza.Text = GetDouble(WYMIAR_NAJGRUBSZY_KEY).ToString(INV);
				// Selects the radio button matching the stored integer.
				SetRadioData(ECHOGEN_JEDNORODNA_KEY,nerka.JednorodnaPanel);
				SetRadioData(ECHOGENICZNOSC_KEY, nerka.EchogenicznoscGroup);
				nerka.InnaEchogenicznosc.Text = GetString(INNA_ECHOGENICZNOSC_KEY);
				nerka.ZmianaOgniskowaCheckBox.Checked = GetBool(ZMIANY_OBECNE_KEY);
				SetChildData(ZMIANY_KEY, nerka.ZmianaOgniskowa, nerka.ZmianaOgniskowaSelector);
				nerka.ZmianaOkolonerkowaCheckBox.Checked = GetBool(ZMIANY_OKOLO_OBECNE_KEY);
				SetChildData(ZMIANY_OKOLO_KEY, nerka.ZmianaOkolonerkowa, nerka.ZmianaOkolonerkowaSelector);
				SetCheckBoxData(ZMIANY_ECHA_KEY, nerka.ZmianyEchaCentralnegoGroup);
				nerka.WielkoscX.Text = GetDouble(WIELKOSC_X_KEY).ToString(INV);
				nerka.WielkoscY.Text = GetDouble(WIELKOSC_Y_KEY).ToString(INV);
				SetChildData(KAMIENIE_KEY, nerka.Kamien, nerka.KamienSelector);
				nerka.Komentarz.Text = GetString(KOMENTARZ_KEY);
				SetRadioData(GRANICE_KEY, nerka.GraniceGroup);
				nerka.Granice.Text = GetString(INNE_GRANICE_KEY);
				nerka.ZmianyEchaCheck.Checked = GetBool(ZMIANY_ECHA_OB_KEY);
				nerka.UsuniecieCheck.Checked = GetBool(USUNIETA_KEY);
				nerka.Usuniecie.Text = GetString(USUNIETA_KOMENT_KEY);
				nerka.DodatkowaCheck.Checked = GetBool(DODATKOWA_OB_KEY);
				nerka.Dodatkowa.Text = GetString(DODATKOWA_KEY);
			}
		}

		/// <summary>
		/// If the removal flag is set, only the post-removal line is written and every other
		/// finding is skipped. Otherwise the sentences come in a fixed order. The returned Render
		/// is the one the last child FillRender handed back.
		/// </summary>
		public override Render FillRender(Render render) 
		{
			bool usunieta = GetBool(USUNIETA_KEY);
			if(usunieta) {
				render.Write("Stan po usunięciu nerki: "+GetString(USUNIETA_KOMENT_KEY));
				render.NewLine();
			} else  {
				// Each flag below adds a sentence only when it is true, except size, which always
				// writes either the normal or the abnormal wording.
				if(GetBool(STRUKTURA_KOROWA)) render.Write("Zachowana struktura korowo-rdzeniowa. ");
				if(GetBool(WIELKOSC_PRAWIDLOWA))  render.Write("Wielkość prawidłowa. ");
				else render.Write("Wielkość nieprawidłowa. ");
				// The dimension sentence appears only when at least one of the four sizes is
				// non-empty. Inside it, wypisano marks that a value has already been written, so
				// a ", " separator comes before every value except the first. For example, if only
				// the transverse and thinnest values are set, the result is "poprzeczny X mm,
				// grubość ... Y mm".
				if(!EmptyAll(WYMIAR_DWU_KEY,WYMIAR_POPRZECZNY_KEY,WYMIAR_NAJCIENSZY_KEY,WYMIAR_NAJGRUBSZY_KEY)) {
					render.Write("Wymiary: ");
					string wypisano = "";
					if(!EmptyVal(WYMIAR_DWU_KEY)) {
						wypisano = "1";
						render.Write("dwubiegunowy ");
						render.Write(GetDouble(WYMIAR_DWU_KEY).ToString(INV)+"\u00A0mm");
					}
					if(!EmptyVal(WYMIAR_POPRZECZNY_KEY)) {
						if(wypisano != "") render.Write(", ");
						wypisano = "1";
						render.Write("poprzeczny ");
						render.Write(GetDouble(WYMIAR_POPRZECZNY_KEY).ToString(INV)+"\u00A0mm");
					}
					if(!EmptyVal(WYMIAR_NAJCIENSZY_KEY)) {
						if(wypisano != "") render.Write(", ");
						wypisano = "1";
						render.Write("grubość miąższu w najcieńszej części ");
						render.Write(GetDouble(WYMIAR_NAJCIENSZY_KEY).ToString(INV)+"\u00A0mm");
					}
					if(!EmptyVal(WYMIAR_NAJGRUBSZY_KEY)) {
						if(wypisano != "") render.Write(", ");
						wypisano = "1";
						render.Write("grubość miąższu w najgrubszej części ");
						render.Write(GetDouble(WYMIAR_NAJGRUBSZY_KEY).ToString(INV)+"\u00A0mm");
					}
					render.Write(". ");
				}
				// granice
				render.Write("Granice: ");
				// Only values 2 and 3 are underlined, because the font switches around them. A
				// value outside 1 to 4 gives "Granice: . ". For example, 3 gives "Granice: "
				// followed by an underlined "zatarte" and then ". ".
				int gran = GetInt(GRANICE_KEY);
				if(gran == 1) render.Write("regularne");
				render.Font(Render.DefaultUnderlineFont);
				if(gran == 2) render.Write("nieregularne");
				if(gran == 3) render.Write("zatarte");
				render.Font(Render.DefaultFont);
				if(gran == 4) render.Write(GetString(INNE_GRANICE_KEY));
				render.Write(". ");
				// nerka echo
				render.Write("Echogeniczność miąższu nerek w porównaniu z echogenicznością miąższu wątroby: ");
				int val = GetInt(ECHOGENICZNOSC_KEY);
				// The integer picks the wording from the ECHOGEN_NERKI table.
				render.Write(Strings.GetString(val,Strings.Jama.ECHOGEN_NERKI));
				// Values other than 1 or 2 add no homogeneity text.
				int jednorodna = GetInt(ECHOGEN_JEDNORODNA_KEY);
				if(jednorodna == 1) render.Write(", jednorodna");
				if(jednorodna == 2) render.Write(", niejednorodna");
				if(!EmptyVal(INNA_ECHOGENICZNOSC_KEY)) {
					render.Write(", "+GetString(INNA_ECHOGENICZNOSC_KEY));
				}
				render.Write(". ");
				// zmiany ogniskowe
				if(GetBool(ZMIANY_OBECNE_KEY)) {
					DataList zmiany = GetDataList(ZMIANY_KEY);
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Zmiany_ogniskowe ");
					render.Font(Render.DefaultFont);
					render.Write(": ");
					// i runs from 1 through Count and is used directly as the index. Items are
					// numbered and separated by ", ", with none after the last. For example, two
					// items give "1.<a>, 2.<b>. ".
					for(int i = 1;i <= zmiany.Count; i++) {
						render.Write(i.ToString()+".");
						// The child writes its own text and returns the Render to continue with,
						// so the variable is reassigned.
						render = zmiany[i].FillRender(render);
						if(i < zmiany.Count) render.Write(", ");
					}
					render.Write(". ");
				}
				// zmiany okolonerkowe
				if(GetBool(ZMIANY_OKOLO_OBECNE_KEY)) {
					DataList zmiany = GetDataList(ZMIANY_OKOLO_KEY);
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Zmiany_okołonerkowe ");
					render.Font(Render.DefaultFont);
					render.Write(": ");
					for(int i = 1;i <= zmiany.Count; i++) {
						render.Write(i.ToString()+".");
						render = zmiany[i].FillRender(render);
						if(i < zmiany.Count) render.Write(", ");
					}
					render.Write(". ");
				}
				// Zmiany centrum nerki
				if(GetBool(ZMIANY_ECHA_OB_KEY)) {
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Zmiany_w_obszarze_echa_centralnego: ");
					render.Font(Render.DefaultFont);
					// val is reused here for the central-echo combination.
					val = GetInt(ZMIANY_ECHA_KEY);
					render.Write(Strings.GetCombination(val,Strings.Jama.ZMIANY_ECHA_NERKI));
					//torbiele
					if(val == (val | 4)) {
						render.Write(" wielkość ");
						render.Write(GetDouble(WIELKOSC_X_KEY).ToString(INV)+"\u00A0mm\u00A0x\u00A0");
						render.Write(GetDouble(WIELKOSC_Y_KEY).ToString(INV)+"\u00A0mm");
					}
					//kamienie
					if(val == (val | 8)) {
						DataList kamienie = GetDataList(KAMIENIE_KEY);
						render.Write(": ");
						// Unlike the change lists, stone entries are written with no separator
						// between them.
						render.Write("Liczba kamieni :"+kamienie.Count.ToString()+". ");
						for(int i = 1;i <= kamienie.Count; i++) {
							render.Write(i.ToString()+".");
							render = kamienie[i].FillRender(render);
						}
					}
					render.Write(". ");
				}
				//Dodatkowe uwagi
				if(GetBool(DODATKOWA_OB_KEY)) {
					render.Write("Nerka dodatkowa: "+GetString(DODATKOWA_KEY));
					render.Write(". ");
				}
				if(GetBool(BEZ_ZASTOJU)) render.Write("Bez cech zastoju. ");
				// komentarz
				string tmpKom = GetString(KOMENTARZ_KEY);
				// The comment and its trailing ". " appear only when Empty reports the text as
				// non-empty.
				if(!Empty(tmpKom)) {
					render.Write(tmpKom);
					render.Write(". ");
				}
				// Ends the kidney's block with a new line, as the removal branch does.
				render.NewLine();
			}
			return render;
		}
	}
}
