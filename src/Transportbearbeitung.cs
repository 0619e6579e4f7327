/*
 * Lists transport requests and opens an editor for the selected one. Selecting a row enables the
 * edit button. Clicking it looks the transport up by the ID in the row's first column, sends a
 * type 57 record for it to the server and opens the external or internal editor modally, closing
 * this list when the editor reports rmc 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObroTia
{
    public class Transportbearbeitung : Form
    {
        private IContainer components;
        private Label label2;
        private Label lblVersion;
        private ColumnHeader ID;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private PictureBox pictEdit;
        private Button btnEdit;
        public ListView lviTransporte;

        public Boolean EditExtLoad = true;
        /// <summary>
        /// Created up front so the first click has an editor to dispose before making a new one.
        /// </summary>
        public Transport_ext EditExt = new Transport_ext();
        public Transport_int EditInt = new Transport_int();

        public Transportbearbeitung()
        {
            InitializeComponent();

            // Coordinates count from the button's corner once the icon is added as a child of the
            // button.
            pictEdit.Top = 10;
            pictEdit.Left = 15;
            btnEdit.Controls.Add(pictEdit);
        }

        private void Transportbearbeitung_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            try
            {
                // Scrolls to the last row; with an empty list the index is -1, the access throws
                // and the catch ignores it.
                lviTransporte.Items[lviTransporte.Items.Count - 1].EnsureVisible();
            }
            catch { }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
           if (lviTransporte.SelectedItems.Count == 0) return;
           // Matching is by text: the Tid's string form must equal the first column of the
           // selected row.
           Transport trans = SANobjects.transport.Find(delegate(Transport x) { return x.Tid.ToString() == lviTransporte.SelectedItems[0].Text; });
           MainForm.sendstring(MainForm.tcpIPconnectionID.ToString() + "°57°" + trans.Tid + "°*");
            
            // typ 1 opens the external and typ 2 the internal editor; any other typ opens none,
            // though the 57 record has already been sent.
            if (trans.typ == 1) // extern
            {
                this.EditExt.Dispose();
                this.EditExt = new Transport_ext();
                this.EditExt.ShowDialog();
                if (EditExt.rmc == 1) this.Close();
            }
            else if (trans.typ == 2) // intern
            {
                this.EditInt.Dispose();
                this.EditInt = new Transport_int();
                this.EditInt.ShowDialog();
                if (EditInt.rmc == 1) this.Close();
            }

            // Disables the button if the selection was lost while the editor was open.
            if (lviTransporte.SelectedItems.Count == 0) btnEdit.Enabled = false;
        }

        private void lviTransporte_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lviTransporte.SelectedItems.Count != 0) btnEdit.Enabled = true;
            else btnEdit.Enabled = false;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Transportbearbeitung));
            this.label2 = new Label();
            this.lblVersion = new Label();
            this.lviTransporte = new ListView();
            this.ID = new ColumnHeader();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.btnEdit = new Button();
            this.pictEdit = new PictureBox();
            ((ISupportInitialize)(this.pictEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(267, 29);
            this.label2.TabIndex = 35;
            this.label2.Text = "Transportanforderung";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(64, 13);
            this.lblVersion.TabIndex = 34;
            this.lblVersion.Text = "ObroTia " + SANobjects.Version;
            // 
            // lviTransporte
            // 
            this.lviTransporte.Columns.AddRange(new ColumnHeader[] {
            this.ID,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lviTransporte.FullRowSelect = true;
            this.lviTransporte.GridLines = true;
            this.lviTransporte.Location = new Point(12, 63);
            this.lviTransporte.Name = "lviTransporte";
            this.lviTransporte.Size = new Size(647, 242);
            this.lviTransporte.TabIndex = 36;
            this.lviTransporte.UseCompatibleStateImageBehavior = false;
            this.lviTransporte.View = View.Details;
            this.lviTransporte.SelectedIndexChanged += new EventHandler(this.lviTransporte_SelectedIndexChanged);
            // 
            // ID
            // 
            this.ID.Text = "ID";
            this.ID.Width = 31;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Vorname";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Status";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Fahrzeug";
            this.columnHeader4.Width = 193;
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new Point(509, 311);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(150, 50);
            this.btnEdit.TabIndex = 86;
            this.btnEdit.Text = "               Anforderung                          bearbeiten";
            this.btnEdit.TextAlign = ContentAlignment.MiddleLeft;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // pictEdit
            // 
            this.pictEdit.BackColor = Color.Transparent;
            this.pictEdit.Enabled = false;
            this.pictEdit.Image = ((Image)(resources.GetObject("pictEdit.Image")));
            this.pictEdit.Location = new Point(525, 321);
            this.pictEdit.Name = "pictEdit";
            this.pictEdit.Size = new Size(30, 30);
            this.pictEdit.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictEdit.TabIndex = 87;
            this.pictEdit.TabStop = false;
            // 
            // Transportbearbeitung
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(666, 373);
            this.Controls.Add(this.pictEdit);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.lviTransporte);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(682, 412);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(682, 412);
            this.Name = "Transportbearbeitung";
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.Load += new EventHandler(this.Transportbearbeitung_Load);
            ((ISupportInitialize)(this.pictEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
