/*
 * Keeps the values of the section headed "Śledziona" in a keyed store, copies them to and from a
 * Page5 form, and writes them out as report text. Initialize seeds every key. GetData reads the
 * form's controls into the keys, and SetData writes them back. FillRender builds the printed
 * paragraph from the stored values alone. Focal lesions are held as a child DataList whose entries
 * read their own part of the form and render themselves inline.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{	
	public class SledzionaDataModule : AbstractDataModule
	{
		/// <summary>
		/// GetData, SetData and FillRender must all use the same key for a given field.
		/// </summary>
		public static readonly string WIELKOSC_KEY = "wielkosc";
		public static readonly string WYMIAR_KEY = "wymiar";
		public static readonly string ECHOGEN_KEY = "echogen";
		public static readonly string INNA_ECHOGEN = "inna_echogen";
		public static readonly string ZMIANA_OBECNA_KEY = "zmiana_ob";
		public static readonly string ZMIANA_RODZAJ_KEY = "zmiana_rodz";
		public static readonly string ZMIANA_LICZBA_KEY = "zmiana_licz";
		/// <summary>
		/// Unlike the other keys, this one names the child list of ZmianaSledzionyDataModule
		/// entries rather than a single value.
		/// </summary>
		public static readonly string ZMIANY_KEY = "ZmianaSledziony:zmiana";
		public static readonly string WNEKA_KEY = "wneka";
		public static readonly string NIEPRAWIDLOWA_WNEKA_KEY = "wneka_niep";	
		public static readonly string WNIOSKI_KEY = "wnios";
		public static readonly string WYMIAR_PRZEZ_KEY = "wymiar_przez";
		public static readonly string USUNIETA_KEY = "usun";
		public static readonly string USUNIETA_KOMENT_KEY = "usun_koment";
		public static readonly string DODATKOWA_OB_KEY = "dodatk_ob";
		public static readonly string DODATKOWA_KEY = "dodatko";
		
		public SledzionaDataModule() : base()
		{
			name = "Sledziona";
		}

		/// <summary>
		/// Seeds every key after the base setup so later Get calls find a value of the expected
		/// type. The 0.0 dimensions are left out by FillRender, which prints a dimension only when
		/// it is greater than zero.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize ();
			this[WIELKOSC_KEY] = 1;
			this[WYMIAR_KEY] = 0.0;
			this[ECHOGEN_KEY] = 1;
			this[INNA_ECHOGEN] = "";
			this[ZMIANA_OBECNA_KEY] = false;
			this[ZMIANA_RODZAJ_KEY] = 1;
			this[ZMIANA_LICZBA_KEY] = 0;
			this[ZMIANY_KEY] = new DataList(typeof(ZmianaSledzionyDataModule));
			this[WNEKA_KEY] = 1;
			this[WNIOSKI_KEY] = "";
			this[NIEPRAWIDLOWA_WNEKA_KEY] = "";
			this[WYMIAR_PRZEZ_KEY] = 0.0;
			this[USUNIETA_KEY] = false;
			this[USUNIETA_KOMENT_KEY] = "";
			this[DODATKOWA_OB_KEY] = false;
			this[DODATKOWA_KEY] = "";
		}

		/// <summary>
		/// Reads the form into the store only when given a Page5; any other control leaves the
		/// values untouched. Each radio group is stored as the number GetRadioData returns, and
		/// FillRender compares that number against 1, 2 and so on.
		/// </summary>
		public override void GetData(Control control)
		{
			if (control is Page5) 
			{
				Page5 p = (Page5) control;

				this[WIELKOSC_KEY] = GetRadioData(p.WielkoscGroup);
				this[WYMIAR_KEY] = p.Wymiar.DoubleValue;
				this[ECHOGEN_KEY] = GetRadioData(p.EchogenicznoscGroup);
				this[INNA_ECHOGEN] = p.InnaEchogenicznosc.Text;
				this[ZMIANA_OBECNA_KEY] = p.ZmianaCheckBox.Checked;
				this[ZMIANA_RODZAJ_KEY] = GetRadioData(p.ZmianaGroup);
				this[ZMIANA_LICZBA_KEY] = p.LiczbaZmian.IntValue;
				GetChildData(ZMIANY_KEY, p.ZmianaSledziony, p.ZmianaSelector);
				this[WNEKA_KEY] = GetRadioData(p.WnekaGroup);
				this[NIEPRAWIDLOWA_WNEKA_KEY] = p.NieprawidlowaWneka.Text;				
				this[WNIOSKI_KEY] = p.Wnioski.Text;
				this[WYMIAR_PRZEZ_KEY] = p.WymiarPrzez.DoubleValue;
				this[USUNIETA_KEY] = p.UsuniecieCheck.Checked;
				this[USUNIETA_KOMENT_KEY] = p.Usuniecie.Text;
				this[DODATKOWA_OB_KEY] = p.DodatkowaCheck.Checked;
				this[DODATKOWA_KEY] = p.Dodatkowa.Text;
				
			}
		}

		/// <summary>
		/// Does the reverse of GetData, again for Page5 only. The longitudinal dimension is written
		/// to Text, formatted with INV, while the transhilar one goes through SetNumeric.
		/// </summary>
		public override void SetData(Control control)
		{
			if (control is Page5)
			{
				Page5 p = (Page5) control;

				SetRadioData(WIELKOSC_KEY, p.WielkoscGroup);
				p.Wymiar.Text = GetDouble(WYMIAR_KEY).ToString(INV);
				SetRadioData(ECHOGEN_KEY, p.EchogenicznoscGroup);
				p.InnaEchogenicznosc.Text = GetString(INNA_ECHOGEN);
				p.ZmianaCheckBox.Checked = GetBool(ZMIANA_OBECNA_KEY);
				SetRadioData(ZMIANA_RODZAJ_KEY, p.ZmianaGroup);
				p.LiczbaZmian.Text = GetInt(ZMIANA_LICZBA_KEY).ToString();
				SetChildData(ZMIANY_KEY, p.ZmianaSledziony, p.ZmianaSelector);
				SetRadioData(WNEKA_KEY, p.WnekaGroup);
				p.NieprawidlowaWneka.Text = GetString(NIEPRAWIDLOWA_WNEKA_KEY);
				p.Wnioski.Text = GetString(WNIOSKI_KEY);
				SetNumeric(WYMIAR_PRZEZ_KEY, p.WymiarPrzez);
				p.UsuniecieCheck.Checked = GetBool(USUNIETA_KEY);
				p.Usuniecie.Text = GetString(USUNIETA_KOMENT_KEY);		
				p.DodatkowaCheck.Checked = GetBool(DODATKOWA_OB_KEY);
				p.Dodatkowa.Text = GetString(DODATKOWA_KEY);		
			}
		}

		/// <summary>
		/// Writes a bold heading, indents three spaces and fixes that as the margin, then writes
		/// either a single removal sentence or the full description. ResetMargin at the end undoes
		/// SetMargin in both branches, and the same render object is returned to the caller.
		/// </summary>
		public override Render FillRender(Render render)
		{		
			render.Font(Render.DefaultBoldFont);
			render.Write("Śledziona");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();

			// When the removal box is ticked, nothing else is printed, conclusions included.
			if (GetBool(USUNIETA_KEY)) 
			{
				render.Write("Stan po usunięciu śledziony: "+GetString(USUNIETA_KOMENT_KEY));
				render.NewLine();	
			} 
			else 
			{
				render.Write("Wielkość: ");
				
				int wielkosc = GetInt(WIELKOSC_KEY);

				if (wielkosc == 1)
					render.Write("prawidłowa");
				else
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("powiększona");
					render.Font(Render.DefaultFont);
				}

				// Zero means the value was not entered. For example, 120.5 prints ", wymiar w osi
				// podłużnej (wymiar dwubiegunowy): 120.5 mm" with a non-breaking space before mm,
				// while 0.0 prints nothing.
				if (GetDouble(WYMIAR_KEY) > 0) 
				{
					render.Write(", wymiar w osi podłużnej (wymiar dwubiegunowy): ");
					render.Write(GetDouble(WYMIAR_KEY).ToString(INV)+"\u00A0mm");
				}

				if (GetDouble(WYMIAR_PRZEZ_KEY) > 0) 
				{
					render.Write(", wymiar przezwnękowy: ");
					render.Write(GetDouble(WYMIAR_PRZEZ_KEY).ToString(INV)+"\u00A0mm");
				}

				render.Write(". ");
				
				render.Write("Echogeniczność: ");
				// The variable is reused for each coded choice below. Code 6 prints the free text
				// from INNA_ECHOGEN; any other code is looked up in the ECHOGEN_SLEDZIONA table.
				wielkosc = GetInt(ECHOGEN_KEY);

				if (wielkosc != 6)
					render.Write(Strings.GetString(wielkosc, Strings.Jama.ECHOGEN_SLEDZIONA));
				else
					render.Write(GetString(INNA_ECHOGEN));
				render.Write(". ");
				
				bool zmianaObecna = GetBool(ZMIANA_OBECNA_KEY);

				if (zmianaObecna) 
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Zmiany_ogniskowe: ");
					render.Font(Render.DefaultFont);
					
					// Only code 1 shows the entered count. Codes 2 to 4 print a fixed word, and
					// any other code prints nothing before the colon.
					wielkosc = GetInt(ZMIANA_RODZAJ_KEY);

					if (wielkosc == 1)
						render.Write("liczba: "+GetInt(ZMIANA_LICZBA_KEY));		
					if (wielkosc == 2)
						render.Write("kilka");
					if (wielkosc == 3) 
						render.Write("liczne");
					if (wielkosc == 4)
						render.Write("rozsiane");
 
					render.Write(": ");

					DataList list = GetDataList(ZMIANY_KEY);
					// The counter starts at 1 and is passed straight to the indexer, so two
					// entries read "1.<entry>, 2.<entry>. ". Each child appends its text to the
					// same render.
					for (int i = 1; i <= list.Count; i++) 
					{
						render.Write(i+".");
						render = list[i].FillRender(render);
						if (i < list.Count)
							render.Write(", ");
					}
					render.Write(". ");
				}

				wielkosc = GetInt(WNEKA_KEY);

				render.Write("Wnęka: ");
				if (wielkosc == 1)
					render.Write("prawidłowa");							
				
				// Underline is on only for codes 2 to 4. Code 1 is written before it is switched
				// on, and code 5's free text after the font is reset.
				render.Font(Render.DefaultUnderlineFont);
				if (wielkosc == 2)
					render.Write("śledziona_dodatkowa");		
				if (wielkosc == 3)
					render.Write("powiększone_węzły_chłonne");	
				if (wielkosc == 4) 
					render.Write("krążenie_oboczne");
				render.Font(Render.DefaultFont);
				
				if (wielkosc == 5)
					render.Write(GetString(NIEPRAWIDLOWA_WNEKA_KEY));			

				render.Write(". ");
				if (GetBool(DODATKOWA_OB_KEY))
				{
					render.Write("Śledziona dodatkowa: "+GetString(DODATKOWA_KEY));					
					render.Write(". ");
				}
				render.NewLine();
																																
				// Conclusions get their own line only when Empty reports the text as non-empty.
				String wnioski = GetString(WNIOSKI_KEY);
			
				if (!Empty(wnioski)) 
				{
					render.Write("Wnioski diagnostyczne: ");
					render.Write(wnioski);
					render.NewLine();
				}
			}
			render.ResetMargin();
			return render;
		}
	}	
}
