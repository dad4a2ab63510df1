/*
 * Event handlers for Page2 that keep input controls enabled only where the matching choice is
 * made. Two radio-button handlers work in reverse: checking the OK option disables a whole panel,
 * and unchecking it enables that panel again. The other handlers follow two patterns. A section
 * check box turns a panel and one companion control on or off. A finding check box turns its pair
 * of numeric boxes on or off. No handler reads or clears the values held in the controls it
 * disables.
 */
using System;
using System.Windows.Forms;

namespace Lormebex.MRKolano {
	public partial class Page2 : System.Windows.Forms.UserControl {
    
    /// <summary>
    /// The value is negated, so choosing the OK option locks panel1. When another radio button in
    /// the same container is chosen, this one's Checked becomes false, the event fires again and
    /// panel1 is enabled.
    /// </summary>
    private void radioButtonACLOK_CheckedChanged(object sender, System.EventArgs e)
    {
      this.panel1.Enabled = !this.radioButtonACLOK.Checked;
    }
    /// <summary>
    /// The chained assignment gives MR_Kol_ACL_Page2_Proks_1 and panel2 the same Checked value. For
    /// example, unchecking the box sets both to false in one statement.
    /// </summary>
    private void checkBoxCzescProksymalna_CheckedChanged(object sender, System.EventArgs e)
    {
      this.panel2.Enabled = this.MR_Kol_ACL_Page2_Proks_1.Enabled = checkBoxCzescProksymalna.Checked;
    }
    
    private void checkBoxCzescSrodkowa_CheckedChanged(object sender, System.EventArgs e)
    {
      this.panel3.Enabled = this.MR_Kol_ACL_Page2_Srodk_1.Enabled = checkBoxCzescSrodkowa.Checked;
    }
    
    private void checkBoxCzescDystalna_CheckedChanged(object sender, System.EventArgs e)
    {
      // The third section pairs its panel with a comment text box, where the first two sections
      // pair it with an MR_Kol_ACL_Page2 control.
      this.panel4.Enabled = this.textBoxKomentarzCzDyst.Enabled = this.checkBoxCzescDystalna.Checked;
    }
    
    /// <summary>
    /// Each finding check box drives two numeric boxes whose names end in Dl and Sz. Checking
    /// enables both, and unchecking disables both but leaves any number already typed in them.
    /// </summary>
    private void checkBoxCzProksObrzek_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxCzProks1Dl.Enabled = this.numericTextBoxCzProks1Sz.Enabled = checkBoxCzProksObrzek.Checked;
    }
    
