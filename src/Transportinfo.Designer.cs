namespace ObroTia
{
    partial class Transportinfo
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transportinfo));
            this.label2 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.E_lblDiagnose = new System.Windows.Forms.Label();
            this.E_lblSignal = new System.Windows.Forms.Label();
            this.E_lblGebDat = new System.Windows.Forms.Label();
            this.E_lblName = new System.Windows.Forms.Label();
            this.E_lblPid = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblZiel = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblIntExt = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictStorno = new System.Windows.Forms.PictureBox();
            this.btnStorno = new System.Windows.Forms.Button();
            this.btnEMan = new System.Windows.Forms.Button();
            this.btnTrans = new System.Windows.Forms.Button();
            this.pictEMan = new System.Windows.Forms.PictureBox();
            this.pictTrans = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictStorno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEMan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictTrans)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(267, 29);
            this.label2.TabIndex = 37;
            this.label2.Text = "Transportanforderung";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 13);
            this.lblVersion.TabIndex = 36;
            this.lblVersion.Text = "ObroTia " + SANobjects.Version;
            // 
            // E_lblDiagnose
            // 
            this.E_lblDiagnose.Location = new System.Drawing.Point(12, 139);
            this.E_lblDiagnose.Name = "E_lblDiagnose";
            this.E_lblDiagnose.Size = new System.Drawing.Size(294, 55);
            this.E_lblDiagnose.TabIndex = 86;
            this.E_lblDiagnose.Text = "Schnittwunde am kleinen Finger, Nähpflichtig";
            // 
            // E_lblSignal
            // 
            this.E_lblSignal.AutoSize = true;
            this.E_lblSignal.Location = new System.Drawing.Point(12, 124);
            this.E_lblSignal.Name = "E_lblSignal";
            this.E_lblSignal.Size = new System.Drawing.Size(110, 13);
            this.E_lblSignal.TabIndex = 85;
            this.E_lblSignal.Text = "19 - sonst. chirurgisch";
            // 
            // E_lblGebDat
            // 
            this.E_lblGebDat.AutoSize = true;
            this.E_lblGebDat.Location = new System.Drawing.Point(12, 101);
            this.E_lblGebDat.Name = "E_lblGebDat";
            this.E_lblGebDat.Size = new System.Drawing.Size(68, 13);
            this.E_lblGebDat.TabIndex = 84;
            this.E_lblGebDat.Text = "* 21.07.1993";
            // 
            // E_lblName
            // 
            this.E_lblName.AutoSize = true;
            this.E_lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E_lblName.Location = new System.Drawing.Point(12, 84);
            this.E_lblName.Name = "E_lblName";
            this.E_lblName.Size = new System.Drawing.Size(151, 16);
            this.E_lblName.TabIndex = 83;
            this.E_lblName.Text = "Muster, Paul";
            // 
            // E_lblPid
            // 
            this.E_lblPid.AutoSize = true;
            this.E_lblPid.Location = new System.Drawing.Point(12, 64);
            this.E_lblPid.Name = "E_lblPid";
            this.E_lblPid.Size = new System.Drawing.Size(34, 13);
            this.E_lblPid.TabIndex = 82;
            this.E_lblPid.Text = "Pid: 0";
            this.E_lblPid.TextChanged += new System.EventHandler(this.E_lblPid_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 87;
            this.label1.Text = "Start:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 88;
            this.label3.Text = "Ziel:";
            // 
            // lblZiel
            // 
            this.lblZiel.AutoSize = true;
            this.lblZiel.Location = new System.Drawing.Point(49, 42);
            this.lblZiel.Name = "lblZiel";
            this.lblZiel.Size = new System.Drawing.Size(191, 13);
            this.lblZiel.TabIndex = 89;
            this.lblZiel.Text = "Caritas Krankenhaus Bad Mergentheim";
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(49, 27);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(101, 13);
            this.lblStart.TabIndex = 90;
            this.lblStart.Text = "MedicalCenter Nord";
            // 
            // lblIntExt
            // 
            this.lblIntExt.AutoSize = true;
            this.lblIntExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntExt.Location = new System.Drawing.Point(3, 4);
            this.lblIntExt.Name = "lblIntExt";
            this.lblIntExt.Size = new System.Drawing.Size(111, 13);
            this.lblIntExt.TabIndex = 91;
            this.lblIntExt.Text = "externer Transport";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(49, 65);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(183, 13);
            this.lblStatus.TabIndex = 96;
            this.lblStatus.Text = "Transport bestellt - Zielklinik informiert";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 65);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 95;
            this.label12.Text = "Status:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 80);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 101;
            this.label14.Text = "Info:";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(49, 80);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(277, 54);
            this.lblInfo.TabIndex = 103;
            this.lblInfo.Text = "Schnittwunde am kleinen Finger, Nähpflichtig";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblIntExt);
            this.panel1.Controls.Add(this.lblInfo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblStatus);
            this.panel1.Controls.Add(this.lblZiel);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.lblStart);
            this.panel1.Location = new System.Drawing.Point(312, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(333, 142);
            this.panel1.TabIndex = 104;
            // 
            // pictStorno
            // 
            this.pictStorno.BackColor = System.Drawing.Color.Transparent;
            this.pictStorno.Enabled = false;
            this.pictStorno.Image = global::ObroTia.Properties.Resources.Löschen;
            this.pictStorno.InitialImage = global::ObroTia.Properties.Resources.Löschen;
            this.pictStorno.Location = new System.Drawing.Point(28, 236);
            this.pictStorno.Name = "pictStorno";
            this.pictStorno.Size = new System.Drawing.Size(30, 30);
            this.pictStorno.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictStorno.TabIndex = 247;
            this.pictStorno.TabStop = false;
            // 
            // btnStorno
            // 
            this.btnStorno.Enabled = false;
            this.btnStorno.Location = new System.Drawing.Point(12, 226);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(150, 50);
            this.btnStorno.TabIndex = 246;
            this.btnStorno.TabStop = false;
            this.btnStorno.Text = "               Auftrag stornieren";
            this.btnStorno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStorno.UseVisualStyleBackColor = true;
            // 
            // btnEMan
            // 
            this.btnEMan.Enabled = false;
            this.btnEMan.Location = new System.Drawing.Point(339, 226);
            this.btnEMan.Name = "btnEMan";
            this.btnEMan.Size = new System.Drawing.Size(150, 50);
            this.btnEMan.TabIndex = 248;
            this.btnEMan.Text = "               Einsatzmittel                          angekommen";
            this.btnEMan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEMan.UseVisualStyleBackColor = true;
            this.btnEMan.Click += new System.EventHandler(this.btnEMan_Click);
            // 
            // btnTrans
            // 
            this.btnTrans.Enabled = false;
            this.btnTrans.Location = new System.Drawing.Point(495, 226);
            this.btnTrans.Name = "btnTrans";
            this.btnTrans.Size = new System.Drawing.Size(150, 50);
            this.btnTrans.TabIndex = 250;
            this.btnTrans.Text = "               Transportbegin";
            this.btnTrans.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTrans.UseVisualStyleBackColor = true;
            this.btnTrans.Click += new System.EventHandler(this.btnTrans_Click);
            // 
            // pictEMan
            // 
            this.pictEMan.BackColor = System.Drawing.Color.Transparent;
            this.pictEMan.Enabled = false;
            this.pictEMan.Image = ((System.Drawing.Image)(resources.GetObject("pictEMan.Image")));
            this.pictEMan.Location = new System.Drawing.Point(352, 236);
            this.pictEMan.Name = "pictEMan";
            this.pictEMan.Size = new System.Drawing.Size(30, 30);
            this.pictEMan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictEMan.TabIndex = 254;
            this.pictEMan.TabStop = false;
            // 
            // pictTrans
            // 
            this.pictTrans.BackColor = System.Drawing.Color.Transparent;
            this.pictTrans.Enabled = false;
            this.pictTrans.Image = ((System.Drawing.Image)(resources.GetObject("pictTrans.Image")));
            this.pictTrans.Location = new System.Drawing.Point(515, 236);
            this.pictTrans.Name = "pictTrans";
            this.pictTrans.Size = new System.Drawing.Size(30, 30);
            this.pictTrans.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictTrans.TabIndex = 255;
            this.pictTrans.TabStop = false;
            // 
            // Transportinfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 288);
            this.Controls.Add(this.pictTrans);
            this.Controls.Add(this.pictEMan);
            this.Controls.Add(this.btnTrans);
            this.Controls.Add(this.btnEMan);
            this.Controls.Add(this.pictStorno);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.E_lblDiagnose);
            this.Controls.Add(this.E_lblSignal);
            this.Controls.Add(this.E_lblGebDat);
            this.Controls.Add(this.E_lblName);
            this.Controls.Add(this.E_lblPid);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(676, 327);
            this.MinimumSize = new System.Drawing.Size(676, 327);
            this.Name = "Transportinfo";
            this.Text = "Transportinfo";
            this.Load += new System.EventHandler(this.Transportinfo_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictStorno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEMan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictTrans)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblVersion;
        public System.Windows.Forms.Label E_lblDiagnose;
        public System.Windows.Forms.Label E_lblSignal;
        public System.Windows.Forms.Label E_lblGebDat;
        public System.Windows.Forms.Label E_lblName;
        public System.Windows.Forms.Label E_lblPid;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label lblZiel;
        public System.Windows.Forms.Label lblStart;
        public System.Windows.Forms.Label lblIntExt;
        public System.Windows.Forms.Label lblStatus;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictStorno;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.Button btnEMan;
        private System.Windows.Forms.Button btnTrans;
        private System.Windows.Forms.PictureBox pictEMan;
        private System.Windows.Forms.PictureBox pictTrans;
    }
}
