using System;

namespace Lormebex.Common
{
    /// <summary>
    /// The patient's data, entered in the main window.
    /// </summary>
    public class DaneOsoboweDataModule : AbstractDataModule
    {
        public static readonly string NAZWISKO_KEY = "nazwisko";
        /// <summary>
        /// Exactly "kobieta" means a woman.
        /// </summary>
        public static readonly string PLEC_KEY = "plec";
        /// <summary>
        /// Holds the birth date, as a DateTime.
        /// </summary>
        public static readonly string WIEK_KEY = "wiek";
        /// <summary>
        /// The PESEL, then further items after ';' (a fifth item "T" marks a smoker).
        /// </summary>
        public static readonly string PESEL_KEY_PLUS_PATOLOGIE = "pesel";

        public DaneOsoboweDataModule()
        {
            name = "DaneOsobowe";
        }

        public override void Initialize()
        {
            base.Initialize();
            this[NAZWISKO_KEY] = "";
            this[PLEC_KEY] = "";
            this[WIEK_KEY] = DateTime.Today;
            this[PESEL_KEY_PLUS_PATOLOGIE] = "";
        }
    }
}
