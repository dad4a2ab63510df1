/*
 * Checks the shared form-data framework with hand-built controls and the Page2 form. It covers
 * radio and check-box groups stored as numbers, one-based string tables, typed reads of stored
 * values, DataMap copying between controls and a module, and linked ItemSelectors paging a
 * DataList. Each test builds its own module and controls, so no test depends on another.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex;
using Lormebex.Common;
using Lormebex.MRKolano;
using Xunit;

namespace Lormebex.Tests
{
    public class FrameworkTests
    {
        /// <summary>
        /// A list entry whose value a text box edits; other editors leave it alone.
        /// </summary>
        public class Entry : AbstractDataModule
        {
            public override DataMap GetDataMap(Control control)
            {
                // The map is built per control: only a TextBox gets the "opis" binding, so a
                // selector connected to a Panel copies nothing in or out.
                DataMap map = new DataMap(this);
                if (control is TextBox)
                    map.Register("opis", control, typeof(string));
                return map;
            }
        }

        [Fact]
        public void RadioValueIsThePositionByTabIndexThenTop()
        {
            Page2 p = new Page2();
            AbstractDataModule data = new AbstractDataModule();
            // Listed in the order GetRadioData counts them; it returns the checked button's
            // one-based position, and 0 when none is checked.
            string[] radios = { "radioButtonACLOK", "radioButtonUrazI", "radioButtonUrazII", "radioButtonUrazIII" };
            for (int i = 0; i < radios.Length; i++)
            {
                MRKolanoTests.Find<RadioButton>(p, radios[i]).Checked = true;
                Assert.Equal(i + 1, data.GetRadioData(p.groupBoxACL));
            }
            // Setting 2 checks the second button in that order; setting 0 leaves none checked,
            // which reads back as 0.
            data.SetRadioData(2, p.groupBoxACL);
            Assert.True(MRKolanoTests.Find<RadioButton>(p, "radioButtonUrazI").Checked);
            data.SetRadioData(0, p.groupBoxACL);
            Assert.Equal(0, data.GetRadioData(p.groupBoxACL));
        }

        [Fact]
        public void CheckBoxBitFollowsTheRankOfItsTabIndexAndSharedIndexesShareABit()
        {
            Panel panel = new Panel();
            // Distinct tab indexes 0, 6 and 8 get bits 1, 2 and 4, so both boxes at 6 share bit 2;
            // the checked radio button adds nothing.
            CheckBox[] boxes = { new CheckBox { TabIndex = 8 }, new CheckBox { TabIndex = 6 }, new CheckBox { TabIndex = 6 }, new CheckBox { TabIndex = 0 } };
            panel.Controls.AddRange(boxes);
            panel.Controls.Add(new RadioButton { TabIndex = 1, Checked = true });
            AbstractDataModule data = new AbstractDataModule();
            boxes[0].Checked = boxes[2].Checked = true;
            // The boxes at TabIndex 8 and 6 are checked: 4 + 2.
            Assert.Equal(4 + 2, data.GetCheckBoxData(panel));
            // 3 is bits 1 and 2, so the TabIndex 0 box and both boxes at 6 end checked, and the
            // box at 8 is cleared.
            data.SetCheckBoxData(3, panel);
            Assert.Equal(new[] { false, true, true, true }, Array.ConvertAll(boxes, b => b.Checked));
        }

        [Fact]
        public void StringTablesAreOneBasedAndJoinTheMaskBits()
        {
            string[] t = { "a", "b", "c" };
            Assert.Equal("", Strings.GetString(0, t));
            Assert.Equal("b", Strings.GetString(2, t));
            Assert.Equal("", Strings.GetString(4, t));
            // 13 holds bits 1, 4 and 8, meaning entries 1, 3 and 4; entry 4 lies past the
            // three-item table and is dropped, as index 4 is above.
            Assert.Equal("a, c", Strings.GetCombination(5 + 8, t));
        }

        [Fact]
        public void StoredValuesReadBackByTheirRules()
        {
            AbstractDataModule data = new AbstractDataModule();
            data["int"] = 3;
            data["text"] = "x";
            data["zero"] = 0.0;
            // An int reads back as a double, a string as int 0 and a missing key as an empty
            // string; a zero double counts as empty.
            Assert.Equal(3.0, data.GetDouble("int"));
            Assert.Equal(0, data.GetInt("text"));
            Assert.Equal("", data.GetString("missing"));
            Assert.True(data.EmptyAll("zero", "missing"));
            Assert.False(data.EmptyVal("text"));
        }

        [Fact]
        public void DataMapMovesValuesByType()
        {
            AbstractDataModule data = new AbstractDataModule();
            // A comma decimal is invalid, so the box shows a Tomato background and Get stores 0.0.
            NumericTextBox size = new NumericTextBox { Text = "2,5" };
            Assert.Equal(Color.Tomato, size.BackColor);
            ComboBox combo = new ComboBox();
            combo.Items.AddRange(new object[] { "a", "b" });
            TextBox first = new TextBox { Text = "1" }, second = new TextBox();
            DataMap map = new DataMap(data);
            map.Register("size", size, typeof(double));
            map.Register("combo", combo, typeof(int));
            map.Register("same", first, typeof(string));
            // With a shared key, Get ends with the second, empty box's value, and Set writes that
            // value to both boxes, clearing the first.
            map.Register("same", second, typeof(string));
            map.Get();
            Assert.Equal(0.0, data["size"]);
            // A combo with nothing selected stores -1.
            Assert.Equal(-1, data["combo"]);
            Assert.Equal("", data["same"]);

            data["size"] = 2.5;
            data["combo"] = 1;
            map.Set();
            // The double is written back with a dot, and a valid value restores the Window
            // background.
            Assert.Equal("2.5", size.Text);
            Assert.Equal(SystemColors.Window, size.BackColor);
            Assert.Equal(1, combo.SelectedIndex);
            Assert.Equal("", first.Text);
            Assert.Throws<ArgumentException>(() => map.Register("date", first, typeof(DateTime)));
        }

        [Fact]
        public void SelectorsAddRemoveAndMoveTogether()
        {
            DataList list = new DataList(typeof(Entry));
            TextBox editor = new TextBox();
            Panel other = new Panel();
            ItemSelector a = new ItemSelector(), b = new ItemSelector();
            // Each selector names the other as next, so moving one moves both.
            a.NextSelector = b;
            b.NextSelector = a;
            a.Connect(editor, typeof(Entry), null, list);
            b.Connect(other, typeof(Entry), null, list);
            editor.Text = "pierwszy";
            // The list starts with one item; Plus adds a second, and both selectors go to item 2.
            a.PlusButton_Click(null, null);
            Assert.Equal(2, list.Count);
            Assert.Equal(2, b.CurrentItem);
            editor.Text = "drugi";
            // Moving first stores the editor text into the current item, then loads item 1.
            a.LeftButton_Click(null, null);
            Assert.Equal("pierwszy", editor.Text);
            Assert.Equal(new object[] { "pierwszy", "drugi" }, list.getAllObjectsValue("opis"));
            a.MinusButton_Click(null, null);
            Assert.Equal(1, list.Count);
            Assert.Equal("drugi", editor.Text);
            // A single remaining item is never removed.
            a.MinusButton_Click(null, null);
            Assert.Equal(1, list.Count);
        }

        [Fact]
        public void ChildDataFollowsTheListTheModuleHoldsNow()
        {
            AbstractDataModule data = new AbstractDataModule();
            data["lista"] = new DataList(typeof(Entry));
            ItemSelector selector = new ItemSelector();
            TextBox editor = new TextBox { Text = "torbiel" };
            data.GetChildData("lista", editor, selector);
            data["lista"] = new DataList(typeof(Entry));
            // SetChildData binds to the list the module holds now, which is the replacement, so
            // the editor clears.
            data.SetChildData("lista", editor, selector);
            Assert.Same(data["lista"], selector.DataList);
            Assert.Equal("", editor.Text);
            Assert.Equal(1, selector.MaxItems);
        }
    }
}
