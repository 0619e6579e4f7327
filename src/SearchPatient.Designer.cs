namespace ObroTia
{
    partial class SearchPatient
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
            this.lblSuche = new System.Windows.Forms.Label();
            this.tbxSuche = new System.Windows.Forms.TextBox();
            this.lvErgebnis = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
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
            this.label2.Size = new System.Drawing.Size(204, 29);
            this.label2.TabIndex = 63;
            this.label2.Text = "Patientensuche";
            this.label2.UseMnemonic = false;
            // 
            // lblSuche
            // 
            this.lblSuche.AutoSize = true;
            this.lblSuche.Location = new System.Drawing.Point(12, 67);
            this.lblSuche.Name = "lblSuche";
            this.lblSuche.Size = new System.Drawing.Size(41, 13);
            this.lblSuche.TabIndex = 64;
            this.lblSuche.Text = "Suche:";
            // 
            // tbxSuche
            // 
            this.tbxSuche.Location = new System.Drawing.Point(60, 64);
            this.tbxSuche.Name = "tbxSuche";
            this.tbxSuche.Size = new System.Drawing.Size(300, 20);
            this.tbxSuche.TabIndex = 0;
            this.tbxSuche.TextChanged += new System.EventHandler(this.tbxSuche_TextChanged);
            // 
            // lvErgebnis
            // 
            this.lvErgebnis.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvErgebnis.FullRowSelect = true;
            this.lvErgebnis.GridLines = true;
            this.lvErgebnis.HideSelection = false;
            this.lvErgebnis.Location = new System.Drawing.Point(15, 93);
            this.lvErgebnis.MultiSelect = false;
            this.lvErgebnis.Name = "lvErgebnis";
            this.lvErgebnis.Size = new System.Drawing.Size(560, 300);
            this.lvErgebnis.TabIndex = 1;
            this.lvErgebnis.UseCompatibleStateImageBehavior = false;
            this.lvErgebnis.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ID";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Geburtsdatum";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Aufenthalt";
            this.columnHeader4.Width = 200;
            // 
            // SearchPatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 408);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSuche);
            this.Controls.Add(this.tbxSuche);
            this.Controls.Add(this.lvErgebnis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchPatient";
            this.ShowIcon = false;
            this.Text = "ObroTia " + SANobjects.Version;
            this.Load += new System.EventHandler(this.SearchPatient_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchPatient_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSuche;
        private System.Windows.Forms.TextBox tbxSuche;
        private System.Windows.Forms.ListView lvErgebnis;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
    }
}
