/*
 * Stores the findings for the abdominal aorta, the inferior vena cava and the retroperitoneal
 * space, and prints them as report text. The values live in the base module's keyed store under
 * the string keys declared below. Initialize gives every key that FillRender reads a default
 * value. GetDataMap binds those keys to the controls of a Page6, and GetData and SetData move
 * values between the page and the store through that map. FillRender turns the stored values into
 * Polish sentences, using underlined wording for abnormal findings.
 */
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// Summary description for AortaModule.
	/// </summary>
	public class AortaDataModule : AbstractDataModule
	{
		/// <summary>
		/// Keys registered as RadioButton hold the chosen option, which FillRender compares against
		/// 1 (normal wording) and 2 (abnormal wording with details). A value other than 1 or 2
		/// prints only the label.
		/// </summary>
		public static readonly string SZEROKOSC_KEY="szer";
		public static readonly string POSZERZONA_KEY="poszerz";
		public static readonly string KOMENTARZ_KEY="koment";

		public static readonly string BUDOWA_KEY="budowa";
		public static readonly string BUDOWA_NIEPRAWIDLOWA_KEY="budowa_niep";

		public static readonly string PRZEBIEG_KEY="przeb";
		public static readonly string PRZEBIEG_NIEPRAWIDLOWY_KEY="przeb_niep";

		public static readonly string PODATNA_KEY="podat";
		public static readonly string BUDOWA_ZYLY_KEY="bud_zyl";
		public static readonly string NIEPRAWIDLOWOSCI_KEY="niepraw";

		public static readonly string ODEJSCIE_KEY="odej";
		public static readonly string ODEJSCIE_KOMENT_KEY="odej_kom";

		public static readonly string PRAWIDLOWA_PRZESTRZEN_KEY="prawidl_prz";
		public static readonly string NIEPRAWIDLOWA_PRZESTRZEN_KEY="nieprawidl_prz";
		public static readonly string POWIEKSZONE_KEY="pow";
		public static readonly string GUZ_KEY="guz";
		public static readonly string PATOLOGIA_KEY="patol";
		public static readonly string INNA_PRZESTRZEN_KEY="inna_przest";

		public AortaDataModule():base()
		{
			name="Aorta";
		}

		public override void Initialize()
		{
			base.Initialize();

			// Radio keys start at 1, so an untouched report prints the normal wording, and text
			// keys start empty. The width starts as a double, 0.0, because FillRender reads it
			// with GetDouble.
			base[SZEROKOSC_KEY]=1;
			base[POSZERZONA_KEY]=0.0;
			base[KOMENTARZ_KEY]="";

			base[BUDOWA_KEY]=1;
			base[BUDOWA_NIEPRAWIDLOWA_KEY]="";

			base[PRZEBIEG_KEY]=1;
			base[PRZEBIEG_NIEPRAWIDLOWY_KEY]="";

			base[PODATNA_KEY]=1;
			base[BUDOWA_ZYLY_KEY]=1;
			base[NIEPRAWIDLOWOSCI_KEY]="";

			base[ODEJSCIE_KEY]=1;
			base[ODEJSCIE_KOMENT_KEY]="";

			// While this flag is true, FillRender prints the space as normal and ignores the mask
			// below and its four texts. A mask of 0 means no abnormal finding is ticked.
			base[PRAWIDLOWA_PRZESTRZEN_KEY]=true;
			base[NIEPRAWIDLOWA_PRZESTRZEN_KEY]=0;
			base[POWIEKSZONE_KEY]="";
			base[GUZ_KEY]="";
			base[PATOLOGIA_KEY]="";
			base[INNA_PRZESTRZEN_KEY]="";
		}

		public override DataMap GetDataMap(Control control)
		{
			// page6 is null for any other control, but it is only used inside the type check that
			// follows.
			var page6 = control as Page6;
			// No key is registered for a control that is not a Page6. Callers pass every page in
			// turn, so the module acts only on its own page.
			var dataMap=new DataMap(this);

			if(control is Page6)
			{
				dataMap.Register(SZEROKOSC_KEY, page6.SzerokoscPanel, typeof(RadioButton));
				dataMap.Register(POSZERZONA_KEY, page6.Szerokosc, typeof(double));
				dataMap.Register(KOMENTARZ_KEY, page6.Komentarz, typeof(string));
				
				dataMap.Register(BUDOWA_KEY, page6.BudowaPanel, typeof(RadioButton));
				dataMap.Register(BUDOWA_NIEPRAWIDLOWA_KEY, page6.NieprawidlowaBudowa, typeof(string));
				
				dataMap.Register(PRZEBIEG_KEY, page6.PrzebiegPanel, typeof(RadioButton));
				dataMap.Register(PRZEBIEG_NIEPRAWIDLOWY_KEY, page6.NieprawidlowyPrzebieg, typeof(string));

				dataMap.Register(PODATNA_KEY, page6.PodatnaPanel, typeof(RadioButton));
				dataMap.Register(BUDOWA_ZYLY_KEY, page6.BudowaZylyPanel, typeof(RadioButton));
				dataMap.Register(NIEPRAWIDLOWOSCI_KEY, page6.Nieprawidlowosci, typeof(string));
				
				dataMap.Register(ODEJSCIE_KEY, page6.OdejscieGroup, typeof(RadioButton));
				dataMap.Register(ODEJSCIE_KOMENT_KEY, page6.OdejscieKomentarz, typeof(string));

				dataMap.Register(PRAWIDLOWA_PRZESTRZEN_KEY, page6.PrzestrzenPrawidlowaCheck, typeof(bool));
				// The group is stored as an int that FillRender reads as a bit mask. The bits are
				// 1 for nodes, 2 for tumour, 4 for fluid collection and 8 for free text.
				dataMap.Register(NIEPRAWIDLOWA_PRZESTRZEN_KEY, page6.PrzestrzenPanel, typeof(CheckBox));
				dataMap.Register(POWIEKSZONE_KEY, page6.Powiekszone, typeof(string));
				dataMap.Register(GUZ_KEY, page6.Guz, typeof(string));
				dataMap.Register(PATOLOGIA_KEY, page6.Patologiczny, typeof(string));
				dataMap.Register(INNA_PRZESTRZEN_KEY, page6.InnaPrzestrzen, typeof(string));
			}
			
			return dataMap;
		}

		public override void GetData(Control control)
		{
			// This reads the page's controls into the stored keys, as the parent module's GetData
			// does for its own fields. SetData runs the same map in the opposite direction.
			GetDataMap(control).Get();
		}

		public override void SetData(Control control)
		{
			GetDataMap(control).Set();
		}

		public override Render FillRender(Render render)
		{
			render.Font(Lormebex.Printing.Render.DefaultBoldFont);
			render.Write("Przestrzeń zaotrzewnowa");
			render.Font(Lormebex.Printing.Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			// The margin is set after the three-space indent and reset at the end of the method,
			// so the whole block is indented under the bold heading.
			render.SetMargin();
			render.Write("Aorta brzuszna: ");
			
			render.Write("szerokość ");
			// Example: a value of 2 with a width of 32.5 writes "poszerzona - szerokość 32.5 mm".
			// The number uses invariant formatting, so it always has a decimal point, and a
			// non-breaking space keeps it joined to "mm".
			int i = base.GetInt(SZEROKOSC_KEY);
			if(i == 1) render.Write("prawidłowa");
			if(i == 2) 
			{
				render.Font(Lormebex.Printing.Render.DefaultUnderlineFont);
				render.Write("poszerzona");
				render.Font(Lormebex.Printing.Render.DefaultFont);
				render.Write(" - szerokość "+base.GetDouble(POSZERZONA_KEY).ToString(INV)+"\u00A0mm");
			}
			
			render.Write(", budowa ściany ");
			i = base.GetInt(BUDOWA_KEY);
			if(i == 1) render.Write("prawidłowa");
			if(i == 2) 
			{
				render.Font(Lormebex.Printing.Render.DefaultUnderlineFont);
				render.Write("nieprawidłowa: ");
				render.Font(Lormebex.Printing.Render.DefaultFont);
				render.Write(base.GetString(BUDOWA_NIEPRAWIDLOWA_KEY));
			}

			render.Write(", przebieg ");
			i = base.GetInt(PRZEBIEG_KEY);
			if(i == 1) render.Write("prawidłowy");
			if(i == 2) 
			{
				render.Font(Lormebex.Printing.Render.DefaultUnderlineFont);
				render.Write("nieprawidłowy: ");
				render.Font(Lormebex.Printing.Render.DefaultFont);
				render.Write(base.GetString(PRZEBIEG_NIEPRAWIDLOWY_KEY));
			}
			render.Write(". ");

			// The free comment becomes its own sentence only when it is non-empty. Otherwise the
			// text goes straight on to the vein.
			if(!base.EmptyVal(KOMENTARZ_KEY))
			{
				render.Write(base.GetString(KOMENTARZ_KEY));
				render.Write(". ");
			}
			render.Write("Żyła próżna dolna: ");
			i = base.GetInt(PODATNA_KEY);
			if(i == 1) render.Write("podatna na ucisk, ");
			if(i == 2) 
			{
				render.Font(Lormebex.Printing.Render.DefaultUnderlineFont);
				render.Write("niepodatna_na_ucisk, ");
				render.Font(Lormebex.Printing.Render.DefaultFont);
			}
			
			i = base.GetInt(BUDOWA_ZYLY_KEY);
			if(i == 1) render.Write("budowa i przebieg prawidłowe");
			if(i == 2) 
			{
				render.Font(Lormebex.Printing.Render.DefaultUnderlineFont);
				render.Write("nieprawidłowości: ");
				render.Font(Lormebex.Printing.Render.DefaultFont);
				render.Write(base.GetString(NIEPRAWIDLOWOSCI_KEY));
			}
			render.Write(". ");

			render.Write("Odejście pni dużych naczyń: ");
			i = base.GetInt(ODEJSCIE_KEY);
			if(i == 1) render.Write("prawidłowe");
			// The underline font is switched on around the value-2 check, so only "nieprawidłowe"
			// is underlined. The comment after it goes back to the default font.
			render.Font(Lormebex.Printing.Render.DefaultUnderlineFont);
			if(i == 2) render.Write("nieprawidłowe");
			render.Font(Lormebex.Printing.Render.DefaultFont);
			if(!base.EmptyVal(ODEJSCIE_KOMENT_KEY))
			{
				render.Write(", "+base.GetString(ODEJSCIE_KOMENT_KEY));
			}
			render.Write(". ");

			render.NewLine();

			render.Write("Przestrzeń zaotrzewnowa: ");
			if(base.GetBool(PRAWIDLOWA_PRZESTRZEN_KEY))
			{
				render.Write("prawidłowa");
			}
			else
			{
				// (i | n) == i is true only when bit n is already set in i. Example: with i = 5,
				// the nodes and fluid entries are written as "powiększone_węzły_chłonne: A,
				// patologiczny_zbiornik_płynu: B". The separator is added only when str already
				// holds text, and bit 8 adds its text with no label.
				i = base.GetInt(NIEPRAWIDLOWA_PRZESTRZEN_KEY);
				string str = "";

				if((i | 1) == i)
				{
					str += "powiększone_węzły_chłonne: "+base.GetString(POWIEKSZONE_KEY);
				}
				if((i | 2) == i)
				{
					if(str != "") str+=", ";
					str+="guz_zaotrzewnowy: "+base.GetString(GUZ_KEY);
				}
				if((i | 4) == i)
				{
					if(str != "") str+=", ";
					str+="patologiczny_zbiornik_płynu: "+base.GetString(PATOLOGIA_KEY);
				}
				if((i | 8) == i)
				{
					if(str != "") str+=", ";
					str+=base.GetString(INNA_PRZESTRZEN_KEY);
				}
				// The whole list is written underlined, because any finding here is abnormal.
				render.Font(Lormebex.Printing.Render.DefaultUnderlineFont);
				render.Write(str);
				render.Font(Lormebex.Printing.Render.DefaultFont);
			}
			// This closes the margin opened under the heading, so later sections start at the
			// normal indent.
			render.ResetMargin();
			render.NewLine();
			
			return render;
		}
	}
}