    private void checkBoxCzProksRozwl_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxCzProks2Dl.Enabled = this.numericTextBoxCzProks2Sz.Enabled = checkBoxCzProksRozwl.Checked;
    }
    
    private void checkBoxCzProksPrzerwCz_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxCzProks3Dl.Enabled = this.numericTextBoxCzProks3Sz.Enabled = checkBoxCzProksPrzerwCz.Checked;
    }
    
    private void checkBoxCzProksPrzerwCalk_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxCzProks4Dl.Enabled = this.numericTextBoxCzProks4Sz.Enabled = checkBoxCzProksPrzerwCalk.Checked;
    }
    
    private void checkBoxCzSrodkObrzek_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxCzSrodk1Dl.Enabled = this.numericTextBoxCzSrodk1Sz.Enabled = checkBoxCzSrodkObrzek.Checked;
    }
    
    private void checkBoxCzSrodkPrzerwCz_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxCzSrodk3Dl.Enabled = this.numericTextBoxCzSrodk3Sz.Enabled = checkBoxCzSrodkPrzerwCz.Checked;
    }

    private void checkBoxCzSrodkPrzerwCalk_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxCzSrodk4Dl.Enabled = this.numericTextBoxCzSrodk4Sz.Enabled = checkBoxCzSrodkPrzerwCalk.Checked;
    }
    
    /// <summary>
    /// This handler names Sz before Dl, unlike its neighbours; the order has no effect because both
    /// boxes get the same value.
    /// </summary>
    private void checkBoxCzSrodkRozwl_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxCzSrodk2Sz.Enabled = this.numericTextBoxCzSrodk2Dl.Enabled = checkBoxCzSrodkRozwl.Checked;
    }
    
    private void checkBoxCzDystObrzek_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxCzDyst1Dl.Enabled = this.numericTextBoxCzDyst1Sz.Enabled = checkBoxCzDystObrzek.Checked;
    }
    
    private void checkBoxCzDystRozwl_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxCzDyst2Dl.Enabled = this.numericTextBoxCzDyst2Sz.Enabled = checkBoxCzDystRozwl.Checked;
    }

    private void checkBoxCzDystPrzerwCzesc_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxCzDyst3Dl.Enabled = this.numericTextBoxCzDyst3Sz.Enabled = checkBoxCzDystPrzerwCzesc.Checked;
    }
    
    private void checkBoxCzDystPrzerwCalk_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxCzDyst4Dl.Enabled = this.numericTextBoxCzDyst4Sz.Enabled = checkBoxCzDystPrzerwCalk.Checked;
    }

    /// <summary>
    /// This follows the same inverted rule as the first radio handler, applied to panel9.
    /// </summary>
    private void radioButtonMCLOK_CheckedChanged(object sender, System.EventArgs e)
    {
      panel9.Enabled = !radioButtonMCLOK.Checked;
    }
    
    /// <summary>
    /// The three section handlers for this group pair panel12, panel11 and panel10 with their
    /// comment text boxes, for Proks, Srodk and Dyst in that order.
    /// </summary>
    private void checkBoxMCL_CzProks_CheckedChanged(object sender, System.EventArgs e)
    {
      this.panel12.Enabled = this.textBoxMCL_CzProks.Enabled = checkBoxMCL_CzProks.Checked;
    }

    private void checkBoxMCL_CzSrodk_CheckedChanged(object sender, System.EventArgs e)
    {
      this.panel11.Enabled = this.textBoxMCL_CzSrodk.Enabled = checkBoxMCL_CzSrodk.Checked;
    }

    private void checkBoxMCL_CzDyst_CheckedChanged(object sender, System.EventArgs e)
    {
      this.panel10.Enabled = this.textBoxMCL_CzDyst.Enabled = checkBoxMCL_CzDyst.Checked;
    }

    /// <summary>
    /// From here to the end, each handler follows the per-finding rule: numbered check boxes 1 to 4
    /// in each section enable their own Sz and Dl pair.
    /// </summary>
    private void checkBoxMCL_czProks1_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxMCL_Proks1Sz.Enabled = this.numericTextBoxMCL_Proks1Dl.Enabled = checkBoxMCL_czProks1.Checked;
    }
    
    private void checkBoxMCL_czProks2_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxMCL_Proks2Sz.Enabled = this.numericTextBoxMCL_Proks2Dl.Enabled = checkBoxMCL_czProks2.Checked;
    }
    
    private void checkBoxMCL_czProks3_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxMCL_Proks3Sz.Enabled = this.numericTextBoxMCL_Proks3Dl.Enabled = checkBoxMCL_czProks3.Checked;
    }
    
    private void checkBoxMCL_czProks4_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxMCL_Proks4Sz.Enabled = this.numericTextBoxMCL_Proks4Dl.Enabled = checkBoxMCL_czProks4.Checked;
    }
    
    private void checkBoxMCL_czSrodk1_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxMCL_Srodk1Dl.Enabled = this.numericTextBoxMCL_Srodk1Sz.Enabled = checkBoxMCL_czSrodk1.Checked;
    }

    private void checkBoxMCL_czSrodk2_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxMCL_Srodk2Dl.Enabled = this.numericTextBoxMCL_Srodk2Sz.Enabled = checkBoxMCL_czSrodk2.Checked;
    }

    private void checkBoxMCL_czSrodk3_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxMCL_Srodk3Dl.Enabled = this.numericTextBoxMCL_Srodk3Sz.Enabled = checkBoxMCL_czSrodk3.Checked;
    }
    private void checkBoxMCL_czSrodk4_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxMCL_Srodk4Dl.Enabled = this.numericTextBoxMCL_Srodk4Sz.Enabled = checkBoxMCL_czSrodk4.Checked;
    }
    private void checkBoxMCL_czDyst1_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxMCL_Dyst1Dl.Enabled = this.numericTextBoxMCL_Dyst1Sz.Enabled = checkBoxMCL_czDyst1.Checked;
    }
    private void checkBoxMCL_czDyst2_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxMCL_Dyst2Dl.Enabled = this.numericTextBoxMCL_Dyst2Sz.Enabled = checkBoxMCL_czDyst2.Checked;
    }
    private void checkBoxMCL_czDyst3_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxMCL_Dyst3Dl.Enabled = this.numericTextBoxMCL_Dyst3Sz.Enabled = checkBoxMCL_czDyst3.Checked;
    }
    /// <summary>
    /// This is the last of the twelve numbered handlers. A new finding needs its own check box, two
    /// numeric boxes and a handler like this attached to the box's CheckedChanged event.
    /// </summary>
    private void checkBoxMCL_czDyst4_CheckedChanged(object sender, System.EventArgs e)
    {
      this.numericTextBoxMCL_Dyst4Dl.Enabled = this.numericTextBoxMCL_Dyst4Sz.Enabled = checkBoxMCL_czDyst4.Checked;
    }

	}
}
