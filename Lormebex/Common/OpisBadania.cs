/*
 * Lays out a caption beside a short-format date picker in a 240 by 24 control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Common
{
    /// <summary>
    /// The exam date row of the shared first page: a caption and the date picker.
    /// </summary>
    public class OpisBadania : UserControl
    {
        /// <summary>
        /// Public, so the date is reached directly.
        /// </summary>
        public DateTimePicker DataBadania;

        public OpisBadania()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Label label = new Label();
            this.DataBadania = new DateTimePicker();
            this.SuspendLayout();
            //
            // label
            //
            label.Location = new Point(0, 0);
            label.Size = new Size(88, 23);
            label.Text = "Data badania";
            label.TextAlign = ContentAlignment.MiddleLeft;
            //
            // DataBadania
            //
            this.DataBadania.Format = DateTimePickerFormat.Short;
            this.DataBadania.Location = new Point(88, 0);
            this.DataBadania.Name = "DataBadania";
            this.DataBadania.Size = new Size(144, 20);
            this.DataBadania.TabIndex = 0;
            //
            // OpisBadania
            //
            this.Controls.Add(this.DataBadania);
            this.Controls.Add(label);
            this.Name = "OpisBadania";
            this.Size = new Size(240, 24);
            this.ResumeLayout(false);
        }
    }
}
