namespace ObroTia
{
    partial class Einsatzmittelauswahl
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblVersion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rbAlle = new System.Windows.Forms.RadioButton();
            this.rbEA = new System.Windows.Forms.RadioButton();
            this.lvEinsatzmittel = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 13);
            this.lblVersion.TabIndex = 62;
            this.lblVersion.Text = "ObroTia " + SANobjects.Version;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(256, 29);
            this.label2.TabIndex = 63;
            this.label2.Text = "Einsatzmittelauswahl";
            this.label2.UseMnemonic = false;
            // 
            // rbAlle
            // 
            this.rbAlle.AutoSize = true;
            this.rbAlle.Checked = true;
            this.rbAlle.Location = new System.Drawing.Point(15, 64);
            this.rbAlle.Name = "rbAlle";
            this.rbAlle.Size = new System.Drawing.Size(42, 17);
            this.rbAlle.TabIndex = 0;
            this.rbAlle.TabStop = true;
            this.rbAlle.Text = "Alle";
            this.rbAlle.UseVisualStyleBackColor = true;
            this.rbAlle.CheckedChanged += new System.EventHandler(this.rbAlle_CheckedChanged);
            // 
            // rbEA
            // 
            this.rbEA.AutoSize = true;
            this.rbEA.Location = new System.Drawing.Point(80, 64);
            this.rbEA.Name = "rbEA";
            this.rbEA.Size = new System.Drawing.Size(102, 17);
            this.rbEA.TabIndex = 1;
            this.rbEA.Text = "Einsatzabschnitt";
            this.rbEA.UseVisualStyleBackColor = true;
            this.rbEA.CheckedChanged += new System.EventHandler(this.rbEA_CheckedChanged);
            // 
            // lvEinsatzmittel
            // 
            this.lvEinsatzmittel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lvEinsatzmittel.FullRowSelect = true;
            this.lvEinsatzmittel.GridLines = true;
            this.lvEinsatzmittel.HideSelection = false;
            this.lvEinsatzmittel.Location = new System.Drawing.Point(15, 87);
            this.lvEinsatzmittel.MultiSelect = true;
            this.lvEinsatzmittel.Name = "lvEinsatzmittel";
            this.lvEinsatzmittel.Size = new System.Drawing.Size(510, 250);
            this.lvEinsatzmittel.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvEinsatzmittel.TabIndex = 2;
            this.lvEinsatzmittel.UseCompatibleStateImageBehavior = false;
            this.lvEinsatzmittel.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Funkruf";
            this.columnHeader1.Width = 157;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Typ";
            this.columnHeader2.Width = 138;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Status";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Besetzung";
            this.columnHeader4.Width = 71;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Transport";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(375, 349);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(150, 50);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "Hinzufügen";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Einsatzmittelauswahl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 411);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rbAlle);
            this.Controls.Add(this.rbEA);
            this.Controls.Add(this.lvEinsatzmittel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Einsatzmittelauswahl";
            this.ShowIcon = false;
            this.Text = "ObroTia " + SANobjects.Version;
            this.Load += new System.EventHandler(this.Einsatzmittelauswahl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.RadioButton rbAlle;
        public System.Windows.Forms.RadioButton rbEA;
        public System.Windows.Forms.ListView lvEinsatzmittel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Button btnOK;
    }
}
