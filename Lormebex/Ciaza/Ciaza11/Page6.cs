/*
 * Paints the risk chart into a white bordered panel each time that panel repaints.
 */
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Wykresy;

namespace Lormebex.Ciaza.Ciaza11
{
    /// <summary>
    /// "Wykresy": the preterm delivery risk against the cervical length.
    /// </summary>
    public class Page6 : UserControl
    {
        public RiskWykres WykresRisk;
        public Panel wykresRiskControl;

        public Page6()
        {
            InitializeComponent();
            // Created after InitializeComponent; the Paint handler needs it only once painting
            // begins, after construction.
            WykresRisk = new RiskWykres();
        }

        /// <summary>
        /// Stored only; unlike the other pages, setting it changes no control.
        /// </summary>
        public bool CiazaMnoga { get; set; }

        private void wykresRiskControl_Paint(object sender, PaintEventArgs e)
        {
            WykresRisk.Draw(e.Graphics, wykresRiskControl.ClientRectangle);
        }

        private void InitializeComponent()
        {
            this.wykresRiskControl = new Panel();
            this.SuspendLayout();
            //
            // wykresRiskControl
            //
            this.wykresRiskControl.BackColor = Color.White;
            this.wykresRiskControl.BorderStyle = BorderStyle.FixedSingle;
            this.wykresRiskControl.Location = new Point(16, 16);
            this.wykresRiskControl.Name = "wykresRiskControl";
            this.wykresRiskControl.Size = new Size(640, 400);
            this.wykresRiskControl.Paint += new PaintEventHandler(this.wykresRiskControl_Paint);
            //
            // Page6
            //
            this.Controls.Add(this.wykresRiskControl);
            this.Name = "Page6";
            this.Size = new Size(672, 432);
            this.ResumeLayout(false);
        }
    }
}
