namespace ObroTia
{
    partial class Transportziel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transportziel));
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSetzen = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblZOtyp = new System.Windows.Forms.Label();
            this.cobxZOtyp = new System.Windows.Forms.ComboBox();
            this.cobxZO = new System.Windows.Forms.ComboBox();
            this.tbxZO = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ACHTUNG";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.btnSetzen);
            this.panel1.Location = new System.Drawing.Point(-14, 134);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(673, 154);
            this.panel1.TabIndex = 2;
            // 
            // btnSetzen
            // 
            this.btnSetzen.Location = new System.Drawing.Point(264, 19);
            this.btnSetzen.Name = "btnSetzen";
            this.btnSetzen.Size = new System.Drawing.Size(132, 23);
            this.btnSetzen.TabIndex = 3;
            this.btnSetzen.Text = "Zielort setzen";
            this.btnSetzen.UseVisualStyleBackColor = true;
            this.btnSetzen.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(18, 36);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(364, 28);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Text = "Das Einsatzmittel \"XXX\" kann erst in den Status 7 gesetzt werden, wenn ein Zielort" +
    " gesetzt ist.";
            // 
            // lblZOtyp
            // 
            this.lblZOtyp.AutoSize = true;
            this.lblZOtyp.BackColor = System.Drawing.SystemColors.Control;
            this.lblZOtyp.Enabled = false;
            this.lblZOtyp.Location = new System.Drawing.Point(41, 74);
            this.lblZOtyp.Name = "lblZOtyp";
            this.lblZOtyp.Size = new System.Drawing.Size(94, 13);
            this.lblZOtyp.TabIndex = 95;
            this.lblZOtyp.Text = "[KH / MC / sonst.]";
            // 
            // cobxZOtyp
            // 
            this.cobxZOtyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxZOtyp.FormattingEnabled = true;
            this.cobxZOtyp.Items.AddRange(new object[] {
            "MedicalCenter / Versorgungsstation",
            "Krankenhaus / Klinik",
            "sonstige Ziele"});
            this.cobxZOtyp.Location = new System.Drawing.Point(21, 71);
            this.cobxZOtyp.Name = "cobxZOtyp";
            this.cobxZOtyp.Size = new System.Drawing.Size(361, 21);
            this.cobxZOtyp.TabIndex = 96;
            this.cobxZOtyp.SelectedIndexChanged += new System.EventHandler(this.cobxZOtyp_SelectedIndexChanged);
            // 
            // cobxZO
            // 
            this.cobxZO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxZO.FormattingEnabled = true;
            this.cobxZO.Location = new System.Drawing.Point(21, 98);
            this.cobxZO.Name = "cobxZO";
            this.cobxZO.Size = new System.Drawing.Size(361, 21);
            this.cobxZO.TabIndex = 102;
            this.cobxZO.SelectedIndexChanged += new System.EventHandler(this.cobxZO_SelectedIndexChanged);
            // 
            // tbxZO
            // 
            this.tbxZO.Location = new System.Drawing.Point(21, 98);
            this.tbxZO.Name = "tbxZO";
            this.tbxZO.Size = new System.Drawing.Size(361, 20);
            this.tbxZO.TabIndex = 103;
            this.tbxZO.TextChanged += new System.EventHandler(this.tbxZO_TextChanged);
            // 
            // Transportziel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(409, 193);
            this.Controls.Add(this.cobxZO);
            this.Controls.Add(this.tbxZO);
            this.Controls.Add(this.lblZOtyp);
            this.Controls.Add(this.cobxZOtyp);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(375, 182);
            this.Name = "Transportziel";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObroTia " + SANobjects.Version;
            this.Load += new System.EventHandler(this.Transportziel_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Transportziel_KeyPress);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSetzen;
        private System.Windows.Forms.Label lblZOtyp;
        public System.Windows.Forms.ComboBox cobxZOtyp;
        public System.Windows.Forms.ComboBox cobxZO;
        public System.Windows.Forms.TextBox tbxZO;
        public System.Windows.Forms.Label lblInfo;
    }
}
