using System;
using System.Drawing;
using System.Windows.Forms;
namespace ObroTia
{
    partial class StatusZO
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {components.Dispose();}
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>

        /// Erforderliche Methode für die Designerunterstützung.

        /// Der Inhalt der Methode darf nicht mit dem 

        /// Code-Editor geändert werden.

        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusZO));
            this.label2 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.E_lblTeamLeader = new System.Windows.Forms.Label();
            this.E_lblName = new System.Windows.Forms.Label();
            this.E_lblFunkruf = new System.Windows.Forms.Label();
            this.btnS1 = new System.Windows.Forms.Button();
            this.btnS3 = new System.Windows.Forms.Button();
            this.btnS4 = new System.Windows.Forms.Button();
            this.btnS7 = new System.Windows.Forms.Button();
            this.btnS8 = new System.Windows.Forms.Button();
            this.btnS9 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panS1 = new System.Windows.Forms.Panel();
            this.panS7 = new System.Windows.Forms.Panel();
            this.panS8 = new System.Windows.Forms.Panel();
            this.panS9 = new System.Windows.Forms.Panel();
            this.panS4 = new System.Windows.Forms.Panel();
            this.panS3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblZOtyp = new System.Windows.Forms.Label();
            this.cobxZOtyp = new System.Windows.Forms.ComboBox();
            this.cobxZO = new System.Windows.Forms.ComboBox();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.tbxZO = new System.Windows.Forms.TextBox();
            this.pictSpeichern = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictSpeichern)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(191, 29);
            this.label2.TabIndex = 35;
            this.label2.Text = "Status & Zielort";
            this.label2.UseMnemonic = false;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 13);
            this.lblVersion.TabIndex = 34;
            this.lblVersion.Text = "ObroTia " + SANobjects.Version;
            // 
            // E_lblTeamLeader
            // 
            this.E_lblTeamLeader.AutoSize = true;
            this.E_lblTeamLeader.Location = new System.Drawing.Point(12, 88);
            this.E_lblTeamLeader.Name = "E_lblTeamLeader";
            this.E_lblTeamLeader.Size = new System.Drawing.Size(113, 13);
            this.E_lblTeamLeader.TabIndex = 71;
            this.E_lblTeamLeader.Text = "M. Mustermann (RettSan)";
            // 
            // E_lblName
            // 
            this.E_lblName.AutoSize = true;
            this.E_lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E_lblName.Location = new System.Drawing.Point(12, 60);
            this.E_lblName.Name = "E_lblName";
            this.E_lblName.Size = new System.Drawing.Size(72, 13);
            this.E_lblName.TabIndex = 69;
            this.E_lblName.Text = "NotfallKTW";
            // 
            // E_lblFunkruf
            // 
            this.E_lblFunkruf.AutoSize = true;
            this.E_lblFunkruf.Location = new System.Drawing.Point(12, 74);
            this.E_lblFunkruf.Name = "E_lblFunkruf";
            this.E_lblFunkruf.Size = new System.Drawing.Size(45, 13);
            this.E_lblFunkruf.TabIndex = 70;
            this.E_lblFunkruf.Text = "51/26-1";
            // 
            // btnS1
            // 
            this.btnS1.Location = new System.Drawing.Point(12, 147);
            this.btnS1.Name = "btnS1";
            this.btnS1.Size = new System.Drawing.Size(39, 35);
            this.btnS1.TabIndex = 72;
            this.btnS1.Text = "1";
            this.btnS1.UseVisualStyleBackColor = true;
            this.btnS1.Click += new System.EventHandler(this.btnS1_Click);
            // 
            // btnS3
            // 
            this.btnS3.Location = new System.Drawing.Point(57, 147);
            this.btnS3.Name = "btnS3";
            this.btnS3.Size = new System.Drawing.Size(39, 35);
            this.btnS3.TabIndex = 74;
            this.btnS3.Text = "3";
            this.btnS3.UseVisualStyleBackColor = true;
            this.btnS3.Click += new System.EventHandler(this.btnS3_Click);
            // 
            // btnS4
            // 
            this.btnS4.Location = new System.Drawing.Point(102, 147);
            this.btnS4.Name = "btnS4";
            this.btnS4.Size = new System.Drawing.Size(39, 35);
            this.btnS4.TabIndex = 75;
            this.btnS4.Text = "4";
            this.btnS4.UseVisualStyleBackColor = true;
            this.btnS4.Click += new System.EventHandler(this.btnS4_Click);
            // 
            // btnS7
            // 
            this.btnS7.Location = new System.Drawing.Point(147, 147);
            this.btnS7.Name = "btnS7";
            this.btnS7.Size = new System.Drawing.Size(39, 35);
            this.btnS7.TabIndex = 78;
            this.btnS7.Text = "7";
            this.btnS7.UseVisualStyleBackColor = true;
            this.btnS7.Click += new System.EventHandler(this.btnS7_Click);
            // 
            // btnS8
            // 
            this.btnS8.Location = new System.Drawing.Point(192, 147);
            this.btnS8.Name = "btnS8";
            this.btnS8.Size = new System.Drawing.Size(39, 35);
            this.btnS8.TabIndex = 79;
            this.btnS8.Text = "8";
            this.btnS8.UseVisualStyleBackColor = true;
            this.btnS8.Click += new System.EventHandler(this.btnS8_Click);
            // 
            // btnS9
            // 
            this.btnS9.Location = new System.Drawing.Point(237, 147);
            this.btnS9.Name = "btnS9";
            this.btnS9.Size = new System.Drawing.Size(39, 35);
            this.btnS9.TabIndex = 80;
            this.btnS9.Text = "9";
            this.btnS9.UseVisualStyleBackColor = true;
            this.btnS9.Click += new System.EventHandler(this.btnS9_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 131);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 81;
            this.label1.Text = "Status";
            // 
            // panS1
            // 
            this.panS1.BackColor = System.Drawing.Color.Red;
            this.panS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panS1.Location = new System.Drawing.Point(46, 148);
            this.panS1.Name = "panS1";
            this.panS1.Size = new System.Drawing.Size(5, 33);
            this.panS1.TabIndex = 82;
            // 
            // panS7
            // 
            this.panS7.BackColor = System.Drawing.Color.Silver;
            this.panS7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panS7.Location = new System.Drawing.Point(181, 148);
            this.panS7.Name = "panS7";
            this.panS7.Size = new System.Drawing.Size(5, 33);
            this.panS7.TabIndex = 83;
            // 
            // panS8
            // 
            this.panS8.BackColor = System.Drawing.Color.Silver;
            this.panS8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panS8.Location = new System.Drawing.Point(226, 148);
            this.panS8.Name = "panS8";
            this.panS8.Size = new System.Drawing.Size(5, 33);
            this.panS8.TabIndex = 84;
            // 
            // panS9
            // 
            this.panS9.BackColor = System.Drawing.Color.Silver;
            this.panS9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panS9.Location = new System.Drawing.Point(271, 148);
            this.panS9.Name = "panS9";
            this.panS9.Size = new System.Drawing.Size(5, 33);
            this.panS9.TabIndex = 85;
            // 
            // panS4
            // 
            this.panS4.BackColor = System.Drawing.Color.Silver;
            this.panS4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panS4.Location = new System.Drawing.Point(136, 148);
            this.panS4.Name = "panS4";
            this.panS4.Size = new System.Drawing.Size(5, 33);
            this.panS4.TabIndex = 88;
            // 
            // panS3
            // 
            this.panS3.BackColor = System.Drawing.Color.Silver;
            this.panS3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panS3.Location = new System.Drawing.Point(91, 148);
            this.panS3.Name = "panS3";
            this.panS3.Size = new System.Drawing.Size(5, 33);
            this.panS3.TabIndex = 89;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 193);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 91;
            this.label3.Text = "Zielort";
            // 
            // lblZOtyp
            // 
            this.lblZOtyp.AutoSize = true;
            this.lblZOtyp.BackColor = System.Drawing.SystemColors.Control;
            this.lblZOtyp.Enabled = false;
            this.lblZOtyp.Location = new System.Drawing.Point(32, 212);
            this.lblZOtyp.Name = "lblZOtyp";
            this.lblZOtyp.Size = new System.Drawing.Size(94, 13);
            this.lblZOtyp.TabIndex = 93;
            this.lblZOtyp.Text = "[KH / MC / sonst.]";
            // 
            // cobxZOtyp
            // 
            this.cobxZOtyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxZOtyp.FormattingEnabled = true;
            this.cobxZOtyp.Items.AddRange(new object[] {"MedicalCenter / Versorgungsstation",
            "Krankenhaus / Klinik",
            "sonstige Ziele"});
            this.cobxZOtyp.Location = new System.Drawing.Point(12, 209);
            this.cobxZOtyp.Name = "cobxZOtyp";
            this.cobxZOtyp.Size = new System.Drawing.Size(264, 21);
            this.cobxZOtyp.TabIndex = 94;
            this.cobxZOtyp.SelectedIndexChanged += new System.EventHandler(this.cobxZOtyp_SelectedIndexChanged);
            this.cobxZOtyp.TextChanged += new System.EventHandler(this.cobxZOtyp_TextChanged);
            // 
            // cobxZO
            // 
            this.cobxZO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxZO.Enabled = false;
            this.cobxZO.FormattingEnabled = true;
            this.cobxZO.Location = new System.Drawing.Point(12, 236);
            this.cobxZO.Name = "cobxZO";
            this.cobxZO.Size = new System.Drawing.Size(264, 21);
            this.cobxZO.TabIndex = 98;
            this.cobxZO.SelectedIndexChanged += new System.EventHandler(this.cobxZO_SelectedIndexChanged);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Location = new System.Drawing.Point(126, 263);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(150, 50);
            this.btnSpeichern.TabIndex = 99;
            this.btnSpeichern.Text = "               Speichern";
            this.btnSpeichern.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // tbxZO
            // 
            this.tbxZO.Location = new System.Drawing.Point(12, 237);
            this.tbxZO.Name = "tbxZO";
            this.tbxZO.Size = new System.Drawing.Size(264, 20);
            this.tbxZO.TabIndex = 101;
            // 
            // pictSpeichern
            // 
            this.pictSpeichern.BackColor = System.Drawing.Color.Transparent;
            this.pictSpeichern.Enabled = false;
            this.pictSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("pictSpeichern.Image")));
            this.pictSpeichern.Location = new System.Drawing.Point(142, 273);
            this.pictSpeichern.Name = "pictSpeichern";
            this.pictSpeichern.Size = new System.Drawing.Size(30, 30);
            this.pictSpeichern.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictSpeichern.TabIndex = 100;
            this.pictSpeichern.TabStop = false;
            // 
            // StatusZO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(288, 326);
            this.Controls.Add(this.pictSpeichern);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.cobxZO);
            this.Controls.Add(this.lblZOtyp);
            this.Controls.Add(this.cobxZOtyp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panS3);
            this.Controls.Add(this.panS4);
            this.Controls.Add(this.panS9);
            this.Controls.Add(this.panS8);
            this.Controls.Add(this.panS7);
            this.Controls.Add(this.panS1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnS9);
            this.Controls.Add(this.btnS8);
            this.Controls.Add(this.btnS7);
            this.Controls.Add(this.btnS4);
            this.Controls.Add(this.btnS3);
            this.Controls.Add(this.btnS1);
            this.Controls.Add(this.E_lblTeamLeader);
            this.Controls.Add(this.E_lblName);
            this.Controls.Add(this.E_lblFunkruf);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.tbxZO);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(304, 365);
            this.MinimumSize = new System.Drawing.Size(304, 365);
            this.Name = "StatusZO";
            this.Text = "ObroTia " + SANobjects.Version;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.StatusZO_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.StatusZO_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pictSpeichern)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private Label label2;
        private Label lblVersion;
        public Label E_lblTeamLeader;
        public Label E_lblName;
        public Label E_lblFunkruf;
        private Button btnS1;
        private Button btnS3;
        private Button btnS4;
        private Button btnS7;
        private Button btnS8;
        private Button btnS9;
        private Label label1;
        public int rmz;
        public Panel panS1;
        public Panel panS7;
        public Panel panS8;
        public Panel panS9;
        public Panel panS4;
        public Panel panS3;
        private Label label3;
        private Label lblZOtyp;
        public ComboBox cobxZOtyp;
        public ComboBox cobxZO;
        private Button btnSpeichern;
        private PictureBox pictSpeichern;
        public TextBox tbxZO;
    }
}
