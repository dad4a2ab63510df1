/*
 * Builds the shared core of an exam's data. Initialize stores a personal-data sub-module and an
 * exam-data sub-module under fixed keys. GetData and SetData add the first page's exam entries
 * through MainForm's static helpers, and FillRender writes a header that subclasses can extend.
 * Optional user-defined fields are read per control name from an XML file and given defaults under
 * "controlName.fieldName" keys. Get/SetUserControlData move them between pages and store, and
 * FillUserControlRender prints them in groups. Initialize empties userFields, so the XML must be
 * read after it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Lormebex.Common;
using Lormebex.Printing;
using MyControls;

namespace Lormebex
{
    /// <summary>
    /// The top data module of one exam: it holds the patient's and the exam's own data and prints
    /// the report's header.
    /// </summary>
    public class MainDataModule : AbstractDataModule
    {
        /// <summary>
        /// Initialize stores a DaneOsoboweDataModule under this key and a BadanieDataModule under
        /// BADANIE_TAB_KEY. MainForm casts the entries back to those types, so the stored types
        /// must stay.
        /// </summary>
        public static readonly string DANE_OSOBOWE_KEY = "*DaneOsobowe:dane_osobowe";
        /// <summary>
        /// Not "badanie": the exams keep the signature under that key.
        /// </summary>
        public static readonly string BADANIE_TAB_KEY = "*Badanie:badanie_tab";

        /// <summary>
        /// A field of a user-defined tab, as its exam's XML file lists it.
        /// </summary>
        private class UserField
        {
            public string Kind;
            public string Name;
            public string PrintDescription;
        }

        /// <summary>
        /// Keeps field lists per control name, in file order. Each read replaces a name's list, and
        /// Initialize empties the whole map.
        /// </summary>
        private readonly Dictionary<string, List<UserField>> userFields = new Dictionary<string, List<UserField>>();

        public MainDataModule() : base()
        {
        }

        public override void Initialize()
        {
            // The base runs first, then fresh sub-modules replace any earlier ones and the user
            // fields are dropped; initializeUserControlsFromXml must run after this, or its lists
            // are lost.
            base.Initialize();
            DaneOsoboweDataModule dane = new DaneOsoboweDataModule();
            dane.Initialize();
            this[DANE_OSOBOWE_KEY] = dane;
            BadanieDataModule badanie = new BadanieDataModule();
            badanie.Initialize();
            this[BADANIE_TAB_KEY] = badanie;
            userFields.Clear();
        }

        public override void GetData(Control control)
        {
            base.GetData(control);
            // Only the shared first page gets the extra exam entries; any other page gets the base
            // handling alone.
            if (control is Page1)
                MainForm.GetDodDane(this, control);
        }

        public override void SetData(Control control)
        {
            base.SetData(control);
            if (control is Page1)
                MainForm.SetDodDane(this, control);
        }

        public virtual string NazwaBadania()
        {
            // With an empty name FillRender skips the bold title but still ends the line, so the
            // header starts with an empty line.
            return "";
        }

        /// <summary>
        /// The header: the exam's name, the company data, the patient, the exam date and the device.
        /// </summary>
        public override Render FillRender(Render render)
        {
            AbstractDataModule d = (AbstractDataModule)this[DANE_OSOBOWE_KEY];
            AbstractDataModule b = (AbstractDataModule)this[BADANIE_TAB_KEY];

            render.Font(Render.DefaultBoldFont);
            if (!Empty(NazwaBadania()))
                render.Write(NazwaBadania());
            render.Font(Render.DefaultFont);
            render.NewLine();
            string firma = b.GetString(BadanieDataModule.FIRMA_KEY);
            if (!Empty(firma))
            {
                render.Write(firma);
                render.NewLine();
            }
            render.Write("Pacjent: " + d.GetString(DaneOsoboweDataModule.NAZWISKO_KEY));
            // The birth date is added only when the entry is set, printed day first with dashes: 7
            // March 1980 prints as 07-03-1980.
            if (d[DaneOsoboweDataModule.WIEK_KEY] != null)
                render.Write(", data urodzenia: " + Convert.ToDateTime(d[DaneOsoboweDataModule.WIEK_KEY]).ToString("dd-MM-yyyy", INV));
            // Only the text before the first ';' is printed: "A;B" gives "A", and a value without
            // ';' prints whole.
            string pesel = d.GetString(DaneOsoboweDataModule.PESEL_KEY_PLUS_PATOLOGIE).Split(';')[0];
            if (!Empty(pesel))
                render.Write(", PESEL: " + pesel);
            render.NewLine();
            render.Write("Data badania: " + b.GetDateTime(BadanieDataModule.DATA_BADANIA_KEY).ToString("dd-MM-yyyy", INV));
            string aparat = b.GetString(BadanieDataModule.APARAT_KEY);
            if (!Empty(aparat))
                render.Write(", aparat: " + aparat);
            render.NewLine();
            return render;
        }

        /// <summary>
        /// Reads the list of user-defined fields of the control from the XML file beside the
        /// program, and stores their defaults. A missing file gives no fields.
        /// </summary>
        protected void initializeUserControlsFromXml(string xmlFileName, string controlName)
        {
            // A relative name is taken from the program's base directory, not the working
            // directory.
            string path = Path.IsPathRooted(xmlFileName) ? xmlFileName
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, xmlFileName);
            List<UserField> fields = new List<UserField>();
            if (File.Exists(path))
            {
                // Only direct children of the root with one of the three local names are kept, in
                // file order. A missing PrintDescription becomes "", and a missing Name stays
                // null.
                fields = XDocument.Load(path).Root.Elements()
                    .Where(e => e.Name.LocalName == "UserGroupBox" || e.Name.LocalName == "UserCheckBox" || e.Name.LocalName == "UserTextBox")
                    .Select(e => new UserField
                    {
                        Kind = e.Name.LocalName,
                        Name = (string)e.Attribute("Name"),
                        PrintDescription = (string)e.Attribute("PrintDescription") ?? ""
                    }).ToList();
            }
            // The list is stored even when empty, so printing finds the name and writes nothing.
            userFields[controlName] = fields;
            foreach (UserField f in fields)
            {
                // For example, control "Tab" and field "Opis" give the key "Tab.Opis". Boxes start
                // false and text boxes start ""; group boxes hold no value.
                if (f.Kind == "UserCheckBox")
                    this[controlName + "." + f.Name] = false;
                else if (f.Kind == "UserTextBox")
                    this[controlName + "." + f.Name] = "";
            }
        }

        protected void GetUserControlData(Control control)
        {
            MoveUserControlData(control, true);
        }

        protected void SetUserControlData(Control control)
        {
            MoveUserControlData(control, false);
        }

        /// <summary>
        /// Moves each field's value between the first control of its kind and name on the page
        /// and the store; a page without the field is left alone.
        /// </summary>
        private void MoveUserControlData(Control control, bool toData)
        {
            // Every control name read so far is walked, whichever page is passed, so fields from
            // several files move in one call.
            foreach (KeyValuePair<string, List<UserField>> fields in userFields)
            {
                foreach (UserField f in fields.Value)
                {
                    string key = fields.Key + "." + f.Name;
                    // The search covers all nested children. The kind from the file must match the
                    // control's type, so a same-named control of another type is skipped.
                    Control[] found = control.Controls.Find(f.Name, true);
                    UserCheckBox box = found.OfType<UserCheckBox>().FirstOrDefault();
                    UserTextBox text = found.OfType<UserTextBox>().FirstOrDefault();
                    if (f.Kind == "UserCheckBox" && box != null)
                    {
                        if (toData)
                            this[key] = box.ValueBool;
                        else
                            box.ValueBool = GetBool(key);
                    }
                    else if (f.Kind == "UserTextBox" && text != null)
                    {
                        if (toData)
                            this[key] = text.ValueString;
                        else
                            text.ValueString = GetString(key);
                    }
                }
            }
        }

        /// <summary>
        /// One line per group of fields that holds a value: the group's heading, then the ticked
        /// boxes and the filled text boxes, joined with ", ".
        /// </summary>
        protected Render FillUserControlRender(Render render, string controlName)
        {
            List<UserField> fields;
            // A control name that was never read has no list and prints nothing.
            if (!userFields.TryGetValue(controlName, out fields))
                return render;
            string heading = "";
            List<string> parts = new List<string>();
            foreach (UserField f in fields)
            {
                string key = controlName + "." + f.Name;
                // A group box closes the group before it and starts a new one, so fields listed
                // before the first group box print with no heading.
                if (f.Kind == "UserGroupBox")
                {
                    WriteGroup(render, heading, parts);
                    heading = f.PrintDescription;
                    parts.Clear();
                }
                else if (f.Kind == "UserCheckBox" && GetBool(key) && !Empty(f.PrintDescription))
                    parts.Add(f.PrintDescription);
                else if (f.Kind == "UserTextBox" && !Empty(GetString(key)))
                    parts.Add((f.PrintDescription != "" ? f.PrintDescription + " " : "") + GetString(key));
            }
            // Flushes the last group. Heading "Result" with a ticked "normal" and "size 12" prints
            // the line "Result: normal, size 12".
            WriteGroup(render, heading, parts);
            return render;
        }

        private static void WriteGroup(Render render, string heading, List<string> parts)
        {
            // A group with nothing filled prints neither its heading nor a line.
            if (parts.Count == 0)
                return;
            render.Write((heading != "" ? heading + ": " : "") + string.Join(", ", parts.ToArray()));
            render.NewLine();
        }
    }
}
