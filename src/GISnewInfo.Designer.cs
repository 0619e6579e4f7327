namespace ObroTia
{
    partial class GISnewInfo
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
            this.lblLatLng = new System.Windows.Forms.Label();
            this.tbxLatLng = new System.Windows.Forms.TextBox();
            this.btnSchließen = new System.Windows.Forms.Button();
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
            this.label2.Size = new System.Drawing.Size(200, 29);
            this.label2.TabIndex = 63;
            this.label2.Text = "Neue Information";
            this.label2.UseMnemonic = false;
            // 
            // lblLatLng
            // 
            this.lblLatLng.AutoSize = true;
            this.lblLatLng.Location = new System.Drawing.Point(12, 67);
            this.lblLatLng.Name = "lblLatLng";
            this.lblLatLng.Size = new System.Drawing.Size(49, 13);
            this.lblLatLng.TabIndex = 64;
            this.lblLatLng.Text = "Position:";
            // 
            // tbxLatLng
            // 
            this.tbxLatLng.Location = new System.Drawing.Point(70, 64);
            this.tbxLatLng.Name = "tbxLatLng";
            this.tbxLatLng.ReadOnly = true;
            this.tbxLatLng.Size = new System.Drawing.Size(230, 20);
            this.tbxLatLng.TabIndex = 0;
            // 
            // btnSchließen
            // 
            this.btnSchließen.Location = new System.Drawing.Point(150, 100);
            this.btnSchließen.Name = "btnSchließen";
            this.btnSchließen.Size = new System.Drawing.Size(150, 50);
            this.btnSchließen.TabIndex = 1;
            this.btnSchließen.Text = "Schließen";
            this.btnSchließen.UseVisualStyleBackColor = true;
            this.btnSchließen.Click += new System.EventHandler(this.btnSchließen_Click);
            // 
            // GISnewInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 162);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblLatLng);
            this.Controls.Add(this.tbxLatLng);
            this.Controls.Add(this.btnSchließen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GISnewInfo";
            this.ShowIcon = false;
            this.Text = "ObroTia " + SANobjects.Version;
            this.Load += new System.EventHandler(this.GISnewInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblLatLng;
        public System.Windows.Forms.TextBox tbxLatLng;
        private System.Windows.Forms.Button btnSchließen;
    }
}
