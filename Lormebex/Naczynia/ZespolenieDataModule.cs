/*
 * Stores the values of the Zespolenie form under fixed keys, seeds their defaults, binds each key
 * to a control on that form, and writes them out as one line of report text. GetData and SetData
 * rebuild the binding map on every call and then run its Get or Set, so GetDataMap is the one
 * place that ties keys to controls. FillRender reads only the stored values.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Naczynia
{
	public class ZespolenieDataModule : AbstractDataModule
	{
		/// <summary>
		/// These keys index both the stored values and the registrations in GetDataMap, so each one
		/// must stay distinct.
		/// </summary>
		public static readonly String GORNE_KEY		  = "gorne";
		public static readonly String RODZAJ_KEY	   = "rodzaj";
		public static readonly String NIEPR_KEY		= "niepr";
		public static readonly String ROZEJSCIE_KEY	= "rozej";
		public static readonly String LOK_KEY		  = "lok";
		public static readonly String WYM_KEY		  = "wym";
		public static readonly String MORFO_KEY		= "morfo";
		public static readonly String PREDK_KEY		= "przedk";
		public static readonly String ZWEZ_KEY		 = "zwez";

		public ZespolenieDataModule()
		{
			name = "Zespolenie";
		}

		public override void Initialize()
		{
			base.Initialize();

			// GORNE_KEY starts at 0, which matches none of the 1–3 cases in FillRender, so by
			// default nothing is printed for it.
			this[GORNE_KEY]	 = 0;
			this[RODZAJ_KEY]	= 1;
			this[NIEPR_KEY]	 = 1;
			this[ROZEJSCIE_KEY] = 1;
			this[LOK_KEY]	   = "";
			this[WYM_KEY]	   = "";
			this[MORFO_KEY]	 = "";
			this[PREDK_KEY]	 = 0d;
			this[ZWEZ_KEY]	  = 0d;
		}

		public override DataMap GetDataMap(Control control)
		{
			// For any control that is not a Zespolenie, the map is returned with nothing
			// registered.
			DataMap result = new DataMap(this);	

			if (control is Zespolenie)
			{
				Zespolenie zes = control as Zespolenie;
				
				result.Register(GORNE_KEY, zes, typeof(CheckBox));
				result.Register(RODZAJ_KEY, zes, typeof(RadioButton));
				result.Register(NIEPR_KEY, zes.NieprawidlowePanel, typeof(RadioButton));
				result.Register(ROZEJSCIE_KEY, zes.RozejsciePanel, typeof(RadioButton));
				result.Register(LOK_KEY, zes.LokRozejscie, typeof(String));
				result.Register(WYM_KEY, zes.WymRozejscie, typeof(String));
				result.Register(MORFO_KEY, zes.Morfo, typeof(String));
				result.Register(PREDK_KEY, zes.Predkosc, typeof(Double));
				result.Register(ZWEZ_KEY, zes.Zwezenie, typeof(Double));
			}				
			
			return result;
		}

		public override void GetData(Control control)
		{
			this.GetDataMap(control)
				.Get();
		}

		public override void SetData(Control control)
		{		
			this.GetDataMap(control)
				.Set();
		}

		public override Lormebex.Printing.Render FillRender(Lormebex.Printing.Render render)
		{
			// A value of 3 prints the combined label. Any other value, including 0, prints
			// nothing.
			Int32 value = GetInt(GORNE_KEY);
				
			if (value == 1)
			{
				render.Write("górne: ");
			}
				
			if (value == 2)
			{
				render.Write("dolne: ");
			}
				
			if (value == 3)
			{
				render.Write("górne i dolne: ");
			}

			value = GetInt(RODZAJ_KEY);
			if (value == 1)
			{
				render.Write("prawidłowe");
			}
				
			if (value == 2)
			{
				render.Write("nieprawidłowe: ");

				// The variable value is reused for each nested choice, so it must be re-read
				// before each test.
				value = GetInt(NIEPR_KEY);
				if (value == 1)
				{
					render.Write("rozejście się zespolenia: ");

					value = GetInt(ROZEJSCIE_KEY);
					if (value == 1)
					{
						render.Write("tętniak rzekomy");
						if (!EmptyVal(LOK_KEY))
						{
							render.Write(" lokalizacja: " + GetString(LOK_KEY));
						}	
						if (!EmptyVal(WYM_KEY))
						{
							render.Write(" wymiary: " + GetString(WYM_KEY));
						}
					}
					else if (value == 2)
					{
						render.Write("krwiak w tkankach otaczjących");
					}
				}
				else if (value == 2)
				{
					render.Write("zwężenie: ");
					// If MORFO_KEY is empty, the speed and narrowing are left out, even when they
					// are non-zero.
					if (!EmptyVal(MORFO_KEY))
					{
						render.Write("ocena morfologiczna: " + GetString(MORFO_KEY));
						// The invariant culture prints 1.5 as "1.5" rather than "1,5". The
						// non-breaking space keeps the unit next to its number.
						render.Write(", prędkość przepływu " + GetDouble(PREDK_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0m/s");
 						render.Write(", zwężenie " + GetDouble(ZWEZ_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0%");
					}
				}
			}
			// The line is ended even when no other text was written.
			render.NewLine();

			return render;
		}
	}
}
