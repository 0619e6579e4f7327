#region Using directives
using System;
#endregion

namespace ObroTia
{
    partial class PatientEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientEdit));
            this.panMTS = new System.Windows.Forms.Panel();
            this.lblTriage = new System.Windows.Forms.Label();
            this.cobxTriage = new System.Windows.Forms.ComboBox();
            this.lblTelefon = new System.Windows.Forms.Label();
            this.tbxTelefon = new System.Windows.Forms.TextBox();
            this.lblOrt = new System.Windows.Forms.Label();
            this.tbxOrt = new System.Windows.Forms.TextBox();
            this.lblPostleitzahl = new System.Windows.Forms.Label();
            this.tbxPostleitzahl = new System.Windows.Forms.TextBox();
            this.lblStraße = new System.Windows.Forms.Label();
            this.tbxStraße = new System.Windows.Forms.TextBox();
            this.lblGeschlecht = new System.Windows.Forms.Label();
            this.cobxGeschlecht = new System.Windows.Forms.ComboBox();
            this.lblGeburtsdatum = new System.Windows.Forms.Label();
            this.tbxGeburtsdatum = new System.Windows.Forms.TextBox();
            this.lblVorname = new System.Windows.Forms.Label();
            this.tbxVorname = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblDiagnose = new System.Windows.Forms.Label();
            this.cobxDiagnose = new System.Windows.Forms.ComboBox();
            this.nudDiagnose = new System.Windows.Forms.NumericUpDown();
            this.tbxDiagnoseFreitext = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tbxBetreuer = new System.Windows.Forms.TextBox();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.lblID = new System.Windows.Forms.TextBox();
            this.pictSpeichern = new System.Windows.Forms.PictureBox();
            this.pictEntlassen = new System.Windows.Forms.PictureBox();
            this.btnEntlassen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiagnose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSpeichern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEntlassen)).BeginInit();
            this.SuspendLayout();
            // 
            // panMTS
            // 
            this.panMTS.BackColor = System.Drawing.Color.Green;
            this.panMTS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMTS.Location = new System.Drawing.Point(418, 139);
            this.panMTS.Name = "panMTS";
            this.panMTS.Size = new System.Drawing.Size(81, 21);
            this.panMTS.TabIndex = 54;
            // 
            // lblTriage
            // 
            this.lblTriage.AutoSize = true;
            this.lblTriage.BackColor = System.Drawing.SystemColors.Control;
            this.lblTriage.Enabled = false;
            this.lblTriage.Location = new System.Drawing.Point(524, 142);
            this.lblTriage.Name = "lblTriage";
            this.lblTriage.Size = new System.Drawing.Size(37, 13);
            this.lblTriage.TabIndex = 52;
            this.lblTriage.Text = "Triage";
            // 
            // cobxTriage
            // 
            this.cobxTriage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxTriage.FormattingEnabled = true;
            this.cobxTriage.Location = new System.Drawing.Point(504, 139);
            this.cobxTriage.Name = "cobxTriage";
            this.cobxTriage.Size = new System.Drawing.Size(302, 21);
            this.cobxTriage.TabIndex = 4;
            this.cobxTriage.SelectedIndexChanged += new System.EventHandler(this.cobxTriage_SelectedIndexChanged);
            this.cobxTriage.TextChanged += new System.EventHandler(this.cobxTriage_TextChanged);
            // 
            // lblTelefon
            // 
            this.lblTelefon.AutoSize = true;
            this.lblTelefon.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTelefon.Enabled = false;
            this.lblTelefon.Location = new System.Drawing.Point(32, 290);
            this.lblTelefon.Name = "lblTelefon";
            this.lblTelefon.Size = new System.Drawing.Size(80, 13);
            this.lblTelefon.TabIndex = 50;
            this.lblTelefon.Text = "Telefonnummer";
            // 
            // tbxTelefon
            // 
            this.tbxTelefon.Location = new System.Drawing.Point(12, 287);
            this.tbxTelefon.Name = "tbxTelefon";
            this.tbxTelefon.Size = new System.Drawing.Size(388, 20);
            this.tbxTelefon.TabIndex = 11;
            this.tbxTelefon.TextChanged += new System.EventHandler(this.tbxTelefon_TextChanged);
            // 
            // lblOrt
            // 
            this.lblOrt.AutoSize = true;
            this.lblOrt.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblOrt.Enabled = false;
            this.lblOrt.Location = new System.Drawing.Point(119, 264);
            this.lblOrt.Name = "lblOrt";
            this.lblOrt.Size = new System.Drawing.Size(21, 13);
            this.lblOrt.TabIndex = 48;
            this.lblOrt.Text = "Ort";
            // 
            // tbxOrt
            // 
            this.tbxOrt.Location = new System.Drawing.Point(99, 261);
            this.tbxOrt.Name = "tbxOrt";
            this.tbxOrt.Size = new System.Drawing.Size(301, 20);
            this.tbxOrt.TabIndex = 10;
            this.tbxOrt.TextChanged += new System.EventHandler(this.tbxOrt_TextChanged);
            // 
            // lblPostleitzahl
            // 
            this.lblPostleitzahl.AutoSize = true;
            this.lblPostleitzahl.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblPostleitzahl.Enabled = false;
            this.lblPostleitzahl.Location = new System.Drawing.Point(32, 264);
            this.lblPostleitzahl.Name = "lblPostleitzahl";
            this.lblPostleitzahl.Size = new System.Drawing.Size(27, 13);
            this.lblPostleitzahl.TabIndex = 46;
            this.lblPostleitzahl.Text = "PLZ";
            // 
            // tbxPostleitzahl
            // 
            this.tbxPostleitzahl.Location = new System.Drawing.Point(12, 261);
            this.tbxPostleitzahl.Name = "tbxPostleitzahl";
            this.tbxPostleitzahl.Size = new System.Drawing.Size(81, 20);
            this.tbxPostleitzahl.TabIndex = 9;
            this.tbxPostleitzahl.TextChanged += new System.EventHandler(this.tbxPostleitzahl_TextChanged);
            // 
            // lblStraße
            // 
            this.lblStraße.AutoSize = true;
            this.lblStraße.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblStraße.Enabled = false;
            this.lblStraße.Location = new System.Drawing.Point(32, 238);
            this.lblStraße.Name = "lblStraße";
            this.lblStraße.Size = new System.Drawing.Size(38, 13);
            this.lblStraße.TabIndex = 44;
            this.lblStraße.Text = "Straße";
            // 
            // tbxStraße
            // 
            this.tbxStraße.Location = new System.Drawing.Point(12, 235);
            this.tbxStraße.Name = "tbxStraße";
            this.tbxStraße.Size = new System.Drawing.Size(388, 20);
            this.tbxStraße.TabIndex = 8;
            this.tbxStraße.TextChanged += new System.EventHandler(this.tbxStraße_TextChanged);
            // 
            // lblGeschlecht
            // 
            this.lblGeschlecht.AutoSize = true;
            this.lblGeschlecht.BackColor = System.Drawing.SystemColors.Control;
            this.lblGeschlecht.Enabled = false;
            this.lblGeschlecht.Location = new System.Drawing.Point(32, 195);
            this.lblGeschlecht.Name = "lblGeschlecht";
            this.lblGeschlecht.Size = new System.Drawing.Size(61, 13);
            this.lblGeschlecht.TabIndex = 41;
            this.lblGeschlecht.Text = "Geschlecht";
            // 
            // cobxGeschlecht
            // 
            this.cobxGeschlecht.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxGeschlecht.FormattingEnabled = true;
            this.cobxGeschlecht.Items.AddRange(new object[] {
            "?",
            "männlich",
            "weiblich"});
            this.cobxGeschlecht.Location = new System.Drawing.Point(12, 192);
            this.cobxGeschlecht.Name = "cobxGeschlecht";
            this.cobxGeschlecht.Size = new System.Drawing.Size(388, 21);
            this.cobxGeschlecht.TabIndex = 7;
            this.cobxGeschlecht.SelectedIndexChanged += new System.EventHandler(this.cobxGeschlecht_SelectedIndexChanged);
            this.cobxGeschlecht.TextChanged += new System.EventHandler(this.cobxGeschlecht_TextChanged);
            // 
            // lblGeburtsdatum
            // 
            this.lblGeburtsdatum.AutoSize = true;
            this.lblGeburtsdatum.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblGeburtsdatum.Enabled = false;
            this.lblGeburtsdatum.Location = new System.Drawing.Point(32, 169);
            this.lblGeburtsdatum.Name = "lblGeburtsdatum";
            this.lblGeburtsdatum.Size = new System.Drawing.Size(140, 13);
            this.lblGeburtsdatum.TabIndex = 40;
            this.lblGeburtsdatum.Text = "Geburtsdatum [TT.MM.JJJJ]";
            // 
            // tbxGeburtsdatum
            // 
            this.tbxGeburtsdatum.Location = new System.Drawing.Point(12, 166);
            this.tbxGeburtsdatum.Name = "tbxGeburtsdatum";
            this.tbxGeburtsdatum.Size = new System.Drawing.Size(388, 20);
            this.tbxGeburtsdatum.TabIndex = 6;
            this.tbxGeburtsdatum.TextChanged += new System.EventHandler(this.tbxGeburtsdatum_TextChanged);
            this.tbxGeburtsdatum.Leave += new System.EventHandler(this.tbxGeburtsdatum_Leave);
            // 
            // lblVorname
            // 
            this.lblVorname.AutoSize = true;
            this.lblVorname.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblVorname.Enabled = false;
            this.lblVorname.Location = new System.Drawing.Point(32, 127);
            this.lblVorname.Name = "lblVorname";
            this.lblVorname.Size = new System.Drawing.Size(49, 13);
            this.lblVorname.TabIndex = 38;
            this.lblVorname.Text = "Vorname";
            // 
            // tbxVorname
            // 
            this.tbxVorname.Location = new System.Drawing.Point(12, 124);
            this.tbxVorname.Name = "tbxVorname";
            this.tbxVorname.Size = new System.Drawing.Size(388, 20);
            this.tbxVorname.TabIndex = 2;
            this.tbxVorname.TextChanged += new System.EventHandler(this.tbxVorname_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblName.Enabled = false;
            this.lblName.Location = new System.Drawing.Point(32, 101);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(35, 13);
            this.lblName.TabIndex = 36;
            this.lblName.Text = "Name";
            // 
            // tbxName
            // 
            this.tbxName.Location = new System.Drawing.Point(12, 98);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new System.Drawing.Size(388, 20);
            this.tbxName.TabIndex = 1;
            this.tbxName.TextChanged += new System.EventHandler(this.tbxName_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(273, 29);
            this.label3.TabIndex = 59;
            this.label3.Text = "Patientenmanagement";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 13);
            this.lblVersion.TabIndex = 58;
            this.lblVersion.Text = "ObroTia " + SANobjects.Version;
            // 
            // lblDiagnose
            // 
            this.lblDiagnose.AutoSize = true;
            this.lblDiagnose.BackColor = System.Drawing.SystemColors.Control;
            this.lblDiagnose.Enabled = false;
            this.lblDiagnose.Location = new System.Drawing.Point(524, 169);
            this.lblDiagnose.Name = "lblDiagnose";
            this.lblDiagnose.Size = new System.Drawing.Size(52, 13);
            this.lblDiagnose.TabIndex = 61;
            this.lblDiagnose.Text = "Diagnose";
            // 
            // cobxDiagnose
            // 
            this.cobxDiagnose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxDiagnose.FormattingEnabled = true;
            this.cobxDiagnose.Location = new System.Drawing.Point(504, 166);
            this.cobxDiagnose.Name = "cobxDiagnose";
            this.cobxDiagnose.Size = new System.Drawing.Size(302, 21);
            this.cobxDiagnose.TabIndex = 62;
            this.cobxDiagnose.SelectedIndexChanged += new System.EventHandler(this.cobxDiagnose_SelectedIndexChanged);
            this.cobxDiagnose.TextChanged += new System.EventHandler(this.cobxDiagnose_TextChanged);
            // 
            // nudDiagnose
            // 
            this.nudDiagnose.Location = new System.Drawing.Point(418, 166);
            this.nudDiagnose.Maximum = new decimal(new int[] {
            199,
            0,
            0,
            0});
            this.nudDiagnose.Name = "nudDiagnose";
            this.nudDiagnose.Size = new System.Drawing.Size(81, 20);
            this.nudDiagnose.TabIndex = 3;
            this.nudDiagnose.ValueChanged += new System.EventHandler(this.nudDiagnose_ValueChanged);
            this.nudDiagnose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudDiagnose_KeyDown);
            // 
            // tbxDiagnoseFreitext
            // 
            this.tbxDiagnoseFreitext.Location = new System.Drawing.Point(418, 193);
            this.tbxDiagnoseFreitext.MaxLength = 255;
            this.tbxDiagnoseFreitext.Multiline = true;
            this.tbxDiagnoseFreitext.Name = "tbxDiagnoseFreitext";
            this.tbxDiagnoseFreitext.Size = new System.Drawing.Size(388, 114);
            this.tbxDiagnoseFreitext.TabIndex = 12;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 326);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(820, 22);
            this.statusStrip1.TabIndex = 64;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tbxBetreuer
            // 
            this.tbxBetreuer.Location = new System.Drawing.Point(418, 98);
            this.tbxBetreuer.Name = "tbxBetreuer";
            this.tbxBetreuer.ReadOnly = true;
            this.tbxBetreuer.Size = new System.Drawing.Size(388, 20);
            this.tbxBetreuer.TabIndex = 68;
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new System.Drawing.Point(656, 12);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(150, 50);
            this.btnSpeichern.TabIndex = 5;
            this.btnSpeichern.Text = "               Speichern";
            this.btnSpeichern.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // lblID
            // 
            this.lblID.Location = new System.Drawing.Point(12, 72);
            this.lblID.Name = "lblID";
            this.lblID.ReadOnly = true;
            this.lblID.Size = new System.Drawing.Size(81, 20);
            this.lblID.TabIndex = 71;
            // 
            // pictSpeichern
            // 
            this.pictSpeichern.BackColor = System.Drawing.Color.Transparent;
            this.pictSpeichern.Enabled = false;
            this.pictSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("pictSpeichern.Image")));
            this.pictSpeichern.Location = new System.Drawing.Point(672, 22);
            this.pictSpeichern.Name = "pictSpeichern";
            this.pictSpeichern.Size = new System.Drawing.Size(30, 30);
            this.pictSpeichern.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictSpeichern.TabIndex = 70;
            this.pictSpeichern.TabStop = false;
            // 
            // pictEntlassen
            // 
            this.pictEntlassen.BackColor = System.Drawing.Color.Transparent;
            this.pictEntlassen.Enabled = false;
            this.pictEntlassen.Image = ((System.Drawing.Image)(resources.GetObject("pictEntlassen.Image")));
            this.pictEntlassen.Location = new System.Drawing.Point(516, 22);
            this.pictEntlassen.Name = "pictEntlassen";
            this.pictEntlassen.Size = new System.Drawing.Size(30, 30);
            this.pictEntlassen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictEntlassen.TabIndex = 73;
            this.pictEntlassen.TabStop = false;
            // 
            // btnEntlassen
            // 
            this.btnEntlassen.Location = new System.Drawing.Point(500, 12);
            this.btnEntlassen.Name = "btnEntlassen";
            this.btnEntlassen.Size = new System.Drawing.Size(150, 50);
            this.btnEntlassen.TabIndex = 72;
            this.btnEntlassen.Text = "               Entlassen";
            this.btnEntlassen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEntlassen.UseVisualStyleBackColor = true;
            this.btnEntlassen.Click += new System.EventHandler(this.btnEntlassen_Click);
            // 
            // PatientEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 348);
            this.Controls.Add(this.pictEntlassen);
            this.Controls.Add(this.btnEntlassen);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.pictSpeichern);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.tbxBetreuer);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tbxDiagnoseFreitext);
            this.Controls.Add(this.lblDiagnose);
            this.Controls.Add(this.cobxDiagnose);
            this.Controls.Add(this.nudDiagnose);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.panMTS);
            this.Controls.Add(this.lblTriage);
            this.Controls.Add(this.cobxTriage);
            this.Controls.Add(this.lblTelefon);
            this.Controls.Add(this.tbxTelefon);
            this.Controls.Add(this.lblOrt);
            this.Controls.Add(this.tbxOrt);
            this.Controls.Add(this.lblPostleitzahl);
            this.Controls.Add(this.tbxPostleitzahl);
            this.Controls.Add(this.lblStraße);
            this.Controls.Add(this.tbxStraße);
            this.Controls.Add(this.lblGeschlecht);
            this.Controls.Add(this.cobxGeschlecht);
            this.Controls.Add(this.lblGeburtsdatum);
            this.Controls.Add(this.tbxGeburtsdatum);
            this.Controls.Add(this.lblVorname);
            this.Controls.Add(this.tbxVorname);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbxName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(836, 387);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(836, 387);
            this.Name = "PatientEdit";
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PatientEdit_FormClosing);
            this.Load += new System.EventHandler(this.PatientEdit_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PatientEdit_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.nudDiagnose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSpeichern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEntlassen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Panel panMTS;
		private System.Windows.Forms.Label lblTriage;
		private System.Windows.Forms.Label lblTelefon;
		private System.Windows.Forms.Label lblOrt;
		private System.Windows.Forms.Label lblPostleitzahl;
		private System.Windows.Forms.Label lblStraße;
		private System.Windows.Forms.Label lblGeschlecht;
		private System.Windows.Forms.Label lblGeburtsdatum;
		private System.Windows.Forms.Label lblVorname;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblDiagnose;
		private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.PictureBox pictSpeichern;
        private System.Windows.Forms.Button btnSpeichern;

        public System.Windows.Forms.TextBox lblID;
        public System.Windows.Forms.ComboBox cobxTriage;
        public System.Windows.Forms.TextBox tbxTelefon;
        public System.Windows.Forms.TextBox tbxOrt;
        public System.Windows.Forms.TextBox tbxPostleitzahl;
        public System.Windows.Forms.TextBox tbxStraße;
        public System.Windows.Forms.ComboBox cobxGeschlecht;
        public System.Windows.Forms.TextBox tbxGeburtsdatum;
        public System.Windows.Forms.TextBox tbxVorname;
        public System.Windows.Forms.TextBox tbxName;
        public System.Windows.Forms.ComboBox cobxDiagnose;
        public System.Windows.Forms.NumericUpDown nudDiagnose;
        public System.Windows.Forms.TextBox tbxDiagnoseFreitext;
        public System.Windows.Forms.TextBox tbxBetreuer;
        private System.Windows.Forms.PictureBox pictEntlassen;
        private System.Windows.Forms.Button btnEntlassen;
    }
}
