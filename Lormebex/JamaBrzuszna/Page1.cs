/*
 * Extends the shared first page with a group of ten module checkboxes. A change to any of them
 * raises ModulyChanged for its subscribers. On Load, every enabled checkbox in the group is
 * ticked, and each tick that changes a box's state raises the event again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Lormebex.JamaBrzuszna
{
    public class Page1 : Lormebex.Common.Page1
	{
        public System.Windows.Forms.CheckBox Watroba;
        public System.Windows.Forms.CheckBox Pecherzyk;
        public System.Windows.Forms.CheckBox Trzustka;
        public System.Windows.Forms.CheckBox Sledziona;
        public System.Windows.Forms.CheckBox Przestrzen;
        public System.Windows.Forms.CheckBox Nadnercza;
        public System.Windows.Forms.CheckBox Gruczol;
        public System.Windows.Forms.CheckBox Macica;
        public System.Windows.Forms.GroupBox ModulyGroup;
        public System.Windows.Forms.CheckBox Pecherz;
        public System.Windows.Forms.CheckBox Nerki;

        /// <summary>
        /// Backing delegate for the event; it stays null until someone subscribes.
        /// </summary>
        private ModulyChanged moduly_changed;

        public event ModulyChanged ModulyChanged
        {
            add
            {
                moduly_changed += value;
            }
            remove
            {
                moduly_changed -= value;
            }
        }


        private void InitializeComponent()
        {
            this.ModulyGroup = new System.Windows.Forms.GroupBox();
            this.Macica = new System.Windows.Forms.CheckBox();
            this.Gruczol = new System.Windows.Forms.CheckBox();
            this.Pecherz = new System.Windows.Forms.CheckBox();
            this.Nadnercza = new System.Windows.Forms.CheckBox();
            this.Nerki = new System.Windows.Forms.CheckBox();
            this.Przestrzen = new System.Windows.Forms.CheckBox();
            this.Sledziona = new System.Windows.Forms.CheckBox();
            this.Trzustka = new System.Windows.Forms.CheckBox();
            this.Pecherzyk = new System.Windows.Forms.CheckBox();
            this.Watroba = new System.Windows.Forms.CheckBox();
            this.OpisGroup.SuspendLayout();
            this.AparatGroup.SuspendLayout();
            this.ModulyGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // ModulyGroup
            // 
            this.ModulyGroup.Controls.Add(this.Macica);
            this.ModulyGroup.Controls.Add(this.Gruczol);
            this.ModulyGroup.Controls.Add(this.Pecherz);
            this.ModulyGroup.Controls.Add(this.Nadnercza);
            this.ModulyGroup.Controls.Add(this.Nerki);
            this.ModulyGroup.Controls.Add(this.Przestrzen);
            this.ModulyGroup.Controls.Add(this.Sledziona);
            this.ModulyGroup.Controls.Add(this.Trzustka);
            this.ModulyGroup.Controls.Add(this.Pecherzyk);
            this.ModulyGroup.Controls.Add(this.Watroba);
            this.ModulyGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.ModulyGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.ModulyGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.ModulyGroup.Location = new System.Drawing.Point(176, 384);
            this.ModulyGroup.Name = "ModulyGroup";
            this.ModulyGroup.Size = new System.Drawing.Size(352, 152);
            this.ModulyGroup.TabIndex = 3;
            this.ModulyGroup.TabStop = false;
            this.ModulyGroup.Text = "Moduły";
            // 
            // Macica
            // 
            this.Macica.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Macica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.Macica.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Macica.Location = new System.Drawing.Point(168, 116);
            this.Macica.Name = "Macica";
            this.Macica.Size = new System.Drawing.Size(176, 24);
            this.Macica.TabIndex = 8;
            this.Macica.Text = "Opis macicy, jajniki";
            this.Macica.CheckedChanged += new System.EventHandler(this.moduleChanged);
            // 
            // Gruczol
            // 
            this.Gruczol.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Gruczol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.Gruczol.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Gruczol.Location = new System.Drawing.Point(168, 91);
            this.Gruczol.Name = "Gruczol";
            this.Gruczol.Size = new System.Drawing.Size(176, 24);
            this.Gruczol.TabIndex = 7;
            this.Gruczol.Text = "Grzuczoł krokowy";
            this.Gruczol.CheckedChanged += new System.EventHandler(this.moduleChanged);
            // 
            // Pecherz
            // 
            this.Pecherz.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Pecherz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.Pecherz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Pecherz.Location = new System.Drawing.Point(168, 66);
            this.Pecherz.Name = "Pecherz";
            this.Pecherz.Size = new System.Drawing.Size(176, 24);
            this.Pecherz.TabIndex = 6;
            this.Pecherz.Text = "Pęcherz moczowy";
            this.Pecherz.CheckedChanged += new System.EventHandler(this.moduleChanged);
            // 
            // Nadnercza
            // 
            this.Nadnercza.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nadnercza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.Nadnercza.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Nadnercza.Location = new System.Drawing.Point(168, 41);
            this.Nadnercza.Name = "Nadnercza";
            this.Nadnercza.Size = new System.Drawing.Size(176, 24);
            this.Nadnercza.TabIndex = 6;
            this.Nadnercza.Text = "Nadnercza";
            this.Nadnercza.CheckedChanged += new System.EventHandler(this.moduleChanged);
            // 
            // Nerki
            // 
            this.Nerki.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Nerki.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.Nerki.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Nerki.Location = new System.Drawing.Point(168, 16);
            this.Nerki.Name = "Nerki";
            this.Nerki.Size = new System.Drawing.Size(176, 24);
            this.Nerki.TabIndex = 5;
            this.Nerki.Text = "Nerki";
            this.Nerki.CheckedChanged += new System.EventHandler(this.moduleChanged);
            // 
            // Przestrzen
            // 
            this.Przestrzen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Przestrzen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.Przestrzen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Przestrzen.Location = new System.Drawing.Point(16, 120);
            this.Przestrzen.Name = "Przestrzen";
            this.Przestrzen.Size = new System.Drawing.Size(152, 24);
            this.Przestrzen.TabIndex = 4;
            this.Przestrzen.Text = "Przestrzeń zaotrzewnowa";
            this.Przestrzen.CheckedChanged += new System.EventHandler(this.moduleChanged);
            // 
            // Sledziona
            // 
            this.Sledziona.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Sledziona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.Sledziona.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Sledziona.Location = new System.Drawing.Point(16, 96);
            this.Sledziona.Name = "Sledziona";
            this.Sledziona.Size = new System.Drawing.Size(152, 24);
            this.Sledziona.TabIndex = 3;
            this.Sledziona.Text = "Śledziona";
            this.Sledziona.CheckedChanged += new System.EventHandler(this.moduleChanged);
            // 
            // Trzustka
            // 
            this.Trzustka.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Trzustka.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.Trzustka.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Trzustka.Location = new System.Drawing.Point(16, 72);
            this.Trzustka.Name = "Trzustka";
            this.Trzustka.Size = new System.Drawing.Size(152, 24);
            this.Trzustka.TabIndex = 2;
            this.Trzustka.Text = "Trzustka";
            this.Trzustka.CheckedChanged += new System.EventHandler(this.moduleChanged);
            // 
            // Pecherzyk
            // 
            this.Pecherzyk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Pecherzyk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.Pecherzyk.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Pecherzyk.Location = new System.Drawing.Point(16, 48);
            this.Pecherzyk.Name = "Pecherzyk";
            this.Pecherzyk.Size = new System.Drawing.Size(152, 24);
            this.Pecherzyk.TabIndex = 1;
            this.Pecherzyk.Text = "Pęcherzyk żółciowy";
            this.Pecherzyk.CheckedChanged += new System.EventHandler(this.moduleChanged);
            // 
            // Watroba
            // 
            this.Watroba.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Watroba.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.Watroba.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Watroba.Location = new System.Drawing.Point(16, 24);
            this.Watroba.Name = "Watroba";
            this.Watroba.Size = new System.Drawing.Size(152, 24);
            this.Watroba.TabIndex = 0;
            this.Watroba.Text = "Wątroba";
            this.Watroba.CheckedChanged += new System.EventHandler(this.moduleChanged);
            // 
            // Page1
            // 
            this.Controls.Add(this.ModulyGroup);
            this.Name = "Page1";
            this.Size = new System.Drawing.Size(648, 536);
            this.Load += new System.EventHandler(this.Page1_Load);
            this.Controls.SetChildIndex(this.ModulyGroup, 0);
            this.Controls.SetChildIndex(this.DaneFirmy, 0);
            this.Controls.SetChildIndex(this.AparatGroup, 0);
            this.Controls.SetChildIndex(this.OpisGroup, 0);
            this.OpisGroup.ResumeLayout(false);
            this.AparatGroup.ResumeLayout(false);
            this.ModulyGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        public Page1() {
            InitializeComponent();
        }

        private void moduleChanged(object sender, System.EventArgs e) {
            // The null check skips the call when there are no subscribers.
            if (moduly_changed != null)
                moduly_changed();
        }

        private void Page1_Load(object sender, System.EventArgs e) {
            // The cast relies on ModulyGroup holding only CheckBoxes, as InitializeComponent sets
            // up. Ticking a box that is already checked raises no CheckedChanged.
            foreach (Control c in ModulyGroup.Controls) {
                if (c.Enabled)
                    ((CheckBox)c).Checked = true;
            }
        }

    }
}
