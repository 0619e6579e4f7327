/*
 * Provides a fixed-size Windows Forms dialog for dispatching one transport request, backed by the
 * Transport in t. The constructor fills the drop-downs from the shared SANobjects lists, and the
 * checkbox handlers keep each vehicle drop-down usable only while its checkbox is ticked.
 * btnSave_Click turns the form's state into one '°'-separated message ending in '*', sends it
 * through MainForm.sendstring, sets rmc to 1 and closes the form. The three status buttons set
 * t.status and then trigger Save, so the new status travels in that same message, while the
 * KeyPress filter keeps the message's separator characters out of typed input.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObroTia
{
    public class Transport_ext : Form
    {
        private bool contextchange = false; //wenn eine Änderung im Kontext vorgenommen wird, auf true setzen
        public Transport t = new Transport(); //z.Z. bearbeitetes Transportobjekt
        /// <summary>
        /// Only btnSave_Click sets this, to 1, so it stays 0 when the form is closed any other way.
        /// </summary>
        public int rmc = 0; //Zustandsvariable: wenn die Form mit dem Status rmc geschlossen wird, gehe in diesen Status

        #region Controls

        private IContainer components = null;
        private Label label2;
        private Label lblVersion;
        public ComboBox cobxAnfahrt;
        private Label label16;
        public CheckBox cbxInfo;
        private Label label9;
        public ComboBox cobxZiel;
        public CheckBox cbxSoSi;
        private PictureBox pictTbestellt;
        private Button btnTbestellt;
        private Label label1;
        public CheckBox cbxRTH;
        public Label E_lblDiagnose;
        public CheckBox cbxNAW;
        public Label E_lblSignal;
        public CheckBox cbxNEF;
        public Label E_lblGebDat;
        public CheckBox cbxRTW;
        public Label E_lblName;
        public CheckBox cbxTaxi;
        public Label E_lblPid;
        public CheckBox cbxKTW;
        private Label label3;
        public ComboBox cobxRTH;
        public ComboBox cobxNAW;
        public ComboBox cobxNEF;
        public ComboBox cobxRTW;
        public ComboBox cobxKTW;
        private PictureBox pictRMs7;
        private Button btnRMs7;
        private PictureBox pictRMs4;
        private Button btnRMs4;
        private PictureBox pictSave;
        public TextBox tbxTaxi;
        public Panel panTbestellt;
        public Panel panRMs4;
        public Panel panRMs7;
        public Button btnSave;

        #endregion

        public Transport_ext()
          {
            this.InitializeComponent();

            // InitializeComponent added each picture to the form at absolute coordinates; adding
            // it to a button's Controls moves it there, so Top/Left become offsets inside the
            // button, placing the icon to the left of the padded button text.
            this.pictTbestellt.Top = 10;
            this.pictTbestellt.Left = 15;
            this.btnTbestellt.Controls.Add(this.pictTbestellt);

            this.pictRMs4.Top = 10;
            this.pictRMs4.Left = 15;
            this.btnRMs4.Controls.Add(this.pictRMs4);

            this.pictRMs7.Top = 10;
            this.pictRMs7.Left = 15;
            this.btnRMs7.Controls.Add(this.pictRMs7);

            this.pictSave.Top = 10;
            this.pictSave.Left = 15;
            this.btnSave.Controls.Add(this.pictSave);
            
            // The items are the objects themselves, not strings, because btnSave_Click casts
            // SelectedItem back to MedicalCenter and Krankenhaus to read their id.
            for (int index = 0; index < SANobjects.versorgung.Count; ++index)
            {
              this.cobxAnfahrt.Items.Add(SANobjects.versorgung[index]);
            }
            for (int index = 0; index < SANobjects.krankenhäuser.Count; ++index)
            {
              this.cobxZiel.Items.Add(SANobjects.krankenhäuser[index]);
            }
            for (int index = 0; index < SANobjects.rettungsmittel.Count; ++index)
            {
              // Each vehicle goes into exactly one drop-down by its medQualifikation, 1 to 5
              // mapping to RTH, NAW, NEF, RTW, KTW; any other value leaves it out of every list,
              // e.g. a value of 6 is never selectable. The continue statements move on to the next
              // loop index.
              switch (SANobjects.rettungsmittel[index].medQualifikation)
              {
                case 1:
                  this.cobxRTH.Items.Add(SANobjects.rettungsmittel[index]);
                  continue;
                case 2:
                  this.cobxNAW.Items.Add(SANobjects.rettungsmittel[index]);
                  continue;
                case 3:
                  this.cobxNEF.Items.Add(SANobjects.rettungsmittel[index]);
                  continue;
                case 4:
                  this.cobxRTW.Items.Add(SANobjects.rettungsmittel[index]);
                  continue;
                case 5:
                  this.cobxKTW.Items.Add(SANobjects.rettungsmittel[index]);
                  continue;
                default:
                  continue;
              }
            }
          }

        /// <summary>
        /// The vehicle drop-downs and the taxi box start disabled; the checkbox handlers below
        /// enable them.
        /// </summary>
        private void Transport_ext_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            this.lblVersion.Text = "ObroTia " + SANobjects.Version;

            cobxRTH.Enabled = false;
            cobxNAW.Enabled = false;
            cobxNEF.Enabled = false;
            cobxRTW.Enabled = false;
            cobxKTW.Enabled = false;
            tbxTaxi.Enabled = false;
        }

        /// <summary>
        /// Ticking RTH also ticks SoSi, whose handler then unticks Taxi. Unticking resets the
        /// selection to -1, so btnSave_Click sends id 0 for this vehicle instead of a stale choice.
        /// </summary>
        private void cbxRTH_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxRTH.Checked)
            {
                cobxRTH.Enabled = true;
                cbxSoSi.Checked = true;
            }
            else
            {
                cobxRTH.Enabled = false;
                cobxRTH.SelectedIndex = -1;
            }
            this.contextchange = true;
            this.btnSave.Enabled = true;
        }

        private void cbxNAW_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbxNAW.Checked)
            {
                this.cobxNAW.Enabled = true;
                this.cbxSoSi.Checked = true;
            }
            else
            {
                this.cobxNAW.Enabled = false;
                this.cobxNAW.SelectedIndex = -1;
            }
            this.contextchange = true;
            this.btnSave.Enabled = true;
        }

        private void cbxNEF_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbxNEF.Checked)
            {
                this.cobxNEF.Enabled = true;
                this.cbxSoSi.Checked = true;
            }
            else
            {
                this.cobxNEF.Enabled = false;
                this.cobxNEF.SelectedIndex = -1;
            }
            this.contextchange = true;
            this.btnSave.Enabled = true;
        }

        /// <summary>
        /// Unlike RTH, NAW and NEF, ticking RTW does not force SoSi on.
        /// </summary>
        private void cbxRTW_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbxRTW.Checked)
                this.cobxRTW.Enabled = true;
            else
            {
                this.cobxRTW.Enabled = false;
                this.cobxRTW.SelectedIndex = -1;
            }
            this.contextchange = true;
            this.btnSave.Enabled = true;
        }

        private void cbxKTW_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbxKTW.Checked)
                this.cobxKTW.Enabled = true;
            else
            {
                this.cobxKTW.Enabled = false;
                this.cobxKTW.SelectedIndex = -1;
            }
            this.contextchange = true;
            this.btnSave.Enabled = true;
        }

        /// <summary>
        /// SoSi and Taxi exclude each other: ticking one unticks the other. The second handler then
        /// sees an unticked box and does not touch the first, so the two events do not bounce back
        /// and forth.
        /// </summary>
        private void cbxSoSi_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbxSoSi.Checked)
                this.cbxTaxi.Checked = false;
            this.contextchange = true;
            this.btnSave.Enabled = true;
        }

        /// <summary>
        /// Unticking Taxi empties its text box before disabling it.
        /// </summary>
        private void cbxTaxi_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbxTaxi.Checked)
            {
                this.cbxSoSi.Checked = false;
                this.tbxTaxi.Enabled = true;
            }
            else
            {
                this.tbxTaxi.Text = "";
                this.tbxTaxi.Enabled = false;
            }
            this.contextchange = true;
            this.btnSave.Enabled = true;
        }

        private void cbxInfo_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cobxZiel_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void E_lblDiagnose_Click(object sender, EventArgs e)
        {
        }

        private void E_lblSignal_Click(object sender, EventArgs e)
        {
        }

        private void E_lblGebDat_Click(object sender, EventArgs e)
        {
        }

        private void E_lblName_Click(object sender, EventArgs e)
        {
        }

        private void E_lblPid_Click(object sender, EventArgs e)
        {
        }

        private void cobxRTH_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cobxNAW_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cobxNEF_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cobxRTW_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cobxKTW_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tbxTaxi_TextChanged(object sender, EventArgs e)
        {
        }

        private void cobxAnfahrt_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the message in a fixed field order, which the receiver reads by position:
        /// connection id, 58, Tid, status, approach point id, target hospital id, informed flag,
        /// SoSi flag, then a flag and an id for each of RTH, NAW, NEF, RTW and KTW, and finally the
        /// taxi flag followed by '*'.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
          {
            // Checked first because the approach point cast below has no try/catch; without a
            // selection, nothing is sent and the form stays open.
            if (this.cobxAnfahrt.SelectedItem == null)
            {
                MessageBox.Show("Es ist kein Anfahrtspunkt ausgewählt.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            string anfrage = MainForm.tcpIPconnectionID.ToString() + "°58°";

            anfrage = anfrage + t.Tid.ToString() + "°"; //Einsatz
            // The status buttons assign this before calling PerformClick, so their status is the
            // one sent.
            anfrage = anfrage + t.status.ToString() + "°"; //Status - wichtig für die Folgeaktion

            anfrage = anfrage + ((MedicalCenter)this.cobxAnfahrt.SelectedItem).id + "°"; //Anfahrtspunkt

            try
            {
              // With no hospital chosen, SelectedItem is null, reading .id throws, and the catch
              // writes -1 as the id.
              anfrage = anfrage + ((Krankenhaus)this.cobxZiel.SelectedItem).id + "°"; //Zielkrankenhaus
            }
            catch
            {
              anfrage += "-1°";
            }

            if (this.cbxInfo.Checked)
              anfrage += "true°"; //Ziel informiert
            else
              anfrage += "false°";

            if (this.cbxSoSi.Checked)
              anfrage += "true°"; //SoSi
            else
              anfrage += "false°";

            //RTH
            if (this.cbxRTH.Checked)
              anfrage += "true°";
            else
              anfrage += "false°";
            // An unticked vehicle has its selection cleared by its checkbox handler, so it yields
            // "false°0°"; a ticked vehicle with nothing chosen yields "true°0°". Example: RTH
            // ticked with id 5 gives "true°5°".
            try
            {
              anfrage = anfrage + ((Rettungsmittel)this.cobxRTH.SelectedItem).id + "°";
            }
            catch
            {
              anfrage += "0°";
            }

            //NAW
            if (this.cbxNAW.Checked)
              anfrage += "true°";
            else
              anfrage += "false°";
            try
            {
              anfrage = anfrage + ((Rettungsmittel)this.cobxNAW.SelectedItem).id + "°"; //ID NAW
            }
            catch
            {
              anfrage += "0°";
            }

            //NEF
            if (this.cbxNEF.Checked)
              anfrage += "true°";
            else
              anfrage += "false°";
            try
            {
              anfrage = anfrage + ((Rettungsmittel)this.cobxNEF.SelectedItem).id + "°"; //ID NEF
            }
            catch
            {
              anfrage += "0°";
            }

            //RTW
            if (this.cbxRTW.Checked)
              anfrage += "true°";
            else
              anfrage += "false°";
            try
            {
              anfrage = anfrage + ((Rettungsmittel)this.cobxRTW.SelectedItem).id + "°"; //ID RTW
            }
            catch
            {
              anfrage += "0°";
            }

            //KTW
            if (this.cbxKTW.Checked)
              anfrage += "true°";
            else
              anfrage += "false°";
            try
            {
              anfrage = anfrage + ((Rettungsmittel)this.cobxKTW.SelectedItem).id + "°"; //ID KTW
            }
            catch
            {
              anfrage += "0°";
            }

            //Taxi
            if (this.cbxTaxi.Checked)
              anfrage += "true°*"; //Status Taxi und Endymnote
            else
              anfrage += "false°*"; //Status Taxi und Endymnote
            // Save is disabled after sending, and any checkbox change enables it again.
            MainForm.sendstring(anfrage);

            this.btnSave.Enabled = false;

            this.rmc = 1;
            this.Close();
          }

        /// <summary>
        /// Save starts disabled and a disabled button ignores PerformClick, so it is enabled first.
        /// If no approach point is chosen, Save stops at its message box, but t.status and the
        /// panel colour have already changed.
        /// </summary>
        private void btnTbestellt_Click(object sender, EventArgs e)
        {
            this.panTbestellt.BackColor = System.Drawing.Color.Red;
            this.t.status = 2;
            this.btnSave.Enabled = true;
            this.btnSave.PerformClick();
        }

        /// <summary>
        /// The status buttons colour every indicator up to their own stage, so this one marks the
        /// ordered stage along with its own.
        /// </summary>
        private void btnRMs4_Click(object sender, EventArgs e)
        {
            this.panTbestellt.BackColor = System.Drawing.Color.Red;
            this.panRMs4.BackColor = System.Drawing.Color.Green;
            this.t.status = 3;
            this.btnSave.Enabled = true;
            this.btnSave.PerformClick();
        }

        /// <summary>
        /// Marks all three indicators, in the same way as the arrival button.
        /// </summary>
        private void btnRMs7_Click(object sender, EventArgs e)
        {
            this.panTbestellt.BackColor = System.Drawing.Color.Red;
            this.panRMs4.BackColor = System.Drawing.Color.Green;
            this.panRMs7.BackColor = System.Drawing.Color.Green;
            this.t.status = 10;
            this.btnSave.Enabled = true;
            this.btnSave.PerformClick();
        }

        /// <summary>
        /// KeyPreview lets the form see key presses before the focused control. Marking these
        /// characters as handled stops them from being typed into a field; '°' and '*' are the
        /// message separator and end mark.
        /// </summary>
        private void Transport_ext_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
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
            // Frees the component container only on an explicit dispose, not during finalization.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Save starts disabled, each picture is placed on the form and later
        /// moved into its button by the constructor, KeyPreview turns on the KeyPress filter, and
        /// equal minimum and maximum sizes fix the window size.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof (Transport_ext));
            this.label2 = new Label();
            this.lblVersion = new Label();
            this.cobxAnfahrt = new ComboBox();
            this.label16 = new Label();
            this.cbxInfo = new CheckBox();
            this.label9 = new Label();
            this.cobxZiel = new ComboBox();
            this.cbxSoSi = new CheckBox();
            this.btnTbestellt = new Button();
            this.label1 = new Label();
            this.cbxRTH = new CheckBox();
            this.E_lblDiagnose = new Label();
            this.cbxNAW = new CheckBox();
            this.E_lblSignal = new Label();
            this.cbxNEF = new CheckBox();
            this.E_lblGebDat = new Label();
            this.cbxRTW = new CheckBox();
            this.E_lblName = new Label();
            this.cbxTaxi = new CheckBox();
            this.E_lblPid = new Label();
            this.cbxKTW = new CheckBox();
            this.label3 = new Label();
            this.cobxRTH = new ComboBox();
            this.cobxNAW = new ComboBox();
            this.cobxNEF = new ComboBox();
            this.cobxRTW = new ComboBox();
            this.cobxKTW = new ComboBox();
            this.tbxTaxi = new TextBox();
            this.btnRMs7 = new Button();
            this.btnRMs4 = new Button();
            this.btnSave = new Button();
            this.panTbestellt = new Panel();
            this.panRMs4 = new Panel();
            this.panRMs7 = new Panel();
            this.pictSave = new PictureBox();
            this.pictRMs4 = new PictureBox();
            this.pictRMs7 = new PictureBox();
            this.pictTbestellt = new PictureBox();
            ((ISupportInitialize) this.pictSave).BeginInit();
            ((ISupportInitialize) this.pictRMs4).BeginInit();
            ((ISupportInitialize) this.pictRMs7).BeginInit();
            ((ISupportInitialize) this.pictTbestellt).BeginInit();
            this.SuspendLayout();
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(267, 29);
            this.label2.TabIndex = 37;
            this.label2.Text = "Transportanforderung";
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(67, 13);
            this.lblVersion.TabIndex = 36;
            this.lblVersion.Text = "ObroTia X.X.X";
            this.cobxAnfahrt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxAnfahrt.FormattingEnabled = true;
            this.cobxAnfahrt.Location = new System.Drawing.Point(399, 79);
            this.cobxAnfahrt.Name = "cobxAnfahrt";
            this.cobxAnfahrt.Size = new System.Drawing.Size(254, 21);
            this.cobxAnfahrt.TabIndex = 89;
            this.cobxAnfahrt.SelectedIndexChanged += new EventHandler(this.cobxAnfahrt_SelectedIndexChanged);
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(396, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 13);
            this.label16.TabIndex = 88;
            this.label16.Text = "Anfahrtspunkt:";
            this.cbxInfo.AutoSize = true;
            this.cbxInfo.BackColor = System.Drawing.Color.Transparent;
            this.cbxInfo.Location = new System.Drawing.Point(410, 143);
            this.cbxInfo.Name = "cbxInfo";
            this.cbxInfo.Size = new System.Drawing.Size(68, 17);
            this.cbxInfo.TabIndex = 87;
            this.cbxInfo.Text = "informiert";
            this.cbxInfo.UseVisualStyleBackColor = false;
            this.cbxInfo.CheckedChanged += new EventHandler(this.cbxInfo_CheckedChanged);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(396, 104);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 13);
            this.label9.TabIndex = 86;
            this.label9.Text = "Zielklinik:";
            this.cobxZiel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxZiel.FormattingEnabled = true;
            this.cobxZiel.Location = new System.Drawing.Point(399, 120);
            this.cobxZiel.Name = "cobxZiel";
            this.cobxZiel.Size = new System.Drawing.Size(254, 21);
            this.cobxZiel.TabIndex = 85;
            this.cobxZiel.SelectedIndexChanged += new EventHandler(this.cobxZiel_SelectedIndexChanged);
            this.cbxSoSi.AutoSize = true;
            this.cbxSoSi.BackColor = System.Drawing.Color.Transparent;
            this.cbxSoSi.Location = new System.Drawing.Point(104, 181);
            this.cbxSoSi.Name = "cbxSoSi";
            this.cbxSoSi.Size = new System.Drawing.Size(48, 17);
            this.cbxSoSi.TabIndex = 84;
            this.cbxSoSi.Text = "SoSi";
            this.cbxSoSi.UseVisualStyleBackColor = false;
            this.cbxSoSi.CheckedChanged += new EventHandler(this.cbxSoSi_CheckedChanged);
            this.btnTbestellt.Location = new System.Drawing.Point(192, 382);
            this.btnTbestellt.Name = "btnTbestellt";
            this.btnTbestellt.Size = new System.Drawing.Size(150, 50);
            this.btnTbestellt.TabIndex = 82;
            this.btnTbestellt.TabStop = false;
            this.btnTbestellt.Text = "                Transport                               bestellt";
            this.btnTbestellt.TextAlign = ContentAlignment.MiddleLeft;
            this.btnTbestellt.UseVisualStyleBackColor = true;
            this.btnTbestellt.Click += new EventHandler(this.btnTbestellt_Click);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 182);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "Rettungsmittel:";
            this.cbxRTH.AutoSize = true;
            this.cbxRTH.Location = new System.Drawing.Point(25, 200);
            this.cbxRTH.Name = "cbxRTH";
            this.cbxRTH.Size = new System.Drawing.Size(166, 17);
            this.cbxRTH.TabIndex = 69;
            this.cbxRTH.Text = "Rettungshubschrauber [RTH]";
            this.cbxRTH.UseVisualStyleBackColor = true;
            this.cbxRTH.CheckedChanged += new EventHandler(this.cbxRTH_CheckedChanged);
            this.E_lblDiagnose.Location = new System.Drawing.Point(12, 139);
            this.E_lblDiagnose.Name = "E_lblDiagnose";
            this.E_lblDiagnose.Size = new System.Drawing.Size(373, 31);
            this.E_lblDiagnose.TabIndex = 81;
            this.E_lblDiagnose.Text = "Schnittwunde am kleinen Finger, Nähpflichtig";
            this.E_lblDiagnose.Click += new EventHandler(this.E_lblDiagnose_Click);
            this.cbxNAW.AutoSize = true;
            this.cbxNAW.Location = new System.Drawing.Point(25, 223);
            this.cbxNAW.Name = "cbxNAW";
            this.cbxNAW.Size = new System.Drawing.Size(127, 17);
            this.cbxNAW.TabIndex = 71;
            this.cbxNAW.Text = "Notarztwagen [NAW]";
            this.cbxNAW.UseVisualStyleBackColor = true;
            this.cbxNAW.CheckedChanged += new EventHandler(this.cbxNAW_CheckedChanged);
            this.E_lblSignal.AutoSize = true;
            this.E_lblSignal.Location = new System.Drawing.Point(12, 124);
            this.E_lblSignal.Name = "E_lblSignal";
            this.E_lblSignal.Size = new System.Drawing.Size(110, 13);
            this.E_lblSignal.TabIndex = 80;
            this.E_lblSignal.Text = "19 - sonst. chirurgisch";
            this.E_lblSignal.Click += new EventHandler(this.E_lblSignal_Click);
            this.cbxNEF.AutoSize = true;
            this.cbxNEF.Location = new System.Drawing.Point(25, 246);
            this.cbxNEF.Name = "cbxNEF";
            this.cbxNEF.Size = new System.Drawing.Size(164, 17);
            this.cbxNEF.TabIndex = 72;
            this.cbxNEF.Text = "Notarzteinsatzfahrzeug [NEF]";
            this.cbxNEF.UseVisualStyleBackColor = true;
            this.cbxNEF.CheckedChanged += new EventHandler(this.cbxNEF_CheckedChanged);
            this.E_lblGebDat.AutoSize = true;
            this.E_lblGebDat.Location = new System.Drawing.Point(12, 101);
            this.E_lblGebDat.Name = "E_lblGebDat";
            this.E_lblGebDat.Size = new System.Drawing.Size(68, 13);
            this.E_lblGebDat.TabIndex = 79;
            this.E_lblGebDat.Text = "* 21.07.1993";
            this.E_lblGebDat.Click += new EventHandler(this.E_lblGebDat_Click);
            this.cbxRTW.AutoSize = true;
            this.cbxRTW.Location = new System.Drawing.Point(25, 269);
            this.cbxRTW.Name = "cbxRTW";
            this.cbxRTW.Size = new System.Drawing.Size(136, 17);
            this.cbxRTW.TabIndex = 73;
            this.cbxRTW.Text = "Rettungswagen [RTW]";
            this.cbxRTW.UseVisualStyleBackColor = true;
            this.cbxRTW.CheckedChanged += new EventHandler(this.cbxRTW_CheckedChanged);
            this.E_lblName.AutoSize = true;
            this.E_lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.E_lblName.Location = new System.Drawing.Point(12, 84);
            this.E_lblName.Name = "E_lblName";
            this.E_lblName.Size = new System.Drawing.Size(151, 16);
            this.E_lblName.TabIndex = 78;
            this.E_lblName.Text = "Mustermann, Erika";
            this.E_lblName.Click += new EventHandler(this.E_lblName_Click);
            this.cbxTaxi.AutoSize = true;
            this.cbxTaxi.Location = new System.Drawing.Point(25, 339);
            this.cbxTaxi.Name = "cbxTaxi";
            this.cbxTaxi.Size = new System.Drawing.Size(46, 17);
            this.cbxTaxi.TabIndex = 76;
            this.cbxTaxi.Text = "Taxi";
            this.cbxTaxi.UseVisualStyleBackColor = true;
            this.cbxTaxi.CheckedChanged += new EventHandler(this.cbxTaxi_CheckedChanged);
            this.E_lblPid.AutoSize = true;
            this.E_lblPid.Location = new System.Drawing.Point(12, 64);
            this.E_lblPid.Name = "E_lblPid";
            this.E_lblPid.Size = new System.Drawing.Size(34, 13);
            this.E_lblPid.TabIndex = 77;
            this.E_lblPid.Text = "Pid: 0";
            this.E_lblPid.Click += new EventHandler(this.E_lblPid_Click);
            this.cbxKTW.AutoSize = true;
            this.cbxKTW.Location = new System.Drawing.Point(25, 292);
            this.cbxKTW.Name = "cbxKTW";
            this.cbxKTW.Size = new System.Drawing.Size(173, 17);
            this.cbxKTW.TabIndex = 74;
            this.cbxKTW.Text = "Krankentransportwagen [KTW]";
            this.cbxKTW.UseVisualStyleBackColor = true;
            this.cbxKTW.CheckedChanged += new EventHandler(this.cbxKTW_CheckedChanged);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 321);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 75;
            this.label3.Text = "Sonstige:";
            this.cobxRTH.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxRTH.FormattingEnabled = true;
            this.cobxRTH.Location = new System.Drawing.Point(224, 198);
            this.cobxRTH.Name = "cobxRTH";
            this.cobxRTH.Size = new System.Drawing.Size(254, 21);
            this.cobxRTH.TabIndex = 90;
            this.cobxRTH.SelectedIndexChanged += new EventHandler(this.cobxRTH_SelectedIndexChanged);
            this.cobxNAW.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxNAW.FormattingEnabled = true;
            this.cobxNAW.Location = new System.Drawing.Point(224, 221);
            this.cobxNAW.Name = "cobxNAW";
            this.cobxNAW.Size = new System.Drawing.Size(254, 21);
            this.cobxNAW.TabIndex = 91;
            this.cobxNAW.SelectedIndexChanged += new EventHandler(this.cobxNAW_SelectedIndexChanged);
            this.cobxNEF.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxNEF.FormattingEnabled = true;
            this.cobxNEF.Location = new System.Drawing.Point(224, 244);
            this.cobxNEF.Name = "cobxNEF";
            this.cobxNEF.Size = new System.Drawing.Size(254, 21);
            this.cobxNEF.TabIndex = 92;
            this.cobxNEF.SelectedIndexChanged += new EventHandler(this.cobxNEF_SelectedIndexChanged);
            this.cobxRTW.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxRTW.FormattingEnabled = true;
            this.cobxRTW.Location = new System.Drawing.Point(224, 267);
            this.cobxRTW.Name = "cobxRTW";
            this.cobxRTW.Size = new System.Drawing.Size(254, 21);
            this.cobxRTW.TabIndex = 93;
            this.cobxRTW.SelectedIndexChanged += new EventHandler(this.cobxRTW_SelectedIndexChanged);
            this.cobxKTW.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxKTW.FormattingEnabled = true;
            this.cobxKTW.Location = new System.Drawing.Point(224, 290);
            this.cobxKTW.Name = "cobxKTW";
            this.cobxKTW.Size = new System.Drawing.Size(254, 21);
            this.cobxKTW.TabIndex = 94;
            this.cobxKTW.SelectedIndexChanged += new EventHandler(this.cobxKTW_SelectedIndexChanged);
            this.tbxTaxi.Location = new System.Drawing.Point(224, 337);
            this.tbxTaxi.Name = "tbxTaxi";
            this.tbxTaxi.Size = new System.Drawing.Size(254, 20);
            this.tbxTaxi.TabIndex = 95;
            this.tbxTaxi.TextChanged += new EventHandler(this.tbxTaxi_TextChanged);
            this.btnRMs7.Location = new System.Drawing.Point(504, 382);
            this.btnRMs7.Name = "btnRMs7";
            this.btnRMs7.Size = new System.Drawing.Size(150, 50);
            this.btnRMs7.TabIndex = 96;
            this.btnRMs7.TabStop = false;
            this.btnRMs7.Text = "                Transportbeginn";
            this.btnRMs7.TextAlign = ContentAlignment.MiddleLeft;
            this.btnRMs7.UseVisualStyleBackColor = true;
            this.btnRMs7.Click += new EventHandler(this.btnRMs7_Click);
            this.btnRMs4.Location = new System.Drawing.Point(348, 382);
            this.btnRMs4.Name = "btnRMs4";
            this.btnRMs4.Size = new System.Drawing.Size(150, 50);
            this.btnRMs4.TabIndex = 98;
            this.btnRMs4.TabStop = false;
            this.btnRMs4.Text = "                Rettungsmittel                       eingetroffen";
            this.btnRMs4.TextAlign = ContentAlignment.MiddleLeft;
            this.btnRMs4.UseVisualStyleBackColor = true;
            this.btnRMs4.Click += new EventHandler(this.btnRMs4_Click);
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(15, 382);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(150, 50);
            this.btnSave.TabIndex = 100;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "                Speichern";
            this.btnSave.TextAlign = ContentAlignment.MiddleLeft;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.panTbestellt.BackColor = System.Drawing.Color.LightGray;
            this.panTbestellt.BorderStyle = BorderStyle.FixedSingle;
            this.panTbestellt.Location = new System.Drawing.Point(337, 383);
            this.panTbestellt.Name = "panTbestellt";
            this.panTbestellt.Size = new System.Drawing.Size(5, 48);
            this.panTbestellt.TabIndex = 102;
            this.panRMs4.BackColor = System.Drawing.Color.LightGray;
            this.panRMs4.BorderStyle = BorderStyle.FixedSingle;
            this.panRMs4.Location = new System.Drawing.Point(493, 383);
            this.panRMs4.Name = "panRMs4";
            this.panRMs4.Size = new System.Drawing.Size(5, 48);
            this.panRMs4.TabIndex = 103;
            this.panRMs7.BackColor = System.Drawing.Color.LightGray;
            this.panRMs7.BorderStyle = BorderStyle.FixedSingle;
            this.panRMs7.Location = new System.Drawing.Point(648, 383);
            this.panRMs7.Name = "panRMs7";
            this.panRMs7.Size = new System.Drawing.Size(5, 48);
            this.panRMs7.TabIndex = 104;
            this.pictSave.BackColor = System.Drawing.Color.Transparent;
            this.pictSave.Enabled = false;
            this.pictSave.Image = (Image) resources.GetObject("pictSave.Image");
            this.pictSave.Location = new System.Drawing.Point(31, 392);
            this.pictSave.Name = "pictSave";
            this.pictSave.Size = new System.Drawing.Size(30, 30);
            this.pictSave.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictSave.TabIndex = 101;
            this.pictSave.TabStop = false;
            this.pictRMs4.BackColor = System.Drawing.Color.Transparent;
            this.pictRMs4.Enabled = false;
            this.pictRMs4.Image = (Image) resources.GetObject("pictRMs4.Image");
            this.pictRMs4.Location = new System.Drawing.Point(364, 392);
            this.pictRMs4.Name = "pictRMs4";
            this.pictRMs4.Size = new System.Drawing.Size(30, 30);
            this.pictRMs4.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictRMs4.TabIndex = 99;
            this.pictRMs4.TabStop = false;
            this.pictRMs7.BackColor = System.Drawing.Color.Transparent;
            this.pictRMs7.Enabled = false;
            this.pictRMs7.Image = (Image) resources.GetObject("pictRMs7.Image");
            this.pictRMs7.Location = new System.Drawing.Point(520, 392);
            this.pictRMs7.Name = "pictRMs7";
            this.pictRMs7.Size = new System.Drawing.Size(30, 30);
            this.pictRMs7.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictRMs7.TabIndex = 97;
            this.pictRMs7.TabStop = false;
            this.pictTbestellt.BackColor = System.Drawing.Color.Transparent;
            this.pictTbestellt.Enabled = false;
            this.pictTbestellt.Image = (Image) resources.GetObject("pictTbestellt.Image");
            this.pictTbestellt.Location = new System.Drawing.Point(208, 392);
            this.pictTbestellt.Name = "pictTbestellt";
            this.pictTbestellt.Size = new System.Drawing.Size(30, 30);
            this.pictTbestellt.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictTbestellt.TabIndex = 83;
            this.pictTbestellt.TabStop = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 444);
            this.Controls.Add(this.panRMs7);
            this.Controls.Add(this.panRMs4);
            this.Controls.Add(this.panTbestellt);
            this.Controls.Add(this.pictSave);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pictRMs4);
            this.Controls.Add(this.btnRMs4);
            this.Controls.Add(this.pictRMs7);
            this.Controls.Add(this.btnRMs7);
            this.Controls.Add(this.tbxTaxi);
            this.Controls.Add(this.cobxKTW);
            this.Controls.Add(this.cobxRTW);
            this.Controls.Add(this.cobxNEF);
            this.Controls.Add(this.cobxNAW);
            this.Controls.Add(this.cobxRTH);
            this.Controls.Add(this.cobxAnfahrt);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cbxInfo);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cobxZiel);
            this.Controls.Add(this.cbxSoSi);
            this.Controls.Add(this.pictTbestellt);
            this.Controls.Add(this.btnTbestellt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbxRTH);
            this.Controls.Add(this.E_lblDiagnose);
            this.Controls.Add(this.cbxNAW);
            this.Controls.Add(this.E_lblSignal);
            this.Controls.Add(this.cbxNEF);
            this.Controls.Add(this.E_lblGebDat);
            this.Controls.Add(this.cbxRTW);
            this.Controls.Add(this.E_lblName);
            this.Controls.Add(this.cbxTaxi);
            this.Controls.Add(this.E_lblPid);
            this.Controls.Add(this.cbxKTW);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(682, 483);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(682, 483);
            this.Name = "Transport_ext";
            this.Text = "Transport_ext";
            this.Load += new EventHandler(this.Transport_ext_Load);
            this.KeyPress += new KeyPressEventHandler(this.Transport_ext_KeyPress);
            ((ISupportInitialize) this.pictSave).EndInit();
            ((ISupportInitialize) this.pictRMs4).EndInit();
            ((ISupportInitialize) this.pictRMs7).EndInit();
            ((ISupportInitialize) this.pictTbestellt).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
