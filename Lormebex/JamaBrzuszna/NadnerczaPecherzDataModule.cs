/*
 * Stores adrenal and bladder findings under string keys, copies them between two form pages and
 * the store, and writes them as report text. Initialize gives every key a default, including three
 * DataLists of child modules. GetData and SetData choose the page by its control type, so Page9
 * moves only the adrenal keys and Page15 only the bladder and recommendation keys. FillRender
 * reads only the store, so it reflects whatever GetData last collected or Initialize set. The
 * report prints the adrenal section, then the bladder section, then recommendations.
 */
using System;
using System.Windows.Forms;

using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	public class NadnerczaPecherzDataModule : AbstractDataModule
	{
		/// <summary>
		/// Initialize, GetData, SetData and FillRender must all use the same constant for a value,
		/// because each reads and writes it through the indexer by this key.
		/// </summary>
		public static readonly string WIELKOSC_PRAWE_X_KEY = "wiel_p_x";
		public static readonly string WIELKOSC_PRAWE_Y_KEY = "wiel_p_y";
		public static readonly string WIELKOSC_LEWE_X_KEY = "wiel_l_x";
		public static readonly string WIELKOSC_LEWE_Y_KEY = "wiel_l_y";
		public static readonly string NADNERCZA_KEY = "nad";
		public static readonly string PECHERZCH_KEY = "pechcheckbox";
		public static readonly string NADNERCZA_NIEPRAWIDLOWOSCI_KEY = "nad_niep";
		public static readonly string PECHERZ_KEY = "pech";
		public static readonly string PECHERZ_NIEPRAWIDLOWOSCI_KEY = "pech_niep";
		/// <summary>
		/// Holds a bit mask read from the same NadnerczaGroup that also gives NADNERCZA_KEY as a
		/// radio choice. FillRender tests bit 1 for the right gland and bit 2 for the left, so a
		/// value of 3 prints both sizes.
		/// </summary>
		public static readonly string NADNERCZA_PRAWE_LEWE_KEY = "nad_pra_le";
		public static readonly string ZMIANA_PLYN_KEY = "ZmianaNadnerczaPlyn:plyn";
		public static readonly string ZMIANA_LITA_KEY = "ZmianaNadnerczaLita:lita";
		public static readonly string NADNERCZA_KOMENT_KEY = "nadnercza_koment";
		public static readonly string PECHERZ_KAMIEN_KEY = "pech_kam";
		public static readonly string PECHERZ_UTERE_KEY = "pech_uter";
		public static readonly string PECHERZ_KOMENT_KEY = "pech_koment";
		public static readonly string ZALECENIA_KEY = "zalec";
		public static readonly string ZMIANA_PECHERZA_OB_KEY = "zmiana_pech_ob";
		public static readonly string ZMIANA_PECHERZA_KEY = "ZmianaPecherza:zmiana_pech";


		public NadnerczaPecherzDataModule()
		{
			this.name = "NadnerczaPecherz";
		}

		public override void Initialize()
		{
			// The base initialization runs first, so the defaults below are assigned after it.
			base.Initialize ();
			this[PECHERZCH_KEY] = false;
			// A value of 1 is the case FillRender prints as " bez zmian".
			this[NADNERCZA_KEY] = 1;
			this[WIELKOSC_LEWE_X_KEY] = 0.0;
			this[WIELKOSC_LEWE_Y_KEY] = 0.0;
			this[WIELKOSC_PRAWE_X_KEY] = 0.0;
			this[WIELKOSC_PRAWE_Y_KEY] = 0.0;
			this[NADNERCZA_NIEPRAWIDLOWOSCI_KEY] = "";
			this[PECHERZ_KEY] = 1;
			this[PECHERZ_NIEPRAWIDLOWOSCI_KEY] = "";
			// A mask of 0 makes FillRender skip the size line altogether.
			this[NADNERCZA_PRAWE_LEWE_KEY] = 0;
			// Each list is created with its child module type, and FillRender later calls
			// FillRender on the list's items.
			this[ZMIANA_PLYN_KEY] = new DataList(typeof(ZmianaNadnerczaDataModule));
			this[ZMIANA_LITA_KEY] = new DataList(typeof(ZmianaNadnerczaDataModule));
			this[NADNERCZA_KOMENT_KEY] = "";
			this[PECHERZ_KAMIEN_KEY] = "";
			this[PECHERZ_UTERE_KEY] = "";
			this[PECHERZ_KOMENT_KEY] = "";
			// A value of 0 makes FillRender omit the recommendations line.
			this[ZALECENIA_KEY] = 0;
			this[ZMIANA_PECHERZA_OB_KEY] = false;
			this[ZMIANA_PECHERZA_KEY] = new DataList(typeof(ZmianaPecherzaDataModule));
		}

		public override void GetData(Control control)
		{
			// These are two separate checks rather than an else chain. A control that is neither
			// page changes nothing.
			if (control is Page9)
			{
				Page9 ctrl = (Page9) control;
				this[NADNERCZA_KEY] = GetRadioData(ctrl.NadnerczaGroup);
				this[WIELKOSC_PRAWE_X_KEY] = ctrl.WielkoscPraweX.DoubleValue;
				this[WIELKOSC_PRAWE_Y_KEY] = ctrl.WielkoscPraweY.DoubleValue;
				this[WIELKOSC_LEWE_X_KEY] = ctrl.WielkoscLeweX.DoubleValue;
				this[WIELKOSC_LEWE_Y_KEY] = ctrl.WielkoscLeweY.DoubleValue;
				this[NADNERCZA_NIEPRAWIDLOWOSCI_KEY] = ctrl.NieprawidlowosciNadnercza.Text;
				this[NADNERCZA_PRAWE_LEWE_KEY] = GetCheckBoxData(ctrl.NadnerczaGroup);
				// Moves the child list under this key together with its container control and
				// selector.
				GetChildData(ZMIANA_PLYN_KEY, ctrl.ZmianaPlynowa, ctrl.ZmianaPlynowaSelector);
				GetChildData(ZMIANA_LITA_KEY, ctrl.ZmianaLita, ctrl.ZmianaLitaSelector);
				this[NADNERCZA_KOMENT_KEY] = ctrl.NadnerczaKomentarz.Text;
			}
			if (control is Page15)
			{
				Page15 ctrl = (Page15) control;
				this[PECHERZCH_KEY] = ctrl.checkBoxPecherzNieDoOceny.Checked;
				this[PECHERZ_KEY] = GetRadioData(ctrl.PecherzMoczowyGroup);
				this[PECHERZ_NIEPRAWIDLOWOSCI_KEY] = ctrl.Uchylek.Text;
				this[PECHERZ_KAMIEN_KEY] = ctrl.Kamien.Text;
				this[PECHERZ_UTERE_KEY] = ctrl.Utere.Text;
				this[PECHERZ_KOMENT_KEY] = ctrl.PecherzKomentarz.Text;
				this[ZALECENIA_KEY] = GetCheckBoxData(ctrl.ZaleceniaGroup);
				this[ZMIANA_PECHERZA_OB_KEY] = ctrl.ZmianaPecherzaCheck.Checked;
				GetChildData(ZMIANA_PECHERZA_KEY, ctrl.ZmianaPecherza, ctrl.ZmianaPecherzaSelector);
			}
		}

		public override void SetData(Control control)
		{
			if (control is Page9)
			{
				Page9 ctrl = (Page9) control;
				SetRadioData(NADNERCZA_KEY, ctrl.NadnerczaGroup);
				// Sizes are formatted with INV, the same format FillRender uses when printing
				// them.
				ctrl.WielkoscPraweX.Text = GetDouble(WIELKOSC_PRAWE_X_KEY).ToString(INV);
				ctrl.WielkoscPraweY.Text = GetDouble(WIELKOSC_PRAWE_Y_KEY).ToString(INV);
				ctrl.WielkoscLeweX.Text = GetDouble(WIELKOSC_LEWE_X_KEY).ToString(INV);
				ctrl.WielkoscLeweY.Text = GetDouble(WIELKOSC_LEWE_Y_KEY).ToString(INV);
				ctrl.NieprawidlowosciNadnercza.Text = GetString(NADNERCZA_NIEPRAWIDLOWOSCI_KEY);
				SetCheckBoxData(NADNERCZA_PRAWE_LEWE_KEY, ctrl.NadnerczaGroup);
				SetChildData(ZMIANA_PLYN_KEY, ctrl.ZmianaPlynowa, ctrl.ZmianaPlynowaSelector);
				SetChildData(ZMIANA_LITA_KEY, ctrl.ZmianaLita, ctrl.ZmianaLitaSelector);
				ctrl.NadnerczaKomentarz.Text = GetString(NADNERCZA_KOMENT_KEY);
			}
			if (control is Page15)
			{
				Page15 ctrl = (Page15) control;
				ctrl.checkBoxPecherzNieDoOceny.Checked = GetBool(PECHERZCH_KEY);
				SetRadioData(PECHERZ_KEY, ctrl.PecherzMoczowyGroup);
				ctrl.Uchylek.Text = GetString(PECHERZ_NIEPRAWIDLOWOSCI_KEY);
				ctrl.Kamien.Text = GetString(PECHERZ_KAMIEN_KEY);
				ctrl.Utere.Text = GetString(PECHERZ_UTERE_KEY);
				ctrl.PecherzKomentarz.Text = GetString(PECHERZ_KOMENT_KEY);
				SetCheckBoxData(ZALECENIA_KEY, ctrl.ZaleceniaGroup);
				ctrl.ZmianaPecherzaCheck.Checked = GetBool(ZMIANA_PECHERZA_OB_KEY);
				SetChildData(ZMIANA_PECHERZA_KEY, ctrl.ZmianaPecherza, ctrl.ZmianaPecherzaSelector);
			}
		}

		/// <summary>
		/// Fill out the render object with proper texts
		/// </summary>
		/// <param name="render">Render to fill out</param>
		/// <returns>Filled render</returns>
		public override Render FillRender(Render render)
		{
			render.Font(Render.DefaultBoldFont);
			render.Write("Nadnercza");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();
			// If the mask is 1, only the right size is written, e.g. "Prawe: wielkość 12 mm x 8
			// mm. ". If it is 0, neither is written, which is why the line break below depends on
			// val != 0.
			int val = GetInt(NADNERCZA_PRAWE_LEWE_KEY);
			if ((val & 1) == 1) 
			{
				render.Write("Prawe: wielkość ");
				// The no-break spaces keep each number, its "mm" and the "x" together when the
				// text wraps.
				render.Write(GetDouble(WIELKOSC_PRAWE_X_KEY).ToString(INV)+ "\u00A0mm\u00A0x\u00A0");
				render.Write(GetDouble(WIELKOSC_PRAWE_Y_KEY).ToString(INV) + "\u00A0mm. ");
			}
			if ((val&2) == 2) 
			{
				render.Write("Lewe: wielkość ");
				render.Write(GetDouble(WIELKOSC_LEWE_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0");
				render.Write(GetDouble(WIELKOSC_LEWE_Y_KEY).ToString(INV) + "\u00A0mm.");
			}
			if (val != 0) 
				render.NewLine();
			// val is reused for the radio choice. A value outside 1 to 4 prints only the "Pola
			// nadnerczowe: " label.
			val = GetInt(NADNERCZA_KEY);
			render.Write("Pola nadnerczowe: ");
			if (val == 1) render.Write(" bez zmian");
			if (val == 2)
			{ 
				render.Font(Render.DefaultUnderlineFont);
				render.Write("powiększone ");
				render.Font(Render.DefaultFont);
				// The stored abnormality text is printed only for choice 2, even though GetData
				// always collects it from Page9.
				if (!EmptyVal(NADNERCZA_NIEPRAWIDLOWOSCI_KEY))
				{
					render.Write(", "+GetString(NADNERCZA_NIEPRAWIDLOWOSCI_KEY));
				}
			}
			if (val == 3)
			{ 
				render.Font(Render.DefaultUnderlineFont);
				render.Write("zmiana(y)_płynowa(e): ");
				render.Font(Render.DefaultFont);
				DataList list = GetDataList(ZMIANA_PLYN_KEY);
				// Items are numbered from 1, and the same number is used as the index into list. A
				// comma follows every item but the last, so three items print as "1. …, 2. …, 3.
				// …".
				for (int i=1; i<=list.Count; i++)
				{
					render.Write(i.ToString()+". ");
					// The render returned by the child is assigned back, so later writes go to
					// whatever object the child hands back.
					render = list[i].FillRender(render);
					if (i<list.Count) render.Write(", ");
				}
			}
			if (val == 4)
			{ 
				render.Font(Render.DefaultUnderlineFont);
				render.Write("zmiana(y)_lita(e)_(tkankowa(e)): ");
				render.Font(Render.DefaultFont);
				DataList list = GetDataList(ZMIANA_LITA_KEY);
				for (int i=1; i<=list.Count; i++)
				{
					render.Write(i.ToString()+". ");
					render = list[i].FillRender(render);
					if (i<list.Count) render.Write(", ");
				}
			}
			render.NewLine();
			if (!EmptyVal(NADNERCZA_KOMENT_KEY))
			{
				render.Write(GetString(NADNERCZA_KOMENT_KEY));
				render.NewLine();
			}
			// Undoes the margin set after the "Nadnercza" heading, before the next heading is
			// written at the outer margin.
			render.ResetMargin();
			render.Font(Render.DefaultBoldFont);
			render.Write("Pęcherz moczowy");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();
			// When the "not assessable" box was checked, the radio finding, focal lesions and
			// comment are all skipped. Recommendations below still print.
			if (GetBool(PECHERZCH_KEY))
			{
				render.Write("Słabo wypełniony moczem, nie do oceny.");
				render.NewLine();
			}
			else
			{
				val = GetInt(PECHERZ_KEY);
				if (val == 1)
				{
					render.Write("Prawidłowy.");
				}
				if (val == 2)
				{ 
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Uchyłek");
					render.Font(Render.DefaultFont);
					if (!EmptyVal(PECHERZ_NIEPRAWIDLOWOSCI_KEY))
						render.Write(", lokalizacja: " + GetString(PECHERZ_NIEPRAWIDLOWOSCI_KEY));
					render.Write(".");
				}
				if (val == 3)
				{ 
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Kamień");
					render.Font(Render.DefaultFont);
					if (!EmptyVal(PECHERZ_KAMIEN_KEY))
						render.Write(", lokalizacja: " + GetString(PECHERZ_KAMIEN_KEY));
					render.Write(".");
				}
				if (val == 4)
				{         
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Ureterocele" );
					render.Font(Render.DefaultFont);
					if (!EmptyVal(PECHERZ_UTERE_KEY))
						render.Write(", lokalizacja: " + GetString(PECHERZ_UTERE_KEY));
					render.Write(".");
				}
				render.NewLine();
				// The focal-lesion list is printed only when its checkbox was set, whatever the
				// list holds.
				if (GetBool(ZMIANA_PECHERZA_OB_KEY))
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Zmiana(y)_ogniskowa(e): ");
					render.Font(Render.DefaultFont);
					render.NewLine();
					DataList list = GetDataList(ZMIANA_PECHERZA_KEY);
					for (int i=1; i<=list.Count; i++)
					{
						render.Write(i.ToString()+". ");
						// Each item gets its own margin after its number, and the margin is reset
						// after the item so the next number starts at the outer margin again.
						render.SetMargin();
						render = list[i].FillRender(render);
						render.ResetMargin();
					}
				}
				if (!EmptyVal(PECHERZ_KOMENT_KEY))
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write(GetString(PECHERZ_KOMENT_KEY));
					render.Font(Render.DefaultFont);
					render.NewLine();
				}
			}
			// Pairs with the SetMargin after the bladder heading. It runs on both branches above.
			render.ResetMargin();
			val = GetInt(ZALECENIA_KEY);
			if (val != 0)
			{
				// The whole checkbox mask from ZaleceniaGroup is passed to Strings.GetCombination
				// together with the NADNERCZA_ZAL set to build the text.
				render.Write("Zalecenia: "+Strings.GetCombination(val, Strings.Jama.NADNERCZA_ZAL));
				render.NewLine();
			}
			return render;
		}
	}
}
