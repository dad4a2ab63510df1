/*
 * Keeps one free-text description under "opis". It copies that text to and from a
 * ZmianaOkolonerkowa editor's Zmiana box and writes it unchanged when rendering.
 */
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// One perirenal lesion: its description, printed as it is.
	/// </summary>
	public class ZmianaOkolonerkowaDataModule : AbstractDataModule
	{
		public static readonly string OPIS_KEY = "opis";

		public ZmianaOkolonerkowaDataModule()
		{
			name = "ZmianaOkolonerkowa";
		}

		public override void Initialize()
		{
			base.Initialize();
			this[OPIS_KEY] = "";
		}

		public override void GetData(Control control)
		{
			// Any other control type is ignored, and the stored value stays as it was.
			if (control is ZmianaOkolonerkowa)
				this[OPIS_KEY] = ((ZmianaOkolonerkowa)control).Zmiana.Text;
		}

		public override void SetData(Control control)
		{
			if (control is ZmianaOkolonerkowa)
				((ZmianaOkolonerkowa)control).Zmiana.Text = GetString(OPIS_KEY);
		}

		/// <summary>
		/// Adds no label or punctuation, so the printed fragment is exactly the stored text.
		/// </summary>
		public override Render FillRender(Render render)
		{
			render.Write(GetString(OPIS_KEY));
			return render;
		}
	}
}
