/*
 * Keeps one knee MR examination as a keyed store of values and moves those values between the form
 * pages, the store and a printed report. Initialize loads the form definition and gives every key
 * a default. GetData copies what the user entered on a page into the store, and SetData copies
 * stored values back onto a page. FillRender reads only the store to write the anterior cruciate
 * ligament line, the medial collateral ligament line, the functional competence line, the closing
 * sections and the signature. The key constants are the shared state, and the four methods stay
 * consistent only while each uses the same constant for the same value.
 */
using MyControls;
using Lormebex.Common;
using Lormebex.Printing;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Lormebex.MRKolano
{
    /// <summary>
    /// Specialises MainDataModule for the knee examination. The indexer, the typed getters (GetInt,
    /// GetDouble, GetString) and the generic page and user-control handling come from the base
    /// class, and each override here calls the base step first.
    /// </summary>
    public class MRKolanoDataModule : MainDataModule
    {

        /// <summary>
        /// Key for free text that FillRender passes as the last argument to FunHelp.lastPagePrint.
        /// Initialize sets it to an empty string.
        /// </summary>
        public static readonly string INNE = "innerez";
        public static readonly string ZALECENIA_KEY = "zalec";
        /// <summary>
        /// Names both the XML form definition that Initialize loads (as MRKolanoControl.xml) and
        /// the user-control set that FillUserControlRender prints.
        /// </summary>
        public static string CONTROLNAME = "MRKolanoControl";

        /// <summary>
        /// Only sets the inherited name. The per-key defaults are filled later by Initialize, not
        /// by the constructor.
        /// </summary>
        public MRKolanoDataModule()
        {
            name = "MRKolano";
        }

        /// <summary>
        /// Key for the examiner's signature text. It is seeded from User.Current.Podpis and printed
        /// after the closing heading at the end of FillRender.
        /// </summary>
        public static readonly string BADANIE_KEY = "badanie";
        public static readonly string WNIOSKI = "wnioskibad";	//Wnioski z badania (po polsku bo łatwiej)
        public static readonly string INNEMATERIALY = "innebad";	//Inne materiały z badania (po polsku bo łatwiej)
        public static readonly string LEKARZEKIER = "lekkier";
        /// <summary>
        /// Key passed as the second text argument to lastPagePrint when the report is rendered.
        /// </summary>
        public static readonly string LEKARZEKONS = "lekkons";

        /// <summary>
        /// ACL keys form groups. RADIOMAIN holds the grade from groupBoxACL, and values 1 to 4
        /// print a grade text. CHECKMAIN is a bit mask of ticked parts: 1 proximal, 2 middle, 4
        /// distal. CHECKI to CHECKIII are per-part bit masks of findings: 1 swelling, 2
        /// fibrillation, 4 partial tear, 8 complete tear.
        /// </summary>
        public static readonly string ACL_RADIOMAIN = "acl_radio";
        public static readonly string ACL_CHECKMAIN = "acl_checkmain";
        public static readonly string ACL_CHECKI = "acl_checki";
        public static readonly string ACL_CHECKII = "acl_checkii";
        public static readonly string ACL_CHECKIII = "acl_checkiii";
        /// <summary>
        /// Holds one free-text comment per part, for the proximal, middle and distal parts in that
        /// order. Each comment is printed right after that part's findings.
        /// </summary>
        public static readonly string ACL_KOMENTI = "acl_komenti";
        public static readonly string ACL_KOMENTII = "acl_komentii";
        public static readonly string ACL_KOMENTIII = "acl_komentiii";
        /// <summary>
        /// Width keys hold millimetres as doubles, indexed by part (I, II, III) and then by finding
        /// position 1 to 4. For example, ACL_SZERII3 is the middle part's partial-tear width, read
        /// only when bit 4 of ACL_CHECKII is set.
        /// </summary>
        public static readonly string ACL_SZERI1 = "acl_szeri1";
        public static readonly string ACL_SZERI2 = "acl_szeri2";
        public static readonly string ACL_SZERI3 = "acl_szeri3";
        public static readonly string ACL_SZERI4 = "acl_szeri4";
        public static readonly string ACL_SZERII1 = "acl_szerii1";
        public static readonly string ACL_SZERII2 = "acl_szerii2";
        public static readonly string ACL_SZERII3 = "acl_szerii3";
        public static readonly string ACL_SZERII4 = "acl_szerii4";
        public static readonly string ACL_SZERIII1 = "acl_szeriii1";
        public static readonly string ACL_SZERIII2 = "acl_szeriii2";
        public static readonly string ACL_SZERIII3 = "acl_szeriii3";
        public static readonly string ACL_SZERIII4 = "acl_szeriii4";
        /// <summary>
        /// Length keys match the width keys one for one. GetData fills them from the ...Dl boxes,
        /// and FillRender prints each one after the word for length.
        /// </summary>
        public static readonly string ACL_WYSI1 = "acl_wysi1";
        public static readonly string ACL_WYSI2 = "acl_wysi2";
        public static readonly string ACL_WYSI3 = "acl_wysi3";
        public static readonly string ACL_WYSI4 = "acl_wysi4";
        public static readonly string ACL_WYSII1 = "acl_wysii1";
        public static readonly string ACL_WYSII2 = "acl_wysii2";
        public static readonly string ACL_WYSII3 = "acl_wysii3";
        public static readonly string ACL_WYSII4 = "acl_wysii4";
        public static readonly string ACL_WYSIII1 = "acl_wysiii1";
        public static readonly string ACL_WYSIII2 = "acl_wysiii2";
        public static readonly string ACL_WYSIII3 = "acl_wysiii3";
        public static readonly string ACL_WYSIII4 = "acl_wysiii4";
        /// <summary>
        /// The MCL keys follow the ACL layout exactly, with one key per part and finding. Only the
        /// key strings and the Page2 controls they map to differ.
        /// </summary>
        public static readonly string MCL_RADIOMAIN = "mcl_radio4";
        public static readonly string MCL_CHECKMAIN = "mcl_checkmain";
        public static readonly string MCL_CHECKI = "mcl_checki";
        public static readonly string MCL_CHECKII = "mcl_checkii";
        public static readonly string MCL_CHECKIII = "mcl_checkiii";
        public static readonly string MCL_KOMENTI = "mcl_komenti";
        public static readonly string MCL_KOMENTII = "mcl_komentii";
        public static readonly string MCL_KOMENTIII = "mcl_komentiii";
        public static readonly string MCL_SZERI1 = "mcl_szeri1";
        public static readonly string MCL_SZERI2 = "mcl_szeri2";
        public static readonly string MCL_SZERI3 = "mcl_szeri3";
        public static readonly string MCL_SZERI4 = "mcl_szeri4";
        public static readonly string MCL_SZERII1 = "mcl_szerii1";
        public static readonly string MCL_SZERII2 = "mcl_szerii2";
        public static readonly string MCL_SZERII3 = "mcl_szerii3";
        public static readonly string MCL_SZERII4 = "mcl_szerii4";
        public static readonly string MCL_SZERIII1 = "mcl_szeriii1";
        public static readonly string MCL_SZERIII2 = "mcl_szeriii2";
        public static readonly string MCL_SZERIII3 = "mcl_szeriii3";
        public static readonly string MCL_SZERIII4 = "mcl_szeriii4";
        public static readonly string MCL_WYSI1 = "mcl_wysi1";
        public static readonly string MCL_WYSI2 = "mcl_wysi2";
        public static readonly string MCL_WYSI3 = "mcl_wysi3";
        public static readonly string MCL_WYSI4 = "mcl_wysi4";
        public static readonly string MCL_WYSII1 = "mcl_wysii1";
        public static readonly string MCL_WYSII2 = "mcl_wysii2";
        public static readonly string MCL_WYSII3 = "mcl_wysii3";
        public static readonly string MCL_WYSII4 = "mcl_wysii4";
        public static readonly string MCL_WYSIII1 = "mcl_wysiii1";
        public static readonly string MCL_WYSIII2 = "mcl_wysiii2";
        public static readonly string MCL_WYSIII3 = "mcl_wysiii3";
        public static readonly string MCL_WYSIII4 = "mcl_wysiii4";
        /// <summary>
        /// Holds the functional competence choice and its comment. The radio value selects between
        /// two printed sentences, and the comment follows on the same line.
        /// </summary>
        public static readonly string WYDOLCZYNN_RADIO = "wydalczynn_radio";
        public static readonly string WYDOLCZYNN_KOMENT = "wydalczynn_koment";

        /// <summary>
        /// Calls base.Initialize and loads the form XML before assigning defaults. Any value those
        /// calls leave under one of these keys is therefore overwritten by the defaults below.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            base.initializeUserControlsFromXml(CONTROLNAME + ".xml", CONTROLNAME);


            // Text keys start empty, so FillRender's Empty checks skip them and print nothing
            // extra.
            this[INNE] = "";
            this[ZALECENIA_KEY] = 0;
            this[WNIOSKI] = "";
            // Defaults the examiner to the logged-in user's signature, which FillRender prints as
            // the last item of the report.
            this[BADANIE_KEY] = User.Current.Podpis;
            this[INNEMATERIALY] = "";
            this[LEKARZEKIER] = "";
            this[LEKARZEKONS] = "";
            // Grade 1 prints the normal wording, so a new record reads as a normal ligament.
            // CHECKMAIN 0 means no part is ticked, so no part sentence is printed.
            this[ACL_RADIOMAIN] = 1;
            this[ACL_CHECKMAIN] = 0;
            this[ACL_CHECKI] = 0;
            this[ACL_CHECKII] = 0;
            this[ACL_CHECKIII] = 0;
            this[ACL_KOMENTI] = "";
            this[ACL_KOMENTII] = "";
            this[ACL_KOMENTIII] = "";
            // Measurement keys get the double 0.0. If a finding bit is later set without a value
            // being entered, the report prints that finding as 0mm wide and 0mm long.
            this[ACL_SZERI1] = 0.0;
            this[ACL_SZERI2] = 0.0;
            this[ACL_SZERI3] = 0.0;
            this[ACL_SZERI4] = 0.0;
            this[ACL_SZERII1] = 0.0;
            this[ACL_SZERII2] = 0.0;
            this[ACL_SZERII3] = 0.0;
            this[ACL_SZERII4] = 0.0;
            this[ACL_SZERIII1] = 0.0;
            this[ACL_SZERIII2] = 0.0;
            this[ACL_SZERIII3] = 0.0;
            this[ACL_SZERIII4] = 0.0;
            this[ACL_WYSI1] = 0.0;
            this[ACL_WYSI2] = 0.0;
            this[ACL_WYSI3] = 0.0;
            this[ACL_WYSI4] = 0.0;
            this[ACL_WYSII1] = 0.0;
            this[ACL_WYSII2] = 0.0;
            this[ACL_WYSII3] = 0.0;
            this[ACL_WYSII4] = 0.0;
            this[ACL_WYSIII1] = 0.0;
            this[ACL_WYSIII2] = 0.0;
            this[ACL_WYSIII3] = 0.0;
            this[ACL_WYSIII4] = 0.0;
            // The MCL defaults mirror the ACL ones: normal grade, no part ticked, empty comments
            // and zero measurements.
            this[MCL_RADIOMAIN] = 1;
            this[MCL_CHECKMAIN] = 0;
            this[MCL_CHECKI] = 0;
            this[MCL_CHECKII] = 0;
            this[MCL_CHECKIII] = 0;
            this[MCL_KOMENTI] = "";
            this[MCL_KOMENTII] = "";
            this[MCL_KOMENTIII] = "";
            this[MCL_SZERI1] = 0.0;
            this[MCL_SZERI2] = 0.0;
            this[MCL_SZERI3] = 0.0;
            this[MCL_SZERI4] = 0.0;
            this[MCL_SZERII1] = 0.0;
            this[MCL_SZERII2] = 0.0;
            this[MCL_SZERII3] = 0.0;
            this[MCL_SZERII4] = 0.0;
            this[MCL_SZERIII1] = 0.0;
            this[MCL_SZERIII2] = 0.0;
            this[MCL_SZERIII3] = 0.0;
            this[MCL_SZERIII4] = 0.0;
            this[MCL_WYSI1] = 0.0;
            this[MCL_WYSI2] = 0.0;
            this[MCL_WYSI3] = 0.0;
            this[MCL_WYSI4] = 0.0;
            this[MCL_WYSII1] = 0.0;
            this[MCL_WYSII2] = 0.0;
            this[MCL_WYSII3] = 0.0;
            this[MCL_WYSII4] = 0.0;
            this[MCL_WYSIII1] = 0.0;
            this[MCL_WYSIII2] = 0.0;
            this[MCL_WYSIII3] = 0.0;
            this[MCL_WYSIII4] = 0.0;
            // Like the ligaments, a fresh examination starts at the normal finding: competence.
            this[WYDOLCZYNN_RADIO] = 1;
            this[WYDOLCZYNN_KOMENT] = "";

        }

        /// <summary>
        /// Copies user input from one page into the store. The generic base steps run first for
        /// every page, and the page-specific branches run after them. For any key written by both,
        /// the Page2 value is the one kept.
        /// </summary>
        public override void GetData(Control control)
        {
            base.GetData(control);
            // Reads the values mapped for this control, after base.GetData and before the
            // user-control data.
            GetDataMap(control).Get();
            base.GetUserControlData(control);

            // Page1 and the summary page hand their extra shared data to MainForm.GetDodDane.
            // SetData sends the same pages through SetDodDane.
            if ((control is Page1) || (control is PageSuma))
            {
                MainForm.GetDodDane(this, control);
            }
            // Only Page2 holds the ligament and competence controls. On every other page these
            // keys keep their current values.
            if (control is Page2)
            {
                // The type test above guarantees this cast succeeds.
                Page2 myPage2 = (Page2)control;

                //ACL:
                this[ACL_RADIOMAIN] = GetRadioData(myPage2.groupBoxACL);
                // panel1 gives the ACL parts mask, and panel2 to panel4 give the findings masks
                // for the proximal, middle and distal parts. SetData must pair each key with the
                // same panel.
                this[ACL_CHECKMAIN] = GetCheckBoxData(myPage2.panel1);
                this[ACL_CHECKI] = GetCheckBoxData(myPage2.panel2);
                this[ACL_CHECKII] = GetCheckBoxData(myPage2.panel3);
                this[ACL_CHECKIII] = GetCheckBoxData(myPage2.panel4);
                // The comments map by part: KOMENTI comes from the proximal box, KOMENTII from the
                // middle box and KOMENTIII from the distal box.
                this[ACL_KOMENTI] = myPage2.MR_Kol_ACL_Page2_Proks_1.Text;
                this[ACL_KOMENTII] = myPage2.MR_Kol_ACL_Page2_Srodk_1.Text;
                this[ACL_KOMENTIII] = myPage2.textBoxKomentarzCzDyst.Text;
                // Widths come from the ...Sz boxes and lengths from the ...Dl boxes. The digit in
                // a box name is the finding's position, which is bit 1, 2, 4 or 8. For example,
                // numericTextBoxCzProks3Sz fills ACL_SZERI3, which is printed only when ACL_CHECKI
                // has bit 4.
                this[ACL_SZERI1] = myPage2.numericTextBoxCzProks1Sz.DoubleValue;
                this[ACL_SZERI2] = myPage2.numericTextBoxCzProks2Sz.DoubleValue;
                this[ACL_SZERI3] = myPage2.numericTextBoxCzProks3Sz.DoubleValue;
                this[ACL_SZERI4] = myPage2.numericTextBoxCzProks4Sz.DoubleValue;
                this[ACL_SZERII1] = myPage2.numericTextBoxCzSrodk1Sz.DoubleValue;
                this[ACL_SZERII2] = myPage2.numericTextBoxCzSrodk2Sz.DoubleValue;
                this[ACL_SZERII3] = myPage2.numericTextBoxCzSrodk3Sz.DoubleValue;
                this[ACL_SZERII4] = myPage2.numericTextBoxCzSrodk4Sz.DoubleValue;
                this[ACL_SZERIII1] = myPage2.numericTextBoxCzDyst1Sz.DoubleValue;
                this[ACL_SZERIII2] = myPage2.numericTextBoxCzDyst2Sz.DoubleValue;
                this[ACL_SZERIII3] = myPage2.numericTextBoxCzDyst3Sz.DoubleValue;
                this[ACL_SZERIII4] = myPage2.numericTextBoxCzDyst4Sz.DoubleValue;
                this[ACL_WYSI1] = myPage2.numericTextBoxCzProks1Dl.DoubleValue;
                this[ACL_WYSI2] = myPage2.numericTextBoxCzProks2Dl.DoubleValue;
                this[ACL_WYSI3] = myPage2.numericTextBoxCzProks3Dl.DoubleValue;
                this[ACL_WYSI4] = myPage2.numericTextBoxCzProks4Dl.DoubleValue;
                this[ACL_WYSII1] = myPage2.numericTextBoxCzSrodk1Dl.DoubleValue;
                this[ACL_WYSII2] = myPage2.numericTextBoxCzSrodk2Dl.DoubleValue;
                this[ACL_WYSII3] = myPage2.numericTextBoxCzSrodk3Dl.DoubleValue;
                this[ACL_WYSII4] = myPage2.numericTextBoxCzSrodk4Dl.DoubleValue;
                this[ACL_WYSIII1] = myPage2.numericTextBoxCzDyst1Dl.DoubleValue;
                this[ACL_WYSIII2] = myPage2.numericTextBoxCzDyst2Dl.DoubleValue;
                this[ACL_WYSIII3] = myPage2.numericTextBoxCzDyst3Dl.DoubleValue;
                this[ACL_WYSIII4] = myPage2.numericTextBoxCzDyst4Dl.DoubleValue;

                //MCL:
                this[MCL_RADIOMAIN] = GetRadioData(myPage2.groupBoxMCL);
                // The MCL panels run in reverse order: panel12 feeds the proximal mask, panel11
                // the middle mask and panel10 the distal mask. SetData uses the same pairing.
                this[MCL_CHECKMAIN] = GetCheckBoxData(myPage2.panel9);
                this[MCL_CHECKI] = GetCheckBoxData(myPage2.panel12);
                this[MCL_CHECKII] = GetCheckBoxData(myPage2.panel11);
                this[MCL_CHECKIII] = GetCheckBoxData(myPage2.panel10);
                this[MCL_KOMENTI] = myPage2.textBoxMCL_CzProks.Text;
                this[MCL_KOMENTII] = myPage2.textBoxMCL_CzSrodk.Text;
                this[MCL_KOMENTIII] = myPage2.textBoxMCL_CzDyst.Text;
                // The MCL widths and lengths follow the same digit-to-bit rule as the ACL boxes
                // above.
                this[MCL_SZERI1] = myPage2.numericTextBoxMCL_Proks1Sz.DoubleValue;
                this[MCL_SZERI2] = myPage2.numericTextBoxMCL_Proks2Sz.DoubleValue;
                this[MCL_SZERI3] = myPage2.numericTextBoxMCL_Proks3Sz.DoubleValue;
                this[MCL_SZERI4] = myPage2.numericTextBoxMCL_Proks4Sz.DoubleValue;
                this[MCL_SZERII1] = myPage2.numericTextBoxMCL_Srodk1Sz.DoubleValue;
                this[MCL_SZERII2] = myPage2.numericTextBoxMCL_Srodk2Sz.DoubleValue;
                this[MCL_SZERII3] = myPage2.numericTextBoxMCL_Srodk3Sz.DoubleValue;
                this[MCL_SZERII4] = myPage2.numericTextBoxMCL_Srodk4Sz.DoubleValue;
                this[MCL_SZERIII1] = myPage2.numericTextBoxMCL_Dyst1Sz.DoubleValue;
                this[MCL_SZERIII2] = myPage2.numericTextBoxMCL_Dyst2Sz.DoubleValue;
                this[MCL_SZERIII3] = myPage2.numericTextBoxMCL_Dyst3Sz.DoubleValue;
                this[MCL_SZERIII4] = myPage2.numericTextBoxMCL_Dyst4Sz.DoubleValue;
                this[MCL_WYSI1] = myPage2.numericTextBoxMCL_Proks1Dl.DoubleValue;
                this[MCL_WYSI2] = myPage2.numericTextBoxMCL_Proks2Dl.DoubleValue;
                this[MCL_WYSI3] = myPage2.numericTextBoxMCL_Proks3Dl.DoubleValue;
                this[MCL_WYSI4] = myPage2.numericTextBoxMCL_Proks4Dl.DoubleValue;
                this[MCL_WYSII1] = myPage2.numericTextBoxMCL_Srodk1Dl.DoubleValue;
                this[MCL_WYSII2] = myPage2.numericTextBoxMCL_Srodk2Dl.DoubleValue;
                this[MCL_WYSII3] = myPage2.numericTextBoxMCL_Srodk3Dl.DoubleValue;
                this[MCL_WYSII4] = myPage2.numericTextBoxMCL_Srodk4Dl.DoubleValue;
                this[MCL_WYSIII1] = myPage2.numericTextBoxMCL_Dyst1Dl.DoubleValue;
                this[MCL_WYSIII2] = myPage2.numericTextBoxMCL_Dyst2Dl.DoubleValue;
                this[MCL_WYSIII3] = myPage2.numericTextBoxMCL_Dyst3Dl.DoubleValue;
                this[MCL_WYSIII4] = myPage2.numericTextBoxMCL_Dyst4Dl.DoubleValue;

                // The competence group's value decides which sentence FillRender prints. Only 1
                // gives the competence wording.
                this[WYDOLCZYNN_RADIO] = GetRadioData(myPage2.groupBoxWydCzyn);
                this[WYDOLCZYNN_KOMENT] = myPage2.textBoxWydolnoscCzynn.Text;
            }
        }

        /// <summary>
        /// Copies stored values back onto a page, the reverse of GetData. The generic base steps
        /// run before the page-specific ones.
        /// </summary>
        public override void SetData(Control control)
        {
            base.SetData(control);
            base.SetUserControlData(control);
            if ((control is Page1) || (control is PageSuma))
            {
                MainForm.SetDodDane(this, control);
            }
            if (control is Page2)
            {
                Page2 myPage2 = (Page2)control;
                //ACL
                SetRadioData(ACL_RADIOMAIN, myPage2.groupBoxACL);
                // Each SetCheckBoxData call must pair the same key and panel as the matching
                // GetCheckBoxData call in GetData. Otherwise a tick would appear on a different
                // part after the page is reloaded.
                SetCheckBoxData(ACL_CHECKMAIN, myPage2.panel1);
                SetCheckBoxData(ACL_CHECKI, myPage2.panel2);
                SetCheckBoxData(ACL_CHECKII, myPage2.panel3);
                SetCheckBoxData(ACL_CHECKIII, myPage2.panel4);
                // Comments go back to the same boxes they were read from, in proximal, middle,
                // distal order.
                myPage2.MR_Kol_ACL_Page2_Proks_1.Text = GetString(ACL_KOMENTI);
                myPage2.MR_Kol_ACL_Page2_Srodk_1.Text = GetString(ACL_KOMENTII);
                myPage2.textBoxKomentarzCzDyst.Text = GetString(ACL_KOMENTIII);
                // Numbers are written as text in the invariant culture, so a stored 2.5 always
                // appears as "2.5" with a dot, whatever the machine's regional settings.
                myPage2.numericTextBoxCzProks1Sz.Text = GetDouble(ACL_SZERI1).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzProks2Sz.Text = GetDouble(ACL_SZERI2).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzProks3Sz.Text = GetDouble(ACL_SZERI3).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzProks4Sz.Text = GetDouble(ACL_SZERI4).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzSrodk1Sz.Text = GetDouble(ACL_SZERII1).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzSrodk2Sz.Text = GetDouble(ACL_SZERII2).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzSrodk3Sz.Text = GetDouble(ACL_SZERII3).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzSrodk4Sz.Text = GetDouble(ACL_SZERII4).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzDyst1Sz.Text = GetDouble(ACL_SZERIII1).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzDyst2Sz.Text = GetDouble(ACL_SZERIII2).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzDyst3Sz.Text = GetDouble(ACL_SZERIII3).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzDyst4Sz.Text = GetDouble(ACL_SZERIII4).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzProks1Dl.Text = GetDouble(ACL_WYSI1).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzProks2Dl.Text = GetDouble(ACL_WYSI2).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzProks3Dl.Text = GetDouble(ACL_WYSI3).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzProks4Dl.Text = GetDouble(ACL_WYSI4).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzSrodk1Dl.Text = GetDouble(ACL_WYSII1).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzSrodk2Dl.Text = GetDouble(ACL_WYSII2).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzSrodk3Dl.Text = GetDouble(ACL_WYSII3).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzSrodk4Dl.Text = GetDouble(ACL_WYSII4).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzDyst1Dl.Text = GetDouble(ACL_WYSIII1).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzDyst2Dl.Text = GetDouble(ACL_WYSIII2).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzDyst3Dl.Text = GetDouble(ACL_WYSIII3).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxCzDyst4Dl.Text = GetDouble(ACL_WYSIII4).ToString(CultureInfo.InvariantCulture);

                //MCL
                SetRadioData(MCL_RADIOMAIN, myPage2.groupBoxMCL);
                // The MCL check groups use the same reversed panel pairing as in GetData: panel12
                // for proximal and panel10 for distal.
                SetCheckBoxData(MCL_CHECKMAIN, myPage2.panel9);
                SetCheckBoxData(MCL_CHECKI, myPage2.panel12);
                SetCheckBoxData(MCL_CHECKII, myPage2.panel11);
                SetCheckBoxData(MCL_CHECKIII, myPage2.panel10);
                myPage2.textBoxMCL_CzProks.Text = GetString(MCL_KOMENTI);
                myPage2.textBoxMCL_CzSrodk.Text = GetString(MCL_KOMENTII);
                myPage2.textBoxMCL_CzDyst.Text = GetString(MCL_KOMENTIII);
                // The same invariant-culture formatting applies to every MCL width and length box.
                myPage2.numericTextBoxMCL_Proks1Sz.Text = GetDouble(MCL_SZERI1).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Proks2Sz.Text = GetDouble(MCL_SZERI2).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Proks3Sz.Text = GetDouble(MCL_SZERI3).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Proks4Sz.Text = GetDouble(MCL_SZERI4).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Srodk1Sz.Text = GetDouble(MCL_SZERII1).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Srodk2Sz.Text = GetDouble(MCL_SZERII2).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Srodk3Sz.Text = GetDouble(MCL_SZERII3).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Srodk4Sz.Text = GetDouble(MCL_SZERII4).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Dyst1Sz.Text = GetDouble(MCL_SZERIII1).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Dyst2Sz.Text = GetDouble(MCL_SZERIII2).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Dyst3Sz.Text = GetDouble(MCL_SZERIII3).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Dyst4Sz.Text = GetDouble(MCL_SZERIII4).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Proks1Dl.Text = GetDouble(MCL_WYSI1).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Proks2Dl.Text = GetDouble(MCL_WYSI2).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Proks3Dl.Text = GetDouble(MCL_WYSI3).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Proks4Dl.Text = GetDouble(MCL_WYSI4).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Srodk1Dl.Text = GetDouble(MCL_WYSII1).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Srodk2Dl.Text = GetDouble(MCL_WYSII2).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Srodk3Dl.Text = GetDouble(MCL_WYSII3).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Srodk4Dl.Text = GetDouble(MCL_WYSII4).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Dyst1Dl.Text = GetDouble(MCL_WYSIII1).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Dyst2Dl.Text = GetDouble(MCL_WYSIII2).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Dyst3Dl.Text = GetDouble(MCL_WYSIII3).ToString(CultureInfo.InvariantCulture);
                myPage2.numericTextBoxMCL_Dyst4Dl.Text = GetDouble(MCL_WYSIII4).ToString(CultureInfo.InvariantCulture);

                // Restores the competence choice and its comment last, after both ligament groups.
                SetRadioData(WYDOLCZYNN_RADIO, myPage2.groupBoxWydCzyn);
                myPage2.textBoxWydolnoscCzynn.Text = GetString(WYDOLCZYNN_KOMENT);
            }
        }

        /// <summary>
        /// Gives the base class the examination's display name. It is a fixed string that ignores
        /// the stored data.
        /// </summary>
        public override string NazwaBadania()
        {
            return "Kolano";
        }

        /// <summary>
        /// Writes the report body from the store alone, so it prints whatever GetData last saved or
        /// Initialize set. The order is: base render, ACL line, MCL line, competence line,
        /// user-control section, closing sections and signature. Each step returns the render that
        /// the next step uses.
        /// </summary>
        public override Render FillRender(Render render)
        {
            render = base.FillRender(render);
            // Starts in the plain font. Each grade case that underlines switches back to it before
            // anything else is written.
            render.Font(Render.DefaultFont);

            render.Write("Więzadło krzyżowe przednie: ");
            // Grades 1 to 4 each print their own text. Any other value prints nothing after the
            // heading.
            int myWiezaR = this.GetInt(ACL_RADIOMAIN);
            // sep is the text written before the next item on the line, so each item decides for
            // itself whether it needs a comma.
            String sep = "";
            switch (myWiezaR)
            {
                case 1: render.Write("poprawne");
                    break;
                case 2: render.Font(Render.DefaultUnderlineFont);
                    render.Write("uraz I stopnia - naciągnięcie");
                    render.Font(Render.DefaultFont);
                    break;
                case 3: render.Font(Render.DefaultUnderlineFont);
                    render.Write("uraz II stopnia - naderwanie");
                    render.Font(Render.DefaultFont);
                    break;
                case 4: render.Font(Render.DefaultUnderlineFont);
                    render.Write("uraz III stopnia - przerwanie");
                    render.Font(Render.DefaultFont);
                    break;
            }

            // Any stored grade makes the first part sentence start with ", ". That includes grade
            // 1.
            if (myWiezaR > 0) sep = ", ";

            int wiezaCombo = GetInt(ACL_CHECKMAIN);
            // Bit 1 of the parts mask selects the proximal part. For example, ACL_CHECKMAIN 5
            // prints the proximal and distal parts and skips the middle one.
            if ((wiezaCombo & 1) == 1)
            {
                render.Write(sep);
                sep = "";
                render.Write("w części proksymalnej ");

                // Only the first finding sets sep without writing it first, so whichever finding
                // prints first never gets a leading comma. For example, Proks 6 skips swelling,
                // writes fibrillation after the empty sep, then writes ", " before the partial
                // tear.
                int Proks = GetInt(ACL_CHECKI);
                if ((Proks & 1) == 1)
                {
                    sep = ", ";
                    // The doubles are concatenated with the current culture's formatting. Under a
                    // culture with a decimal comma, 2.5 prints as "2,5", unlike the invariant text
                    // SetData puts in the boxes.
                    render.Write("obrzęk o szerokości " + GetDouble(ACL_SZERI1) + "mm na długości " + GetDouble(ACL_WYSI1) + "mm");
                }
                if ((Proks & 2) == 2)
                {
                    render.Write(sep);
                    render.Write("rozwłóknienie o szerokości " + GetDouble(ACL_SZERI2) + "mm na długości " + GetDouble(ACL_WYSI2) + "mm");
                    sep = ", ";
                }
                if ((Proks & 4) == 4)
                {
                    render.Write(sep);
                    render.Write("przerwanie częściowe o szerokości " + GetDouble(ACL_SZERI3) + "mm na długości " + GetDouble(ACL_WYSI3) + "mm");
                    sep = ", ";
                }
                if ((Proks & 8) == 8)
                {
                    render.Write(sep);
                    render.Write("przerwanie całkowite o szerokości " + GetDouble(ACL_SZERI4) + "mm na długości " + GetDouble(ACL_WYSI4) + "mm");
                    sep = ", ";
                }

                sep = "";
                // Each part ends with ". " followed by its comment, if there is one. sep is then
                // set to ", " so the next ticked part starts with a comma after the comment.
                render.Write(". " );
                String komentarz = GetString(ACL_KOMENTI);
                // An empty comment writes nothing, not even a space, so the next part's ", "
                // follows the period directly.
                if (!Empty(komentarz))
                {
                    render.Write(komentarz);
                }

                sep = ", ";
            }



            // The middle part repeats the proximal pattern, using ACL_CHECKII and the II width and
            // length keys.
            if ((wiezaCombo & 2) == 2)
            {
                render.Write(sep);
                sep = "";
                render.Write("w części środkowej ");

                int Srodek = GetInt(ACL_CHECKII);
                if ((Srodek & 1) == 1)
                {
                    sep = ", ";
                    render.Write("obrzęk o szerokości " + GetDouble(ACL_SZERII1) + "mm na długości " + GetDouble(ACL_WYSII1) + "mm");
                }
                if ((Srodek & 2) == 2)
                {
                    render.Write(sep);
                    render.Write("rozwłóknienie o szerokości " + GetDouble(ACL_SZERII2) + "mm na długości " + GetDouble(ACL_WYSII2) + "mm");
                    sep = ", ";
                }
                if ((Srodek & 4) == 4)
                {
                    render.Write(sep);
                    render.Write("przerwanie częściowe o szerokości " + GetDouble(ACL_SZERII3) + "mm na długości " + GetDouble(ACL_WYSII3) + "mm");
                    sep = ", ";
                }
                if ((Srodek & 8) == 8)
                {
                    render.Write(sep);
                    render.Write("przerwanie całkowite o szerokości " + GetDouble(ACL_SZERII4) + "mm na długości " + GetDouble(ACL_WYSII4) + "mm");
                    sep = ", ";
                }

                sep = "";
                render.Write(". ");

                String komentarz = GetString(ACL_KOMENTII);
                if (!Empty(komentarz))
                {
                    render.Write(komentarz);
                }

                sep = ", ";
            }

            // The distal part leaves sep empty when it finishes, because no further part follows
            // it on this line.
            if ((wiezaCombo & 4) == 4)
            {
                render.Write(sep);
                sep = "";
                render.Write("w części dystalnej ");

                int Dystal = GetInt(ACL_CHECKIII);
                if ((Dystal & 1) == 1)
                {
                    sep = ", ";
                    render.Write("obrzęk o szerokości " + GetDouble(ACL_SZERIII1) + "mm na długości " + GetDouble(ACL_WYSIII1) + "mm");
                }
                if ((Dystal & 2) == 2)
                {
                    render.Write(sep);
                    render.Write("rozwłóknienie o szerokości " + GetDouble(ACL_SZERIII2) + "mm na długości " + GetDouble(ACL_WYSIII2) + "mm");
                    sep = ", ";
                }
                if ((Dystal & 4) == 4)
                {
                    render.Write(sep);
                    render.Write("przerwanie częściowe o szerokości " + GetDouble(ACL_SZERIII3) + "mm na długości " + GetDouble(ACL_WYSIII3) + "mm");
                    sep = ", ";
                }
                if ((Dystal & 8) == 8)
                {
                    render.Write(sep);
                    render.Write("przerwanie całkowite o szerokości " + GetDouble(ACL_SZERIII4) + "mm na długości " + GetDouble(ACL_WYSIII4) + "mm");
                    sep = ", ";
                }

                sep = "";
                render.Write(". ");

                String komentarz = GetString(ACL_KOMENTIII);
                if (!Empty(komentarz))
                {
                    render.Write(komentarz);
                }
            }
            // The ligament's line ends here, whichever parts were ticked.
            render.NewLine();

            // The MCL line repeats the ACL logic with the MCL keys. sep is reset here because the
            // ACL line may have left it at ", " when its last ticked part was not the distal one.
            render.Write("Więzadło poboczne środkowe: ");
            int myPoboczneS = this.GetInt(MCL_RADIOMAIN);
            sep = "";
            switch (myPoboczneS)
            {
                case 1: render.Write("poprawne");
                    break;
                case 2: render.Font(Render.DefaultUnderlineFont);
                    render.Write("uraz I stopnia - naciągnięcie");
                    render.Font(Render.DefaultFont);
                    break;
                case 3: render.Font(Render.DefaultUnderlineFont);
                    render.Write("uraz II stopnia - naderwanie");
                    render.Font(Render.DefaultFont);
                    break;
                case 4: render.Font(Render.DefaultUnderlineFont);
                    render.Write("uraz III stopnia - przerwanie");
                    render.Font(Render.DefaultFont);
                    break;
            }

            // As on the ACL line, any positive grade makes the first ticked part start with ", ".
            // This includes values outside 1 to 4 that printed no grade text.
            if (myPoboczneS > 0) sep = ", ";

            // For example, grade 1 with mask 2 and MCL_CHECKII 9 prints the normal text, then ",
            // ", the middle-part heading, swelling, ", ", complete tear, ". " and the middle
            // comment.
            int poboczneCombo = GetInt(MCL_CHECKMAIN);
            if ((poboczneCombo & 1) == 1)
            {
                render.Write(sep);
                sep = "";
                render.Write("w części proksymalnej ");

                int Proks = GetInt(MCL_CHECKI);
                if ((Proks & 1) == 1)
                {
                    sep = ", ";
                    render.Write("obrzęk o szerokości " + GetDouble(MCL_SZERI1) + "mm na długości " + GetDouble(MCL_WYSI1) + "mm");
                }
                if ((Proks & 2) == 2)
                {
                    render.Write(sep);
                    render.Write("rozwłóknienie o szerokości " + GetDouble(MCL_SZERI2) + "mm na długości " + GetDouble(MCL_WYSI2) + "mm");
                    sep = ", ";
                }
                if ((Proks & 4) == 4)
                {
                    render.Write(sep);
                    render.Write("przerwanie częściowe o szerokości " + GetDouble(MCL_SZERI3) + "mm na długości " + GetDouble(MCL_WYSI3) + "mm");
                    sep = ", ";
                }
                if ((Proks & 8) == 8)
                {
                    render.Write(sep);
                    render.Write("przerwanie całkowite o szerokości " + GetDouble(MCL_SZERI4) + "mm na długości " + GetDouble(MCL_WYSI4) + "mm");
                    sep = ", ";
                }

                sep = "";
                render.Write(". ");
                String komentarz = GetString(MCL_KOMENTI);
                if (!Empty(komentarz))
                {
                    render.Write(komentarz);
                }

                sep = ", ";
            }



            // The middle MCL part reads MCL_CHECKII and the II keys, following the same separator
            // rules as the proximal part.
            if ((poboczneCombo & 2) == 2)
            {
                render.Write(sep);
                sep = "";
                render.Write("w części środkowej ");

                int Srodek = GetInt(MCL_CHECKII);
                if ((Srodek & 1) == 1)
                {
                    sep = ", ";
                    render.Write("obrzęk o szerokości " + GetDouble(MCL_SZERII1) + "mm na długości " + GetDouble(MCL_WYSII1) + "mm");
                }
                if ((Srodek & 2) == 2)
                {
                    render.Write(sep);
                    render.Write("rozwłóknienie o szerokości " + GetDouble(MCL_SZERII2) + "mm na długości " + GetDouble(MCL_WYSII2) + "mm");
                    sep = ", ";
                }
                if ((Srodek & 4) == 4)
                {
                    render.Write(sep);
                    render.Write("przerwanie częściowe o szerokości " + GetDouble(MCL_SZERII3) + "mm na długości " + GetDouble(MCL_WYSII3) + "mm");
                    sep = ", ";
                }
                if ((Srodek & 8) == 8)
                {
                    render.Write(sep);
                    render.Write("przerwanie całkowite o szerokości " + GetDouble(MCL_SZERII4) + "mm na długości " + GetDouble(MCL_WYSII4) + "mm");
                    sep = ", ";
                }

                sep = "";
                render.Write(". ");

                String komentarz = GetString(MCL_KOMENTII);
                if (!Empty(komentarz))
                {
                    render.Write(komentarz);
                }

                sep = ", ";
            }

            // The distal MCL part is the last item on the line and ends with its comment, or with
            // ". " when there is no comment.
            if ((poboczneCombo & 4) == 4)
            {
                render.Write(sep);
                sep = "";
                render.Write("w części dystalnej ");

                int Dystal = GetInt(MCL_CHECKIII);
                if ((Dystal & 1) == 1)
                {
                    sep = ", ";
                    render.Write("obrzęk o szerokości " + GetDouble(MCL_SZERIII1) + "mm na długości " + GetDouble(MCL_WYSIII1) + "mm");
                }
                if ((Dystal & 2) == 2)
                {
                    render.Write(sep);
                    render.Write("rozwłóknienie o szerokości " + GetDouble(MCL_SZERIII2) + "mm na długości " + GetDouble(MCL_WYSIII2) + "mm");
                    sep = ", ";
                }
                if ((Dystal & 4) == 4)
                {
                    render.Write(sep);
                    render.Write("przerwanie częściowe o szerokości " + GetDouble(MCL_SZERIII3) + "mm na długości " + GetDouble(MCL_WYSIII3) + "mm");
                    sep = ", ";
                }
                if ((Dystal & 8) == 8)
                {
                    render.Write(sep);
                    render.Write("przerwanie całkowite o szerokości " + GetDouble(MCL_SZERIII4) + "mm na długości " + GetDouble(MCL_WYSIII4) + "mm");
                    sep = ", ";
                }

                sep = "";
                render.Write(". ");

                String komentarz = GetString(MCL_KOMENTIII);
                if (!Empty(komentarz))
                {
                    render.Write(komentarz);
                }
            }
            // Ends the MCL line so the competence sentence starts on a line of its own.
            render.NewLine();

            int myWydolnoscRadio = GetInt(WYDOLCZYNN_RADIO);
            
            // Only value 1, the default set in Initialize, prints the competence sentence. Every
            // other value prints the underlined incompetence sentence.
            if(myWydolnoscRadio == 1)
            {
                render.Write("Morfologiczne cechy wydolności czynnościowe. ");
            } else
            {
                // The underline is switched off again straight after the sentence, so the comment
                // that follows prints in the plain font.
                render.Font(Render.DefaultUnderlineFont);
                render.Write("Morfologiczne cechy niewydolności czynnościowe. ");
                render.Font(Render.DefaultFont);
            }
            String myWydolnoscKoment = GetString(WYDOLCZYNN_KOMENT);
            
            // The comment follows the sentence on the same line and is skipped when empty.
            if (!Empty(myWydolnoscKoment))
            {
                render.Write(myWydolnoscKoment);
            }

            render.NewLine();

            // Prints the user controls defined in MRKolanoControl.xml after the three fixed lines.
            // As with every step here, the returned render replaces the current one.
            render = base.FillUserControlRender(render, CONTROLNAME);
            //Wnioski z badania
            render = FunHelp.lastPagePrint(render,
                GetString(INNEMATERIALY),
                GetString(LEKARZEKONS), 
                GetString(WNIOSKI),
                GetString(INNE));
                // A line break, a single space and another line break separate the closing
                // sections from the signature.
                render.NewLine();
                render.Write(" ");
                render.NewLine();
                // Only the signature text is written while SetMargin is in effect. ResetMargin
                // restores the margin before the render is returned.
                render.Write("Badanie wykonał ");
                render.SetMargin();
                render.Write(GetString(BADANIE_KEY));
                render.ResetMargin();
            return render;
        }
    }
}
