using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex
{
    /// <summary>
    /// A keyed store of an exam's values, the moves between the pages' controls and the store, and
    /// the hook that prints the values into the report.
    /// </summary>
    public class AbstractDataModule
    {
        public static readonly CultureInfo INV = CultureInfo.InvariantCulture;

        protected string name;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public AbstractDataModule()
        {
        }

        /// <summary>
        /// The value stored under the key, unchanged; null for a missing key.
        /// </summary>
        public object this[string key]
        {
            get
            {
                object value;
                return values.TryGetValue(key, out value) ? value : null;
            }
            set { values[key] = value; }
        }

        /// <summary>
        /// Clears the store. Subclasses then store a default for every key.
        /// </summary>
        public virtual void Initialize()
        {
            values.Clear();
        }

        public virtual void GetData(Control control)
        {
            GetDataMap(control).Get();
        }

        public virtual void SetData(Control control)
        {
            GetDataMap(control).Set();
        }

        public void GetData(params Control[] controls)
        {
            foreach (Control c in controls)
                GetData(c);
        }

        public void SetData(params Control[] controls)
        {
            foreach (Control c in controls)
                SetData(c);
        }

        public virtual DataMap GetDataMap(Control control)
        {
            return new DataMap(this);
        }

        public virtual Render FillRender(Render render)
        {
            return render;
        }

        public string GetString(string key)
        {
            object v = this[key];
            if (v == null)
                return "";
            return v as string ?? Convert.ToString(v, INV);
        }

        public int GetInt(string key)
        {
            object v = this[key];
            try
            {
                return v == null ? 0 : Convert.ToInt32(v, INV);
            }
            catch (FormatException)
            {
                return 0;
            }
        }

        public double GetDouble(string key)
        {
            object v = this[key];
            try
            {
                return v == null ? 0.0 : Convert.ToDouble(v, INV);
            }
            catch (FormatException)
            {
                return 0.0;
            }
        }

        public bool GetBool(string key)
        {
            object v = this[key];
            return v != null && Convert.ToBoolean(v);
        }

        public DateTime GetDateTime(string key)
        {
            return Convert.ToDateTime(this[key]);
        }

        public DataList GetDataList(string key)
        {
            return (DataList)this[key];
        }

        /// <summary>
        /// True for a missing value, "", int 0 and double 0.0.
        /// </summary>
        public bool EmptyVal(string key)
        {
            object v = this[key];
            return v == null || (v is string && (string)v == "") || (v is int && (int)v == 0)
                || (v is double && (double)v == 0.0);
        }

        public bool EmptyAll(params string[] keys)
        {
            return keys.All(EmptyVal);
        }

        /// <summary>
        /// Takes the text itself, not a key.
        /// </summary>
        public bool Empty(string s)
        {
            return string.IsNullOrEmpty(s);
        }

        /// <summary>
        /// The container's direct-child radios, by TabIndex, then top, then left.
        /// </summary>
        private static List<RadioButton> Radios(Control container)
        {
            return container.Controls.OfType<RadioButton>()
                .OrderBy(r => r.TabIndex).ThenBy(r => r.Top).ThenBy(r => r.Left).ToList();
        }

        /// <summary>
        /// The 1-based position of the checked radio; 0 when none is checked.
        /// </summary>
        public int GetRadioData(Control container)
        {
            return Radios(container).FindIndex(r => r.Checked) + 1;
        }

        public void SetRadioData(int value, Control container)
        {
            List<RadioButton> radios = Radios(container);
            for (int i = 0; i < radios.Count; i++)
                radios[i].Checked = i + 1 == value;
        }

        public void SetRadioData(string key, Control container)
        {
            SetRadioData(GetInt(key), container);
        }

        /// <summary>
        /// A box's bit is 1 shifted by the rank of its TabIndex among the distinct TabIndex values
        /// of the container's direct-child boxes: boxes sharing a TabIndex share a bit.
        /// </summary>
        private static List<KeyValuePair<CheckBox, int>> CheckBoxBits(Control container)
        {
            List<CheckBox> boxes = container.Controls.OfType<CheckBox>().ToList();
            List<int> ranks = boxes.Select(b => b.TabIndex).Distinct().OrderBy(t => t).ToList();
            return boxes.Select(b => new KeyValuePair<CheckBox, int>(b, 1 << ranks.IndexOf(b.TabIndex))).ToList();
        }

        public int GetCheckBoxData(Control container)
        {
            int mask = 0;
            foreach (KeyValuePair<CheckBox, int> box in CheckBoxBits(container))
            {
                if (box.Key.Checked)
                    mask |= box.Value;
            }
            return mask;
        }

        public void SetCheckBoxData(int mask, Control container)
        {
            foreach (KeyValuePair<CheckBox, int> box in CheckBoxBits(container))
                box.Key.Checked = (mask & box.Value) != 0;
        }

        public void SetCheckBoxData(string key, Control container)
        {
            SetCheckBoxData(GetInt(key), container);
        }

        /// <summary>
        /// The list under the key, given its first entry when it has none.
        /// </summary>
        private DataList ChildList(string key)
        {
            DataList list = GetDataList(key);
            if (list.Count == 0)
                list.Add(list.NewEntry());
            return list;
        }

        /// <summary>
        /// Saves the list entry that the editor shows.
        /// </summary>
        public void GetChildData(string key, Control child, ItemSelector selector)
        {
            DataList list = ChildList(key);
            list[Math.Min(Math.Max(selector.CurrentItem, 1), list.Count)].GetData(child);
        }

        /// <summary>
        /// Binds the selector to the list this module holds now and loads the entry it shows.
        /// </summary>
        public void SetChildData(string key, Control child, ItemSelector selector)
        {
            DataList list = ChildList(key);
            selector.DataList = list;
            selector.ChildControl = child;
            selector.ChildDataType = list.ElementType;
            selector.ParentData = this;
            selector.MaxItems = list.Count;
            selector.CurrentItem = Math.Min(Math.Max(selector.CurrentItem, 1), list.Count);
            list[selector.CurrentItem].SetData(child);
            selector.RefreshCaption();
        }

        public void SetNumeric(string key, Control box)
        {
            box.Text = GetDouble(key).ToString(INV);
        }
    }
}
