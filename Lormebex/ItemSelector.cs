/*
 * Steps one editor control through the numbered entries of a DataList. It copies the shown entry
 * out of the control before every move and the new entry into it afterwards. Selectors chained
 * through NextSelector form a ring that moves, grows and shrinks together. Each button collects
 * the ring, saves every member, changes each distinct list once, then reloads all members.
 * AfterMove is raised only after every member is loaded. Until Connect sets a list and a control,
 * nothing is saved or loaded and only the caption changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Lormebex
{
    /// <summary>
    /// Moves an editor through the entries of a list: "&lt;", "&gt;", "+" and "−", with a caption
    /// such as "Zarodek 2/3". Selectors linked by NextSelector move together.
    /// </summary>
    public class ItemSelector : UserControl
    {
        private readonly Label caption = new Label();
        private readonly Button plusButton = new Button();
        private readonly Button minusButton = new Button();
        /// <summary>
        /// Positions are 1-based: Shown accepts 1 through DataList.Count as indexes into DataList.
        /// </summary>
        private int currentItem = 1;
        private int maxItems = 1;
        private string selectorText = "";
        private bool allowAddRemove = true;

        public ItemSelector()
        {
            Button left = new Button();
            Button right = new Button();
            left.Text = "<";
            right.Text = ">";
            plusButton.Text = "+";
            minusButton.Text = "−";
            left.SetBounds(0, 0, 28, 24);
            caption.SetBounds(30, 4, 110, 20);
            caption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            right.SetBounds(142, 0, 28, 24);
            plusButton.SetBounds(174, 0, 28, 24);
            minusButton.SetBounds(204, 0, 28, 24);
            left.Click += LeftButton_Click;
            right.Click += RightButton_Click;
            plusButton.Click += PlusButton_Click;
            minusButton.Click += MinusButton_Click;
            Controls.AddRange(new Control[] { left, caption, right, plusButton, minusButton });
            Size = new System.Drawing.Size(234, 26);
            RefreshCaption();
        }

        public int CurrentItem
        {
            get { return currentItem; }
            // Not clamped here. Connect, MoveTo and Show pass values within 1..MaxItems, and Shown
            // guards list access anyway.
            set { currentItem = value; RefreshCaption(); }
        }

        public int MaxItems
        {
            get { return maxItems; }
            set { maxItems = value; RefreshCaption(); }
        }

        public string SelectorText
        {
            get { return selectorText; }
            set { selectorText = value ?? ""; RefreshCaption(); }
        }

        public bool AllowAddRemove
        {
            get { return allowAddRemove; }
            // Only the buttons' visibility changes; the click handlers do not read this flag.
            set { allowAddRemove = plusButton.Visible = minusButton.Visible = value; }
        }

        public event EventHandler AfterMove;

        public ItemSelector NextSelector { get; set; }
        public Control ChildControl { get; set; }
        public Type ChildDataType { get; set; }
        public AbstractDataModule ParentData { get; set; }
        public DataList DataList { get; set; }
        public int UpBorder { get; set; } = 100;

        public void Connect(Control child, Type childDataType, AbstractDataModule parentData, DataList list)
        {
            ChildControl = child;
            ChildDataType = childDataType;
            ParentData = parentData;
            DataList = list;
            // An empty list gets one new entry, so there is an item 1 to load.
            if (list.Count == 0)
                list.Add(list.NewEntry());
            MaxItems = list.Count;
            CurrentItem = 1;
            LoadEntry();
        }

        public void LeftButton_Click(object sender, EventArgs e)
        {
            MoveTo(CurrentItem - 1);
        }

        public void RightButton_Click(object sender, EventArgs e)
        {
            MoveTo(CurrentItem + 1);
        }

        public void PlusButton_Click(object sender, EventArgs e)
        {
            // The cap is checked against this selector's count alone.
            if (MaxItems >= UpBorder)
                return;
            List<ItemSelector> ring = Ring();
            ring.ForEach(s => s.SaveEntry());
            // Each distinct list gets one entry, so selectors sharing a list add only one.
            foreach (DataList list in Lists(ring))
                list.Add(list.NewEntry());
            // Selectors without a list keep their count; every member then jumps to its own last
            // item.
            ring.ForEach(s => s.MaxItems = s.DataList != null ? s.DataList.Count : s.MaxItems);
            Show(ring, s => s.MaxItems);
        }

        /// <summary>
        /// Removes the entry shown, never the last one left.
        /// </summary>
        public void MinusButton_Click(object sender, EventArgs e)
        {
            if (MaxItems <= 1)
                return;
            // Clamps to 1..MaxItems, e.g. CurrentItem 5 with MaxItems 3 removes item 3; a list
            // shorter than p is left alone.
            int p = Math.Min(Math.Max(CurrentItem, 1), MaxItems);
            List<ItemSelector> ring = Ring();
            ring.ForEach(s => s.SaveEntry());
            foreach (DataList list in Lists(ring))
            {
                if (p <= list.Count)
                    list.RemoveAt(p);
            }
            ring.ForEach(s => s.MaxItems = s.DataList != null ? s.DataList.Count : s.MaxItems - 1);
            // Each member stays at p or falls back to its new last entry: removing item 3 of 3
            // shows item 2.
            Show(ring, s => Math.Min(p, s.MaxItems));
        }

        private void MoveTo(int t)
        {
            // Out-of-range targets are ignored, so "<" on item 1 and ">" on the last item do
            // nothing.
            if (t < 1 || t > MaxItems)
                return;
            List<ItemSelector> ring = Ring();
            // Saving first is needed, because Show overwrites each control with the target entry
            // and unsaved edits would be lost.
            ring.ForEach(s => s.SaveEntry());
            // The per-member clamp stops shorter members at their last entry, e.g. t=4 with
            // MaxItems 2 shows item 2.
            Show(ring, s => Math.Min(t, s.MaxItems));
        }

        /// <summary>
        /// Each selector of the ring shows its entry item(s); once all of them do, each raises AfterMove.
        /// </summary>
        private static void Show(List<ItemSelector> ring, Func<ItemSelector, int> item)
        {
            foreach (ItemSelector s in ring)
            {
                s.CurrentItem = item(s);
                s.LoadEntry();
            }
            ring.ForEach(s => s.AfterMove?.Invoke(s, EventArgs.Empty));
        }

        /// <summary>
        /// This selector and those linked after it, each once.
        /// </summary>
        private List<ItemSelector> Ring()
        {
            List<ItemSelector> ring = new List<ItemSelector>();
            // The Contains check ends a chain that loops back, e.g. A→B→A yields [A, B].
            for (ItemSelector s = this; s != null && !ring.Contains(s); s = s.NextSelector)
                ring.Add(s);
            return ring;
        }

        private static IEnumerable<DataList> Lists(List<ItemSelector> ring)
        {
            return ring.Where(s => s.DataList != null).Select(s => s.DataList).Distinct();
        }

        private bool Shown
        {
            get { return DataList != null && ChildControl != null && CurrentItem >= 1 && CurrentItem <= DataList.Count; }
        }

        private void SaveEntry()
        {
            if (Shown)
                DataList[CurrentItem].GetData(ChildControl);
        }

        private void LoadEntry()
        {
            if (Shown)
                DataList[CurrentItem].SetData(ChildControl);
            RefreshCaption();
        }

        internal void RefreshCaption()
        {
            // Trim drops the leading space when SelectorText is empty, giving "2/3".
            caption.Text = (selectorText + " " + currentItem + "/" + maxItems).Trim();
        }
    }
}
