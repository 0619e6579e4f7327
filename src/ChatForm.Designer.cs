namespace ObroTia
{
    partial class Chat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Chat));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictSend = new System.Windows.Forms.PictureBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.rtbSend = new System.Windows.Forms.RichTextBox();
            this.rtbVerlauf = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictSend)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(15, 295);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(510, 5);
            this.panel1.TabIndex = 68;
            // 
            // pictSend
            // 
            this.pictSend.BackColor = System.Drawing.Color.Transparent;
            this.pictSend.Enabled = false;
            this.pictSend.Image = ((System.Drawing.Image)(resources.GetObject("pictSend.Image")));
            this.pictSend.Location = new System.Drawing.Point(391, 316);
            this.pictSend.Name = "pictSend";
            this.pictSend.Size = new System.Drawing.Size(30, 30);
            this.pictSend.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictSend.TabIndex = 67;
            this.pictSend.TabStop = false;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(375, 306);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(150, 50);
            this.btnSend.TabIndex = 66;
            this.btnSend.TabStop = false;
            this.btnSend.Text = "               SENDEN";
            this.btnSend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // rtbSend
            // 
            this.rtbSend.Location = new System.Drawing.Point(15, 306);
            this.rtbSend.Name = "rtbSend";
            this.rtbSend.Size = new System.Drawing.Size(354, 50);
            this.rtbSend.TabIndex = 64;
            this.rtbSend.Text = "";
            // 
            // rtbVerlauf
            // 
            this.rtbVerlauf.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rtbVerlauf.Location = new System.Drawing.Point(15, 64);
            this.rtbVerlauf.Name = "rtbVerlauf";
            this.rtbVerlauf.ReadOnly = true;
            this.rtbVerlauf.Size = new System.Drawing.Size(510, 225);
            this.rtbVerlauf.TabIndex = 65;
            this.rtbVerlauf.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 29);
            this.label2.TabIndex = 63;
            this.label2.Text = "Chat";
            this.label2.UseMnemonic = false;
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
            // Chat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 376);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictSend);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.rtbSend);
            this.Controls.Add(this.rtbVerlauf);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(555, 415);
            this.MinimumSize = new System.Drawing.Size(555, 415);
            this.Name = "Chat";
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Chat_FormClosed);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Chat_FormClosed);
            this.Load += new System.EventHandler(this.Chat_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Chat_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pictSend)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictSend;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.RichTextBox rtbSend;
        private System.Windows.Forms.RichTextBox rtbVerlauf;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblVersion;
    }
}
