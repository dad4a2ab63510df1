using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Printing
{
    public static class FunHelp
    {
        /// <summary>
        /// The closing block shared by the exams: the filled parts only, one per line, with no
        /// NewLine after the last one. The font is left as it is.
        /// </summary>
        public static Render lastPagePrint(Render render, string inneMaterialy, string lekarzeKonsultujacy, string wnioski, string zalecenia)
        {
            var parts = new List<string>();
            if (!string.IsNullOrEmpty(wnioski))
            {
                parts.Add("Wnioski: " + wnioski);
            }
            if (!string.IsNullOrEmpty(zalecenia))
            {
                parts.Add("Zalecenia: " + zalecenia);
            }
            if (!string.IsNullOrEmpty(inneMaterialy))
            {
                parts.Add("Inne materiały: " + inneMaterialy);
            }
            if (!string.IsNullOrEmpty(lekarzeKonsultujacy))
            {
                parts.Add("Lekarze konsultujący: " + lekarzeKonsultujacy.Replace("\n", ", "));
            }
            for (int i = 0; i < parts.Count; i++)
            {
                if (i > 0)
                {
                    render.NewLine();
                }
                render.Write(parts[i]);
            }
            return render;
        }

        /// <summary>
        /// Over the panel's direct-child boxes that are ticked and carry a gestational age in days
        /// (an int Tag above 0): X = the sum of those days, Y = how many there are; (0, 0) for none.
        /// </summary>
        public static Point sumaWeek(Control panel)
        {
            int suma = 0, ile = 0;
            foreach (Control c in panel.Controls)
            {
                CheckBox box = c as CheckBox;
                if (box != null && box.Checked && box.Tag is int && (int)box.Tag > 0)
                {
                    suma += (int)box.Tag;
                    ile++;
                }
            }
            return new Point(suma, ile);
        }
    }
}
