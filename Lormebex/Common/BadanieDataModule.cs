using System;
using System.Configuration;

namespace Lormebex.Common
{
    /// <summary>
    /// The exam's own data from the first page: its date, the device and the company data.
    /// </summary>
    public class BadanieDataModule : AbstractDataModule
    {
        public static readonly string DATA_BADANIA_KEY = "data_badania";
        public static readonly string APARAT_KEY = "aparat";
        public static readonly string FIRMA_KEY = "dane_firmy";

        public BadanieDataModule()
        {
            name = "Badanie";
        }

        /// <summary>
        /// The device and company data start from the config file, so that opening an exam shows them.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            this[DATA_BADANIA_KEY] = DateTime.Now;
            this[APARAT_KEY] = ConfigurationManager.AppSettings["Aparat"] ?? "";
            this[FIRMA_KEY] = ConfigurationManager.AppSettings["DaneFirmy"] ?? "";
        }
    }
}
