/*
 * Dialog for picking another entry from SANobjects.KMeinsatzabschnitte for one item. The caller
 * sets EAid, and EMid or MCid, before the form loads. Load fills the combo box and preselects the
 * entry whose id matches EAid. The button is enabled only while a different entry is selected.
 * Clicking it sends a °-separated message through MainForm.sendstring and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObroTia
{
    public class EAchange : Form
    {
        public DateTime time;
        public Int32 EAid;
        public Int32? EMid;
        public Int32? MCid;
        public Int32 rmc;
        private IContainer components = null;
        private Label label1;
        private Panel panel1;
        private Button btnSetzen;
        public ComboBox cobxEA;
        public Label lblInfo;
        public EAchange()
        {
            InitializeComponent();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            String str = MainForm.tcpIPconnectionID.ToString() + "°81°";      //Absender
            // HasValue appends "True" or "False". For example, with connection 3, EMid 5, MCid
            // null and selected id 7, the message is "3°81°True°False°5°7°".
            str += (EMid.HasValue) + "°";                                       //Empfaenger Typ
            str += (MCid.HasValue) + "°";
            // EMid takes precedence when both are set.
            if (EMid.HasValue)
                str += EMid.ToString() + "°";
            else if (MCid.HasValue)
                str += MCid.ToString() + "°";
            else
                str += "-1°";                                                   //EMid
            str += ((Einsatzabschnitt)cobxEA.SelectedItem).id.ToString() + "°";    //Info
            MainForm.sendstring(str);
            Close();
        }

        private void EAchange_Load(object sender, EventArgs e)
        {
            Text = "ObroTia " + SANobjects.Version;
            btnSetzen.Enabled = false;

            // Removes the designer's placeholder strings, so every item is an Einsatzabschnitt for
            // the casts below.
            cobxEA.Items.Clear();
            foreach (Einsatzabschnitt eabschnitt in SANobjects.KMeinsatzabschnitte)
                cobxEA.Items.Add(eabschnitt);
            cobxEA.SelectedItem = SANobjects.KMeinsatzabschnitte.Find(x => x.id == EAid);
        }

        private void cobxEA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reselecting the entry that matches EAid disables the button again, so nothing is
            // sent unchanged.
            if (((Einsatzabschnitt)cobxEA.SelectedItem).id != EAid)
                btnSetzen.Enabled = true;
            else
                btnSetzen.Enabled = false;
        }

        private void EAchange_KeyDown(object sender, KeyEventArgs e)
        {
            // Works because KeyPreview lets the form see keys before its controls.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EAchange));
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.btnSetzen = new Button();
            this.lblInfo = new Label();
            this.cobxEA = new ComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(18, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(157, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Einsatzabschnitt wechseln";
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.Control;
            this.panel1.Controls.Add(this.btnSetzen);
            this.panel1.Location = new Point(-14, 107);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(673, 154);
            this.panel1.TabIndex = 2;
            // 
            // btnSetzen
            // 
            this.btnSetzen.Location = new Point(264, 19);
            this.btnSetzen.Name = "btnSetzen";
            this.btnSetzen.Size = new Size(132, 23);
            this.btnSetzen.TabIndex = 3;
            this.btnSetzen.Text = "EA wechseln";
            this.btnSetzen.UseVisualStyleBackColor = true;
            this.btnSetzen.Click += new EventHandler(this.button1_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new Point(18, 36);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(364, 28);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Text = "Das Einsatzmittel \"XXX\" kann erst in den Status 7 gesetzt werden, wenn ein Zielort gesetzt ist.";
            // 
            // cobxEA
            // 
            this.cobxEA.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cobxEA.FormattingEnabled = true;
            this.cobxEA.Items.AddRange(new object[] {
            "MedicalCenter / Versorgungsstation",
            "Krankenhaus / Klinik",
            "sonstige Ziele"});
            this.cobxEA.Location = new Point(21, 71);
            this.cobxEA.Name = "cobxEA";
            this.cobxEA.Size = new Size(361, 21);
            this.cobxEA.TabIndex = 96;
            this.cobxEA.SelectedIndexChanged += new EventHandler(this.cobxEA_SelectedIndexChanged);
            // 
            // EAchange
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.ClientSize = new Size(409, 166);
            this.Controls.Add(this.cobxEA);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(425, 205);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(425, 205);
            this.Name = "EAchange";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ObroTia 2.2.1";
            this.Load += new EventHandler(this.EAchange_Load);
            this.KeyDown += new KeyEventHandler(this.EAchange_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
