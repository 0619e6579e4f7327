namespace ObroTia
{
    partial class Patientenliste
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Patientenliste));
            this.label2 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lviPat = new System.Windows.Forms.ListView();
            this.ID = new System.Windows.Forms.ColumnHeader();
            this.Name = new System.Windows.Forms.ColumnHeader();
            this.Vorname = new System.Windows.Forms.ColumnHeader();
            this.GebDat = new System.Windows.Forms.ColumnHeader();
            this.btnEMadd = new System.Windows.Forms.Button();
            this.pictEMadd = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictEMadd)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(273, 29);
            this.label2.TabIndex = 39;
            this.label2.Text = "Patientenmanagement";
            this.label2.UseMnemonic = false;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 13);
            this.lblVersion.TabIndex = 38;
            this.lblVersion.Text = "ObroTia " + SANobjects.Version;
            // 
            // lviPat
            // 
            this.lviPat.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ID,
            this.Name,
            this.Vorname,
            this.GebDat});
            this.lviPat.FullRowSelect = true;
            this.lviPat.GridLines = true;
            this.lviPat.Location = new System.Drawing.Point(15, 70);
            this.lviPat.MultiSelect = false;
            this.lviPat.Name = "lviPat";
            this.lviPat.Size = new System.Drawing.Size(539, 206);
            this.lviPat.TabIndex = 40;
            this.lviPat.UseCompatibleStateImageBehavior = false;
            this.lviPat.View = System.Windows.Forms.View.Details;
            this.lviPat.SelectedIndexChanged += new System.EventHandler(this.lviPat_SelectedIndexChanged);
            // 
            // ID
            // 
            this.ID.Text = "ID";
            this.ID.Width = 40;
            // 
            // Name
            // 
            this.Name.Text = "Name";
            this.Name.Width = 195;
            // 
            // Vorname
            // 
            this.Vorname.Text = "Vorname";
            this.Vorname.Width = 190;
            // 
            // GebDat
            // 
            this.GebDat.Text = "Geburtsdatum";
            this.GebDat.Width = 109;
            // 
            // btnEMadd
            // 
            this.btnEMadd.Location = new System.Drawing.Point(404, 282);
            this.btnEMadd.Name = "btnEMadd";
            this.btnEMadd.Size = new System.Drawing.Size(150, 50);
            this.btnEMadd.TabIndex = 56;
            this.btnEMadd.Text = "               Patienten hinz.";
            this.btnEMadd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEMadd.UseVisualStyleBackColor = true;
            this.btnEMadd.Click += new System.EventHandler(this.btnEMadd_Click);
            // 
            // pictEMadd
            // 
            this.pictEMadd.BackColor = System.Drawing.Color.Transparent;
            this.pictEMadd.Enabled = false;
            this.pictEMadd.Image = ((System.Drawing.Image)(resources.GetObject("pictEMadd.Image")));
            this.pictEMadd.Location = new System.Drawing.Point(420, 292);
            this.pictEMadd.Name = "pictEMadd";
            this.pictEMadd.Size = new System.Drawing.Size(30, 30);
            this.pictEMadd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictEMadd.TabIndex = 57;
            this.pictEMadd.TabStop = false;
            // 
            // Patientenliste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 344);
            this.Controls.Add(this.pictEMadd);
            this.Controls.Add(this.btnEMadd);
            this.Controls.Add(this.lviPat);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.Load += new System.EventHandler(this.Patientenliste_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictEMadd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.PictureBox pictEMadd;
        private System.Windows.Forms.Button btnEMadd;
        public System.Windows.Forms.ListView lviPat;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader Name;
        private System.Windows.Forms.ColumnHeader Vorname;
        private System.Windows.Forms.ColumnHeader GebDat;
        public int Pid = -1;
    }
}
