/*
 * Handles the Einsatzmittel, patient and MedicalCenter parts of the main form. Modal dialogs
 * collect status, ZO and assignment choices, the form's own lists and labels are updated, and each
 * change goes out through sendstring as one text message. Every message record starts with
 * tcpIPconnectionID and a numeric code, separates fields with '°', joins several records with '^'
 * and ends with '*'. An Einsatzmittel entry is found by matching its id against the Name of the
 * selected ListView row, so rows must keep that Name. The team context menu recovers an
 * Einsatzmittel id from the part of its source control's Name before the first '°'.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

namespace ObroTia
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Opens the SZO dialog for the selected lviEinsatzmittel row, then applies and sends its
		/// result. Nothing happens without a selected row.
		/// </summary>
		private void btnEstatus_Click(object sender, EventArgs e)
		{
			if (this.lviEinsatzmittel.SelectedIndices.Count <= 0)
			{
				return;
			}
			// Copies the header labels into the dialog so it shows the same entry as the form.
			SZO.E_lblName.Text = this.E_lblName.Text;
			SZO.E_lblFunkruf.Text = this.E_lblFunkruf.Text;
			SZO.E_lblTeamLeader.Text = this.E_lblTeamLeader.Text;
			// Looks up the entry by comparing its id as text with the row's Name, e.g. id 12
			// matches a row named "12".
			lbxItemEinsatzmittel em = dataEinsatzmittel.Find(x => x.id.ToString() == this.lviEinsatzmittel.SelectedItems[0].Name);
			SZO.Statusupdate(em.status);
			// Preloads the dialog's ZO controls. A ZOtyp 2 whose text is "k.A." is shown with no
			// type and no selection at all, while types 0 and 1 select the entry whose id equals
			// ZOid in MClist or KHlist (FindIndex gives -1, no selection, when none matches).
			if (em.ZOtyp == 2 && em.ZOtext == "k.A.")
			{
				SZO.cobxZOtyp.SelectedIndex = -1;
				SZO.cobxZO.SelectedIndex = -1;
			}
			else if (em.ZOtyp == 0)
			{
				SZO.cobxZOtyp.SelectedIndex = em.ZOtyp;
				SZO.cobxZO.SelectedIndex = SZO.MClist.FindIndex(x => x.id == em.ZOid);
			}
			else if (em.ZOtyp == 1)
			{
				SZO.cobxZOtyp.SelectedIndex = em.ZOtyp;
				SZO.cobxZO.SelectedIndex = SZO.KHlist.FindIndex(x => x.id == em.ZOid);
			}
			else if (em.ZOtyp == 2)
			{
				SZO.cobxZOtyp.SelectedIndex = em.ZOtyp;
				SZO.tbxZO.Text = em.ZOtext;
			}
			SZO.ShowDialog();
			DateTime now = DateTime.Now;
			// rmz 1 means the dialog was confirmed; any other value leaves data, list and labels
			// untouched and sends nothing.
			if (SZO.rmz == 1)
			{
				// A fresh item replaces the selected row below when the status changed; otherwise
				// the row stays as it is.
				ListViewItem listViewItem = new ListViewItem();
				List<string> sendListe = new List<string>();
				// newStatus -1 means the status was not changed; then no code 15 record is built
				// and the row is not replaced.
				if (SZO.newStatus != -1)
				{
					// Code 15 record: tcpIPconnectionID, einsatz.id, the entry's id, the new
					// status and the current time as year, month, day, hour, minute and second,
					// each followed by '°'.
					string text = tcpIPconnectionID.ToString() + "°15°" +
						einsatz.id.ToString() + "°" +
						em.id.ToString() + "°" +
						SZO.newStatus.ToString() + "°" +
						now.Year.ToString() + "°" +
						now.Month.ToString() + "°" +
						now.Day.ToString() + "°" +
						now.Hour.ToString() + "°" +
						now.Minute.ToString() + "°" +
						now.Second.ToString() + "°";
					sendListe.Add(text);
					em.status = SZO.newStatus;
					em.statuszeit = now;
					// The index is looked up again by the row's Name so the updated entry
					// overwrites the stored one in dataEinsatzmittel.
					int index = dataEinsatzmittel.FindIndex(x => x.id.ToString() == this.lviEinsatzmittel.SelectedItems[0].Name);
					dataEinsatzmittel[index] = em;
					listViewItem.Text = em.name + " [" + em.funkruf + "]";
					listViewItem.Name = em.id.ToString();
					int status = em.status;
					// Row colours by status: 4 or 7 red, 3 or 10 yellow, 5 or 9 orange, 8 purple,
					// 0 black with white text, 11 or 12 white. Other statuses, such as 1, 2 or 6,
					// keep the default ListView colours.
					if (status == 4 || status == 7)
					{
						listViewItem.BackColor = Color.Red;
						listViewItem.ForeColor = Color.Black;
					}
					else if (status == 3 || status == 10)
					{
						listViewItem.BackColor = Color.Yellow;
						listViewItem.ForeColor = Color.Black;
					}
					else if (status == 5 || status == 9)
					{
						listViewItem.BackColor = Color.Orange;
						listViewItem.ForeColor = Color.Black;
					}
					else if (status == 8)
					{
						listViewItem.BackColor = Color.MediumPurple;
						listViewItem.ForeColor = Color.Black;
					}
					else if (status == 0)
					{
						listViewItem.BackColor = Color.Black;
						listViewItem.ForeColor = Color.White;
					}
					else if (status == 11 || status == 12)
					{
						listViewItem.BackColor = Color.White;
						listViewItem.ForeColor = Color.Black;
					}
				}
				// A chosen ZO type adds a code 16 record with einsatz.id, the entry's id and the
				// type index, followed by the chosen id or text.
				if (SZO.cobxZOtyp.SelectedIndex != -1)
				{
					string text = tcpIPconnectionID.ToString() + "°16°" +
						einsatz.id.ToString() + "°" +
						em.id.ToString() + "°" +
						SZO.cobxZOtyp.SelectedIndex.ToString() + "°";
					this.E_lblZO.Text = "ZO: ";
					switch (SZO.cobxZOtyp.SelectedIndex)
					{
					// Type 0 reads the selected MCOverview, type 1 the selected Krankenhaus. If
					// the selected item is not of that type the cast throws and the handler
					// returns at once, so no record of this click is sent and the row is not
					// replaced.
					case 0:
						// With no selection the record ends after the type field and the entry
						// keeps its previous ZOtyp and ZOid.
						if (SZO.cobxZO.SelectedIndex != -1)
						{
							try
							{
								MCOverview mcoverview = (MCOverview)SZO.cobxZO.SelectedItem;
								this.E_lblZO.Text += mcoverview.name;
								this.E_lblZO.Text += " [MC]";
								text = text + mcoverview.id.ToString() + "°";
								em.ZOtyp = SZO.cobxZOtyp.SelectedIndex;
								em.ZOid = mcoverview.id;
							}
							catch
							{
								return;
							}
						}
						break;
					case 1:
						if (SZO.cobxZO.SelectedIndex != -1)
						{
							try
							{
								Krankenhaus krankenhaus = (Krankenhaus)SZO.cobxZO.SelectedItem;
								this.E_lblZO.Text += krankenhaus.name;
								this.E_lblZO.Text += " [KH]";
								text = text + krankenhaus.id.ToString() + "°";
								em.ZOtyp = SZO.cobxZOtyp.SelectedIndex;
								em.ZOid = krankenhaus.id;
							}
							catch
							{
								return;
							}
						}
						break;
					case 2:
					{
						// Free text goes into the message without the separator characters.
						em.ZOtext = SZO.tbxZO.Text;
						this.E_lblZO.Text += em.ZOtext;
						// ETBeingabe.clean is applied only to the text sent, not to the stored
						// ZOtext or the label.
						text = text + ETBeingabe.clean(em.ZOtext) + "°";
						em.ZOtyp = SZO.cobxZOtyp.SelectedIndex;
						break;
					}
					}
					int index = dataEinsatzmittel.FindIndex(x => x.id.ToString() == this.lviEinsatzmittel.SelectedItems[0].Name);
					dataEinsatzmittel[index] = em;
					sendListe.Add(text);
				}
				// Replaces the selected row with the item built above when the status changed. Its
				// Name keeps the id lookup working for later clicks.
				if (SZO.newStatus != -1)
				{
					// The row is swapped only after both records are built, at the position of the
					// current selection.
					this.lviEinsatzmittel.Items[this.lviEinsatzmittel.SelectedIndices[0]] = listViewItem;
				}
				// Records are joined with '^' and the last one gets '*'; e.g. two records "a°" and
				// "b°" become "a°^b°*", a single one "a°*".
				if (sendListe.Count != 0)
				{
					string text = "";
					for (int i = 0; i < sendListe.Count - 1; i++)
					{
						text = text + sendListe[i] + "^";
					}
					text = text + sendListe[sendListe.Count - 1] + "*";
					sendstring(text);
				}
				// Rebuilds the detail labels from the updated entry. Any exception here, e.g. a
				// ZOid with no match in SANobjects, is swallowed and leaves the labels partly
				// updated.
				try
				{
					this.E_lblName.Text = em.name;
					this.E_lblFunkruf.Text = em.funkruf;
					// Statuses below 10 show as "Status: n". From 10 up an instruction text is
					// shown, and codes without a case leave the previous text.
					if (em.status < 10)
					{
						this.E_lblStatus.Text = "Status: " + em.status.ToString();
					}
					else
					{
						switch (em.status)
						{
						case 1:
						case 2:
						case 12:
							this.E_lblStatus.Text = "Auftrag beendet";
							break;
						case 10:
							this.E_lblStatus.Text = "Anweis: C - neuer Einsatz";
							break;
						case 11:
							this.E_lblStatus.Text = "Anweis: L - Einsatzabbruch";
							break;
						case 13:
							this.E_lblStatus.Text = "Anweis: H - einrücken";
							break;
						case 14:
							this.E_lblStatus.Text = "Anweis: P - Position durchgeben";
							break;
						case 15:
							this.E_lblStatus.Text = "Anweis: J - Sprechaufforderung";
							break;
						case 16:
							this.E_lblStatus.Text = "Anweis: F - über Draht melden";
							break;
						}
					}
					// Time is zero-padded, e.g. 9:05:03 shows "-> 09:05:03".
					this.E_lblStatusTime.Text = "-> " + em.statuszeit.Hour.ToString().PadLeft(2, '0') + ":" + em.statuszeit.Minute.ToString().PadLeft(2, '0') + ":" + em.statuszeit.Second.ToString().PadLeft(2, '0');
					// If the status time is not from today, the day, month and year are appended
					// in brackets, without padding.
					if (em.statuszeit.ToString("dd.MM.yyyy") != DateTime.Now.ToString("dd.MM.yyyy"))
					{
						this.E_lblStatusTime.Text += " [";
						this.E_lblStatusTime.Text += em.statuszeit.Day.ToString() + ".";
						this.E_lblStatusTime.Text += em.statuszeit.Month.ToString() + ".";
						this.E_lblStatusTime.Text += em.statuszeit.Year.ToString() + "]";
					}
					this.E_lblTeamLeader.Text = em.FÜname + " (" + FÜqualifikationID2TXT_long(em.FÜqualifikation) + ")";
					this.E_lblZO.Text = "ZO: ";
					// ZO names come from the SANobjects lists here, not from the dialog's lists
					// used above.
					switch (em.ZOtyp)
					{
					case 0:
					{
						this.E_lblZO.Text += SANobjects.MCOverview.Find(x => x.id == em.ZOid).name;
						this.E_lblZO.Text += " [MC]";
						break;
					}
					case 1:
					{
						this.E_lblZO.Text += SANobjects.krankenhäuser.Find(x => x.id == em.ZOid).name;
						this.E_lblZO.Text += " [KH]";
						break;
					}
					case 2:
					{
						this.E_lblZO.Text += em.ZOtext;
						break;
					}
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Accepts any drag over the list as a copy, so a drop always reaches DragDrop.
		/// </summary>
		private void lbxEinsatzmittel_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;
		}

		/// <summary>
		/// Sends a code 14 record with einsatz.id, the dropped text as one field and the current
		/// time. Only the server message is produced here; the local list is not changed.
		/// </summary>
		private void lbxEinsatzmittel_DragDrop(object sender, DragEventArgs e)
		{
			DateTime now = DateTime.Now;
			// "[neu]" in tbxID marks an unsaved incident, which has no id yet to send.
			if (this.tbxID.Text == "[neu]")
			{
				MessageBox.Show("FEHLER\nDer Einsatz muss zuerst gespeichert werden damit Einsatzmittel hinzugefügt werden können. Drücken Sie dazu einfach F12 oder auf \"Einsatz speichern\".", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			string text = tcpIPconnectionID.ToString() + "°14°" + einsatz.id.ToString() + "°" + e.Data.GetData(DataFormats.Text) + "°" + now.Year.ToString() + "°" + now.Month.ToString() + "°" + now.Day.ToString() + "°" + now.Hour.ToString() + "°" + now.Minute.ToString() + "°" + now.Second.ToString() + "°";
			sendstring(text + "*");
		}

		/// <summary>
		/// Creates a new Patient: one dialog picks up to three Einsatzmittel entries, PatEdit
		/// collects the patient data, then a code 17 record is sent.
		/// </summary>
		private void button5_Click(object sender, EventArgs e)
		{
			// An empty tbxID or "0" means no incident is open.
			if (this.tbxID.Text == "" || this.tbxID.Text == "0")
			{
				MessageBox.Show("Es ist kein Einsatz geöffnet bzw. kein neuer Einsatz angelegt.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (this.tbxID.Text == "[neu]")
			{
				MessageBox.Show("FEHLER\nDer Einsatz muss zuerst gespeichert werden damit Patienten hinzugefügt werden können. Drücken Sie dazu einfach F12 oder auf \"Einsatz speichern\".", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			EMzuweisenADD emAuswahl = new EMzuweisenADD();
			emAuswahl.lblName.Text = "NEUER PATIENT";
			// With exactly one Einsatzmittel entry on the incident, it is preselected in the first
			// combo.
			if (einsatz.einsatzmittel.Count() == 1)
			{
				emAuswahl.cobxEM1.SelectedItem = dataEinsatzmittel.Find(x => x.id == einsatz.einsatzmittel[0]);
			}
			emAuswahl.ShowDialog();
			if (emAuswahl.rmz != 1)
			{
				return;
			}
			List<int> EMids = new List<int>();
			// Each combo is read on its own; one with nothing selected or another item type adds
			// no id, since the failing cast or access is caught.
			try
			{
				lbxItemEinsatzmittel em = (lbxItemEinsatzmittel)emAuswahl.cobxEM1.SelectedItem;
				EMids.Add(em.id);
			}
			catch
			{
			}
			try
			{
				lbxItemEinsatzmittel em = (lbxItemEinsatzmittel)emAuswahl.cobxEM2.SelectedItem;
				EMids.Add(em.id);
			}
			catch
			{
			}
			try
			{
				lbxItemEinsatzmittel em = (lbxItemEinsatzmittel)emAuswahl.cobxEM3.SelectedItem;
				EMids.Add(em.id);
			}
			catch
			{
			}
			// PatEdit is a reused form, so every field is reset to keep the last patient's data
			// out of the new one.
			this.PatEdit.lblID.Text = "[neu]";
			this.PatEdit.tbxName.Text = "";
			this.PatEdit.tbxVorname.Text = "";
			this.PatEdit.tbxGeburtsdatum.Text = "";
			this.PatEdit.cobxGeschlecht.SelectedIndex = -1;
			this.PatEdit.tbxStraße.Text = "";
			this.PatEdit.tbxPostleitzahl.Text = "";
			this.PatEdit.tbxOrt.Text = "";
			this.PatEdit.tbxTelefon.Text = "";
			this.PatEdit.nudDiagnose.Value = 0m;
			this.PatEdit.tbxDiagnoseFreitext.Text = "";
			this.PatEdit.ShowDialog();
			List<string> sendListe = new List<string>();
			if (this.PatEdit.rmc == 1)
			{
				Patient patient = this.PatEdit.patient;
				string text = tcpIPconnectionID.ToString() + "°17°";
				text = text + this.tbxID.Text + "°";
				text = text + patient.name + "°";
				text = text + patient.vorname + "°";
				// Writes year, month and day as three '°'-terminated fields, month and day as two
				// digits.
				text = text + patient.geburtsdatum.ToString("yyyy°MM°dd°");
				text = text + patient.geschlecht.ToString() + "°";
				text = text + patient.straße + "°";
				text = text + patient.postleitzahl + "°";
				text = text + patient.ort + "°";
				text = text + patient.telefon + "°";
				// einstufung is sent one higher than stored, e.g. a stored 0 goes out as 1.
				text = text + (patient.einstufung + 1).ToString() + "°";
				text = text + patient.schlüssel.ToString() + "°";
				text = text + patient.info + "°";
				// Only ids above 0 count. They are joined with '~', e.g. ids 5, 0, 8 give "5~8°";
				// if none is left the field is "KEM°".
				List<int> EMidsGesetzt = EMids.FindAll(x => x > 0);
				if (EMidsGesetzt.Count > 0)
				{
					for (int i = 0; i < EMidsGesetzt.Count - 1; i++)
					{
						text = text + EMidsGesetzt[i].ToString() + "~";
					}
					text = text + EMidsGesetzt[EMidsGesetzt.Count - 1].ToString() + "°";
				}
				else
				{
					text += "KEM°";
				}
				sendListe.Add(text);
			}
			// sendListe holds at most this one record, so the result is it plus '*'.
			if (sendListe.Count != 0)
			{
				string text = "";
				for (int j = 0; j < sendListe.Count - 1; j++)
				{
					text = text + sendListe[j] + "^";
				}
				text = text + sendListe[sendListe.Count - 1] + "*";
				sendstring(text);
			}
		}

		/// <summary>
		/// A new Kräftemanagement form is created on each click and shown modally.
		/// </summary>
		private void btnSettings_Click(object sender, EventArgs e)
		{
			this.Kräfte = new Kräftemanagement();
			this.Kräfte.ShowDialog();
		}

		private void panPatienten1_SizeChanged(object sender, EventArgs e)
		{
		}

		private void scrPatienten_Scroll(object sender, ScrollEventArgs e)
		{
			// Each scrollbar step moves the panel 20 pixels, e.g. value 3 puts its top at -60.
			this.panPatienten1.Top = -this.scrPatienten.Value * 20;
		}

		/// <summary>
		/// Each wheel notch moves the scrollbar by 2. Values outside its range make the setter
		/// throw, which is caught, so the wheel has no effect past the ends.
		/// </summary>
		private void panPatienten1_Scroll(object sender, MouseEventArgs e)
		{
			if (e.Delta > 0)
			{
				try
				{
					this.scrPatienten.Value -= 2;
				}
				catch
				{
				}
			}
			if (e.Delta < 0)
			{
				try
				{
					this.scrPatienten.Value += 2;
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Reassigns Einsatzmittel entries to the selected patient row using the zuweis dialog,
		/// then sends a code 28 record. The patients list must have a selected row.
		/// </summary>
		private void E_btnEMzuweis_Click(object sender, EventArgs e)
		{
			this.zuweis.ShowDialog();
			if (this.zuweis.rmz != 1)
			{
				return;
			}
			List<int> EMids = new List<int>();
			lbxItemEinsatzmittel em1;
			lbxItemEinsatzmittel em2;
			lbxItemEinsatzmittel em3;
			string versorger = "";
			// Ids of 0 are skipped; each kept entry adds its name and a newline to versorger,
			// which becomes the patient's shown versorger text.
			try
			{
				em1 = (lbxItemEinsatzmittel)this.zuweis.cobxEM1.SelectedItem;
				if (em1.id != 0)
				{
					EMids.Add(em1.id);
					versorger = versorger + em1.name + "\n";
				}
			}
			catch
			{
			}
			try
			{
				em2 = (lbxItemEinsatzmittel)this.zuweis.cobxEM2.SelectedItem;
				if (em2.id != 0)
				{
					EMids.Add(em2.id);
					versorger = versorger + em2.name + "\n";
				}
			}
			catch
			{
			}
			try
			{
				em3 = (lbxItemEinsatzmittel)this.zuweis.cobxEM3.SelectedItem;
				if (em3.id != 0)
				{
					EMids.Add(em3.id);
					versorger = versorger + em3.name + "\n";
				}
			}
			catch
			{
			}
			if (EMids.Count <= -1)
			{
				return;
			}
			// The patient is read from the row's Tag, changed, and written back to Tag and Text so
			// the row shows the new versorger.
			lbxItemPatient patient = (lbxItemPatient)this.lviPatienten.SelectedItems[0].Tag;
			patient.versorger = versorger;
			this.lviPatienten.Items[this.lviPatienten.SelectedIndices[0]].Tag = patient;
			this.lviPatienten.Items[this.lviPatienten.SelectedIndices[0]].Text = patient.ToString();
			string text = tcpIPconnectionID.ToString() + "°28°";
			text = text + this.tbxID.Text + "°";
			text = text + patient.id.ToString() + "°";
			// Same id field as for new patients: ids joined with '~', or "KEM°" when none is
			// chosen.
			if (EMids.Count > 0)
			{
				for (int i = 0; i < EMids.Count - 1; i++)
				{
					text = text + EMids[i].ToString() + "~";
				}
				text = text + EMids[EMids.Count - 1].ToString() + "°";
			}
			else
			{
				text += "KEM°";
			}
			text += "*";
			// Send failures are swallowed, so the local row can show the new assignment even if no
			// message left.
			try
			{
				sendstring(text);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same 20-pixel step as the patient list.
		/// </summary>
		private void scrOffeneEinsätze_Scroll(object sender, ScrollEventArgs e)
		{
			this.panOffeneEinsätze1.Top = -this.scrOffeneEinsätze.Value * 20;
		}

		/// <summary>
		/// Fills the MedicalCenter detail area from the selected center, or clears it and disables
		/// its buttons when nothing is selected.
		/// </summary>
		private void M_lbxMC_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.M_lbxMC.SelectedIndex == -1)
			{
				this.M_lblName.Text = "";
				this.M_lblFunk0.Text = "";
				this.M_lblFunk1.Text = "";
				this.M_lblFunk2.Text = "";
				this.M_lblLeiter.Text = "";
				this.M_lbxRot.Items.Clear();
				this.M_lbxGelb.Items.Clear();
				this.m_lbxGrün.Items.Clear();
				this.M_lbxEntlassen.Items.Clear();
				this.btnMVerlegen.Enabled = false;
				this.btnMEntlassen.Enabled = false;
				this.btnMPatedit.Enabled = false;
				this.btnMPatAdd.Enabled = false;
				this.btnMbekPat.Enabled = false;
				this.btnMPatwieder.Visible = false;
				this.pictMPatwieder.Visible = false;
				return;
			}
			MedicalCenter medicalCenter = (MedicalCenter)this.M_lbxMC.SelectedItem;
			this.M_lblName.Text = medicalCenter.name;
			this.M_lblFunk0.Text = "Funk: ";
			this.M_lblFunk1.Text = medicalCenter.funkkanal1;
			this.M_lblFunk2.Text = medicalCenter.funkkanal2;
			this.M_lblLeiter.Text = MEDqualifikationID2TXT_long(medicalCenter.qualifikation);
			this.M_lbxRot.Items.Clear();
			this.M_lbxGelb.Items.Clear();
			this.m_lbxGrün.Items.Clear();
			this.M_lbxEntlassen.Items.Clear();
			// Discharged patients (MCaktiv false) go to M_lbxEntlassen. Active ones go to red,
			// yellow or green for einstufung 1, 2 or 3; an active patient with any other
			// einstufung appears in no list.
			for (int i = 0; i < medicalCenter.patient.Count; i++)
			{
				if (!medicalCenter.patient[i].MCaktiv)
				{
					this.M_lbxEntlassen.Items.Add(medicalCenter.patient[i]);
				}
				else
				{
					int einstufung = medicalCenter.patient[i].einstufung;
					if (einstufung == 1)
					{
						this.M_lbxRot.Items.Add(medicalCenter.patient[i]);
					}
					else if (einstufung == 2)
					{
						this.M_lbxGelb.Items.Add(medicalCenter.patient[i]);
					}
					else if (einstufung == 3)
					{
						this.m_lbxGrün.Items.Add(medicalCenter.patient[i]);
					}
				}
			}
			// No patient is selected after a refill, so only add and bekPat stay usable.
			this.btnMVerlegen.Enabled = false;
			this.btnMEntlassen.Enabled = false;
			this.btnMPatedit.Enabled = false;
			this.btnMPatAdd.Enabled = true;
			this.btnMPatwieder.Visible = false;
			this.pictMPatwieder.Visible = false;
			this.btnMbekPat.Enabled = true;
			// Total places are the sum of the three categories, e.g. 4 red, 6 yellow and 10 green
			// give 20. Used places count only active patients in the three lists.
			this.M_lblPlätzeG.Text = (medicalCenter.PLÄTZEgelb + medicalCenter.PLÄTZEgrün + medicalCenter.PLÄTZErot).ToString();
			this.M_lblFPlätzeG.Text = (this.M_lbxRot.Items.Count + this.m_lbxGrün.Items.Count + this.M_lbxGelb.Items.Count).ToString();
			this.M_lblPlätze1.Text = medicalCenter.PLÄTZErot.ToString();
			this.M_lblFPlätze1.Text = this.M_lbxRot.Items.Count.ToString();
			this.M_lblPlätze2.Text = medicalCenter.PLÄTZEgelb.ToString();
			this.M_lblFPlätze2.Text = this.M_lbxGelb.Items.Count.ToString();
			this.M_lblPlätze3.Text = medicalCenter.PLÄTZEgrün.ToString();
			this.M_lblFPlätze3.Text = this.m_lbxGrün.Items.Count.ToString();
			// selectedMCid keeps the center's id for later actions on it.
			this.selectedMCid = medicalCenter.id;
		}

		/// <summary>
		/// A Tid other than -1 means the patient already has a transport, so the button offers to
		/// show that order instead of starting one.
		/// </summary>
		private void checkTransport(object selected)
		{
			if (((Patient)selected).Tid != -1)
			{
				this.btnMVerlegen.Text = "               Transportauftrag                    anzeigen";
				return;
			}
			this.btnMVerlegen.Text = "               Pat. transportieren";
		}

		/// <summary>
		/// Selecting in one triage list clears the other three. Their resulting -1 index changes
		/// fail the guard and do nothing.
		/// </summary>
		private void M_lbxRot_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.M_lbxRot.SelectedIndex != -1)
			{
				this.M_lbxGelb.SelectedIndex = -1;
				this.m_lbxGrün.SelectedIndex = -1;
				this.M_lbxEntlassen.SelectedIndex = -1;
				this.btnMPatedit.Enabled = true;
				this.btnMVerlegen.Enabled = true;
				this.btnMEntlassen.Enabled = true;
				this.btnMPatwieder.Visible = false;
				this.pictMPatwieder.Visible = false;
				this.checkTransport(this.M_lbxRot.SelectedItem);
			}
		}

		private void M_lbxGelb_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.M_lbxGelb.SelectedIndex != -1)
			{
				this.M_lbxRot.SelectedIndex = -1;
				this.m_lbxGrün.SelectedIndex = -1;
				this.M_lbxEntlassen.SelectedIndex = -1;
				this.btnMPatedit.Enabled = true;
				this.btnMVerlegen.Enabled = true;
				this.btnMEntlassen.Enabled = true;
				this.btnMPatwieder.Visible = false;
				this.pictMPatwieder.Visible = false;
				this.checkTransport(this.M_lbxGelb.SelectedItem);
			}
		}

		private void m_lbxGrün_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.m_lbxGrün.SelectedIndex != -1)
			{
				this.M_lbxRot.SelectedIndex = -1;
				this.M_lbxGelb.SelectedIndex = -1;
				this.M_lbxEntlassen.SelectedIndex = -1;
				this.btnMPatedit.Enabled = true;
				this.btnMVerlegen.Enabled = true;
				this.btnMEntlassen.Enabled = true;
				this.btnMPatwieder.Visible = false;
				this.pictMPatwieder.Visible = false;
				this.checkTransport(this.m_lbxGrün.SelectedItem);
			}
		}

		/// <summary>
		/// A discharged patient can only be taken back, so edit, move and discharge are disabled
		/// and the re-admission button and picture are shown.
		/// </summary>
		private void M_lbxEntlassen_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.M_lbxEntlassen.SelectedIndex != -1)
			{
				this.M_lbxRot.SelectedIndex = -1;
				this.M_lbxGelb.SelectedIndex = -1;
				this.m_lbxGrün.SelectedIndex = -1;
				this.btnMPatedit.Enabled = false;
				this.btnMVerlegen.Enabled = false;
				this.btnMEntlassen.Enabled = false;
				this.btnMPatwieder.Visible = true;
				this.pictMPatwieder.Visible = true;
			}
		}

		/// <summary>
		/// Sets which status items of the team menu are enabled from the clicked team's status.
		/// </summary>
		private void contextTeams_Opening(object sender, CancelEventArgs e)
		{
			int Tid = -1;
			try
			{
				// Only one of the Panel and Label casts succeeds; the other throws and is ignored.
				// If neither yields a number, Tid stays -1 and the menu is left as it was.
				string[] tids = ((Panel)this.contextTeams.SourceControl).Name.Split('°');
				Tid = int.Parse(tids[0]);
			}
			catch
			{
			}
			try
			{
				string[] tids = ((Label)this.contextTeams.SourceControl).Name.Split('°');
				Tid = int.Parse(tids[0]);
			}
			catch
			{
			}
			if (Tid != -1)
			{
				// Statuses with no block here, such as 5 or 9, keep the enabled states left from
				// the previous opening.
				Einsatzmittel einsatzmittel = SANobjects.einsatzmittel.Find(x => x.id == Tid);
				if (einsatzmittel.status == 1 || einsatzmittel.status == 2)
				{
					this.contextTeamsS1.Enabled = true;
					this.contextTeamsS2.Enabled = true;
					this.contextTeamsS3.Enabled = false;
					this.contextTeamsS4.Enabled = false;
					this.contextTeamsS5.Enabled = true;
					this.contextTeamsS6.Enabled = true;
					this.contextTeamsS7.Enabled = false;
					this.contextTeamsS8.Enabled = false;
					this.contextTeamsS9.Enabled = true;
					this.contextTeamsS0.Enabled = true;
					this.contextTeamsEinsatz.Enabled = false;
				}
				if (einsatzmittel.status == 3)
				{
					this.contextTeamsS1.Enabled = true;
					this.contextTeamsS2.Enabled = true;
					this.contextTeamsS3.Enabled = false;
					this.contextTeamsS4.Enabled = true;
					this.contextTeamsS5.Enabled = true;
					this.contextTeamsS6.Enabled = true;
					this.contextTeamsS7.Enabled = true;
					this.contextTeamsS8.Enabled = true;
					this.contextTeamsS9.Enabled = true;
					this.contextTeamsS0.Enabled = true;
					this.contextTeamsEinsatz.Enabled = true;
				}
				if (einsatzmittel.status == 4)
				{
					this.contextTeamsS1.Enabled = true;
					this.contextTeamsS2.Enabled = true;
					this.contextTeamsS3.Enabled = false;
					this.contextTeamsS4.Enabled = false;
					this.contextTeamsS5.Enabled = true;
					this.contextTeamsS6.Enabled = true;
					this.contextTeamsS7.Enabled = true;
					this.contextTeamsS8.Enabled = true;
					this.contextTeamsS9.Enabled = true;
					this.contextTeamsS0.Enabled = true;
					this.contextTeamsEinsatz.Enabled = true;
				}
				if (einsatzmittel.status == 6)
				{
					this.contextTeamsS1.Enabled = true;
					this.contextTeamsS2.Enabled = true;
					this.contextTeamsS3.Enabled = false;
					this.contextTeamsS4.Enabled = false;
					this.contextTeamsS5.Enabled = true;
					this.contextTeamsS6.Enabled = false;
					this.contextTeamsS7.Enabled = false;
					this.contextTeamsS8.Enabled = false;
					this.contextTeamsS9.Enabled = true;
					this.contextTeamsS0.Enabled = true;
					this.contextTeamsEinsatz.Enabled = false;
				}
				if (einsatzmittel.status == 7)
				{
					this.contextTeamsS1.Enabled = true;
					this.contextTeamsS2.Enabled = true;
					this.contextTeamsS3.Enabled = false;
					this.contextTeamsS4.Enabled = false;
					this.contextTeamsS5.Enabled = true;
					this.contextTeamsS6.Enabled = true;
					this.contextTeamsS7.Enabled = false;
					this.contextTeamsS8.Enabled = true;
					this.contextTeamsS9.Enabled = true;
					this.contextTeamsS0.Enabled = true;
					this.contextTeamsEinsatz.Enabled = true;
				}
				if (einsatzmittel.status == 8)
				{
					this.contextTeamsS1.Enabled = true;
					this.contextTeamsS2.Enabled = true;
					this.contextTeamsS3.Enabled = false;
					this.contextTeamsS4.Enabled = false;
					this.contextTeamsS5.Enabled = true;
					this.contextTeamsS6.Enabled = true;
					this.contextTeamsS7.Enabled = false;
					this.contextTeamsS8.Enabled = false;
					this.contextTeamsS9.Enabled = true;
					this.contextTeamsS0.Enabled = true;
					this.contextTeamsEinsatz.Enabled = true;
				}
				if (einsatzmittel.status == 0)
				{
					this.contextTeamsS1.Enabled = true;
					this.contextTeamsS2.Enabled = true;
					this.contextTeamsS3.Enabled = false;
					this.contextTeamsS4.Enabled = false;
					this.contextTeamsS5.Enabled = true;
					this.contextTeamsS6.Enabled = true;
					this.contextTeamsS7.Enabled = false;
					this.contextTeamsS8.Enabled = false;
					this.contextTeamsS9.Enabled = true;
					this.contextTeamsS0.Enabled = false;
					this.contextTeamsEinsatz.Enabled = false;
				}
				// The GIS item is enabled only for status 1 and disabled for all others.
				if (einsatzmittel.status == 1)
				{
					this.contextTeamsGIS.Enabled = true;
					return;
				}
				this.contextTeamsGIS.Enabled = false;
			}
		}

		/// <summary>
		/// Recovers the team id the same way as the menu's opening and sends a code 29 record
		/// carrying that id.
		/// </summary>
		private void contextTeamsEinsatz_Click(object sender, EventArgs e)
		{
			int Tid = -1;
			try
			{
				string[] tids = ((Panel)this.contextTeams.SourceControl).Name.Split('°');
				Tid = int.Parse(tids[0]);
			}
			catch
			{
			}
			try
			{
				string[] tids = ((Label)this.contextTeams.SourceControl).Name.Split('°');
				Tid = int.Parse(tids[0]);
			}
			catch
			{
			}
			if (Tid != -1)
			{
				sendstring(tcpIPconnectionID.ToString() + "°29°" + Tid.ToString() + "°*");
			}
		}
	}
}
