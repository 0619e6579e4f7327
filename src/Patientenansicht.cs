/*
 * Shows a form for entering one patient's personal data, triage level and diagnosis key, and
 * copies those values into the patient field when the button is clicked. Load fills the triage and
 * diagnosis lists, and the diagnosis list and the numeric box keep each other in step through
 * their change handlers. Each input has a hint label lying over it that is shown only while the
 * input is empty. A six-digit birth date is expanded to day.month.year when its field loses focus,
 * and rmc moves from -1 to 1 once the button has copied the data and closed the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObroTia
{
    public class Patientenansicht : Form
    {
        /// <summary>
        /// Receives the entered values in btnSpeichern_Click; until then it holds whatever the
        /// Patient(-1) constructor sets.
        /// </summary>
        public Patient patient = new Patient(-1);
        public int patid;
        /// <summary>
        /// While this stays -1 the closing handler lets the form close without asking.
        /// </summary>
        private int lid = -1;
        /// <summary>
        /// Set to -1 in Load and to 1 in btnSpeichern_Click, so within this class a value of 1
        /// means the data was copied into patient.
        /// </summary>
        public int rmc;
        private IContainer components = null;

        public Patientenansicht()
        {
            InitializeComponent();
            // Adding the picture box to the button's Controls takes it out of the form's
            // collection, so Top 10 and Left 15 are measured from the button's corner and the
            // image moves with the button.
            pictSpeichern.Top = 10;
            pictSpeichern.Left = 15;
            btnSpeichern.Controls.Add(pictSpeichern);
        }

        private void Patientenansicht_Load(object sender, EventArgs e)
        {
            Text = "ObroTia " + SANobjects.Version + " [PATIENTENMANAGEMENT]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            cobxTriage.Items.Clear();

            cobxTriage.Items.Add("MTS - sofort");
            cobxTriage.Items.Add("MTS - dringend");
            cobxTriage.Items.Add("MTS - normal");
            // Setting index 2 raises SelectedIndexChanged, which paints panMTS green and hides the
            // triage hint before the form is first shown.
            cobxTriage.SelectedIndex = 2;
            cobxDiagnose.Items.Clear();

            // The blank entry with id 0 comes first, so index 0 is the empty choice that
            // nudDiagnose_ValueChanged falls back to; the keys from SANobjects.diagnose follow in
            // list order.
            cobxDiagnose.Items.Add(new Diagnoseschlüssel(0, ""));

            for (var i = 0; i < SANobjects.diagnose.Count; i++)
                cobxDiagnose.Items.Add(SANobjects.diagnose[i]);
            rmc = -1;
        }

        /// <summary>
        /// This and the following TextChanged handlers share one pattern: the label drawn over the
        /// field acts as a hint and is visible only while the field's text is empty.
        /// </summary>
        private void tbxName_TextChanged(object sender, EventArgs e)
        {
            if (tbxName.Text == "")
                lblName.Visible = true;
            else
                lblName.Visible = false;
        }

        private void tbxVorname_TextChanged(object sender, EventArgs e)
        {
            if (tbxVorname.Text == "")
                lblVorname.Visible = true;
            else
                lblVorname.Visible = false;
        }

        private void tbxGeburtsdatum_TextChanged(object sender, EventArgs e)
        {
            if (tbxGeburtsdatum.Text == "")
                lblGeburtsdatum.Visible = true;
            else
                lblGeburtsdatum.Visible = false;
        }

        private void cobxGeschlecht_TextChanged(object sender, EventArgs e)
        {
            if (cobxGeschlecht.Text == "")
                lblGeschlecht.Visible = true;
            else
                lblGeschlecht.Visible = false;
        }

        private void tbxStraße_TextChanged(object sender, EventArgs e)
        {
            if (tbxStraße.Text == "")
                lblStraße.Visible = true;
            else
                lblStraße.Visible = false;
        }

        private void tbxPostleitzahl_TextChanged(object sender, EventArgs e)
        {
            if (tbxPostleitzahl.Text == "")
                lblPostleitzahl.Visible = true;
            else
                lblPostleitzahl.Visible = false;
        }

        private void tbxOrt_TextChanged(object sender, EventArgs e)
        {
            if (tbxOrt.Text == "")
                lblOrt.Visible = true;
            else
                lblOrt.Visible = false;
        }

        private void tbxTelefon_TextChanged(object sender, EventArgs e)
        {
            if (tbxTelefon.Text == "")
                lblTelefon.Visible = true;
            else
                lblTelefon.Visible = false;
        }

        private void cobxTriage_TextChanged(object sender, EventArgs e)
        {
            if (cobxTriage.Text == "")
                lblTriage.Visible = true;
            else
                lblTriage.Visible = false;
        }

        private void cobxDiagnose_TextChanged(object sender, EventArgs e)
        {
            if (cobxDiagnose.Text == "")
                lblDiagnose.Visible = true;
            else
                lblDiagnose.Visible = false;
        }

        private void cobxTriage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is red, 1 is yellow and 2 is green, matching the order of the entries added
            // in Patientenansicht_Load. With no selection the marker turns black and the hint
            // label shows again.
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
            // Set before any field is read, so a failing step below still leaves rmc at 1.
            rmc = 1;
            patient.name = tbxName.Text;
            patient.vorname = tbxVorname.Text;
            // Convert.ToDateTime parses with the current culture; text it cannot read becomes
            // 01.01.0001 instead of an exception.
            try
            {patient.geburtsdatum = Convert.ToDateTime(tbxGeburtsdatum.Text);}
            catch {patient.geburtsdatum = new DateTime(1, 1 ,1);}
            // With no selection the sex becomes "?"; the blank first entry gives an empty string
            // instead.
            patient.geschlecht = (cobxGeschlecht.SelectedItem ?? "?").ToString();
            patient.straße = tbxStraße.Text;
            patient.postleitzahl = tbxPostleitzahl.Text;
            patient.ort = tbxOrt.Text;
            patient.telefon = tbxTelefon.Text;
            // Stores 0, 1 or 2 in the order of the entries added in Load, matching the colors in
            // cobxTriage_SelectedIndexChanged.
            patient.einstufung = cobxTriage.SelectedIndex;
            // The numeric box holds whole numbers from 0 to 199, so the cast keeps the value
            // unchanged.
            patient.schlüssel = (int)nudDiagnose.Value;
            patient.info = tbxDiagnoseFreitext.Text;
            // Close raises FormClosing, so the unsaved-changes prompt can still cancel closing
            // after the data has been copied.
            Close();
        }

        private void Patientenansicht_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No sets Cancel and the form stays open; Yes lets it close.
            if (lid != -1)
            {
                if (MessageBox.Show(
                        @"ACHTUNG"+"\n"+
                        "Eventuelle Änderungen an den Patientendaten wurden nicht gespeichert." +
                        "\n\nWollen Sie fortfahren ohne zu speichern?",
                        "ObroTia " + SANobjects.Version, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    e.Cancel = true;
            }
        }

        private void cobxDiagnose_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writing the id raises nudDiagnose_ValueChanged only if the value changes; it then
            // selects this same item, the index stays the same, and the exchange stops after one
            // round.
            var data = (Diagnoseschlüssel)cobxDiagnose.SelectedItem;
            nudDiagnose.Value = data.id;
        }

        private void nudDiagnose_ValueChanged(object sender, EventArgs e)
        {
            // The list items are the same objects that Load put into cobxDiagnose, so SelectedItem
            // can find the match. An id with no key, for example 5 when no key has id 5, selects
            // the blank entry while the box keeps showing 5.
            if (SANobjects.diagnose.FindIndex(delegate(Diagnoseschlüssel x) { return x.id == nudDiagnose.Value; }) != -1)
                cobxDiagnose.SelectedItem =
                    SANobjects.diagnose.Find(delegate(Diagnoseschlüssel x) { return x.id == nudDiagnose.Value; });
            else
                cobxDiagnose.SelectedIndex = 0;
        }

        private void nudDiagnose_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress also stops the KeyPress event, so Return adds no input to the
            // numeric box.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void tbxGeburtsdatum_Leave(object sender, EventArgs e)
        {
            // Only six characters without a dot are expanded: "010385" becomes "01.03." plus year
            // 85, which is above 20, giving "01.03.1985", while "150715" gives "15.07.2015". Dates
            // already typed with dots are left as they are.
            if (tbxGeburtsdatum.TextLength == 6)
            {
                if (!tbxGeburtsdatum.Text.Contains("."))
                {
                    var datum = tbxGeburtsdatum.Text;
                    tbxGeburtsdatum.Text = Convert.ToString(datum[0]) + Convert.ToString(datum[1]) + "."
                                           + Convert.ToString(datum[2]) + Convert.ToString(datum[3]) + ".";
                    // The last two characters are read as the year. A value up to 20 gets the
                    // prefix 20, and anything higher gets 19, so "21" becomes 1921. If they are
                    // not a number, the input is left as typed.
                    if (!int.TryParse(Convert.ToString(datum[4]) + Convert.ToString(datum[5]), out var year))
                    {
                        tbxGeburtsdatum.Text = datum;
                        return;
                    }
                    if (year <= 20)
                        tbxGeburtsdatum.Text += "20" + year.ToString("00");
                    else
                        tbxGeburtsdatum.Text += "19" + year.ToString("00");
                }
            }
        }

        private void cobxGeschlecht_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 1 and 2 are "männlich" and "weiblich"; the blank entry at 0, or no
            // selection, shows the hint again.
            if ((cobxGeschlecht.SelectedIndex == 1) || (cobxGeschlecht.SelectedIndex == 2))
                lblGeschlecht.Visible = false;
            else
                lblGeschlecht.Visible = true;
        }

        private void Patientenansicht_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is true, so the form sees each key first, and marking these four
            // characters as handled keeps them out of every field.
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
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. Each hint label sits 20 pixels right of its field's left
        /// edge and is added to Controls before the field, which puts it in front. The title set
        /// here is replaced in Load, and nudDiagnose allows 0 to 199.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Patientenansicht));
            panMTS = new System.Windows.Forms.Panel();
            lblTriage = new System.Windows.Forms.Label();
            cobxTriage = new System.Windows.Forms.ComboBox();
            lblTelefon = new System.Windows.Forms.Label();
            tbxTelefon = new System.Windows.Forms.TextBox();
            lblOrt = new System.Windows.Forms.Label();
            tbxOrt = new System.Windows.Forms.TextBox();
            lblPostleitzahl = new System.Windows.Forms.Label();
            tbxPostleitzahl = new System.Windows.Forms.TextBox();
            lblStraße = new System.Windows.Forms.Label();
            tbxStraße = new System.Windows.Forms.TextBox();
            lblGeschlecht = new System.Windows.Forms.Label();
            cobxGeschlecht = new System.Windows.Forms.ComboBox();
            lblGeburtsdatum = new System.Windows.Forms.Label();
            tbxGeburtsdatum = new System.Windows.Forms.TextBox();
            lblVorname = new System.Windows.Forms.Label();
            tbxVorname = new System.Windows.Forms.TextBox();
            lblName = new System.Windows.Forms.Label();
            tbxName = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            lblVersion = new System.Windows.Forms.Label();
            lblDiagnose = new System.Windows.Forms.Label();
            cobxDiagnose = new System.Windows.Forms.ComboBox();
            nudDiagnose = new System.Windows.Forms.NumericUpDown();
            tbxDiagnoseFreitext = new System.Windows.Forms.TextBox();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            lblID = new System.Windows.Forms.TextBox();
            panel1 = new System.Windows.Forms.Panel();
            lviVerlauf = new System.Windows.Forms.ListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            pictSpeichern = new System.Windows.Forms.PictureBox();
            btnSpeichern = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)nudDiagnose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictSpeichern).BeginInit();
            SuspendLayout();
            panMTS.BackColor = System.Drawing.Color.Green;
            panMTS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panMTS.Location = new System.Drawing.Point(418, 139);
            panMTS.Name = "panMTS";
            panMTS.Size = new System.Drawing.Size(81, 21);
            panMTS.TabIndex = 54;
            lblTriage.AutoSize = true;
            lblTriage.BackColor = System.Drawing.SystemColors.Control;
            lblTriage.Enabled = false;
            lblTriage.Location = new System.Drawing.Point(524, 142);
            lblTriage.Name = "lblTriage";
            lblTriage.Size = new System.Drawing.Size(37, 13);
            lblTriage.TabIndex = 52;
            lblTriage.Text = "Triage";
            cobxTriage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cobxTriage.FormattingEnabled = true;
            cobxTriage.Location = new System.Drawing.Point(504, 139);
            cobxTriage.Name = "cobxTriage";
            cobxTriage.Size = new System.Drawing.Size(302, 21);
            cobxTriage.TabIndex = 53;
            cobxTriage.SelectedIndexChanged += new System.EventHandler(this.cobxTriage_SelectedIndexChanged);
            cobxTriage.TextChanged += new System.EventHandler(this.cobxTriage_TextChanged);
            lblTelefon.AutoSize = true;
            lblTelefon.BackColor = System.Drawing.SystemColors.ControlLightLight;
            lblTelefon.Enabled = false;
            lblTelefon.Location = new System.Drawing.Point(32, 290);
            lblTelefon.Name = "lblTelefon";
            lblTelefon.Size = new System.Drawing.Size(80, 13);
            lblTelefon.TabIndex = 50;
            lblTelefon.Text = "Telefonnummer";
            tbxTelefon.Location = new System.Drawing.Point(12, 287);
            tbxTelefon.Name = "tbxTelefon";
            tbxTelefon.Size = new System.Drawing.Size(388, 20);
            tbxTelefon.TabIndex = 49;
            tbxTelefon.TextChanged += new System.EventHandler(this.tbxTelefon_TextChanged);
            lblOrt.AutoSize = true;
            lblOrt.BackColor = System.Drawing.SystemColors.ControlLightLight;
            lblOrt.Enabled = false;
            lblOrt.Location = new System.Drawing.Point(119, 264);
            lblOrt.Name = "lblOrt";
            lblOrt.Size = new System.Drawing.Size(21, 13);
            lblOrt.TabIndex = 48;
            lblOrt.Text = "Ort";
            tbxOrt.Location = new System.Drawing.Point(99, 261);
            tbxOrt.Name = "tbxOrt";
            tbxOrt.Size = new System.Drawing.Size(301, 20);
            tbxOrt.TabIndex = 47;
            tbxOrt.TextChanged += new System.EventHandler(this.tbxOrt_TextChanged);
            lblPostleitzahl.AutoSize = true;
            lblPostleitzahl.BackColor = System.Drawing.SystemColors.ControlLightLight;
            lblPostleitzahl.Enabled = false;
            lblPostleitzahl.Location = new System.Drawing.Point(32, 264);
            lblPostleitzahl.Name = "lblPostleitzahl";
            lblPostleitzahl.Size = new System.Drawing.Size(27, 13);
            lblPostleitzahl.TabIndex = 46;
            lblPostleitzahl.Text = "PLZ";
            tbxPostleitzahl.Location = new System.Drawing.Point(12, 261);
            tbxPostleitzahl.Name = "tbxPostleitzahl";
            tbxPostleitzahl.Size = new System.Drawing.Size(81, 20);
            tbxPostleitzahl.TabIndex = 45;
            tbxPostleitzahl.TextChanged += new System.EventHandler(this.tbxPostleitzahl_TextChanged);
            lblStraße.AutoSize = true;
            lblStraße.BackColor = System.Drawing.SystemColors.ControlLightLight;
            lblStraße.Enabled = false;
            lblStraße.Location = new System.Drawing.Point(32, 238);
            lblStraße.Name = "lblStraße";
            lblStraße.Size = new System.Drawing.Size(38, 13);
            lblStraße.TabIndex = 44;
            lblStraße.Text = "Straße";
            tbxStraße.Location = new System.Drawing.Point(12, 235);
            tbxStraße.Name = "tbxStraße";
            tbxStraße.Size = new System.Drawing.Size(388, 20);
            tbxStraße.TabIndex = 43;
            tbxStraße.TextChanged += new System.EventHandler(this.tbxStraße_TextChanged);
            lblGeschlecht.AutoSize = true;
            lblGeschlecht.BackColor = System.Drawing.SystemColors.Control;
            lblGeschlecht.Enabled = false;
            lblGeschlecht.Location = new System.Drawing.Point(32, 195);
            lblGeschlecht.Name = "lblGeschlecht";
            lblGeschlecht.Size = new System.Drawing.Size(61, 13);
            lblGeschlecht.TabIndex = 41;
            lblGeschlecht.Text = "Geschlecht";
            cobxGeschlecht.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cobxGeschlecht.FormattingEnabled = true;
            cobxGeschlecht.Items.AddRange(new object[] { "", "männlich", "weiblich" });
            cobxGeschlecht.Location = new System.Drawing.Point(12, 192);
            cobxGeschlecht.Name = "cobxGeschlecht";
            cobxGeschlecht.Size = new System.Drawing.Size(388, 21);
            cobxGeschlecht.TabIndex = 42;
            cobxGeschlecht.SelectedIndexChanged += new System.EventHandler(this.cobxGeschlecht_SelectedIndexChanged);
            cobxGeschlecht.TextChanged += new System.EventHandler(this.cobxGeschlecht_TextChanged);
            lblGeburtsdatum.AutoSize = true;
            lblGeburtsdatum.BackColor = System.Drawing.SystemColors.ControlLightLight;
            lblGeburtsdatum.Enabled = false;
            lblGeburtsdatum.Location = new System.Drawing.Point(32, 169);
            lblGeburtsdatum.Name = "lblGeburtsdatum";
            lblGeburtsdatum.Size = new System.Drawing.Size(140, 13);
            lblGeburtsdatum.TabIndex = 40;
            lblGeburtsdatum.Text = "Geburtsdatum [TT.MM.JJJJ]";
            tbxGeburtsdatum.Location = new System.Drawing.Point(12, 166);
            tbxGeburtsdatum.Name = "tbxGeburtsdatum";
            tbxGeburtsdatum.Size = new System.Drawing.Size(388, 20);
            tbxGeburtsdatum.TabIndex = 39;
            tbxGeburtsdatum.TextChanged += new System.EventHandler(this.tbxGeburtsdatum_TextChanged);
            tbxGeburtsdatum.Leave += new System.EventHandler(this.tbxGeburtsdatum_Leave);
            lblVorname.AutoSize = true;
            lblVorname.BackColor = System.Drawing.SystemColors.ControlLightLight;
            lblVorname.Enabled = false;
            lblVorname.Location = new System.Drawing.Point(32, 127);
            lblVorname.Name = "lblVorname";
            lblVorname.Size = new System.Drawing.Size(49, 13);
            lblVorname.TabIndex = 38;
            lblVorname.Text = "Vorname";
            tbxVorname.Location = new System.Drawing.Point(12, 124);
            tbxVorname.Name = "tbxVorname";
            tbxVorname.Size = new System.Drawing.Size(388, 20);
            tbxVorname.TabIndex = 37;
            tbxVorname.TextChanged += new System.EventHandler(this.tbxVorname_TextChanged);
            lblName.AutoSize = true;
            lblName.BackColor = System.Drawing.SystemColors.ControlLightLight;
            lblName.Enabled = false;
            lblName.Location = new System.Drawing.Point(32, 101);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(35, 13);
            lblName.TabIndex = 36;
            lblName.Text = "Name";
            tbxName.Location = new System.Drawing.Point(12, 98);
            tbxName.Name = "tbxName";
            tbxName.Size = new System.Drawing.Size(388, 20);
            tbxName.TabIndex = 35;
            tbxName.TextChanged += new System.EventHandler(this.tbxName_TextChanged);
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(10, 22);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(273, 29);
            label3.TabIndex = 59;
            label3.Text = "Patientenmanagement";
            lblVersion.AutoSize = true;
            lblVersion.Location = new System.Drawing.Point(12, 9);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new System.Drawing.Size(64, 13);
            lblVersion.TabIndex = 58;
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            lblDiagnose.AutoSize = true;
            lblDiagnose.BackColor = System.Drawing.SystemColors.Control;
            lblDiagnose.Enabled = false;
            lblDiagnose.Location = new System.Drawing.Point(524, 169);
            lblDiagnose.Name = "lblDiagnose";
            lblDiagnose.Size = new System.Drawing.Size(52, 13);
            lblDiagnose.TabIndex = 61;
            lblDiagnose.Text = "Diagnose";
            cobxDiagnose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cobxDiagnose.FormattingEnabled = true;
            cobxDiagnose.Location = new System.Drawing.Point(504, 166);
            cobxDiagnose.Name = "cobxDiagnose";
            cobxDiagnose.Size = new System.Drawing.Size(302, 21);
            cobxDiagnose.TabIndex = 62;
            cobxDiagnose.SelectedIndexChanged += new System.EventHandler(this.cobxDiagnose_SelectedIndexChanged);
            cobxDiagnose.TextChanged += new System.EventHandler(this.cobxDiagnose_TextChanged);
            nudDiagnose.Location = new System.Drawing.Point(418, 166);
            nudDiagnose.Maximum = new decimal(new int[] { 199, 0, 0, 0 });
            nudDiagnose.Name = "nudDiagnose";
            nudDiagnose.Size = new System.Drawing.Size(81, 20);
            nudDiagnose.TabIndex = 60;
            nudDiagnose.ValueChanged += new System.EventHandler(this.nudDiagnose_ValueChanged);
            nudDiagnose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudDiagnose_KeyDown);
            tbxDiagnoseFreitext.Location = new System.Drawing.Point(418, 193);
            tbxDiagnoseFreitext.MaxLength = 255;
            tbxDiagnoseFreitext.Multiline = true;
            tbxDiagnoseFreitext.Name = "tbxDiagnoseFreitext";
            tbxDiagnoseFreitext.Size = new System.Drawing.Size(388, 114);
            tbxDiagnoseFreitext.TabIndex = 63;
            statusStrip1.Location = new System.Drawing.Point(0, 555);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(820, 22);
            statusStrip1.TabIndex = 64;
            statusStrip1.Text = "statusStrip1";
            lblID.Location = new System.Drawing.Point(12, 72);
            lblID.Name = "lblID";
            lblID.ReadOnly = true;
            lblID.Size = new System.Drawing.Size(81, 20);
            lblID.TabIndex = 71;
            panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            panel1.Location = new System.Drawing.Point(12, 321);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(794, 1);
            panel1.TabIndex = 72;
            lviVerlauf.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5 });
            lviVerlauf.FullRowSelect = true;
            lviVerlauf.GridLines = true;
            lviVerlauf.Location = new System.Drawing.Point(12, 336);
            lviVerlauf.Name = "lviVerlauf";
            lviVerlauf.Size = new System.Drawing.Size(794, 150);
            lviVerlauf.TabIndex = 73;
            lviVerlauf.UseCompatibleStateImageBehavior = false;
            lviVerlauf.View = System.Windows.Forms.View.Details;
            columnHeader1.Text = "lfd. Nr.";
            columnHeader1.Width = 46;
            columnHeader2.Text = "Station";
            columnHeader2.Width = 473;
            columnHeader3.Text = "von";
            columnHeader4.Text = "bis";
            columnHeader5.Text = "Status";
            columnHeader5.Width = 131;
            pictSpeichern.BackColor = System.Drawing.Color.Transparent;
            pictSpeichern.Enabled = false;
            pictSpeichern.Image = ((System.Drawing.Image)(resources.GetObject("pictSpeichern.Image")));
            pictSpeichern.Location = new System.Drawing.Point(672, 502);
            pictSpeichern.Name = "pictSpeichern";
            pictSpeichern.Size = new System.Drawing.Size(30, 30);
            pictSpeichern.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictSpeichern.TabIndex = 75;
            pictSpeichern.TabStop = false;
            btnSpeichern.Location = new System.Drawing.Point(656, 492);
            btnSpeichern.Name = "btnSpeichern";
            btnSpeichern.Size = new System.Drawing.Size(150, 50);
            btnSpeichern.TabIndex = 74;
            btnSpeichern.Text = "               Drucken";
            btnSpeichern.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSpeichern.UseVisualStyleBackColor = true;
            btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(820, 577);
            Controls.Add(pictSpeichern);
            Controls.Add(btnSpeichern);
            Controls.Add(lviVerlauf);
            Controls.Add(panel1);
            Controls.Add(lblID);
            Controls.Add(statusStrip1);
            Controls.Add(tbxDiagnoseFreitext);
            Controls.Add(lblDiagnose);
            Controls.Add(cobxDiagnose);
            Controls.Add(nudDiagnose);
            Controls.Add(label3);
            Controls.Add(lblVersion);
            Controls.Add(panMTS);
            Controls.Add(lblTriage);
            Controls.Add(cobxTriage);
            Controls.Add(lblTelefon);
            Controls.Add(tbxTelefon);
            Controls.Add(lblOrt);
            Controls.Add(tbxOrt);
            Controls.Add(lblPostleitzahl);
            Controls.Add(tbxPostleitzahl);
            Controls.Add(lblStraße);
            Controls.Add(tbxStraße);
            Controls.Add(lblGeschlecht);
            Controls.Add(cobxGeschlecht);
            Controls.Add(lblGeburtsdatum);
            Controls.Add(tbxGeburtsdatum);
            Controls.Add(lblVorname);
            Controls.Add(tbxVorname);
            Controls.Add(lblName);
            Controls.Add(tbxName);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(836, 387);
            Name = "Patientenansicht";
            Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Patientenansicht_FormClosing);
            Load += new System.EventHandler(this.Patientenansicht_Load);
            KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Patientenansicht_KeyPress);
            ((System.ComponentModel.ISupportInitialize)nudDiagnose).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictSpeichern).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// The public controls can be filled or read by code outside the form, for example to show
        /// an existing patient before the form opens.
        /// </summary>
        private Panel panMTS;
        private Label lblTriage;
        public ComboBox cobxTriage;
        private Label lblTelefon;
        public TextBox tbxTelefon;
        private Label lblOrt;
        public TextBox tbxOrt;
        private Label lblPostleitzahl;
        public TextBox tbxPostleitzahl;
        private Label lblStraße;
        public TextBox tbxStraße;
        private Label lblGeschlecht;
        public ComboBox cobxGeschlecht;
        private Label lblGeburtsdatum;
        public TextBox tbxGeburtsdatum;
        private Label lblVorname;
        public TextBox tbxVorname;
        private Label lblName;
        public TextBox tbxName;
        private Label label3;
        private Label lblVersion;
        public TextBox lblID;
        private Label lblDiagnose;
        public ComboBox cobxDiagnose;
        public NumericUpDown nudDiagnose;
        public TextBox tbxDiagnoseFreitext;
        private StatusStrip statusStrip1;
        private Panel panel1;
        private ListView lviVerlauf;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private PictureBox pictSpeichern;
        private Button btnSpeichern;
    }
}
