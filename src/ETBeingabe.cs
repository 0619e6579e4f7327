/*
 * Shows one Einsatztagebuch entry and sends it through MainForm.sendstring as a °-separated
 * message ending in *. An ID of "[neu]" sends a new entry with the time, SANobjects.Name, the
 * entry text and the remark. Any other ID sends only the changed remark and copies it into the
 * matching SANobjects.ETB entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObroTia
{
    public class ETBeingabe : Form
    {
        public DateTime time;
        private System.ComponentModel.IContainer components = null;
        private Label label2;
        private Label lblVersion;
        private PictureBox pictSave;
        private Button btnSave;
        public TextBox tbxID;
        public TextBox tbxTime;
        public TextBox tbxAuto;
        public TextBox tbxAutor;
        public TextBox tbxBemerkung;
        public TextBox tbxEintrag;

        public ETBeingabe()
        {
            this.InitializeComponent();
            this.pictSave.Top = 10;
            this.pictSave.Left = 15;
            this.btnSave.Controls.Add(this.pictSave);
        }

        /// <summary>
        /// Removes °, * , ^ and ~ from user text; ° and * are the field separator and terminator of
        /// the messages built below, so typed text cannot add fields. Null is returned unchanged.
        /// </summary>
        internal static string clean(string text)
        {
            if (text == null)
                return text;
            return text.Replace("°", string.Empty).Replace("*", string.Empty).Replace("^", string.Empty).Replace("~", string.Empty);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The time format yields six date and time fields, each already followed by °, so
            // SANobjects.Name joins directly after them.
            if (this.tbxID.Text == "[neu]")
                MainForm.sendstring(MainForm.tcpIPconnectionID.ToString() + "°38°" + this.time.ToString("yyyy°MM°dd°HH°mm°ss°") + SANobjects.Name + "°" + ETBeingabe.clean(this.tbxEintrag.Text) + "°" + ETBeingabe.clean(this.tbxBemerkung.Text) + "°*");
            else
            {
                MainForm.sendstring(MainForm.tcpIPconnectionID.ToString() + "°39°" + this.tbxID.Text + "°" + ETBeingabe.clean(this.tbxBemerkung.Text) + "°*");
                SANobjects.ETB.Find(x => x.id == Convert.ToInt32(this.tbxID.Text)).bemerkung = this.tbxBemerkung.Text;
            }
            this.Close();
        }

        private void ETBeingabe_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            this.lblVersion.Text = "ObroTia " + SANobjects.Version;
        }

        private void ETBeingabe_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With KeyPreview on, the form sees key presses first and marks these four characters
            // handled, so they never reach a text box; clean still covers pasted text.
            if (e.KeyChar == '°')
                e.Handled = true;
            if (e.KeyChar == '*')
                e.Handled = true;
            if (e.KeyChar == '^')
                e.Handled = true;
            if (e.KeyChar == '~')
                e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ETBeingabe));
            this.label2 = new Label();
            this.lblVersion = new Label();
            this.tbxID = new TextBox();
            this.tbxTime = new TextBox();
            this.tbxAuto = new TextBox();
            this.tbxAutor = new TextBox();
            this.tbxBemerkung = new TextBox();
            this.tbxEintrag = new TextBox();
            this.pictSave = new PictureBox();
            this.btnSave = new Button();
            ((System.ComponentModel.ISupportInitialize)this.pictSave).BeginInit();
            this.SuspendLayout();
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label2.Location = new Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(204, 29);
            this.label2.TabIndex = 63;
            this.label2.Text = "Einsatztagebuch";
            this.label2.UseMnemonic = false;
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(64, 13);
            this.lblVersion.TabIndex = 62;
            this.lblVersion.Text = "ObroTia " + SANobjects.Version;
            this.tbxID.Location = new Point(12, 60);
            this.tbxID.Name = "tbxID";
            this.tbxID.ReadOnly = true;
            this.tbxID.Size = new Size(64, 20);
            this.tbxID.TabIndex = 64;
            this.tbxTime.Location = new Point(82, 60);
            this.tbxTime.Name = "tbxTime";
            this.tbxTime.ReadOnly = true;
            this.tbxTime.Size = new Size(237, 20);
            this.tbxTime.TabIndex = 65;
            this.tbxAuto.Location = new Point(403, 60);
            this.tbxAuto.Name = "tbxAuto";
            this.tbxAuto.ReadOnly = true;
            this.tbxAuto.Size = new Size(75, 20);
            this.tbxAuto.TabIndex = 66;
            this.tbxAutor.Location = new Point(12, 86);
            this.tbxAutor.Name = "tbxAutor";
            this.tbxAutor.ReadOnly = true;
            this.tbxAutor.Size = new Size(466, 20);
            this.tbxAutor.TabIndex = 67;
            this.tbxBemerkung.Location = new Point(12, 219);
            this.tbxBemerkung.MaxLength = 255;
            this.tbxBemerkung.Multiline = true;
            this.tbxBemerkung.Name = "tbxBemerkung";
            this.tbxBemerkung.Size = new Size(466, 54);
            this.tbxBemerkung.TabIndex = 68;
            this.tbxEintrag.Location = new Point(12, 119);
            this.tbxEintrag.MaxLength = 255;
            this.tbxEintrag.Multiline = true;
            this.tbxEintrag.Name = "tbxEintrag";
            this.tbxEintrag.ReadOnly = true;
            this.tbxEintrag.Size = new Size(466, 92);
            this.tbxEintrag.TabIndex = 69;
            this.pictSave.BackColor = Color.Transparent;
            this.pictSave.Enabled = false;
            this.pictSave.Image = (Image)componentResourceManager.GetObject("pictSave.Image");
            this.pictSave.Location = new Point(344, 289);
            this.pictSave.Name = "pictSave";
            this.pictSave.Size = new Size(30, 30);
            this.pictSave.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictSave.TabIndex = 115;
            this.pictSave.TabStop = false;
            this.btnSave.Location = new Point(328, 279);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(150, 50);
            this.btnSave.TabIndex = 114;
            this.btnSave.Text = "               Speichern";
            this.btnSave.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(490, 341);
            this.Controls.Add(this.pictSave);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbxEintrag);
            this.Controls.Add(this.tbxBemerkung);
            this.Controls.Add(this.tbxAutor);
            this.Controls.Add(this.tbxAuto);
            this.Controls.Add(this.tbxTime);
            this.Controls.Add(this.tbxID);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(506, 380);
            this.MinimumSize = new Size(506, 380);
            this.Name = "ETBeingabe";
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.Load += new EventHandler(this.ETBeingabe_Load);
            this.KeyPress += new KeyPressEventHandler(this.ETBeingabe_KeyPress);
            ((System.ComponentModel.ISupportInitialize)this.pictSave).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
