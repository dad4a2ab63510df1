namespace Lormebex
{
    public static partial class Strings
    {
        /// <summary>
        /// The gynaecology report's wording (also used by the abdomen exam's uterus). Each table is in
        /// the TabIndex order of the radios or check boxes that give its codes.
        /// </summary>
        public static class Ginekologia
        {
            // Page2.KsztaltGroup check boxes (bit 1 << k): "Kształt: " + combination.
            public static readonly string[] KSZTALT = { "prawidłowy", "kulisty", "nieregularny", "asymetryczny" };
            // Page2.BudowaGroup codes 1-4 (5 = free text): "Budowa: " + entry + ". "
            public static readonly string[] BUDOWA = { "prawidłowa", "nieprawidłowa - zmiany ogniskowe", "macica podwójna", "nieprawidłowa - liczne zmiany ogniskowe" };
            // Page3.MyoZmianyPanel codes 1-3 (4 = free text): "unaczynienie w zakresie zmian " + entry
            public static readonly string[] MYO_ZMIANY = { "typu obwodowego", "typu centralnego", "typu mieszanego" };
            // Page9.EchostrukturaGroup codes 1-2 (3 = free text): "echostruktura " + entry
            public static readonly string[] ECHOSTRUKTURA = { "jednorodna", "niejednorodna" };
            // Page9.GraniceZewnetrzneGroup codes 1-2: ", granice zewnętrzne " + entry
            public static readonly string[] GRANICE = { "wyraźne", "niewyraźne" };
            // Page9.ObrazPanel codes 1-4: "Odpowiada obrazem: " + entry
            public static readonly string[] OBRAZ = { "fazie proliferacyjnej", "okresowi okołoowulacyjnemu", "fazie sekrecyjnej", "okresowi pomenopauzalnemu" };
            // Page9.UnaczynieniePanel codes 1-2 (3 = free text), printed alone on its line.
            public static readonly string[] ENDO_UNACZYNIENIE = { "Unaczynienie endometrium prawidłowe", "Unaczynienie endometrium wzmożone" };
            // Page6.ZatokaDouglasa codes 1-3 (4 = free text); code 2 is followed by the width,
            // code 3 by DOUGLAS_JAJNIK.
            public static readonly string[] DOUGLAS = { "bez płynu", "płyn o szerokości", "wypełniona przez" };
            // Page6.WypelnionyPanel codes 1-3
            public static readonly string[] DOUGLAS_JAJNIK = { "jajnik prawy", "jajnik lewy", "oba jajniki" };
        }
    }
}
