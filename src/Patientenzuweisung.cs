/*
 * Reports the patients assigned to one vehicle of a mission to the server in one batched message.
 * Load fills four combo boxes with the known patients. btnNewPat lets the user enter a new
 * patient, keeps it in Patienten and locks it into the first free combo box. button1_Click then
 * builds records for new patients, for chosen existing patients and a closing status record, joins
 * them into one string and hands it to MainForm.sendstring. Eid, EMid, Status and time must be set
 * before the form is shown, as they go into these records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ObroTia
{
    public class Patientenzuweisung : Form
    {
        public DateTime time;
        public int Eid;
        public int EMid; // Einsatzmittel-ID
        public int Status;
        public int rmc;

        private IContainer components;
        private Label label1;
        private Panel panel1;
        private Button btnZuweisen;
        public ComboBox cobxP1;
        public ComboBox cobxP3;
        public Label lblInfo;
        public ComboBox cobxP2;
        public ComboBox cobxP4;
        private Button btnNewPat;

        /// <summary>
        /// New patients entered through this form; each becomes one type 56 record on sending.
        /// Reset on every Load.
        /// </summary>
        public List<Patient> Patienten = new List<Patient>();

        public Patientenzuweisung()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e) // Patienten zuweisen
        {
            
            // speichern zu allen Patienten...
            String message = "";

            // neu angelegte Patienten...
            for (int i = 0; i < Patienten.Count; i++)
            {
                // Fields are separated by "°" and each record ends with "^"; the last record of
                // the batch ends with "*" instead.
                message += MainForm.tcpIPconnectionID.ToString() + "°56°";
                message += Eid.ToString() + "°"; // Einsatz-ID
                message += Patienten[i].name + "°";
                message += Patienten[i].vorname + "°";
                // The format string writes three fields, e.g. 7 March 1980 becomes "1980°03°07°".
                message += Patienten[i].geburtsdatum.ToString("yyyy°MM°dd°"); // Geburtsdatum
                message += Patienten[i].geschlecht + "°";
                message += Patienten[i].straße + "°";
                message += Patienten[i].postleitzahl + "°";
                message += Patienten[i].ort + "°";
                message += Patienten[i].telefon + "°";
                // Sent one higher than stored, so einstufung 0 goes out as 1.
                message += (Patienten[i].einstufung + 1) + "°";
                message += Patienten[i].schlüssel + "°";
                message += Patienten[i].info + "°";
                message += EMid.ToString()+"°";
                message += "^"; // Trennstrich
            }

            // bestehende Patienten...
            // 1
            try
            {
                // With nothing selected, SelectedItem is null, the id access throws and the empty
                // catch skips this slot. An id of -1 marks a patient added through btnNewPat,
                // which already has its 56 record, so only existing patients get a type 55 record.
                // The three slots below work the same way.
                lbxItemPatient p1 = (lbxItemPatient)cobxP1.SelectedItem;
                if (p1.id != -1)
                {
                    message += MainForm.tcpIPconnectionID.ToString() + "°55°";
                    message += Eid.ToString() + "°";
                    message += EMid.ToString() + "°";
                    message += p1.id.ToString()+"°";
                    message += "^";
                }
            }
            catch { }
            // 2
            try
            {
                lbxItemPatient p2 = (lbxItemPatient)cobxP2.SelectedItem;
                if (p2.id != -1)
                {
                    message += MainForm.tcpIPconnectionID.ToString() + "°55°";
                    message += Eid.ToString() + "°";
                    message += EMid.ToString() + "°";
                    message += p2.id.ToString() + "°";
                    message += "^";
                }
            }
            catch { }
            // 3
            try
            {
                lbxItemPatient p3 = (lbxItemPatient)cobxP3.SelectedItem;
                if (p3.id != -1)
                {
                    message += MainForm.tcpIPconnectionID.ToString() + "°55°";
                    message += Eid.ToString() + "°";
                    message += EMid.ToString() + "°";
                    message += p3.id.ToString() + "°";
                    message += "^";
                }
            }
            catch { }
            // 4
            try
            {
                lbxItemPatient p4 = (lbxItemPatient)cobxP4.SelectedItem;
                if (p4.id != -1)
                {
                    message += MainForm.tcpIPconnectionID.ToString() + "°55°";
                    message += Eid.ToString() + "°";
                    message += EMid.ToString() + "°";
                    message += p4.id.ToString() + "°";
                    message += "^";
                }
            }
            catch { }
            
            // The status record is always appended, even when no patient record comes before it.
            message += MainForm.tcpIPconnectionID.ToString() + "°15°";
            message += Eid.ToString() + "°"; // Einsatz-ID
            message += EMid.ToString() + "°"; // Einsatzmittel
            message += Status + "°";
            // Time parts are written without padding, so 9:05:03 gives "9°5°3°", unlike the padded
            // birth date.
            message += this.time.Year.ToString() + "°";
            message += this.time.Month.ToString() + "°";
            message += this.time.Day.ToString() + "°";
            message += this.time.Hour.ToString() + "°";
            message += this.time.Minute.ToString() + "°";
            message += this.time.Second.ToString() + "°";
            message += "*";
            // One call sends the whole batch, then the form closes.
            MainForm.sendstring(message);

            this.Close();
        }

        private void Patientenzuweisung_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia" + SANobjects.Version;

            // Cleared first so a repeated Load doesn't list each patient twice.
            cobxP1.Items.Clear();
            cobxP2.Items.Clear();
            cobxP3.Items.Clear();
            cobxP4.Items.Clear();

            // Re-enables combo boxes that btnNewPat locked during an earlier showing.
            cobxP1.Enabled = true;
            cobxP2.Enabled = true;
            cobxP3.Enabled = true;
            cobxP4.Enabled = true;
            
            // Patienten allen Auswahlfeldern hinzufügen
            for (int x = 0; x < MainForm.dataPatient.Count; x++)
            {
                cobxP1.Items.Add(MainForm.dataPatient[x]);
                cobxP2.Items.Add(MainForm.dataPatient[x]);
                cobxP3.Items.Add(MainForm.dataPatient[x]);
                cobxP4.Items.Add(MainForm.dataPatient[x]);
            }

            System.Media.SystemSounds.Exclamation.Play();

            // Drops new patients left over from an earlier showing.
            this.Patienten = new List<Patient>();
        }

        private void cobxP1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cobxP3_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnZuweisen.Enabled = true;
        }

        private void btnNewPat_Click(object sender, EventArgs e)
        {
            PatientEdit dlg = new PatientEdit();
            // Blanks the edit dialog's fields so it opens as a new entry.
            dlg.lblID.Text = "[neu]";
            dlg.tbxName.Text = "";
            dlg.tbxVorname.Text = "";
            dlg.tbxGeburtsdatum.Text= "";
            dlg.cobxGeschlecht.SelectedIndex = -1;
            dlg.tbxStraße.Text = "";
            dlg.tbxPostleitzahl.Text = "";
            dlg.tbxOrt.Text = "";
            dlg.tbxTelefon.Text = "";
            dlg.nudDiagnose.Value = 0;
            dlg.tbxDiagnoseFreitext.Text = "";
            dlg.ShowDialog();

            // Only rmc 1 counts as a confirmed entry; any other value leaves this form unchanged.
            if (dlg.rmc == 1)
            {
                // Added before a slot is looked for and taken out again when all four slots are
                // full, so only a patient that got a slot is sent as a 56 record.
                this.Patienten.Add(dlg.patient);

                // Placeholder with id -1 so button1_Click doesn't also send a type 55 record for
                // this patient.
                lbxItemPatient newPat = new lbxItemPatient();
                newPat.id = -1;
                newPat.name = dlg.patient.name;
                newPat.vorname = dlg.patient.vorname;

                // The first combo box without a selection takes the new patient and is disabled so
                // the entry can't be swapped out; the new item is added to that box only.
                if (cobxP1.SelectedIndex == -1)
                {
                    cobxP1.Items.Add(newPat);
                    cobxP1.SelectedItem = newPat;
                    cobxP1.Enabled = false;
                }
                else if (cobxP2.SelectedIndex == -1)
                {
                    cobxP2.Items.Add(newPat);
                    cobxP2.SelectedItem = newPat;
                    cobxP2.Enabled = false;
                }
                else if (cobxP3.SelectedIndex == -1)
                {
                    cobxP3.Items.Add(newPat);
                    cobxP3.SelectedItem = newPat;
                    cobxP3.Enabled = false;
                }
                else if (cobxP4.SelectedIndex == -1)
                {
                    cobxP4.Items.Add(newPat);
                    cobxP4.SelectedItem = newPat;
                    cobxP4.Enabled = false;
                }
                else
                {
                    this.Patienten.Remove(dlg.patient);
                    MessageBox.Show("Der neue PAtient kann leider nicht angelegt werden. Sie können aber weitere Patienten für dieses Einsatzmittel im normalen Dispositionsfenster hinzufügen.", "ObroTia 2.1.2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // A form shown with ShowDialog isn't disposed when it closes, so it is disposed here
            // after rmc and patient have been read.
            dlg.Dispose();
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Patientenzuweisung));
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.btnZuweisen = new Button();
            this.lblInfo = new Label();
            this.cobxP1 = new ComboBox();
            this.cobxP3 = new ComboBox();
            this.cobxP2 = new ComboBox();
            this.cobxP4 = new ComboBox();
            this.btnNewPat = new Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(18, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ACHTUNG";
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Control;
            this.panel1.Controls.Add(this.btnNewPat);
            this.panel1.Controls.Add(this.btnZuweisen);
            this.panel1.Location = new Point(-14, 184);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(673, 154);
            this.panel1.TabIndex = 2;
            // 
            // btnZuweisen
            // 
            this.btnZuweisen.Location = new Point(264, 19);
            this.btnZuweisen.Name = "btnZuweisen";
            this.btnZuweisen.Size = new Size(132, 23);
            this.btnZuweisen.TabIndex = 3;
            this.btnZuweisen.Text = "Patienten zuweisen";
            this.btnZuweisen.UseVisualStyleBackColor = true;
            this.btnZuweisen.Click += new EventHandler(this.button1_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new Point(18, 36);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(364, 28);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Text = "Das Einsatzmittel \"XXX\" kann erst in den Status 7 gesetzt werden, wenn dem Einsatzmittel Patienten zugewiesen sind.";
            // 
            // cobxP1
            // 
            this.cobxP1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxP1.FormattingEnabled = true;
            this.cobxP1.Location = new Point(21, 71);
            this.cobxP1.Name = "cobxP1";
            this.cobxP1.Size = new Size(361, 21);
            this.cobxP1.TabIndex = 96;
            this.cobxP1.SelectedIndexChanged += new EventHandler(this.cobxP1_SelectedIndexChanged);
            // 
            // cobxP3
            // 
            this.cobxP3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxP3.FormattingEnabled = true;
            this.cobxP3.Location = new Point(21, 124);
            this.cobxP3.Name = "cobxP3";
            this.cobxP3.Size = new Size(361, 21);
            this.cobxP3.TabIndex = 102;
            this.cobxP3.SelectedIndexChanged += new EventHandler(this.cobxP3_SelectedIndexChanged);
            // 
            // cobxP2
            // 
            this.cobxP2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxP2.FormattingEnabled = true;
            this.cobxP2.Location = new Point(21, 98);
            this.cobxP2.Name = "cobxP2";
            this.cobxP2.Size = new Size(361, 21);
            this.cobxP2.TabIndex = 104;
            // 
            // cobxP4
            // 
            this.cobxP4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxP4.FormattingEnabled = true;
            this.cobxP4.Location = new Point(21, 152);
            this.cobxP4.Name = "cobxP4";
            this.cobxP4.Size = new Size(361, 21);
            this.cobxP4.TabIndex = 105;
            // 
            // btnNewPat
            // 
            this.btnNewPat.Location = new Point(35, 19);
            this.btnNewPat.Name = "btnNewPat";
            this.btnNewPat.Size = new Size(132, 23);
            this.btnNewPat.TabIndex = 106;
            this.btnNewPat.Text = "neuer Patient";
            this.btnNewPat.UseVisualStyleBackColor = true;
            this.btnNewPat.Click += new EventHandler(this.btnNewPat_Click);
            // 
            // Patientenzuweisung
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.ClientSize = new Size(409, 243);
            this.Controls.Add(this.cobxP4);
            this.Controls.Add(this.cobxP2);
            this.Controls.Add(this.cobxP3);
            this.Controls.Add(this.cobxP1);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(375, 182);
            this.Name = "Patientenzuweisung";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ObroTia " + SANobjects.Version;
            this.Load += new EventHandler(this.Patientenzuweisung_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
