using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// A field of a user-defined tab; the exam's XML file says how it prints.
    /// </summary>
    public class UserTextBox : TextBox
    {
        public string Description { get; set; }
        public string Examination { get; set; }
        public Languages Language { get; set; }
        public int PageIndex { get; set; }
        public string PrintDescription { get; set; }
        public bool ValueBool { get; set; }
        public int ValueInt { get; set; }

        public string ValueString
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
