/*
 * Builds a transport request for one patient and sends it as a delimited text message through
 * MainForm.sendstring, then closes the form. An external request picks vehicles, a pickup point
 * and a clinic; an internal request picks a staff qualification, a start and a target. The
 * constructor and Load fill the combo boxes from SANobjects. The radio buttons swap which panel is
 * shown, and the checkbox handlers keep SoSi and Taxi from both being checked. The key handler
 * blocks the characters that frame the message.
 */
using System;
using System.Windows.Forms;

namespace ObroTia
{
    public partial class Transportanforderung : Form
    {
        /// <summary>
        /// Written into both message types as is, so the caller must set it before a button is
        /// clicked; otherwise -1 is sent.
        /// </summary>
        public int Pid = -1;

        public Transportanforderung()
        {
            InitializeComponent();
            // Once the picture is added to the button's Controls, Top and Left are measured inside
            // the button. The icon then sits at 15,10 within the 150x50 button, to the left of the
            // space-padded caption.
            E_pictEMzuweis.Top = 10;
            E_pictEMzuweis.Left = 15;
            E_btnEMzuweis.Controls.Add(E_pictEMzuweis);
            I_pictEMzuweis.Top = 10;
            I_pictEMzuweis.Left = 15;
            I_btnEMzuweis.Controls.Add(I_pictEMzuweis);
           
            // The same item objects go into all three boxes. Load clears and refills these lists,
            // so the items that count are those present when the form is shown.
            for (int i = 0; i < SANobjects.versorgung.Count; i++)
            {
                E_cobxAnfahrt.Items.Add(SANobjects.versorgung[i]);
                I_cobxStart.Items.Add(SANobjects.versorgung[i]);
                I_cobxZiel.Items.Add(SANobjects.versorgung[i]);
            }
            for (int i = 0; i < SANobjects.krankenhäuser.Count; i++)
            {
                E_cobxZiel.Items.Add(SANobjects.krankenhäuser[i]);
            }
        }

        private void Transportanforderung_Load(object sender, System.EventArgs e)
        {            
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            this.lblVersion.Text = "ObroTia " + SANobjects.Version;
            // The designer sets a minimum of 687x412 and this sets the maximum to the same size,
            // so the window cannot be resized. At height 412 only panExtern (y 67, bottom 361)
            // fits; panIntern at y 405 stays outside the window until rbIntern moves it.
            this.Height = 412;
            this.Width = 687;
            this.MaximumSize = this.Size;

            // Clearing first keeps the constructor's items from being listed twice.
            E_cobxAnfahrt.Items.Clear();
            I_cobxStart.Items.Clear();
            I_cobxZiel.Items.Clear();
            for (int i = 0; i < SANobjects.versorgung.Count; i++)
            {
                E_cobxAnfahrt.Items.Add(SANobjects.versorgung[i]);
                I_cobxStart.Items.Add(SANobjects.versorgung[i]);
                I_cobxZiel.Items.Add(SANobjects.versorgung[i]);
            }

            E_cobxZiel.Items.Clear();
            for (int i = 0; i < SANobjects.krankenhäuser.Count; i++)
            {
                E_cobxZiel.Items.Add(SANobjects.krankenhäuser[i]);
            }            
        }

