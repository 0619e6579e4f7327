/*
 * Collects up to three Einsatzmittel for a patient that does not exist yet, without reading or
 * writing any patient data. The constructor fills each list with one shared placeholder followed
 * by every entry of MainForm.dataEinsatzmittel, and the handlers clear a list whose choice repeats
 * another list's. The WEITER button sets rmz to 1 and closes; the lists and lblName are public, so
 * code outside the form can read them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

namespace ObroTia
{
    public class EMzuweisenADD : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label3;
        private Label lblVersion;
        private Label label1;
        private PictureBox pictSpeichern;
        private Button btnSpeichern;
        public ComboBox cobxEM1;
        public ComboBox cobxEM2;
        public ComboBox cobxEM3;
        public Label lblName;
        private lbxItemEinsatzmittel leer = new lbxItemEinsatzmittel();
        /// <summary>
        /// Set to -1 on Load and to 1 only by the WEITER button, so any other way of closing leaves
        /// -1.
        /// </summary>
        public int rmz = -1;

        public EMzuweisenADD()
        {
            this.InitializeComponent();
            this.pictSpeichern.Top = 10;
            this.pictSpeichern.Left = 15;
            this.btnSpeichern.Controls.Add(this.pictSpeichern);
            // Because the lists are filled here rather than on Load, their entries already exist
            // right after construction, so selections can be set before the form is shown.
            this.cobxEM1.Items.Clear();
            this.cobxEM2.Items.Clear();
            this.cobxEM3.Items.Clear();
            this.cobxEM1.Items.Add(this.leer);
            this.cobxEM2.Items.Add(this.leer);
            this.cobxEM3.Items.Add(this.leer);
            for (int index = 0; index < MainForm.dataEinsatzmittel.Count; ++index)
            {
                this.cobxEM1.Items.Add(MainForm.dataEinsatzmittel[index]);
                this.cobxEM2.Items.Add(MainForm.dataEinsatzmittel[index]);
                this.cobxEM3.Items.Add(MainForm.dataEinsatzmittel[index]);
            }
        }

        private void EMzuweisenADD_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            this.lblVersion.Text = "ObroTia " + SANobjects.Version;
            this.rmz = -1;
        }

        private void cobxEM1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Placeholder choices are exempt; any other entry already chosen in list 2 or 3 clears
            // this list back to index -1.
            if (this.cobxEM1.SelectedItem != this.leer && (this.cobxEM1.SelectedItem == this.cobxEM2.SelectedItem || this.cobxEM1.SelectedItem == this.cobxEM3.SelectedItem))
                this.cobxEM1.SelectedIndex = -1;
        }

        private void cobxEM2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cobxEM2.SelectedItem != this.leer && (this.cobxEM1.SelectedItem == this.cobxEM2.SelectedItem || this.cobxEM2.SelectedItem == this.cobxEM3.SelectedItem))
                this.cobxEM2.SelectedIndex = -1;
        }

        private void cobxEM3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cobxEM3.SelectedItem != this.leer && (this.cobxEM3.SelectedItem == this.cobxEM2.SelectedItem || this.cobxEM1.SelectedItem == this.cobxEM3.SelectedItem))
                this.cobxEM3.SelectedIndex = -1;
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            this.rmz = 1;
            this.Close();
        }

        /// <summary>
        /// Reads from bufferint until breaker or the buffer end, returns that text with the NUL
        /// padding from the unused buffer removed, and sets returnbufferint just past the breaker.
        /// </summary>
        private string selectString(byte[] InputBuffer, int bufferint, char breaker, out int returnbufferint)
        {
            byte[] puffer = new byte[1048576];
            int index = 0;
            while (bufferint < InputBuffer.Length && InputBuffer[bufferint] != breaker)
            {
                puffer[index] = InputBuffer[bufferint];
                ++bufferint;
                ++index;
            }
            ++bufferint;
            string str = Encoding.Default.GetString(puffer);
            returnbufferint = bufferint;
            return str.Replace("\0", string.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(EMzuweisenADD));
            this.label3 = new Label();
            this.lblVersion = new Label();
            this.cobxEM1 = new ComboBox();
            this.label1 = new Label();
            this.cobxEM2 = new ComboBox();
            this.cobxEM3 = new ComboBox();
            this.btnSpeichern = new Button();
            this.lblName = new Label();
            this.pictSpeichern = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.pictSpeichern).BeginInit();
            this.SuspendLayout();
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label3.Location = new Point(10, 22);
            this.label3.Name = "label3";
            this.label3.Size = new Size(273, 29);
            this.label3.TabIndex = 61;
            this.label3.Text = "Patientenmanagement";
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(64, 13);
            this.lblVersion.TabIndex = 60;
            this.lblVersion.Text = "ObroTia 2.1.0";
            this.cobxEM1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxEM1.FormattingEnabled = true;
            this.cobxEM1.Location = new Point(12, 108);
            this.cobxEM1.Name = "cobxEM1";
            this.cobxEM1.Size = new Size(303, 21);
            this.cobxEM1.TabIndex = 62;
            this.cobxEM1.SelectedIndexChanged += new EventHandler(this.cobxEM1_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 92);
            this.label1.Name = "label1";
            this.label1.Size = new Size(68, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Einsatzmittel:";
            this.cobxEM2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxEM2.FormattingEnabled = true;
            this.cobxEM2.Location = new Point(12, 135);
            this.cobxEM2.Name = "cobxEM2";
            this.cobxEM2.Size = new Size(303, 21);
            this.cobxEM2.TabIndex = 64;
            this.cobxEM2.SelectedIndexChanged += new EventHandler(this.cobxEM2_SelectedIndexChanged);
            this.cobxEM3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxEM3.FormattingEnabled = true;
            this.cobxEM3.Location = new Point(12, 162);
            this.cobxEM3.Name = "cobxEM3";
            this.cobxEM3.Size = new Size(303, 21);
            this.cobxEM3.TabIndex = 65;
            this.cobxEM3.SelectedIndexChanged += new EventHandler(this.cobxEM3_SelectedIndexChanged);
            this.btnSpeichern.Location = new Point(165, 195);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new Size(150, 50);
            this.btnSpeichern.TabIndex = 101;
            this.btnSpeichern.Text = "               WEITER";
            this.btnSpeichern.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblName.Location = new Point(12, 65);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(107, 13);
            this.lblName.TabIndex = 104;
            this.lblName.Text = "NEUER PATIENT";
            this.pictSpeichern.BackColor = Color.Transparent;
            this.pictSpeichern.Enabled = false;
            this.pictSpeichern.Image = (Image)componentResourceManager.GetObject("pictSpeichern.Image");
            this.pictSpeichern.Location = new Point(181, 205);
            this.pictSpeichern.Name = "pictSpeichern";
            this.pictSpeichern.Size = new Size(30, 30);
            this.pictSpeichern.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictSpeichern.TabIndex = 102;
            this.pictSpeichern.TabStop = false;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(327, 261);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.pictSpeichern);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.cobxEM3);
            this.Controls.Add(this.cobxEM2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cobxEM1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblVersion);
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EMzuweisenADD";
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.Load += new EventHandler(this.EMzuweisenADD_Load);
            ((System.ComponentModel.ISupportInitialize)this.pictSpeichern).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
