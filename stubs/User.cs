// Stand-in for the program's signed-in user. Signing in is not rebuilt: the examining doctor's
// signature comes from the program's config file (appSettings key "Podpis").
using System.Configuration;

namespace Lormebex
{
    public class User
    {
        private static readonly User current = new User();

        public static User Current
        {
            get { return current; }
        }

        public string Podpis
        {
            get { return ConfigurationManager.AppSettings["Podpis"] ?? ""; }
        }
    }
}
