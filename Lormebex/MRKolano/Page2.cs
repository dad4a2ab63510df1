/*
 * Declares the WinForms user control Page2 as fields for tab pages, group boxes, panels, labels,
 * check boxes, radio buttons, text boxes and Lormebex.Common.NumericTextBox rows, plus the
 * Comment, CommentUp and MyControls types. The constructor only calls InitializeComponent, so
 * every field stays null until that call assigns it. Access is split by type. All NumericTextBox
 * fields are public, and so are most panels, group boxes and text boxes, so code outside the page
 * can read or change them. All check boxes, radio buttons and labels are private. Dispose releases
 * the components container and then defers to UserControl.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace Lormebex.MRKolano
{
    public partial class Page2 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The tab control and the four TabPage fields (tabPageACL, tabPage2, tabPage3, tabPage1)
        /// are separate fields, and all are private. Code outside this class cannot switch or reach
        /// tabs through them.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageACL;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// groupBoxACL is public but radioButtonUrazI and radioButtonACLOK are private. Outside
        /// code can reach the group box, or look through its Controls collection, but cannot name
        /// these radio buttons directly.
        /// </summary>
        public System.Windows.Forms.GroupBox groupBoxACL;
        /// <summary>
        /// Check boxes marking a whole segment, such as this one, checkBoxCzescSrodkowa and
        /// checkBoxCzescDystalna, are private like every other check box here. Their state is only
        /// reachable from inside Page2.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxCzescProksymalna;
        private System.Windows.Forms.RadioButton radioButtonUrazI;
        private System.Windows.Forms.RadioButton radioButtonACLOK;
        /// <summary>
        /// Each segment panel groups the finding checkboxes with their measurement fields, so
        /// enabling or hiding the panel affects the whole row set at once.
        /// Starts disabled and holds every ACL segment control. Enabled passes down to children, so
        /// nothing inside can be used while this panel is off, whatever the children's own Enabled
        /// says.
        /// </summary>
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// panel2 and panel3 are public like panel1. Their child rows can be switched as a group
        /// from outside without touching the private check boxes.
        /// </summary>
        public System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox checkBoxCzProksObrzek;
        public System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Each numbered row from 4 down to 1 declares a Dl and an Sz NumericTextBox followed by a
        /// private CheckBox and Label. The row number in the name is what ties the pair to its
        /// check box. Renaming one field without the others breaks that match.
        /// </summary>
        public Lormebex.Common.NumericTextBox numericTextBoxCzSrodk4Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxCzSrodk4Sz;
        /// <summary>
        /// checkBoxCzSrodkPrzerwCalk and checkBoxCzSrodkPrzerwCz differ only in their suffix, so
        /// pick the intended row carefully when wiring code to either name.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxCzSrodkPrzerwCalk;
        private System.Windows.Forms.Label label9;
        public Lormebex.Common.NumericTextBox numericTextBoxCzSrodk3Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxCzSrodk3Sz;
        private System.Windows.Forms.CheckBox checkBoxCzSrodkPrzerwCz;
        private System.Windows.Forms.Label label10;
        public Lormebex.Common.NumericTextBox numericTextBoxCzSrodk2Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxCzSrodk2Sz;
        private System.Windows.Forms.CheckBox checkBoxCzSrodkRozwl;
        private System.Windows.Forms.Label label11;
        public Lormebex.Common.NumericTextBox numericTextBoxCzSrodk1Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxCzSrodk1Sz;
        private System.Windows.Forms.CheckBox checkBoxCzSrodkObrzek;
        /// <summary>
        /// checkBoxCzescSrodkowa comes after the four rows it heads. Field order here does not
        /// decide where a control appears, so do not read the layout from this list.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxCzescSrodkowa;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// The Proks rows mirror the Srodk rows above: four Dl/Sz pairs numbered 4 to 1, each with
        /// its own private CheckBox.
        /// </summary>
        public Lormebex.Common.NumericTextBox numericTextBoxCzProks4Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxCzProks4Sz;
        private System.Windows.Forms.CheckBox checkBoxCzProksPrzerwCalk;
        private System.Windows.Forms.Label label6;
        public Lormebex.Common.NumericTextBox numericTextBoxCzProks3Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxCzProks3Sz;
        private System.Windows.Forms.CheckBox checkBoxCzProksPrzerwCz;
        private System.Windows.Forms.Label label4;
        public Lormebex.Common.NumericTextBox numericTextBoxCzProks2Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxCzProks2Sz;
        private System.Windows.Forms.CheckBox checkBoxCzProksRozwl;
        private System.Windows.Forms.Label label3;
        public Lormebex.Common.NumericTextBox numericTextBoxCzProks1Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxCzProks1Sz;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Free-text comment for this segment, kept public alongside the numeric fields so it can
        /// be collected with them.
        /// Distal comment box, disabled at start like the other controls it sits beside.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxKomentarzCzDyst;
        /// <summary>
        /// panel4 and the Dyst block follow the same four-row pattern, but the comment box for this
        /// segment, textBoxKomentarzCzDyst, is declared before the panel rather than inside the
        /// block.
        /// </summary>
        public System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label14;
        public Lormebex.Common.NumericTextBox numericTextBoxCzDyst4Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxCzDyst4Sz;
        private System.Windows.Forms.CheckBox checkBoxCzDystPrzerwCalk;
        private System.Windows.Forms.Label label15;
        public Lormebex.Common.NumericTextBox numericTextBoxCzDyst3Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxCzDyst3Sz;
        /// <summary>
        /// This row's check box ends in PrzerwCzesc, while the matching Proks and Srodk fields end
        /// in PrzerwCz. Code that builds names from a pattern must allow for both spellings.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxCzDystPrzerwCzesc;
        private System.Windows.Forms.Label label16;
        public Lormebex.Common.NumericTextBox numericTextBoxCzDyst2Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxCzDyst2Sz;
        private System.Windows.Forms.CheckBox checkBoxCzDystRozwl;
        private System.Windows.Forms.Label label17;
        public Lormebex.Common.NumericTextBox numericTextBoxCzDyst1Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxCzDyst1Sz;
        private System.Windows.Forms.CheckBox checkBoxCzDystObrzek;
        private System.Windows.Forms.CheckBox checkBoxCzescDystalna;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton radioButtonUrazIII;
        private System.Windows.Forms.RadioButton radioButtonUrazII;
        /// <summary>
        /// The two WydolCzynn radio buttons are private, while textBoxWydolnoscCzynn and
        /// groupBoxWydCzyn are public. From outside, only the text box and the group box can be
        /// reached by name.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonWydolCzynnNieobecna;
        private System.Windows.Forms.RadioButton radioButtonWydolCzynnOK;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox textBoxWydolnoscCzynn;
        public System.Windows.Forms.GroupBox groupBoxWydCzyn;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// The MCL tab repeats the ACL layout: a grade group, then proximal, middle and distal
        /// segments, each with four checkbox rows and width and length pairs.
        /// Here each segment comment is a plain TextBox that starts disabled.
        /// </summary>
        public System.Windows.Forms.GroupBox groupBoxMCL;
        private System.Windows.Forms.RadioButton radioButtonMCL_III;
        private System.Windows.Forms.RadioButton radioButtonMCL_II;
        public System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// textBoxMCL_CzDyst, textBoxMCL_CzSrodk and textBoxMCL_CzProks are public, matching the
        /// public NumericTextBox fields, so all free text and measurements on this tab can be read
        /// together from outside.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxMCL_CzDyst;
        public System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label35;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Dyst4Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Dyst4Sz;
        /// <summary>
        /// checkBoxMCL_czDyst1 to 4 use a lowercase cz, while checkBoxMCL_CzDyst uses an uppercase
        /// Cz. C# names are case-sensitive, so these are separate fields and a typo in case picks
        /// the wrong control.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxMCL_czDyst4;
        private System.Windows.Forms.Label label36;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Dyst3Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Dyst3Sz;
        private System.Windows.Forms.CheckBox checkBoxMCL_czDyst3;
        private System.Windows.Forms.Label label37;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Dyst2Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Dyst2Sz;
        private System.Windows.Forms.CheckBox checkBoxMCL_czDyst2;
        private System.Windows.Forms.Label label38;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Dyst1Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Dyst1Sz;
        private System.Windows.Forms.CheckBox checkBoxMCL_czDyst1;
        private System.Windows.Forms.CheckBox checkBoxMCL_CzDyst;
        private System.Windows.Forms.Label label39;
        public System.Windows.Forms.TextBox textBoxMCL_CzSrodk;
        public System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label40;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Srodk4Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Srodk4Sz;
        private System.Windows.Forms.CheckBox checkBoxMCL_czSrodk4;
        private System.Windows.Forms.Label label41;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Srodk3Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Srodk3Sz;
        private System.Windows.Forms.CheckBox checkBoxMCL_czSrodk3;
        private System.Windows.Forms.Label label42;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Srodk2Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Srodk2Sz;
        private System.Windows.Forms.CheckBox checkBoxMCL_czSrodk2;
        private System.Windows.Forms.Label label43;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Srodk1Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Srodk1Sz;
        private System.Windows.Forms.CheckBox checkBoxMCL_czSrodk1;
        private System.Windows.Forms.CheckBox checkBoxMCL_CzSrodk;
        /// <summary>
        /// panel12 holds the Proks rows, declared last of the three MCL panels. The panel numbers
        /// do not follow the order of the segments.
        /// </summary>
        public System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label44;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Proks4Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Proks4Sz;
        private System.Windows.Forms.CheckBox checkBoxMCL_czProks4;
        private System.Windows.Forms.Label label45;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Proks3Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Proks3Sz;
        private System.Windows.Forms.CheckBox checkBoxMCL_czProks3;
        private System.Windows.Forms.Label label46;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Proks2Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Proks2Sz;
        private System.Windows.Forms.CheckBox checkBoxMCL_czProks2;
        private System.Windows.Forms.Label label47;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Proks1Dl;
        public Lormebex.Common.NumericTextBox numericTextBoxMCL_Proks1Sz;
        private System.Windows.Forms.CheckBox checkBoxMCL_czProks1;
        private System.Windows.Forms.CheckBox checkBoxMCL_CzProks;
        private System.Windows.Forms.Label label48;
        public System.Windows.Forms.TextBox textBoxMCL_CzProks;

        /// <summary>
        /// radioButtonMCL_I and radioButtonMCLOK complete the four MCL grade buttons.
        /// radioButtonMCLOK has no underscore, unlike the other three.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonMCL_I;
        private System.Windows.Forms.RadioButton radioButtonMCLOK;

        /// <summary>
        /// This block uses only numbered names. groupBox3, panel5 to panel8 and textBox5 to
        /// textBox7 are private, yet numericTextBox24 to numericTextBox47 are public. That gives 24
        /// public fields, 8 for each of panel6, panel7 and panel8.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label20;
        public Lormebex.Common.NumericTextBox numericTextBox24;
        public Lormebex.Common.NumericTextBox numericTextBox25;
        /// <summary>
        /// checkBox16 to checkBox30 are 15 private check boxes, five for each of the three numbered
        /// panels. That matches four rows plus one segment check box, as in the named blocks.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.Label label21;
        public Lormebex.Common.NumericTextBox numericTextBox26;
        public Lormebex.Common.NumericTextBox numericTextBox27;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.Label label22;
        public Lormebex.Common.NumericTextBox numericTextBox28;
        public Lormebex.Common.NumericTextBox numericTextBox29;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.Label label23;
        public Lormebex.Common.NumericTextBox numericTextBox30;
        public Lormebex.Common.NumericTextBox numericTextBox31;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.CheckBox checkBox20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// numericTextBox32 to numericTextBox39 continue the numbering without a gap, so the number
        /// alone does not show which panel or row a box belongs to.
        /// </summary>
        public Lormebex.Common.NumericTextBox numericTextBox32;
        public Lormebex.Common.NumericTextBox numericTextBox33;
        private System.Windows.Forms.CheckBox checkBox21;
        private System.Windows.Forms.Label label26;
        public Lormebex.Common.NumericTextBox numericTextBox34;
        public Lormebex.Common.NumericTextBox numericTextBox35;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.Label label27;
        public Lormebex.Common.NumericTextBox numericTextBox36;
        public Lormebex.Common.NumericTextBox numericTextBox37;
        private System.Windows.Forms.CheckBox checkBox23;
        private System.Windows.Forms.Label label28;
        public Lormebex.Common.NumericTextBox numericTextBox38;
        public Lormebex.Common.NumericTextBox numericTextBox39;
        private System.Windows.Forms.CheckBox checkBox24;
        private System.Windows.Forms.CheckBox checkBox25;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label29;
        public Lormebex.Common.NumericTextBox numericTextBox40;
        public Lormebex.Common.NumericTextBox numericTextBox41;
        private System.Windows.Forms.CheckBox checkBox26;
        private System.Windows.Forms.Label label30;
        public Lormebex.Common.NumericTextBox numericTextBox42;
        public Lormebex.Common.NumericTextBox numericTextBox43;
        private System.Windows.Forms.CheckBox checkBox27;
        private System.Windows.Forms.Label label31;
        public Lormebex.Common.NumericTextBox numericTextBox44;
        public Lormebex.Common.NumericTextBox numericTextBox45;
        private System.Windows.Forms.CheckBox checkBox28;
        private System.Windows.Forms.Label label32;
        public Lormebex.Common.NumericTextBox numericTextBox46;
        public Lormebex.Common.NumericTextBox numericTextBox47;
        private System.Windows.Forms.CheckBox checkBox29;
        private System.Windows.Forms.CheckBox checkBox30;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox textBox7;
        /// <summary>
        /// radioButton9 and radioButton10, like radioButton7 and radioButton8, are private with
        /// numbered names. They can only be handled from inside Page2.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton10;
        /// <summary>
        /// Comment controls are public so the text entered for a segment can be read outside the
        /// page.
        /// Both comment controls in panel1 start disabled.
        /// </summary>
        public Comment MR_Kol_ACL_Page2_Proks_1;
        /// <summary>
        /// The two public comment fields have different types, Comment for Proks and CommentUp for
        /// Srodk. Code reading them must handle each type on its own.
        /// </summary>
        public CommentUp MR_Kol_ACL_Page2_Srodk_1;
        /// <summary>
        /// tabPage1 is declared after the other tab pages. Its position in the tab control is set
        /// where the pages are added, not by this field order.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// The controls from MyControls sit on their own tab and are declared here like the
        /// standard ones, so InitializeComponent must create them before use.
        /// The test tab controls all use Examination "MRKolanoControl", PageIndex 1 and Polish. On
        /// userLabel1, Description is "Komentarz" while PrintDescription is empty.
        /// </summary>
        private MyControls.UserTextBox userTextBox1;

        /// <summary>
        /// userLabel1, the two UserCheckBox fields and userGroupBox1 are private MyControls types,
        /// so nothing outside Page2 can reach them by name.
        /// </summary>
        private MyControls.UserLabel userLabel1;
        private MyControls.UserCheckBox userCheckBox2;
        private MyControls.UserCheckBox userCheckBox1;
        private MyControls.UserGroupBox userGroupBox1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The only constructor takes no arguments and runs InitializeComponent first. Code added
        /// here must come after that call, or the fields it uses are still null.
        /// </summary>
        public Page2()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. A call with false skips
            // straight to the base class.
            if (disposing)
            {
                // components starts as null and stays null unless something assigns a Container,
                // so this check prevents a NullReferenceException.
                if (components != null)
                {
                    // Disposing the container also disposes every component added to it.
                    components.Dispose();
                }
            }
            // The base Dispose runs in both cases, after components, so UserControl can release
            // its own handle and child controls.
            base.Dispose(disposing);
        }
    }
}
