using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Lormebex.JamaBrzuszna
{
	/// <summary>
	/// A single multiline text box, holding up to 1000 characters, for free-text description of a
	/// perirenal lesion.
	/// </summary>
	public class ZmianaOkolonerkowa : System.Windows.Forms.UserControl
	{	
		private System.ComponentModel.Container components = null;
		public TextBox Zmiana;

		public ZmianaOkolonerkowa()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Zmiana = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// Zmiana
			// 
			this.Zmiana.MaxLength = 1000;
			this.Zmiana.Multiline = true;
			this.Zmiana.Name = "Zmiana";
			this.Zmiana.Size = new System.Drawing.Size(568, 32);
			this.Zmiana.TabIndex = 0;
			this.Zmiana.Text = "";
			// 
			// ZmianaOkolonerkowa
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.Zmiana});
			this.Name = "ZmianaOkolonerkowa";
			this.Size = new System.Drawing.Size(568, 32);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