        /// <summary>
        /// CheckedChanged fires on both radio buttons when the choice switches, so only the one
        /// that becomes checked acts.
        /// </summary>
        private void rbIntern_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbIntern.Checked)
            {
                // This moves panIntern up from its designed position at y 405, below the window's
                // height, into the visible area. rbExtern only hides it and leaves it there.
                this.panIntern.Location = this.panExtern.Location;
                this.panIntern.Visible = true;
                this.panExtern.Visible = false;
            }
        }

        private void rbExtern_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbExtern.Checked)
            {
                this.panIntern.Visible = false;
                this.panExtern.Visible = true;
            }
        }


        /// <summary>
        /// Taxi and SoSi are kept apart: checking Taxi clears SoSi but leaves RTH, NAW and NEF as
        /// they are.
        /// </summary>
        private void cbxTaxi_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxTaxi.Checked)
            {
                cbxSoSi.Checked = false;
            }
        }

        /// <summary>
        /// Checking RTH, NAW or NEF sets SoSi, which in turn clears Taxi through
        /// cbxSoSi_CheckedChanged. Unchecking them later does not clear SoSi, and RTW and KTW have
        /// no such handler.
        /// </summary>
        private void cbxRTH_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxRTH.Checked)
            {
                cbxSoSi.Checked = true;
            }
        }

        private void cbxNAW_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxNAW.Checked)
            {
                cbxSoSi.Checked = true;
            }
        }

        private void cbxNEF_CheckedChanged(object sender, EventArgs e)
        {
            if(cbxNEF.Checked)
            {
                cbxSoSi.Checked = true;
            }
        }

        private void cbxSoSi_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxSoSi.Checked)
            {
                cbxTaxi.Checked = false;
            }
        }



        private void E_btnEMzuweis_Click(object sender, EventArgs e)
        {
            // External request, opcode 54. Every field is followed by '°' and the message ends
            // with '*'. Field order: connection id, opcode, Pid, pickup id, clinic id,
            // informiert, SoSi, RTH, NAW, NEF, RTW, KTW, Taxi. The receiver reads the fields by
            // position, so their order must not change.
            string senden = MainForm.tcpIPconnectionID.ToString() + "°54°";
            senden += this.Pid.ToString() + "°";
            // Without a pickup point nothing is sent.
            if (E_cobxAnfahrt.SelectedItem == null)
            {
                MessageBox.Show("Es ist kein Anfahrtspunkt ausgewählt.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Items in this box come from SANobjects.versorgung, hence the cast to MedicalCenter.
            senden += ((MedicalCenter)E_cobxAnfahrt.SelectedItem).id.ToString() + "°";

            //Wird eine Zielklinik angegeben, muss diese in die Nachricht mit aufgenommen werden. Wenn nicht wird die ID auf -1 gesetzt:
            try
            {
                // With no clinic chosen, SelectedItem is null and reading id throws, so the catch
                // writes -1. Example: connection 3, Pid 12, pickup 5, no clinic, only SoSi checked
                // gives "3°54°12°5°-1°false°true°false°false°false°false°false°false°*".
                senden += ((Krankenhaus)E_cobxZiel.SelectedItem).id.ToString() + "°";
            }
            catch
            {
                senden += "-1°";
            }


            if (E_cbxInfo.Checked)
            {
                senden += "true°";
            }
            else
            {
                senden += "false°";
            }

            if (this.cbxSoSi.Checked)
            {
                senden += "true°";
            }
            else
            {
                senden += "false°";
            }

            if (this.cbxRTH.Checked)
            {
                senden += "true°";
            }
            else
            {
                senden += "false°";
            }

            if (this.cbxNAW.Checked)
            {
                senden += "true°";
            }
            else
            {
                senden += "false°";
            }

            if (this.cbxNEF.Checked)
            {
                senden += "true°";
            }
            else
            {
                senden += "false°";
            }

            if (this.cbxRTW.Checked)
            {
                senden += "true°";
            }
            else
            {
                senden += "false°";
            }

            if (this.cbxKTW.Checked)
            {
                senden += "true°";
            }
            else
            {
                senden += "false°";
            }

            if (this.cbxTaxi.Checked)
            {
                senden += "true°";
                senden += "*";
            }
            else
            {
                senden += "false°";
                senden += "*";
            }
            MainForm.sendstring(senden);

            // The form closes right after sending, so each request is sent once.
            Close();
        }

        private void I_btnEMzuweis_Click(object sender, EventArgs e)
        {
            // Maps the checked radio button to the code sent as the last field: NA 2, NS 3, RA 4,
            // RS 5, RH 6, San 8. rbSan starts checked, so -1 is sent only if no button is checked.
            int qualifikation = -1;

            if (rbNA.Checked)
            {
                qualifikation = 2;
            }
            else if (rbNS.Checked)
            {
                qualifikation = 3;
            }
            else if (rbRA.Checked)
            {
                qualifikation = 4;
            }
            else if (rbRS.Checked)
            {
                qualifikation = 5;
            }
            else if (rbRH.Checked)
            {
                qualifikation = 6;
            }
            else if (rbSan.Checked)
            {
                qualifikation = 8;
            }

            // Internal request, opcode 72. The message has connection id, opcode, Pid and start
            // id, each followed by '°'. Then come target id, target text, informiert, SoSi and
            // qualification, and it ends with '*'.
            string senden = MainForm.tcpIPconnectionID.ToString() + "°72°";
            senden += this.Pid.ToString() + "°";
            // There is no null check here. The button starts disabled and is enabled only after a
            // start item is selected.
            senden += ((MedicalCenter)I_cobxStart.SelectedItem).id.ToString() + "°";

            //Wird eine Zielklinik angegeben, muss diese in die Nachricht mit aufgenommen werden. Wenn nicht wird die ID auf -1 gesetzt:
            try
            {
                // I_cobxZiel is editable. Free text typed into it leaves SelectedItem null, so -1
                // is sent as the id and the text is carried in the next field.
                senden += ((MedicalCenter)I_cobxZiel.SelectedItem).id.ToString() + "°";
            }
            catch
            {
                senden += "-1°";
            }
            // The box text is sent in addition to the id, so the receiver gets a name even when
            // nothing is chosen from the list.
            senden += ETBeingabe.clean(this.I_cobxZiel.Text) + "°";

            if (I_cbxInfo.Checked)
            {
                senden += "true°";
            }
            else
            {
                senden += "false°";
            }

            if (this.I_cbxSoSi.Checked)
            {
                senden += "true°";
            }
            else
            {
                senden += "false°";
            }
            senden += qualifikation.ToString() + "°";
            senden += "*";

            MainForm.sendstring(senden);
            Close();
        }

        private void I_cobxStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Once enabled, the button is never disabled again by this form.
            if (I_cobxStart.SelectedIndex != -1)
            {
                I_btnEMzuweis.Enabled = true;
            }
        }


        /// <summary>
        /// KeyPreview routes every key press here first. '°' and '*' are the field and message
        /// delimiters, so typing them into the editable target box would break the message framing.
        /// '^' and '~' are blocked as well.
        /// </summary>
        private void Transportanforderung_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The four checks are independent. Any other key passes through to the focused control
            // unchanged.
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
    }
}
