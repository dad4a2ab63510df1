using System;
using System.Windows.Forms;

namespace Lormebex.Ciaza
{
    /// <summary>
    /// The statistics of the 11–14 weeks exam. Risk arrays are new double[3] {T21, T18, T13};
    /// +Infinity means "not measured" and NaN "outside the published model's range". The numbers
    /// in [..] are the entries of getReferencesForTrisomies().
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Φ((x − mean)/sd), the normal distribution function (Abramowitz &amp; Stegun 26.2.17,
        /// absolute error below 7.5e-8).
        /// </summary>
        public static double Gauss(double mean, double sd, double x)
        {
            double z = (x - mean) / sd;
            double t = 1.0 / (1.0 + 0.2316419 * Math.Abs(z));
            double q = Gestosc(Math.Abs(z), 0, 1) * t * (0.319381530 + t * (-0.356563782 + t * (1.781477937 + t * (-1.821255978 + t * 1.330274429))));
            return z >= 0 ? 1 - q : q;
        }

        private static double Gestosc(double x, double mean, double sd)
        {
            double z = (x - mean) / sd;
            return Math.Exp(-z * z / 2) / (sd * Math.Sqrt(2 * Math.PI));
        }

        /// <summary>
        /// The N of "1:N". A negative risk gives a negative N.
        /// </summary>
        public static double convertRisk2Odds(double risk)
        {
            return Math.Round(1.0 / risk);
        }

        public static double convertOdds2Risk(double odds)
        {
            return 1.0 / odds;
        }

        private static double Zakres(double x, double min, double max)
        {
            return x < min ? min : x > max ? max : x;
        }

        private static double[] Wiersz(double v)
        {
            return new double[] { v, v, v };
        }

        // [2] Snijders, Sebire, Nicolaides 1995, trisomy 18 and 13: N of the risk 1:N at the ages
        // below, at 12, 16, 20 and 40 weeks.
        private static readonly double[] wiekTabeli = { 20, 25, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45 };
        private static readonly double[] tygodnieTabeli = { 12, 16, 20, 40 };
        private static readonly double[,] T18 = {
            { 2484, 3590, 4897, 18013 }, { 2200, 3179, 4336, 15951 }, { 1456, 2103, 2869, 10554 },
            { 1263, 1825, 2490, 9160 }, { 1072, 1549, 2114, 7775 }, { 891, 1287, 1755, 6458 },
            { 725, 1047, 1429, 5256 }, { 580, 837, 1142, 4202 }, { 456, 659, 899, 3307 },
            { 354, 512, 698, 2569 }, { 272, 393, 537, 1974 }, { 208, 300, 409, 1505 },
            { 157, 227, 310, 1139 }, { 118, 171, 233, 858 }, { 89, 128, 175, 644 },
            { 66, 96, 131, 481 }, { 50, 72, 98, 359 }, { 37, 53, 73, 267 } };
        private static readonly double[,] T13 = {
            { 7826, 11042, 14656, 42423 }, { 6930, 9778, 12978, 37567 }, { 4585, 6470, 8587, 24856 },
            { 3980, 5615, 7453, 21573 }, { 3378, 4766, 6326, 18311 }, { 2806, 3959, 5254, 15209 },
            { 2284, 3222, 4277, 12380 }, { 1826, 2576, 3419, 9876 }, { 1437, 2027, 2691, 7788 },
            { 1116, 1575, 2090, 6050 }, { 858, 1210, 1606, 4650 }, { 654, 922, 1224, 3544 },
            { 495, 698, 927, 2683 }, { 373, 526, 698, 2020 }, { 280, 395, 524, 1516 },
            { 210, 296, 392, 1134 }, { 156, 220, 292, 846 }, { 117, 164, 218, 630 } };

        private static int Przedzial(double[] os, double x)
        {
            int i = 0;
            while (i < os.Length - 2 && x > os[i + 1])
                i++;
            return i;
        }

        /// <summary>
        /// The table's risk, log-linear between its ages and between its weeks.
        /// </summary>
        private static double Tabela(double[,] t, double wiek, double tydzien)
        {
            double a = Zakres(wiek, 20, 45), w = Zakres(tydzien, 12, 40);
            int i = Przedzial(wiekTabeli, a), j = Przedzial(tygodnieTabeli, w);
            double fa = (a - wiekTabeli[i]) / (wiekTabeli[i + 1] - wiekTabeli[i]);
            double fw = (w - tygodnieTabeli[j]) / (tygodnieTabeli[j + 1] - tygodnieTabeli[j]);
            double l = (1 - fa) * (1 - fw) * Math.Log(t[i, j]) + fa * (1 - fw) * Math.Log(t[i + 1, j])
                + (1 - fa) * fw * Math.Log(t[i, j + 1]) + fa * fw * Math.Log(t[i + 1, j + 1]);
            return 1 / Math.Exp(l);
        }

        /// <summary>
        /// The maternal age risks at the given gestation [1-2]. T21: the term risk of Morris et
        /// al. 2002 times the gestation factor of Snijders et al. 1999 (weeks 10–40); T18 and T13:
        /// the table of Snijders et al. 1995 (weeks 12–40).
        /// </summary>
        public static double[] calcMaternalRisk_StudyDate(double ageYears, double gaWeeks)
        {
            double lg = Math.Log10(Zakres(gaWeeks, 10, 40));
            double termin = 1 / (1 + Math.Exp(7.330 - 4.211 / (1 + Math.Exp(-0.282 * (ageYears - 37.23)))));
            double t21 = termin * Math.Pow(10, 0.2718 * lg * lg - 1.023 * lg + 0.9425);
            return new double[] { t21, Tabela(T18, ageYears, gaWeeks), Tabela(T13, ageYears, gaWeeks) };
        }

        /// <summary>
        /// The LRs of a mixture of a CRL-dependent distribution of log10 x (around mDep) and a
        /// CRL-independent one. Rows: euploid, T21, T18, T13; columns: the CRL-dependent share,
        /// its SD, the CRL-independent median and the SD of its log10.
        /// </summary>
        private static double[] LRMieszaniny(double[,] m, double x, double mDep)
        {
            double[] f = new double[4];
            for (int k = 0; k < 4; k++)
                f[k] = m[k, 0] * Gestosc(x, mDep, m[k, 1]) + (1 - m[k, 0]) * Gestosc(x, Math.Log10(m[k, 2]), m[k, 3]);
            return new double[] { f[1] / f[0], f[2] / f[0], f[3] / f[0] };
        }

        // [3] Wright et al. 2008: euploid 95% CRL-dependent; T21, T18 and T13 mostly
        // CRL-independent with medians 3.4, 5.5 and 4.0 mm.
        private static readonly double[,] NTMieszanina = {
            { 0.95, 0.0887, 2.0, 0.12 }, { 0.05, 0.0887, 3.4, 0.18 },
            { 0.30, 0.0887, 5.5, 0.23 }, { 0.15, 0.0887, 4.0, 0.22 } };

        /// <summary>
        /// The NT LRs at CRL 45–84 mm [3].
        /// </summary>
        public static double[] calcLRFromMixtureNT(double crl, double nt)
        {
            if (nt <= 0)
                return Wiersz(double.PositiveInfinity);
            if (crl < 45 || crl > 84)
                return Wiersz(double.NaN);
            double mediana = -0.3599 + 0.0127 * crl - 0.000058 * crl * crl;
            return LRMieszaniny(NTMieszanina, Math.Log10(nt), mediana);
        }

        /// <summary>
        /// The FHR LRs [9]: the deviation from the euploid median for the CRL (165/min at 45 mm
        /// falling to 155/min at 84 mm), Gaussian in each group {mean, SD}.
        /// </summary>
        public static double[] calcLR_FHR(double fhr, int gaDays, double crl)
        {
            if (fhr <= 0)
                return Wiersz(double.PositiveInfinity);
            if (crl < 45 || crl > 84)
                return Wiersz(double.NaN);
            double delta = fhr - (176.5 - 0.2564 * crl);
            double f = Gestosc(delta, 0, 8.0);
            return new double[] { Gestosc(delta, 2.3, 9.1) / f, Gestosc(delta, -3.1, 10.4) / f, Gestosc(delta, 14.7, 12.1) / f };
        }

        // [5] log10 median at sampling, for the reference analyser: {value at 77 days, per day,
        // per kg above 69, Afro-Caribbean, South Asian, East Asian, mixed, smoker, IVF,
        // nulliparous}; [8] twin factors {monochorionic, dichorionic}.
        private static readonly double[] PAPPA = { -0.0362, 0.0306, -0.0047, 0.1835, 0.0531, 0.0406, 0.0414, -0.0808, -0.0458, -0.0177 };
        private static readonly double[] HCG = { 1.7135, -0.0085, -0.0032, 0.0491, -0.0069, 0.0373, 0.0, -0.0386, 0.0395, 0.0215 };
        private static readonly double[] PAPPABliznieta = { 1.86, 2.19 };
        private static readonly double[] HCGBliznieta = { 1.98, 2.10 };

        private static double MoM(double[] w, double[] bliznieta, double stezenie, int dni, double masa, bool afro, bool poludniowoAzj,
            bool wschodnioAzj, bool mieszane, bool palenie, bool ivf, bool nierodka, PappaSystem analizator, int ciazaMnoga)
        {
            if (stezenie <= 0)
                return 0;
            double log = w[0] + w[1] * (dni - 77) + w[2] * ((masa > 0 ? masa : 69) - 69) + (afro ? w[3] : 0) + (poludniowoAzj ? w[4] : 0)
                + (wschodnioAzj ? w[5] : 0) + (mieszane ? w[6] : 0) + (palenie ? w[7] : 0) + (ivf ? w[8] : 0) + (nierodka ? w[9] : 0);
            double mom = stezenie / Math.Pow(10, log);
            return ciazaMnoga == 1 || ciazaMnoga == 2 ? mom / bliznieta[ciazaMnoga - 1] : mom;
        }

        public static double calcPappaMom(double concentration, int gaDaysAtSample, double weightKg, bool afroCaribbean, bool southAsian,
            bool eastAsian, bool mixed, bool smoker, bool ivf, bool nulliparous, PappaSystem analyser, int multiGestation)
        {
            return MoM(PAPPA, PAPPABliznieta, concentration, gaDaysAtSample, weightKg, afroCaribbean, southAsian, eastAsian, mixed,
                smoker, ivf, nulliparous, analyser, multiGestation);
        }

        public static double calchCGMom(double concentration, int gaDaysAtSample, double weightKg, bool afroCaribbean, bool southAsian,
            bool eastAsian, bool mixed, bool smoker, bool ivf, bool nulliparous, PappaSystem analyser, int multiGestation)
        {
            return MoM(HCG, HCGBliznieta, concentration, gaDaysAtSample, weightKg, afroCaribbean, southAsian, eastAsian, mixed,
                smoker, ivf, nulliparous, analyser, multiGestation);
        }

        // [6-7] log10 MoM {SD euploid, T21 mean at 77 days, T21 change per day, T21 SD, T18 mean,
        // T18 SD, T13 mean, T13 SD}; sampling at 11+0 to 13+6 weeks.
        private static readonly double[] PAPPALR = { 0.24, -0.347, 0.00735, 0.23, -0.699, 0.30, -0.602, 0.28 };
        private static readonly double[] HCGLR = { 0.27, 0.255, 0.00435, 0.27, -0.699, 0.30, -0.301, 0.30 };

        private static double[] LRBiochemii(double[] w, double mom, int dni)
        {
            if (mom <= 0)
                return Wiersz(double.PositiveInfinity);
            if (dni < 77 || dni > 97)
                return Wiersz(double.NaN);
            double x = Math.Log10(mom), f = Gestosc(x, 0, w[0]);
            return new double[] { Gestosc(x, w[1] + w[2] * (dni - 77), w[3]) / f, Gestosc(x, w[4], w[5]) / f, Gestosc(x, w[6], w[7]) / f };
        }

        public static double[] calcPappa_LR(double mom, double mom2, int gaDaysAtSample, int multiGestation)
        {
            return LRBiochemii(PAPPALR, mom, gaDaysAtSample);
        }

        public static double[] calchCG_LR(double mom, double mom2, int gaDaysAtSample, int multiGestation)
        {
            return LRBiochemii(HCGLR, mom, gaDaysAtSample);
        }

        // [10] Maiz et al. 2012: the CRL-dependent share in euploids is 97% (93% for Afro-Caribbean
        // women); rows and columns as for NT.
        private static readonly double[,] DVMieszanina = {
            { 0.97, 0.09, 1.50, 0.12 }, { 0.20, 0.09, 1.50, 0.12 },
            { 0.15, 0.09, 1.70, 0.13 }, { 0.25, 0.09, 1.55, 0.13 } };

        public static double[] calcLRFromMixtureDV_PIV(double crl, double piv, bool afroCaribbean)
        {
            if (crl < 45 || crl > 84)
                return Wiersz(double.NaN);
            double[,] m = (double[,])DVMieszanina.Clone();
            if (afroCaribbean)
                m[0, 0] = 0.93;
            return LRMieszaniny(m, Math.Log10(piv), Math.Log10(1.1) - 0.00106 * (crl - 45));
        }

        public static string getReferencesForTrisomies()
        {
            return "Piśmiennictwo\n"
                + "[1] Morris JK, Mutton DE, Alberman E. Revised estimates of the maternal age specific live birth prevalence of Down's syndrome. J Med Screen 2002;9:2–6.\n"
                + "[2] Snijders RJM, Sundberg K, Holzgreve W, Henry G, Nicolaides KH. Maternal age- and gestation-specific risk for trisomy 21. Ultrasound Obstet Gynecol 1999;13:167–170; "
                + "Snijders RJM, Sebire NJ, Nicolaides KH. Maternal age and gestational age-specific risk for chromosomal defects. Fetal Diagn Ther 1995;10:356–367.\n"
                + "[3] Wright D, Kagan KO, Molina FS, Gazzoni A, Nicolaides KH. A mixture model of nuchal translucency thickness in screening for chromosomal defects. Ultrasound Obstet Gynecol 2008;31:376–383.\n"
                + "[4] Kagan KO, Cicero S, Staboulidou I, Wright D, Nicolaides KH. Fetal nasal bone in screening for trisomies 21, 18 and 13 and Turner syndrome at 11–13 weeks of gestation. Ultrasound Obstet Gynecol 2009;33:259–264.\n"
                + "[5] Kagan KO, Wright D, Spencer K, Molina FS, Nicolaides KH. First-trimester screening for trisomy 21 by free beta-hCG and PAPP-A: impact of maternal and pregnancy characteristics. Ultrasound Obstet Gynecol 2008;31:493–502.\n"
                + "[6] Kagan KO, Wright D, Baker A, Sahota D, Nicolaides KH. Screening for trisomy 21 by maternal age, fetal nuchal translucency thickness, free beta-hCG and PAPP-A. Ultrasound Obstet Gynecol 2008;31:618–624.\n"
                + "[7] Kagan KO, Wright D, Valencia C, Maiz N, Nicolaides KH. Screening for trisomies 21, 18 and 13 by maternal age, fetal nuchal translucency, fetal heart rate, free beta-hCG and PAPP-A. Hum Reprod 2008;23:1968–1975.\n"
                + "[8] Madsen HN, Ball S, Wright D, et al. A reassessment of biochemical marker distributions in trisomy 21-affected and unaffected twin pregnancies in the first trimester. Ultrasound Obstet Gynecol 2011;37:38–47.\n"
                + "[9] Akcja serca płodu: jak [7].\n"
                + "[10] Maiz N, Wright D, Ferreira AFA, Syngelaki A, Nicolaides KH. A mixture model of ductus venosus pulsatility index in screening for aneuploidies at 11–13 weeks' gestation. Fetal Diagn Ther 2012;31:221–229.\n"
                + "[11] Kagan KO, Valencia C, Livanos P, Wright D, Nicolaides KH. Tricuspid regurgitation in screening for trisomies 21, 18 and 13 and Turner syndrome at 11+0 to 13+6 weeks of gestation. Ultrasound Obstet Gynecol 2009;33:18–22.\n"
                + "[12] Nicolaides KH. Nuchal translucency and other first-trimester sonographic markers of chromosomal abnormalities. Am J Obstet Gynecol 2004;191:45–67.\n"
                + "[13] Ryzyko kombinowane = ryzyko podstawowe × iloczyn współczynników LR zaznaczonych wierszy.";
        }

        /// <summary>
        /// The nearest ancestor of the given type; null if none.
        /// </summary>
        public static Control GetParent(Control control, Type type)
        {
            for (Control c = control.Parent; c != null; c = c.Parent)
            {
                if (type.IsInstanceOfType(c))
                    return c;
            }
            return null;
        }
    }
}
