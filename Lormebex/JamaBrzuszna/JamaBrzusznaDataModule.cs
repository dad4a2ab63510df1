/*
 * Holds the data for the whole abdominal exam. That data is a set of plain fields plus one child
 * data module for each organ, stored under the "*…:" keys and created and initialized in
 * Initialize. GetData and SetData run the base first and then pass the same page to each child.
 * Each child acts only on its own page type, except that the kidney children are handed the nested
 * control of Page7 or Page8. MODULY_WYBRANE is a bit mask of chosen organs read from Page1.
 * SetData uses it together with the stored sex to enable or disable pages, and FillRender uses
 * both to decide which organ sections are printed.
 */
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// Summary description for JamaBrzusznaModule.
	/// </summary>
	public class JamaBrzusznaDataModule : MainDataModule
	{
		//KEYS

		public static readonly string INNE="innerez";
		public static readonly string WNIOSKI="wnioskibad";
		public static readonly string INNEMATERIALY="innebad";
		public static readonly string LEKARZEKIER="lekkier";
		public static readonly string LEKARZEKONS="lekkons";

		/// <summary>
		/// These keys hold child data modules, not plain values. For the aorta, the part before the
		/// colon matches the name that AortaDataModule gives itself. The two kidney keys hold
		/// separate instances of the same type.
		/// </summary>
		public static readonly string WATROBA_KEY="*Watroba:watroba";
		public static readonly string PECHERZYK_KEY="*PecherzykZolciowy:pecherzyk";
		public static readonly string TRZUSTKA_KEY="*Trzustka:trzustka";
		public static readonly string SLEDZIONA_KEY="*Sledziona:sledziona";
		public static readonly string AORTA_KEY="*Aorta:aorta";
		public static readonly string NERKA_PRAWA_KEY="*Nerka:nerka_prawa";
		public static readonly string NERKA_LEWA_KEY="*Nerka:nerka_lewa";
		public static readonly string NADNERCZA_PECHERZ_KEY="*NadnerczaPecherz:nadnercza_pecherz";
		public static readonly string KROK_KEY="*GruczolKrokowy:krok";
		public static readonly string MACICA_KEY="*MacicaBrzuch:macica";
		public static readonly string KOMENTARZ_KEY="koment";

		public static readonly string BADANIE_KEY="badanie";

		/// <summary>
		/// NERKI_ZALECENIA holds a checkbox bit mask from Page14, which FillRender expands with
		/// Strings.GetCombination.
		/// </summary>
		public static readonly string NERKI_ZALECENIA="nerki_zal";
		public static readonly string NERKI_WNIOSKI="nerki_wn";
		/// <summary>
		/// Bit mask of the organs chosen on Page1, as tested in FillRender: 1 Watroba, 2 Pecherzyk,
		/// 4 Trzustka, 8 Sledziona, 16 Aorta, 32 both kidneys, 64 NadnerczaPecherz, 128
		/// GruczolKrokowy, 256 Macica.
		/// </summary>
		public static readonly string MODULY_WYBRANE="moduly_wybrane";

		public override string NazwaBadania()
		{
			return "Jama brzuszna";
		}

		public JamaBrzusznaDataModule():base()
		{
			name="JamaBrzuszna";
		}

		public override void Initialize()
		{
			base.Initialize();
			base[WNIOSKI]="";
			base[INNEMATERIALY]="";
			base[LEKARZEKIER]="";
			base[LEKARZEKONS]="";
			base[INNE]="";
			
			// Each child is initialized before it is stored, so its defaults exist before any page
			// is read or printed. The right and left kidneys get distinct instances so that their
			// values stay separate.
			var wm=new WatrobaDataModule();
			wm.Initialize();
			base[WATROBA_KEY]=wm;
			
			var pm=new PecherzykZolciowyDataModule();
			pm.Initialize();
			base[PECHERZYK_KEY]=pm;
			
			var tm=new TrzustkaDataModule();
			tm.Initialize();
			base[TRZUSTKA_KEY]=tm;
			
			var sm=new SledzionaDataModule();
			sm.Initialize();
			base[SLEDZIONA_KEY]=sm;
			
			var am=new AortaDataModule();
			am.Initialize();
			base[AORTA_KEY]=am;
			
			var npm=new NerkaDataModule();
			npm.Initialize();
			base[NERKA_PRAWA_KEY]=npm;
			
			var nlm=new NerkaDataModule();
			nlm.Initialize();
			base[NERKA_LEWA_KEY]=nlm;
			
			var nadm=new NadnerczaPecherzDataModule();
			nadm.Initialize();
			base[NADNERCZA_PECHERZ_KEY]=nadm;
			
			var km=new GruczolKrokowyDataModule();
			km.Initialize();
			base[KROK_KEY]=km;
			
			var mm=new MacicaDataModule();
			mm.Initialize();
			base[MACICA_KEY]=mm;
			base[KOMENTARZ_KEY]="";
			base[NERKI_ZALECENIA]=0;
			base[NERKI_WNIOSKI]="";
			
			// At 0, no organ bit is set, so FillRender prints no organ section until Page1 has
			// been read.
			base[MODULY_WYBRANE]=0;

			// The default examiner is the current user's signature. A Page12 read replaces it with
			// the combo text.
			base[BADANIE_KEY] = User.Current.Podpis;
		}

		public override void GetData(Control control)
		{
			base.GetData (control);

			if(control is PageSuma)
			{
				var page = (PageSuma)control;
				MainForm.GetDodDane(this, page);
			}

			if(control is Page1)
			{   
				// GetCheckBoxData packs the ticked organ boxes into the int mask that SetData and
				// FillRender test.
				base[MODULY_WYBRANE] = base.GetCheckBoxData(((Page1)control).ModulyGroup);
			}
			
			((WatrobaDataModule)base[WATROBA_KEY]).GetData(control);
			((PecherzykZolciowyDataModule)base[PECHERZYK_KEY]).GetData(control);
			((TrzustkaDataModule)base[TRZUSTKA_KEY]).GetData(control);
			((SledzionaDataModule)base[SLEDZIONA_KEY]).GetData(control);
			((AortaDataModule)base[AORTA_KEY]).GetData(control);

			// Both kidney pages share NerkaDataModule, so the page type decides which instance
			// gets the data. That instance is given the page's nested kidney control rather than
			// the page itself.
			if(control is Page7)
			{    
				((NerkaDataModule)base[NERKA_PRAWA_KEY]).GetData(((Page7)control).NerkaPrawa);
			}
			if(control is Page8)
			{
				((NerkaDataModule)base[NERKA_LEWA_KEY]).GetData(((Page8)control).NerkaLewa);
			}

			((NadnerczaPecherzDataModule)base[NADNERCZA_PECHERZ_KEY]).GetData(control);
			((GruczolKrokowyDataModule)base[KROK_KEY]).GetData(control);
			((MacicaDataModule)base[MACICA_KEY]).GetData(control);
	
			if(control is Page12)
			{
				Page12 page=(Page12)control;
				base[KOMENTARZ_KEY]=page.Komentarz.Text;
				base[BADANIE_KEY] = page.BadanieWykonalCombo.Text;
			}

			if(control is Page14)
			{    
				Page14 page=control as Page14;
				// The ticked recommendation boxes are packed into an int mask, and the conclusions
				// text is copied verbatim.
				base[NERKI_ZALECENIA] = base.GetCheckBoxData(page.ZaleceniaGroup);
				base[NERKI_WNIOSKI] = page.Wnioski.Text;
			}
		}

		public override void SetData(Control control)
		{
			base.SetData(control);
			
			if(control is Lormebex.Common.PageSuma)
			{
				Lormebex.Common.PageSuma page = (Lormebex.Common.PageSuma)control;
				MainForm.SetDodDane(this, page);
			}

			((WatrobaDataModule)base[WATROBA_KEY]).SetData(control);
			((PecherzykZolciowyDataModule)base[PECHERZYK_KEY]).SetData(control);
			((TrzustkaDataModule)base[TRZUSTKA_KEY]).SetData(control);
			((SledzionaDataModule)base[SLEDZIONA_KEY]).SetData(control);
			((AortaDataModule)base[AORTA_KEY]).SetData(control);

			if(control is Page7)
			{
				((NerkaDataModule)base[NERKA_PRAWA_KEY]).SetData(((Page7)control).NerkaPrawa);
			}
			if(control is Page8)
			{
				((NerkaDataModule)base[NERKA_LEWA_KEY]).SetData(((Page8)control).NerkaLewa);
			}

			((NadnerczaPecherzDataModule)base[NADNERCZA_PECHERZ_KEY]).SetData(control);
			
			// This unboxing cast requires the key to hold an int. Initialize and GetData both
			// store an int there.
			int modules = (int) base[MODULY_WYBRANE];


			if(control is Page10 || control is Page12 || control is Lormebex.Ginekologia.Page2 || control is Lormebex.Ginekologia.Page4 || control is Lormebex.Ginekologia.Page5 ||  control is Page1)
			{
				var dom = (DaneOsoboweDataModule) base[DANE_OSOBOWE_KEY];
				var plec = (string) dom[DaneOsoboweDataModule.PLEC_KEY];
			
				// For "kobieta", Page10 is disabled and Page1's prostate box is cleared and
				// disabled. The three gynaecology pages are enabled only when bit 256 is set;
				// otherwise their Enabled state is left as it was. For example, with modules =
				// 257, Ginekologia.Page2 is enabled.
				if(plec=="kobieta")
				{   
					if(control is Page10) control.Enabled=false;
					if(modules == (modules | 256))
					{
						if(control is Lormebex.Ginekologia.Page2) control.Enabled=true;
						if(control is Lormebex.Ginekologia.Page4) control.Enabled=true;
						if(control is Lormebex.Ginekologia.Page5) control.Enabled=true;
					}
					if(control is Page12) ((Page12)control).ZaleceniaGroup.Enabled=true;

					if(control is Page1)
					{
						var page1 = (Page1) control;
						// The chained assignment sets Checked to false first, then sets Enabled to
						// that same false.
						page1.Gruczol.Enabled=page1.Gruczol.Checked=false;
						page1.Macica.Enabled=true;
					}
				}
				else
				{
					// For any other sex value, Page10 is enabled only when bit 128 is set. The
					// gynaecology pages and Page12's recommendation group are disabled, and
					// Page1's uterus box is cleared and disabled.
					if(modules == (modules | 128))
					{
						if(control is Page10) control.Enabled=true;
					}
					if(control is Lormebex.Ginekologia.Page2) control.Enabled=false;
					if(control is Lormebex.Ginekologia.Page4) control.Enabled=false;
					if(control is Lormebex.Ginekologia.Page5) control.Enabled=false;
					if(control is Page12) ((Page12)control).ZaleceniaGroup.Enabled=false;
					if(control is Page1)
					{
						var page1=(Page1)control;
						page1.Gruczol.Enabled=true;
						page1.Macica.Enabled=page1.Macica.Checked=false;
					}
				}
			}


			((GruczolKrokowyDataModule)base[KROK_KEY]).SetData(control);
			((MacicaDataModule)base[MACICA_KEY]).SetData(control);

			if(control is Page12)
			{
				Page12 page=(Page12)control;
				page.Komentarz.Text=base.GetString(KOMENTARZ_KEY);
				page.BadanieWykonalCombo.Text=base.GetString(BADANIE_KEY);
			}
			
			if(control is Page14)
			{    
				Page14 page=control as Page14;
				base.SetCheckBoxData(NERKI_ZALECENIA, page.ZaleceniaGroup);
				page.Wnioski.Text=base.GetString(NERKI_WNIOSKI);
			}

			if(control is Page1)
			{
				// Page1's organ boxes are restored from the stored mask last, after the sex rule
				// has set their Enabled state.
				base.SetCheckBoxData((int)base[MODULY_WYBRANE], ((Page1)control).ModulyGroup);
			}
		}

		public override Lormebex.Printing.Render FillRender(Lormebex.Printing.Render render)
		{
			// The base output comes first, followed by a blank line before the organ sections.
			render = base.FillRender(render);

			render.NewLine();

			int modules = (int)base[MODULY_WYBRANE];

			// Each organ prints only if its bit is set, in fixed order. Example: modules = 49 (1 +
			// 16 + 32) prints the liver, the aorta and both kidneys.
			if(modules == (modules | 1))
			{
				render = ((WatrobaDataModule)base[WATROBA_KEY]).FillRender(render);
			}
				 
			if(modules == (modules | 2))
			{
				render = ((PecherzykZolciowyDataModule)base[PECHERZYK_KEY]).FillRender(render);
			}
				 
			if(modules == (modules | 4))
			{
				render = ((TrzustkaDataModule)base[TRZUSTKA_KEY]).FillRender(render);
			}	
				 
			if(modules == (modules | 8))
			{
				render = ((SledzionaDataModule)base[SLEDZIONA_KEY]).FillRender(render);
			}
				 
			if(modules == (modules | 16))
			{
				render = ((AortaDataModule)base[AORTA_KEY]).FillRender(render);
			}	
				 
			// One bit, 32, covers both kidneys. Each kidney gets its own bold heading and indented
			// margin, and the kidney recommendations and conclusions are printed only within this
			// bit.
			if(modules == (modules | 32))
			{
				render.Font(Lormebex.Printing.Render.DefaultBoldFont);
				render.Write("Nerka prawa");
				render.Font(Lormebex.Printing.Render.DefaultFont);
				render.NewLine();
				render.Write("   ");
				render.SetMargin();
				render = ((NerkaDataModule)base[NERKA_PRAWA_KEY]).FillRender(render);
				render.ResetMargin();
			
				render.Font(Lormebex.Printing.Render.DefaultBoldFont);
				render.Write("Nerka lewa");
				render.Font(Lormebex.Printing.Render.DefaultFont);
				render.NewLine();
				render.Write("   ");
				render.SetMargin();
				render = ((NerkaDataModule)base[NERKA_LEWA_KEY]).FillRender(render);
				render.ResetMargin();
							
				if(!base.EmptyVal(NERKI_ZALECENIA))
				{
					render.Write("Zalecenia: "+Strings.GetCombination(base.GetInt(NERKI_ZALECENIA), Strings.Jama.NERKI_ZAL));
					render.NewLine();
				}
				if(!base.EmptyVal(NERKI_WNIOSKI))
				{
					render.Write("Wnioski: "+base.GetString(NERKI_WNIOSKI));
					render.NewLine();
				}
			}
			if(modules == (modules | 64))
			{
				render = ((NadnerczaPecherzDataModule)base[NADNERCZA_PECHERZ_KEY]).FillRender(render);
			}
			
			// The sex is read again here. The prostate prints only when the sex is not "kobieta"
			// and bit 128 is set, and the uterus only when it is "kobieta" and bit 256 is set. A
			// bit left over for the other sex therefore prints nothing.
			var plec = (string) (((AbstractDataModule)base[DANE_OSOBOWE_KEY])[Lormebex.Common.DaneOsoboweDataModule.PLEC_KEY]);
			
			if(plec != "kobieta")
			{
				if(modules == (modules | 128))
				{
					render = ((GruczolKrokowyDataModule)base[KROK_KEY]).FillRender(render);
				}
			}
			else
			{
				if(modules == (modules | 256))
				{
					render = ((MacicaDataModule)base[MACICA_KEY]).FillRender(render);
				}
			}
			
			string str=base.GetString(KOMENTARZ_KEY);
			if(!base.Empty(str))
			{
				render.Write("Wnioski diagnostyczne: "+str);
				render.NewLine();
			}

		    render = Lormebex.Printing.FunHelp.lastPagePrint(render, 
		        base.GetString(INNEMATERIALY), 
		        base.GetString(LEKARZEKONS), 
		        base.GetString(WNIOSKI), 
		        base.GetString(INNE));
			
			// A blank line separates the signature. The examiner's name is written inside a margin
			// that starts after "Badanie wykonał ".
			render.NewLine();
			render.Write(" ");
			render.NewLine();
			render.Write("Badanie wykonał ");
			render.SetMargin();
			render.Write(base.GetString(BADANIE_KEY));
			render.ResetMargin();
			
			return render;
		}
	}
}
