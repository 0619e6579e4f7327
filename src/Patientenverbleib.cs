/*
 * Collects where a patient went after treatment as one line of text. The user ticks any of six
 * fixed destinations, may add free text under "Sonstiges" and may mark a signed release. Clicking
 * Speichern folds the ticks into the public result string and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObroTia
{
    public class Patientenverbleib : Form
    {
        private IContainer components;
        private PictureBox pictSpeichern;
        private Button btnSpeichern;
        private Label label3;
        private Label lblVersion;
        private CheckBox cbxEigenständig;
        private CheckBox cbxNachHause;
        private CheckBox cbxÖPNV;
        private CheckBox cbxPKW;
        private CheckBox cbxAngehörige;
        private CheckBox cbxVeranstaltung;
        private CheckBox cbxSonstiges;
        private TextBox tbxSonstiges;
        private CheckBox cbxRevers;

        /// <summary>
        /// Stays "???" unless Speichern is clicked, so closing the form any other way leaves this
        /// marker for whoever reads the field.
        /// </summary>
        public string result = "???";

        public Patientenverbleib()
        {
            InitializeComponent();

            // Once the picture is a child of the button, Top and Left count from the button's
            // corner, which puts the icon into the space left by the leading blanks of the button
            // text.
            pictSpeichern.Top = 10;
            pictSpeichern.Left = 15;
            btnSpeichern.Controls.Add(pictSpeichern);
        }

        private void Patientenverbleib_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [PATIENTENMANAGEMENT]";
            lblVersion.Text = "ObroTia "+SANobjects.Version;
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            List<string> Verbleib = new List<string>();

            if (cbxEigenständig.Checked) Verbleib.Add("eigenständig");
            if (cbxNachHause.Checked) Verbleib.Add("nach Hause");
            if (cbxÖPNV.Checked) Verbleib.Add("ÖPNV");
            if (cbxPKW.Checked) Verbleib.Add("Taxi/PKW");
            if (cbxAngehörige.Checked) Verbleib.Add("Angehörige");
            if (cbxVeranstaltung.Checked) Verbleib.Add("zurück zur Veranstaltung");
            // A ticked "Sonstiges" with an empty text box adds nothing.
            if (cbxSonstiges.Checked && tbxSonstiges.Text != "") Verbleib.Add(tbxSonstiges.Text);

            result = "";

            // Example: release ticked plus "nach Hause" and "ÖPNV" gives "auf eigenen Wunsch: nach
            // Hause, ÖPNV". The order follows the checks above, not the order of ticking, and with
            // nothing ticked the result is empty.
            if (cbxRevers.Checked) result += "auf eigenen Wunsch: ";

            for (int i = 0; i < Verbleib.Count; i++)
            {
                if (i != 0) result += ", ";
                result += Verbleib[i];
            }

            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Patientenverbleib));
            this.pictSpeichern = new PictureBox();
            this.btnSpeichern = new Button();
            this.label3 = new Label();
            this.lblVersion = new Label();
            this.cbxEigenständig = new CheckBox();
            this.cbxNachHause = new CheckBox();
            this.cbxÖPNV = new CheckBox();
            this.cbxPKW = new CheckBox();
            this.cbxAngehörige = new CheckBox();
            this.cbxVeranstaltung = new CheckBox();
            this.cbxSonstiges = new CheckBox();
            this.tbxSonstiges = new TextBox();
            this.cbxRevers = new CheckBox();
            ((ISupportInitialize)(this.pictSpeichern)).BeginInit();
            this.SuspendLayout();
            // 
            // pictSpeichern
            // 
            this.pictSpeichern.BackColor = Color.Transparent;
            this.pictSpeichern.Enabled = false;
            this.pictSpeichern.Image = ((Image)(resources.GetObject("pictSpeichern.Image")));
            this.pictSpeichern.Location = new Point(229, 192);
            this.pictSpeichern.Name = "pictSpeichern";
            this.pictSpeichern.Size = new Size(30, 30);
            this.pictSpeichern.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictSpeichern.TabIndex = 74;
            this.pictSpeichern.TabStop = false;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new Point(213, 182);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new Size(150, 50);
            this.btnSpeichern.TabIndex = 71;
            this.btnSpeichern.Text = "               Speichern";
            this.btnSpeichern.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(10, 22);
            this.label3.Name = "label3";
            this.label3.Size = new Size(273, 29);
            this.label3.TabIndex = 73;
            this.label3.Text = "Patientenmanagement";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(64, 13);
            this.lblVersion.TabIndex = 72;
            this.lblVersion.Text = "ObroTia " + SANobjects.Version;
            // 
            // cbxEigenständig
            // 
            this.cbxEigenständig.AutoSize = true;
            this.cbxEigenständig.Location = new Point(15, 66);
            this.cbxEigenständig.Name = "cbxEigenständig";
            this.cbxEigenständig.Size = new Size(86, 17);
            this.cbxEigenständig.TabIndex = 75;
            this.cbxEigenständig.Text = "eigenständig";
            this.cbxEigenständig.UseVisualStyleBackColor = true;
            // 
            // cbxNachHause
            // 
            this.cbxNachHause.AutoSize = true;
            this.cbxNachHause.Location = new Point(107, 66);
            this.cbxNachHause.Name = "cbxNachHause";
            this.cbxNachHause.Size = new Size(84, 17);
            this.cbxNachHause.TabIndex = 76;
            this.cbxNachHause.Text = "nach Hause";
            this.cbxNachHause.UseVisualStyleBackColor = true;
            // 
            // cbxÖPNV
            // 
            this.cbxÖPNV.AutoSize = true;
            this.cbxÖPNV.Location = new Point(197, 66);
            this.cbxÖPNV.Name = "cbxÖPNV";
            this.cbxÖPNV.Size = new Size(56, 17);
            this.cbxÖPNV.TabIndex = 77;
            this.cbxÖPNV.Text = "ÖPNV";
            this.cbxÖPNV.UseVisualStyleBackColor = true;
            // 
            // cbxPKW
            // 
            this.cbxPKW.AutoSize = true;
            this.cbxPKW.Location = new Point(15, 89);
            this.cbxPKW.Name = "cbxPKW";
            this.cbxPKW.Size = new Size(82, 17);
            this.cbxPKW.TabIndex = 78;
            this.cbxPKW.Text = "Taxi / PKW";
            this.cbxPKW.UseVisualStyleBackColor = true;
            // 
            // cbxAngehörige
            // 
            this.cbxAngehörige.AutoSize = true;
            this.cbxAngehörige.Location = new Point(107, 89);
            this.cbxAngehörige.Name = "cbxAngehörige";
            this.cbxAngehörige.Size = new Size(80, 17);
            this.cbxAngehörige.TabIndex = 79;
            this.cbxAngehörige.Text = "Angehörige";
            this.cbxAngehörige.UseVisualStyleBackColor = true;
            // 
            // cbxVeranstaltung
            // 
            this.cbxVeranstaltung.AutoSize = true;
            this.cbxVeranstaltung.Location = new Point(197, 89);
            this.cbxVeranstaltung.Name = "cbxVeranstaltung";
            this.cbxVeranstaltung.Size = new Size(143, 17);
            this.cbxVeranstaltung.TabIndex = 80;
            this.cbxVeranstaltung.Text = "zurück zur Veranstaltung";
            this.cbxVeranstaltung.UseVisualStyleBackColor = true;
            // 
            // cbxSonstiges
            // 
            this.cbxSonstiges.AutoSize = true;
            this.cbxSonstiges.Location = new Point(15, 112);
            this.cbxSonstiges.Name = "cbxSonstiges";
            this.cbxSonstiges.Size = new Size(72, 17);
            this.cbxSonstiges.TabIndex = 81;
            this.cbxSonstiges.Text = "Sonstiges";
            this.cbxSonstiges.UseVisualStyleBackColor = true;
            // 
            // tbxSonstiges
            // 
            this.tbxSonstiges.Location = new Point(90, 110);
            this.tbxSonstiges.Name = "tbxSonstiges";
            this.tbxSonstiges.Size = new Size(273, 20);
            this.tbxSonstiges.TabIndex = 82;
            // 
            // cbxRevers
            // 
            this.cbxRevers.AutoSize = true;
            this.cbxRevers.Location = new Point(15, 147);
            this.cbxRevers.Name = "cbxRevers";
            this.cbxRevers.Size = new Size(247, 17);
            this.cbxRevers.TabIndex = 83;
            this.cbxRevers.Text = "Patient hat Entlassungs-Revers unterschrieben";
            this.cbxRevers.UseVisualStyleBackColor = true;
            // 
            // Patientenverbleib
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(375, 244);
            this.Controls.Add(this.cbxRevers);
            this.Controls.Add(this.tbxSonstiges);
            this.Controls.Add(this.cbxSonstiges);
            this.Controls.Add(this.cbxVeranstaltung);
            this.Controls.Add(this.cbxAngehörige);
            this.Controls.Add(this.cbxPKW);
            this.Controls.Add(this.cbxÖPNV);
            this.Controls.Add(this.cbxNachHause);
            this.Controls.Add(this.cbxEigenständig);
            this.Controls.Add(this.pictSpeichern);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblVersion);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(391, 283);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(391, 283);
            this.Name = "Patientenverbleib";
            this.Text = "Patientenverbleib";
            this.Load += new EventHandler(this.Patientenverbleib_Load);
            ((ISupportInitialize)(this.pictSpeichern)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
