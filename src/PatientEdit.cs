/*
 * A patient edit dialog: Load fills the triage and diagnosis lists and shows the discharge button
 * only when entlassen is set. While typing, each field's hint label shows only while that field is
 * empty. The diagnosis number box and the diagnosis combo box keep each other in step. Save copies
 * the cleaned field values into patient, sets rmc to 1 and closes. Discharge asks for the
 * patient's destination in a Patientenverbleib dialog, sends a message through MainForm.sendstring
 * and closes without touching patient.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObroTia
{
    public partial class PatientEdit : Form
    {
        public int patid;
        /// <summary>
        /// Public result code: Load sets it to -1 and Save sets it to 1, so after the form closes
        /// its value shows whether patient was filled from the fields.
        /// </summary>
        public int rmc;
        /// <summary>
        /// Only btnSpeichern_Click writes to it; its id is also sent in the discharge message.
        /// </summary>
        public Patient patient = new Patient(-1);
        /// <summary>
        /// Must be set before the form is shown, because only Load reads it to show or hide the
        /// discharge button and its icon.
        /// </summary>
        public bool entlassen;
        private int lid = -1;

        /// <summary>
        /// Moving the icons into the buttons makes Top/Left relative to each 150x50 button, so an
        /// icon sits at 15,10 inside it, left of the text that the designer pads with leading
        /// spaces.
        /// </summary>
        public PatientEdit()
        {
            InitializeComponent();

            pictSpeichern.Top = 10;
            pictSpeichern.Left = 15;
            btnSpeichern.Controls.Add(this.pictSpeichern);

            pictEntlassen.Top = 10;
            pictEntlassen.Left = 15;
            btnEntlassen.Controls.Add(this.pictEntlassen);
        }

        private void PatientEdit_Load(object sender, EventArgs e)
        {
            Text = "ObroTia " + SANobjects.Version + " [PATIENTENMANAGEMENT]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;

            //Einstufung
            cobxTriage.Items.Clear();
            cobxTriage.Items.Add("MTS - sofort");
            cobxTriage.Items.Add("MTS - dringend");
            cobxTriage.Items.Add("MTS - normal");
            // Choosing index 2 here fires cobxTriage_SelectedIndexChanged, so the panel starts
            // green and the hint label starts hidden.
            cobxTriage.SelectedIndex = 2;

            //Diagnoseschlüsel
            cobxDiagnose.Items.Clear();
            // Entry 0 has id 0, the number box's lowest value, and nudDiagnose_ValueChanged falls
            // back to it for any number with no matching key.
            cobxDiagnose.Items.Add(new Diagnoseschlüssel(0, ""));
            for (int i = 0; i < SANobjects.diagnose.Count; i++)
            {
                cobxDiagnose.Items.Add(SANobjects.diagnose[i]);
            }

            //Patient soll entlassen werden?
            rmc = -1;
            if (!entlassen)
            {
                pictEntlassen.Visible = false;
                btnEntlassen.Visible = false;
            }
            else
            {
                pictEntlassen.Visible = true;
                btnEntlassen.Visible = true;
            }
        }

        /// <summary>
        /// lblName is drawn over the left end of tbxName and works as placeholder text. It shows
        /// only while the box is empty, and the handlers below do the same for their own fields.
        /// </summary>
        private void tbxName_TextChanged(object sender, EventArgs e)
        {
            if (tbxName.Text == "")
            {
                lblName.Visible = true;
            }
            else
            {
                lblName.Visible = false;
            }
        }

        private void tbxVorname_TextChanged(object sender, EventArgs e)
        {
            if (tbxVorname.Text == "")
            {
                lblVorname.Visible = true;
            }
            else
            {
                lblVorname.Visible = false;
            }
        }

        private void tbxGeburtsdatum_TextChanged(object sender, EventArgs e)
        {
            if (tbxGeburtsdatum.Text == "")
            {
                lblGeburtsdatum.Visible = true;
            }
            else
            {
                lblGeburtsdatum.Visible = false;
            }
        }

        private void cobxGeschlecht_TextChanged(object sender, EventArgs e)
        {
            if (cobxGeschlecht.Text == "")
            {
                lblGeschlecht.Visible = true;
            }
            else
            {
                lblGeschlecht.Visible = false;
            }
        }

        private void tbxStraße_TextChanged(object sender, EventArgs e)
        {
            if (tbxStraße.Text == "")
            {
                lblStraße.Visible = true;
            }
            else
            {
                lblStraße.Visible = false;
            }
        }

        private void tbxPostleitzahl_TextChanged(object sender, EventArgs e)
        {
            if (tbxPostleitzahl.Text == "")
            {
                lblPostleitzahl.Visible = true;
            }
            else
            {
                lblPostleitzahl.Visible = false;
            }
        }

        private void tbxOrt_TextChanged(object sender, EventArgs e)
        {
            if (tbxOrt.Text == "")
            {
                lblOrt.Visible = true;
            }
            else
            {
                lblOrt.Visible = false;
            }
        }

        private void tbxTelefon_TextChanged(object sender, EventArgs e)
        {
            if (tbxTelefon.Text == "")
            {
                lblTelefon.Visible = true;
            }
            else
            {
                lblTelefon.Visible = false;
            }
        }

        private void cobxTriage_TextChanged(object sender, EventArgs e)
        {
            if (cobxTriage.Text == "")
            {
                lblTriage.Visible = true;
            }
            else
            {
                lblTriage.Visible = false;
            }
        }

        private void cobxDiagnose_TextChanged(object sender, EventArgs e)
        {
            if (cobxDiagnose.Text == "")
            {
                lblDiagnose.Visible = true;
            }
            else
            {
                lblDiagnose.Visible = false;
            }
        }

        private void cobxTriage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0, 1 and 2 colour panMTS red, yellow or green. Any other index, such as -1
            // when nothing is selected, turns it black and shows the hint label again.
            switch (cobxTriage.SelectedIndex)
            {
                case 0:
                    panMTS.BackColor = Color.Red;
                    lblTriage.Visible = false;
                    break;
                case 1:
                    panMTS.BackColor = Color.Yellow;
                    lblTriage.Visible = false;
                    break;
                case 2:
                    panMTS.BackColor = Color.Green;
                    lblTriage.Visible = false;
                    break;
                default:
                    panMTS.BackColor = Color.Black;
                    lblTriage.Visible = true;
                    break;
            }
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            //Wurde gespeichert?
            rmc = 1;

            //Patientenname
            patient.name = ETBeingabe.clean(tbxName.Text);

            //Patientenvorname
            patient.vorname = ETBeingabe.clean(tbxVorname.Text);

            //Patientengeburtsdatum
            try
            {
                // Needs exactly two-digit day and month and a four-digit year: "05.03.1987"
                // parses, while "5.3.1987" or an empty box throws and stores the 01.01.0001
                // placeholder date.
                patient.geburtsdatum = DateTime.ParseExact(tbxGeburtsdatum.Text, "dd.MM.yyyy", System.Globalization.CultureInfo.CurrentCulture);
            }
            catch
            {
                patient.geburtsdatum = new DateTime(1, 1, 1);
            }

            //Patientengeschlecht
            try
            {
                // With no selection SelectedItem is null and ToString throws, so the stored value
                // falls back to "?".
                patient.geschlecht = cobxGeschlecht.SelectedItem.ToString();
            }
            catch
            {
                patient.geschlecht = "?";
            }

            //Patientenstraße
            patient.straße = ETBeingabe.clean(tbxStraße.Text);

            //Patientenpostleitzahl
            patient.postleitzahl = ETBeingabe.clean(tbxPostleitzahl.Text);

            //Patientenort
            patient.ort = ETBeingabe.clean(tbxOrt.Text);

            //Patiententelefon
            patient.telefon = ETBeingabe.clean(tbxTelefon.Text);

            //Patiententriage
            patient.einstufung = cobxTriage.SelectedIndex;

            //Patientendiagnoseschlüssel
            patient.schlüssel = (int)nudDiagnose.Value;

            //Patientendiagnose Freitextfeld
            patient.info = ETBeingabe.clean(tbxDiagnoseFreitext.Text);

            // Closing here still runs PatientEdit_FormClosing.
            Close();
        }

        /// <summary>
        /// The confirmation appears only while lid is not -1; answering No cancels the close and
        /// keeps the form open.
        /// </summary>
        private void PatientEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (lid != -1)
            {
                if (MessageBox.Show("ACHTUNG\nEventuelle Änderungen an den Patientendaten wurden nicht gespeichert.\n\nWollen Sie fortfahren ohne zu speichern?", "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void cobxDiagnose_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Entries 1 onward come from SANobjects.diagnose. Setting the number box throws if an
            // id is above its Maximum of 199.
            Diagnoseschlüssel data = (Diagnoseschlüssel)cobxDiagnose.SelectedItem;

            nudDiagnose.Value = data.id;
        }

        private void nudDiagnose_ValueChanged(object sender, EventArgs e)
        {
            // The round trip with cobxDiagnose_SelectedIndexChanged stops because each side is set
            // to the value it already holds. For a number with no key, such as 150, switching the
            // combo to the placeholder sets the number back to 0. If the placeholder was already
            // selected, no event fires and 150 stays.
            if (SANobjects.diagnose.FindIndex(x => x.id == nudDiagnose.Value) != -1)
            {
                cobxDiagnose.SelectedItem = SANobjects.diagnose.Find(x => x.id == nudDiagnose.Value);
            }
            else
            {
                cobxDiagnose.SelectedIndex = 0;
            }
        }

        private void nudDiagnose_KeyDown(object sender, KeyEventArgs e)
        {
            // Return is swallowed so that pressing Enter in the number box does nothing further.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void tbxGeburtsdatum_Leave(object sender, EventArgs e)
        {
            // Only a six-character entry with no dots is expanded. For example "050387" becomes
            // "05.03." plus 87, which is above 20, so the result is "05.03.1987", while "010115"
            // becomes "01.01.2015".
            if ((tbxGeburtsdatum.TextLength == 6) && !tbxGeburtsdatum.Text.Contains("."))
            {
                string datum = tbxGeburtsdatum.Text;

                tbxGeburtsdatum.Text = Convert.ToString(datum[0]) + Convert.ToString(datum[1]) + ".";
                tbxGeburtsdatum.Text = tbxGeburtsdatum.Text + Convert.ToString(datum[2]) + Convert.ToString(datum[3]) + ".";

                // If the last two characters are not a number, the input is left as typed.
                if (!int.TryParse(Convert.ToString(datum[4]) + Convert.ToString(datum[5]), out int year))
                {
                    tbxGeburtsdatum.Text = datum;
                    return;
                }

                // Two-digit years from 0 to 20 go to the 2000s and the rest to the 1900s.
                if (year <= 20)
                {
                    tbxGeburtsdatum.Text = tbxGeburtsdatum.Text + "20" + year.ToString("00");
                }
                else
                {
                    tbxGeburtsdatum.Text = tbxGeburtsdatum.Text + "19" + year.ToString("00");
                }
            }
        }

        private void cobxGeschlecht_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike cobxGeschlecht_TextChanged, this treats index 0 ("?") as not filled in and
            // keeps the hint visible.
            if (cobxGeschlecht.SelectedIndex == 1 || cobxGeschlecht.SelectedIndex == 2)
            {
                lblGeschlecht.Visible = false;
            }
            else
            {
                lblGeschlecht.Visible = true;
            }
        }

        private void PatientEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set in the designer, so these characters are dropped in every field of
            // the form. "°" and "*" are the separators of the discharge message.
            if (e.KeyChar == '°')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '*')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '^')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '~')
            {
                e.Handled = true;
            }
        }

        private void btnEntlassen_Click(object sender, EventArgs e)
        {
            Patientenverbleib patientenverbleib = new Patientenverbleib();

            // The dialog is modal, so result is read only after it closes and before it is
            // disposed.
            patientenverbleib.ShowDialog();

            string text = "Entlassung aus dem Einsatz " + MainForm.einsatz.id.ToString() + " - [" + patientenverbleib.result + "]";
            patientenverbleib.Dispose();

            // The text is limited to 255 characters before it is cleaned, so cleaning may shorten
            // it further.
            if (text.Length > 255)
            {
                text = text.Substring(0, 255);
            }

            // Wire format: connection id, message code 74, operation id, patient id and the text,
            // each followed by "°", ending with "*". The text may hold what was typed in the result
            // dialog, so it goes out cleaned of the separators.
            MainForm.sendstring(MainForm.tcpIPconnectionID.ToString() + "°74°" + MainForm.einsatz.id.ToString() + "°" + patient.id.ToString() + "°" + ETBeingabe.clean(text) + "°*");

            // rmc stays -1 here, so a discharge is not reported as a save.
            Close();
        }
    }
}
