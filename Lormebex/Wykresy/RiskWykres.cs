namespace Lormebex.Wykresy
{
    /// <summary>
    /// The risk of spontaneous delivery at or before 32 weeks [%] against the cervical length
    /// [mm] measured by transvaginal sonography at 23 weeks: 78% at 5 mm, 4% at 15 mm and 0.5% at
    /// 40 mm (Heath VC, Southall TR, Souka AP, Elisseou A, Nicolaides KH. Ultrasound Obstet
    /// Gynecol 1998;12:312–317).
    /// </summary>
    public class RiskWykres : Wykres
    {
        public RiskWykres()
        {
            tytul = "Ryzyko porodu ≤ 32 tyg. a długość szyjki macicy (Heath i wsp., Ultrasound Obstet Gynecol 1998;12:312–317)";
            opisX = "długość szyjki [mm]";
            opisY = "ryzyko [%]";
            krzywa = new[] { new System.Drawing.PointF(5, 78), new System.Drawing.PointF(15, 4), new System.Drawing.PointF(40, 0.5f) };
        }

        /// <summary>
        /// The curve's value at x, linear between its points and the end value outside them.
        /// </summary>
        public double getVal(double x)
        {
            if (x <= krzywa[0].X)
                return krzywa[0].Y;
            for (int i = 1; i < krzywa.Length; i++)
            {
                if (x <= krzywa[i].X)
                    return krzywa[i - 1].Y + (x - krzywa[i - 1].X) * (krzywa[i].Y - krzywa[i - 1].Y) / (krzywa[i].X - krzywa[i - 1].X);
            }
            return krzywa[krzywa.Length - 1].Y;
        }
    }
}
