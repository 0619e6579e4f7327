/*
 * Lets the user assign up to three Einsatzmittel to the patient in MainForm.ÜVpatient. Load fills
 * each list with one shared placeholder followed by every entry of MainForm.dataEinsatzmittel,
 * then preselects entries by name from the first three lines of the patient's versorger text. The
 * selection handlers stop two lists from holding the same entry, and the save button sets rmz to 1
 * before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ObroTia
{
    public class EMzuweisen : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label3;
        private Label lblVersion;
        private Label label1;
        private PictureBox pictSpeichern;
        private Button btnSpeichern;
        private Label lblID;
        private Label lblName;
        public ComboBox cobxEM1;
        public ComboBox cobxEM2;
        public ComboBox cobxEM3;
        /// <summary>
        /// The same placeholder object sits in all three lists, so the handlers can recognise the
        /// empty choice by reference in any of them.
        /// </summary>
        private lbxItemEinsatzmittel leer = new lbxItemEinsatzmittel();
        /// <summary>
        /// Reset to -1 on each Load and set to 1 only by the save button, so closing any other way
        /// leaves -1.
        /// </summary>
        public int rmz = -1;

        public EMzuweisen()
        {
            this.InitializeComponent();
            // These coordinates become relative to the button once the picture joins its controls,
            // placing the icon in the room the padded caption leaves on the left.
            this.pictSpeichern.Top = 10;
            this.pictSpeichern.Left = 15;
            this.btnSpeichern.Controls.Add(this.pictSpeichern);
        }

        private void EMzuweisen_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            this.lblVersion.Text = "ObroTia " + SANobjects.Version;
            this.rmz = -1;
            this.lblID.Text = "ID: " + MainForm.ÜVpatient.id.ToString();
            this.lblName.Text = MainForm.ÜVpatient.name + ", " + MainForm.ÜVpatient.vorname;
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
            byte[] bytes = Encoding.Default.GetBytes(MainForm.ÜVpatient.versorger);
            int position = 0;
            int zeile = 0;
            while (position < bytes.Length)
            {
                // position advances past each '\n', so a trailing newline ends the loop without an
                // extra empty line.
                string str = this.selectString(bytes, position, '\n', out position);
                switch (zeile)
                {
                    case 0:
                        // An exception here is swallowed, so the remaining lines are still
                        // processed.
                        try
                        {
                            this.cobxEM1.SelectedItem = MainForm.dataEinsatzmittel.Find(x => x.name == str);
                            break;
                        }
                        catch
                        {
                            break;
                        }
                    case 1:
                        try
                        {
                            this.cobxEM2.SelectedItem = MainForm.dataEinsatzmittel.Find(x => x.name == str);
                            break;
                        }
                        catch
                        {
                            break;
                        }
                    case 2:
                        try
                        {
                            this.cobxEM3.SelectedItem = MainForm.dataEinsatzmittel.Find(x => x.name == str);
                            break;
                        }
                        catch
                        {
                            break;
                        }
                }
                ++zeile;
            }
        }

        private void cobxEM1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each handler clears its own list when the new choice is already selected in another
            // list; the placeholder is exempt, so several lists may stay empty.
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
        /// Copies bytes from bufferint until the breaker or the buffer end, and returns through
        /// returnbufferint the index just past the breaker. With bytes "AB\nC" and start 0 it
        /// returns "AB" and 3; from 3 it returns "C" and 5, which ends the caller's loop.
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
            // The whole buffer is decoded, so the zero bytes after the copied part become NUL
            // characters that the Replace removes.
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
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(EMzuweisen));
            this.label3 = new Label();
            this.lblVersion = new Label();
            this.cobxEM1 = new ComboBox();
            this.label1 = new Label();
            this.cobxEM2 = new ComboBox();
            this.cobxEM3 = new ComboBox();
            this.btnSpeichern = new Button();
            this.pictSpeichern = new PictureBox();
            this.lblID = new Label();
            this.lblName = new Label();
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
            this.cobxEM1.Location = new Point(12, 127);
            this.cobxEM1.Name = "cobxEM1";
            this.cobxEM1.Size = new Size(303, 21);
            this.cobxEM1.TabIndex = 62;
            this.cobxEM1.SelectedIndexChanged += new EventHandler(this.cobxEM1_SelectedIndexChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 111);
            this.label1.Name = "label1";
            this.label1.Size = new Size(68, 13);
            this.label1.TabIndex = 63;
            this.label1.Text = "Einsatzmittel:";
            this.cobxEM2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxEM2.FormattingEnabled = true;
            this.cobxEM2.Location = new Point(12, 154);
            this.cobxEM2.Name = "cobxEM2";
            this.cobxEM2.Size = new Size(303, 21);
            this.cobxEM2.TabIndex = 64;
            this.cobxEM2.SelectedIndexChanged += new EventHandler(this.cobxEM2_SelectedIndexChanged);
            this.cobxEM3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxEM3.FormattingEnabled = true;
            this.cobxEM3.Location = new Point(12, 181);
            this.cobxEM3.Name = "cobxEM3";
            this.cobxEM3.Size = new Size(303, 21);
            this.cobxEM3.TabIndex = 65;
            this.cobxEM3.SelectedIndexChanged += new EventHandler(this.cobxEM3_SelectedIndexChanged);
            this.btnSpeichern.Location = new Point(165, 219);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new Size(150, 50);
            this.btnSpeichern.TabIndex = 101;
            this.btnSpeichern.Text = "               Speichern";
            this.btnSpeichern.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            this.pictSpeichern.BackColor = Color.Transparent;
            this.pictSpeichern.Enabled = false;
            this.pictSpeichern.Image = (Image)componentResourceManager.GetObject("pictSpeichern.Image");
            this.pictSpeichern.Location = new Point(181, 229);
            this.pictSpeichern.Name = "pictSpeichern";
            this.pictSpeichern.Size = new Size(30, 30);
            this.pictSpeichern.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictSpeichern.TabIndex = 102;
            this.pictSpeichern.TabStop = false;
            this.lblID.AutoSize = true;
            this.lblID.Location = new Point(12, 68);
            this.lblID.Name = "lblID";
            this.lblID.Size = new Size(24, 13);
            this.lblID.TabIndex = 103;
            this.lblID.Text = "ID: ";
            this.lblName.AutoSize = true;
            this.lblName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblName.Location = new Point(12, 84);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(106, 13);
            this.lblName.TabIndex = 104;
            this.lblName.Text = "Mustermann, Max";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(327, 281);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblID);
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
            this.Name = "EMzuweisen";
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.Load += new EventHandler(this.EMzuweisen_Load);
            ((System.ComponentModel.ISupportInitialize)this.pictSpeichern).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
