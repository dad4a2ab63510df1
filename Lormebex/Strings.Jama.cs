/*
 * Holds the abdominal report's fixed Polish phrases, one array per choice, read through
 * Strings.GetString for a 1-based radio value or Strings.GetCombination for a check-box mask.
 * Position in an array is the code: GetString(2, ECHOGENICZNOSC_WATROBY) gives "podwyższona", and
 * GetCombination(5, PLYN_WOLNY) sets bits 0 and 2 and gives "w niewielkiej ilości, w dużej
 * ilości". Reordering or inserting an entry therefore changes the text that every existing code
 * prints.
 */
namespace Lormebex
{
    public static partial class Strings
    {
        /// <summary>
        /// The abdominal exam's wording: report texts chosen by radio value (1-based) or joined by
        /// check-box mask. The pages' radios and boxes carry the same texts, in the same order.
        /// </summary>
        public static class Jama
        {
            public static readonly string[] ECHOGENICZNOSC_WATROBY = { "prawidłowa", "podwyższona", "obniżona", "niejednorodna" };
            public static readonly string[] PLYN_WOLNY = { "w niewielkiej ilości", "w umiarkowanej ilości", "w dużej ilości" };
            public static readonly string[] WNIOSKI_WATROBA = { "wątroba bez zmian", "stłuszczenie wątroby", "powiększenie wątroby", "obraz odpowiadający marskości wątroby", "cechy zastoju żylnego w wątrobie", "zmiana(y) ogniskowa(e) w wątrobie:" };
            public static readonly string[] WNIOSKI_WATROBA_ZMIANA = { "torbiel", "naczyniak", "ognisko stłuszczenia", "zmiana lita", "zwapnienie" };
            public static readonly string[] WNIOSKI_WATROBA_CHARAKTER = { "łagodny", "nieokreślony", "podejrzany" };
            /// <summary>
            /// Liver locations form three levels: the lobe (three entries), then a two-entry part
            /// table for the right or the left lobe, then a two-entry segment table for each part.
            /// Each level's code is 1-based on its own table.
            /// </summary>
            public static readonly string[] LOKALIZACJA_ZMIANY_WATROBY = { "płat prawy", "płat lewy", "płat ogoniasty" };
            public static readonly string[] LOKALIZACJA_PRAWA_ZMIANY_WATROBY = { "część przednia", "część tylna" };
            public static readonly string[] LOK_PRZEDNIA_WATROBY = { "segment V", "segment VIII" };
            public static readonly string[] LOK_TYLNA_WATROBY = { "segment VI", "segment VII" };
            public static readonly string[] LOKALIZACJA_LEWA_ZMIANY_WATROBY = { "część przyśrodkowa", "część boczna" };
            public static readonly string[] LOK_PRZYSRODKOWA_WATROBY = { "segment IVa", "segment IVb" };
            public static readonly string[] LOK_BOCZNA_WATROBY = { "segment II", "segment III" };
            /// <summary>
            /// Code 1 prints "nieobecny" and code 2 prints "obecny". Code 0 gives an empty string
            /// through GetString.
            /// </summary>
            public static readonly string[] HALO = { "nieobecny", "obecny" };
            /// <summary>
            /// Differs from ECHOSTRUKTURA_ZMIANY_TRZUSTKI only in the third entry
            /// ("izoechogeniczna" against "normoechogeniczna"), so the two tables are not
            /// interchangeable.
            /// </summary>
            public static readonly string[] ECHOGENICZNOSC_ZMIANY_WATROBY = { "hiperechogeniczna", "hipoechogeniczna", "izoechogeniczna", "mieszana", "bezechowa" };
            public static readonly string[] WNIOSKI_PECHERZYK = { "pęcherzyk żółciowy bez zmian", "kamica pęcherzyka żółciowego", "polip pęcherzyka żółciowego", "polipy pęcherzyka żółciowego", "cechy zapalenia pęcherzyka żółciowego", "zmiana ogniskowa pęcherzyka żółciowego" };
            /// <summary>
            /// The entries are in the genitive case, so they read after a word that governs it.
            /// </summary>
            public static readonly string[] TRZUSTKA_USUN = { "głowy", "trzonu", "ogona" };
            public static readonly string[] ECHOGEN_TRZUSTKA = { "prawidłowa", "podwyższona", "obniżona", "podwyższona, niejednorodna", "obniżona, niejednorodna" };
            public static readonly string[] WNIOSKI_TRZUSTKA = { "trzustka bez zmian", "cechy przewlekłego zapalenia trzustki", "cechy ostrego zapalenia trzustki", "stłuszczenie trzustki", "zmiana ogniskowa" };
            public static readonly string[] ECHOSTRUKTURA_ZMIANY_TRZUSTKI = { "hiperechogeniczna", "hipoechogeniczna", "normoechogeniczna", "mieszana", "bezechowa" };
            public static readonly string[] ECHOGEN_SLEDZIONA = { "prawidłowa", "podwyższona", "obniżona", "niejednorodna", "podwyższona, niejednorodna" };
            /// <summary>
            /// These are comparative forms, so the kidney's echogenicity is stated relative to
            /// something else rather than on its own scale.
            /// </summary>
            public static readonly string[] ECHOGEN_NERKI = { "niższa", "porównywalna", "wyższa" };
            public static readonly string[] ZMIANY_ECHA_NERKI = { "poszerzenie układu kielichowo-miedniczkowego", "pogrubienie ścian miedniczki", "torbiel okołomiedniczkowa", "złogi" };
            public static readonly string[] KAMIEN_LOK = { "biegun górny", "część środkowa", "biegun dolny" };
            /// <summary>
            /// The same recommendation sits at different codes across tables: "kontrolne badanie
            /// USG" is 2 here but 3 in NERKI_ZAL and in MACICA_ZALECENIA, so a code can't be
            /// carried from one table to another.
            /// </summary>
            public static readonly string[] NADNERCZA_ZAL = { "badanie ogólne moczu", "kontrolne badanie USG", "konsultacja urologiczna", "tomografia komputerowa" };
            public static readonly string[] NERKI_ZAL = { "badanie ogólne moczu", "oznaczenie stężenia kreatyniny", "kontrolne badanie USG", "konsultacja urologiczna", "konsultacja nefrologiczna" };
            public static readonly string[] MACICA_ZALECENIA = { "badanie USG przezpochwowe", "konsultacja ginekologiczna", "kontrolne badanie USG" };
        }
    }
}
