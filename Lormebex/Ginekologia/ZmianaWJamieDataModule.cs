/*
 * Holds one ZmianaWJamie finding as keyed values: a location, two dimensions and a flag.
 * GetDataMap binds the first three to the control's fields. GetData and SetData move those three
 * through the map and copy the flag by hand, and FillRender writes all four as one line of text.
 */
using Lormebex.Printing;
using System.Windows.Forms;

namespace Lormebex.Ginekologia
{
	/// <summary>
	/// Description of ZmianaWJamieDataModule.
	/// </summary>
	public class ZmianaWJamieDataModule : AbstractDataModule
	{
		public static readonly string LOK_KEY = "lok";
		public static readonly string WYM_X_KEY = "wymx";
		public static readonly string WYM_Y_KEY = "wymy";
		public static readonly string PLP_KEY = "plpkey";
		public ZmianaWJamieDataModule()
		{
			name="ZmianaWJamie";
		}

		public override void Initialize() {
		    		base.Initialize();
		    		// These defaults give FillRender values to print before any GetData.
		    		this[LOK_KEY]="";
		    		this[WYM_X_KEY] = 0.0;
		    		this[WYM_Y_KEY] = 0.0;
		    		this[PLP_KEY]=false;
		    	}
		    	
		    	public override DataMap GetDataMap(Control control) {
		    		DataMap map = new DataMap(this);
		    		// For any other control the map stays empty, so its Get or Set moves nothing.
		    		if(control is ZmianaWJamie) {
		    			ZmianaWJamie zwj = (control as ZmianaWJamie);
		    			map.Register(LOK_KEY, zwj.Lokalizacja, typeof(string));
		    			map.Register(WYM_X_KEY, zwj.WymiaryX, typeof(double));
		    			map.Register(WYM_Y_KEY, zwj.WymiaryY, typeof(double));
		    		}
		    		return map;
		    	}
		    	
		    	public override void GetData(Control control) {
		    		GetDataMap(control).Get();
		    		ZmianaWJamie zwj = (control as ZmianaWJamie);
		    		// The flag is not registered in the map, so it is read from checkBoxPlp
		    		// directly.
		    		this[PLP_KEY]=zwj.checkBoxPlp.Checked;
		    	}
		    	
		    	public override void SetData(Control control) {
		    		GetDataMap(control).Set();
		    		ZmianaWJamie zwj = (control as ZmianaWJamie);
		    		zwj.checkBoxPlp.Checked=GetBool(PLP_KEY);
		    	}
		    	
		    	public override Render FillRender(Render render) {
		    		render.Write("lokalizacja: "+GetString(LOK_KEY));
		    		// Non-breaking spaces keep each number, its unit and the x between them
		    		// together on one line.
		    		render.Write(", wymiary: " + GetDouble(WYM_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0" + GetDouble(WYM_Y_KEY).ToString(INV)+"\u00A0mm");
		    		if(GetBool(PLP_KEY)) {
		    			render.Write(", najpewniej polip(y) endometrialny(e)");
		    		}
		    		render.NewLine();
		    		return render;
		    	}
	}
}
