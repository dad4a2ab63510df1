/*
 * Keeps an ordered list of key-to-control bindings for one data module. Register checks each
 * binding's type and appends it; Get copies every control's state into the owner and Set copies
 * the owner's values back, each walking the list in registration order. Strings and numbers travel
 * through the control's text or a ComboBox index, bools through Checked, while radio groups,
 * check-box groups and record lists go to the owner's own helpers, the last through an
 * ItemSelector.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex
{
    /// <summary>
    /// Bindings between keys of a data module and controls, by value type. The same key may be
    /// bound twice: both bindings run, in order.
    /// </summary>
    public class DataMap
    {
        /// <summary>
        /// Child stays null unless the four-argument Register was given an editor.
        /// </summary>
        private class Binding
        {
            public string Key;
            public Control Control;
            public Type Type;
            public Control Child;
        }

        private readonly AbstractDataModule owner;
        private readonly List<Binding> bindings = new List<Binding>();

        public DataMap(AbstractDataModule owner)
        {
            this.owner = owner;
        }

        public void Register(string key, Control control, Type type)
        {
            Register(key, control, type, null);
        }

        /// <summary>
        /// A data-module type binds a list of records through the selector; the child is the
        /// entry's editor, or the selector's own editor when it is null.
        /// </summary>
        public void Register(string key, Control control, Type type, Control childControl)
        {
            // Unsupported types fail here, at registration, instead of being skipped later by Get
            // and Set.
            if (type != typeof(string) && type != typeof(double) && type != typeof(int) && type != typeof(bool)
                && type != typeof(RadioButton) && type != typeof(CheckBox) && !typeof(AbstractDataModule).IsAssignableFrom(type))
                throw new ArgumentException("Nieobsługiwany typ: " + type, "type");
            bindings.Add(new Binding { Key = key, Control = control, Type = type, Child = childControl });
        }

        public void Get()
        {
            // Later bindings win: if one key is bound twice, the value read from the
            // last-registered control is what the owner keeps.
            foreach (Binding b in bindings)
            {
                Control c = b.Control;
                // Numbers come from NumericTextBox values where present, else ParseDouble; an int
                // binding on a ComboBox stores SelectedIndex, -1 with nothing chosen, and text
                // "2.9" becomes 2 by truncation.
                if (b.Type == typeof(string))
                    owner[b.Key] = c.Text;
                else if (b.Type == typeof(double))
                    owner[b.Key] = c is NumericTextBox ? ((NumericTextBox)c).DoubleValue : ParseDouble(c.Text);
                else if (b.Type == typeof(int))
                    owner[b.Key] = c is ComboBox ? ((ComboBox)c).SelectedIndex
                        : c is NumericTextBox ? ((NumericTextBox)c).IntValue : (int)ParseDouble(c.Text);
                else if (b.Type == typeof(bool))
                    owner[b.Key] = c is RadioButton ? ((RadioButton)c).Checked : ((CheckBox)c).Checked;
                else if (b.Type == typeof(RadioButton))
                    owner[b.Key] = owner.GetRadioData(c);
                else if (b.Type == typeof(CheckBox))
                    owner[b.Key] = owner.GetCheckBoxData(c);
                else if (Child(b) != null)
                    owner.GetChildData(b.Key, Child(b), (ItemSelector)c);
            }
        }

        public void Set()
        {
            foreach (Binding b in bindings)
            {
                Control c = b.Control;
                // Doubles and ints are written back as text formatted with INV, the same provider
                // ParseDouble reads with.
                if (b.Type == typeof(string))
                    c.Text = owner.GetString(b.Key);
                else if (b.Type == typeof(double))
                    c.Text = owner.GetDouble(b.Key).ToString(AbstractDataModule.INV);
                else if (b.Type == typeof(int) && c is ComboBox)
                {
                    ComboBox combo = (ComboBox)c;
                    int v = owner.GetInt(b.Key);
                    // An index outside the items, such as 5 with three items or a stored -1,
                    // clears the selection rather than setting an invalid index.
                    combo.SelectedIndex = v >= 0 && v < combo.Items.Count ? v : -1;
                }
                else if (b.Type == typeof(int))
                    c.Text = owner.GetInt(b.Key).ToString(AbstractDataModule.INV);
                else if (b.Type == typeof(bool) && c is RadioButton)
                    ((RadioButton)c).Checked = owner.GetBool(b.Key);
                else if (b.Type == typeof(bool))
                    ((CheckBox)c).Checked = owner.GetBool(b.Key);
                else if (b.Type == typeof(RadioButton))
                    owner.SetRadioData(b.Key, c);
                else if (b.Type == typeof(CheckBox))
                    owner.SetCheckBoxData(b.Key, c);
                else if (Child(b) != null)
                    owner.SetChildData(b.Key, Child(b), (ItemSelector)c);
            }
        }

        /// <summary>
        /// Without an explicit child the control must be an ItemSelector; its own ChildControl is
        /// used as the editor.
        /// </summary>
        private static Control Child(Binding b)
        {
            return b.Child ?? ((ItemSelector)b.Control).ChildControl;
        }

        private static double ParseDouble(string text)
        {
            double v;
            // Text that does not parse, including an empty box, reads as 0.0.
            return double.TryParse(text, NumberStyles.Float, AbstractDataModule.INV, out v) ? v : 0.0;
        }
    }
}
