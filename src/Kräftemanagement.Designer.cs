namespace ObroTia
{
    partial class Kräftemanagement
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Muster 10/10-1 [NKTW]");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Einsatzmittel", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("MedicalCenter");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Einsatzabschnitt Nord", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Kräftemanagement));
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Muster 10/10-1 [NKTW]");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Einsatzmittel", new System.Windows.Forms.TreeNode[] {
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("MedicalCenter");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Einsatzabschnitt Nord", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7});
            this.label2 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.trvAbschnitte = new System.Windows.Forms.TreeView();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnEinsatzkräfte = new System.Windows.Forms.Button();
            this.gbxEinsatzabschnitt = new System.Windows.Forms.GroupBox();
            this.pictAD_T0 = new System.Windows.Forms.PictureBox();
            this.btnAD_T0 = new System.Windows.Forms.Button();
            this.pictSave_T0 = new System.Windows.Forms.PictureBox();
            this.btnSave_T0 = new System.Windows.Forms.Button();
            this.lblTelefon2_T0 = new System.Windows.Forms.Label();
            this.tbxTelefon2_T0 = new System.Windows.Forms.TextBox();
            this.lblTelefon1_T0 = new System.Windows.Forms.Label();
            this.tbxTelefon1_T0 = new System.Windows.Forms.TextBox();
            this.lblFunk2_T0 = new System.Windows.Forms.Label();
            this.lblFunk1_T0 = new System.Windows.Forms.Label();
            this.lblFunk4_T0 = new System.Windows.Forms.Label();
            this.lblFunk3_T0 = new System.Windows.Forms.Label();
            this.lblstvLeiter_T0 = new System.Windows.Forms.Label();
            this.cobxstvLeiter_T0 = new System.Windows.Forms.ComboBox();
            this.lblID_T0 = new System.Windows.Forms.TextBox();
            this.lblLeiter_T0 = new System.Windows.Forms.Label();
            this.cobxLeiter_T0 = new System.Windows.Forms.ComboBox();
            this.lblFunkruf_T0 = new System.Windows.Forms.Label();
            this.tbxFunkruf_T0 = new System.Windows.Forms.TextBox();
            this.lblName_T0 = new System.Windows.Forms.Label();
            this.tbxName_T0 = new System.Windows.Forms.TextBox();
            this.cobxFunk1_T0 = new System.Windows.Forms.ComboBox();
            this.cobxFunk4_T0 = new System.Windows.Forms.ComboBox();
            this.cobxFunk2_T0 = new System.Windows.Forms.ComboBox();
            this.cobxFunk3_T0 = new System.Windows.Forms.ComboBox();
            this.gbxEinsatzmittel = new System.Windows.Forms.GroupBox();
            this.lblQualifikation_T2 = new System.Windows.Forms.Label();
            this.cobxQualifikation_T2 = new System.Windows.Forms.ComboBox();
            this.lblISSI_T2 = new System.Windows.Forms.Label();
            this.tbxISSI_T2 = new System.Windows.Forms.TextBox();
            this.lblFMS_T2 = new System.Windows.Forms.Label();
            this.tbxFMS_T2 = new System.Windows.Forms.TextBox();
            this.pictAD_T2 = new System.Windows.Forms.PictureBox();
            this.btnAD_T2 = new System.Windows.Forms.Button();
            this.pictSave_T2 = new System.Windows.Forms.PictureBox();
            this.btnSave_T2 = new System.Windows.Forms.Button();
            this.lblStatus_T2 = new System.Windows.Forms.TextBox();
            this.lblID_T2 = new System.Windows.Forms.TextBox();
            this.cbxTransport_T2 = new System.Windows.Forms.CheckBox();
            this.lblMelder_T2 = new System.Windows.Forms.Label();
            this.lblFunk2_T2 = new System.Windows.Forms.Label();
            this.lblFunk1_T2 = new System.Windows.Forms.Label();
            this.lblTyp_T2 = new System.Windows.Forms.Label();
            this.lblFunkruf_T2 = new System.Windows.Forms.Label();
            this.tbxMelder_T2 = new System.Windows.Forms.TextBox();
            this.tbxFunkruf_T2 = new System.Windows.Forms.TextBox();
            this.cobxTyp_T2 = new System.Windows.Forms.ComboBox();
            this.cobxFunk1_T2 = new System.Windows.Forms.ComboBox();
            this.cobxFunk2_T2 = new System.Windows.Forms.ComboBox();
            this.gbxMedicalCenter = new System.Windows.Forms.GroupBox();
            this.lblQualifikation_T1 = new System.Windows.Forms.Label();
            this.cobxQualifikation_T1 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.pictAD_T1 = new System.Windows.Forms.PictureBox();
            this.btnAD_T1 = new System.Windows.Forms.Button();
            this.lblFunk2_T1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblID_T1 = new System.Windows.Forms.TextBox();
            this.tbxPlätze3_T1 = new System.Windows.Forms.TextBox();
            this.tbxPlätze2_T1 = new System.Windows.Forms.TextBox();
            this.tbxPlätze1_T1 = new System.Windows.Forms.TextBox();
            this.lblFunk1_T1 = new System.Windows.Forms.Label();
            this.pictSave_T1 = new System.Windows.Forms.PictureBox();
            this.btnSave_T1 = new System.Windows.Forms.Button();
            this.lblName_T1 = new System.Windows.Forms.Label();
            this.tbxName_T1 = new System.Windows.Forms.TextBox();
            this.cobxFunk1_T1 = new System.Windows.Forms.ComboBox();
            this.cobxFunk2_T1 = new System.Windows.Forms.ComboBox();
            this.panEAEMMC = new System.Windows.Forms.Panel();
            this.pictNew = new System.Windows.Forms.PictureBox();
            this.panEK = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.cobxGruppierung = new System.Windows.Forms.ComboBox();
            this.trvEinsatzkräfte = new System.Windows.Forms.TreeView();
            this.pictNew_T3 = new System.Windows.Forms.PictureBox();
            this.gbxEinsatzkraft = new System.Windows.Forms.GroupBox();
            this.pictVerwerfen_T3 = new System.Windows.Forms.PictureBox();
            this.btnVerwerfen_T3 = new System.Windows.Forms.Button();
            this.lblInfo_T3 = new System.Windows.Forms.Label();
            this.tbxInfo_T3 = new System.Windows.Forms.TextBox();
            this.lblAbschnitt_T3 = new System.Windows.Forms.Label();
            this.cobxAbschnitt_T3 = new System.Windows.Forms.ComboBox();
            this.cobxZuteilung_T3 = new System.Windows.Forms.ComboBox();
            this.lblStatus_T3 = new System.Windows.Forms.Label();
            this.cobxStatus_T3 = new System.Windows.Forms.ComboBox();
            this.lblFÜ_T3 = new System.Windows.Forms.Label();
            this.cobxFÜ_T3 = new System.Windows.Forms.ComboBox();
            this.lblVorname_T3 = new System.Windows.Forms.Label();
            this.tbxVorname_T3 = new System.Windows.Forms.TextBox();
            this.lblMED_T3 = new System.Windows.Forms.Label();
            this.cobxMED_T3 = new System.Windows.Forms.ComboBox();
            this.lblTELmobil_T3 = new System.Windows.Forms.Label();
            this.tbxTELmobil_T3 = new System.Windows.Forms.TextBox();
            this.lblTELprivat_T3 = new System.Windows.Forms.Label();
            this.tbxTELprivat_T3 = new System.Windows.Forms.TextBox();
            this.pictSave_T3 = new System.Windows.Forms.PictureBox();
            this.btnSave_T3 = new System.Windows.Forms.Button();
            this.lblID_T3 = new System.Windows.Forms.TextBox();
            this.lblTELdienst_T3 = new System.Windows.Forms.Label();
            this.lblName_T3 = new System.Windows.Forms.Label();
            this.tbxTELdienst_T3 = new System.Windows.Forms.TextBox();
            this.tbxName_T3 = new System.Windows.Forms.TextBox();
            this.btnNew_T3 = new System.Windows.Forms.Button();
            this.pictEinsatzkräfte = new System.Windows.Forms.PictureBox();
            this.gbxEinsatzabschnitt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictAD_T0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSave_T0)).BeginInit();
            this.gbxEinsatzmittel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictAD_T2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSave_T2)).BeginInit();
            this.gbxMedicalCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictAD_T1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSave_T1)).BeginInit();
            this.panEAEMMC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictNew)).BeginInit();
            this.panEK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictNew_T3)).BeginInit();
            this.gbxEinsatzkraft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictVerwerfen_T3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSave_T3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEinsatzkräfte)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(232, 29);
            this.label2.TabIndex = 37;
            this.label2.Text = "Kräftemanagement";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 13);
            this.lblVersion.TabIndex = 36;
            this.lblVersion.Text = "ObroTia " + SANobjects.Version;
            // 
            // trvAbschnitte
            // 
            this.trvAbschnitte.Location = new System.Drawing.Point(1, 9);
            this.trvAbschnitte.Name = "trvAbschnitte";
            treeNode1.Name = "Knoten2";
            treeNode1.Text = "Muster 10/10-1 [NKTW]";
            treeNode2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            treeNode2.Name = "Knoten1";
            treeNode2.Text = "Einsatzmittel";
            treeNode3.Name = "Knoten3";
            treeNode3.Text = "MedicalCenter";
            treeNode4.Name = "Einsatzabschnitt 1";
            treeNode4.Text = "Einsatzabschnitt Nord";
            this.trvAbschnitte.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4});
            this.trvAbschnitte.PathSeparator = "";
            this.trvAbschnitte.Size = new System.Drawing.Size(265, 382);
            this.trvAbschnitte.TabIndex = 38;
            this.trvAbschnitte.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvAbschnitte_AfterSelect);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(0, 397);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(267, 50);
            this.btnNew.TabIndex = 140;
            this.btnNew.Text = "                Einsatzabschnitt";
            this.btnNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEinsatzkräfte
            // 
            this.btnEinsatzkräfte.Location = new System.Drawing.Point(458, 12);
            this.btnEinsatzkräfte.Name = "btnEinsatzkräfte";
            this.btnEinsatzkräfte.Size = new System.Drawing.Size(150, 50);
            this.btnEinsatzkräfte.TabIndex = 161;
            this.btnEinsatzkräfte.Text = "                Einsatzkräfte                         verwalten";
            this.btnEinsatzkräfte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEinsatzkräfte.UseVisualStyleBackColor = true;
            this.btnEinsatzkräfte.Click += new System.EventHandler(this.btnEinsatzkräfte_Click);
            // 
            // gbxEinsatzabschnitt
            // 
            this.gbxEinsatzabschnitt.Controls.Add(this.pictAD_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.btnAD_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.pictSave_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.btnSave_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.lblTelefon2_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.tbxTelefon2_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.lblTelefon1_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.tbxTelefon1_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.lblFunk2_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.lblFunk1_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.lblFunk4_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.lblFunk3_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.lblstvLeiter_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.cobxstvLeiter_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.lblID_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.lblLeiter_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.cobxLeiter_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.lblFunkruf_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.tbxFunkruf_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.lblName_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.tbxName_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.cobxFunk1_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.cobxFunk4_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.cobxFunk2_T0);
            this.gbxEinsatzabschnitt.Controls.Add(this.cobxFunk3_T0);
            this.gbxEinsatzabschnitt.Location = new System.Drawing.Point(274, 9);
            this.gbxEinsatzabschnitt.Name = "gbxEinsatzabschnitt";
            this.gbxEinsatzabschnitt.Size = new System.Drawing.Size(320, 438);
            this.gbxEinsatzabschnitt.TabIndex = 163;
            this.gbxEinsatzabschnitt.TabStop = false;
            this.gbxEinsatzabschnitt.Text = "Einsatzabschnitt";
            // 
            // pictAD_T0
            // 
            this.pictAD_T0.BackColor = System.Drawing.Color.Transparent;
            this.pictAD_T0.Enabled = false;
            this.pictAD_T0.Image = global::ObroTia.Properties.Resources.Löschen;
            this.pictAD_T0.Location = new System.Drawing.Point(24, 392);
            this.pictAD_T0.Name = "pictAD_T0";
            this.pictAD_T0.Size = new System.Drawing.Size(30, 30);
            this.pictAD_T0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictAD_T0.TabIndex = 189;
            this.pictAD_T0.TabStop = false;
            // 
            // btnAD_T0
            // 
            this.btnAD_T0.Location = new System.Drawing.Point(8, 382);
            this.btnAD_T0.Name = "btnAD_T0";
            this.btnAD_T0.Size = new System.Drawing.Size(150, 50);
            this.btnAD_T0.TabIndex = 188;
            this.btnAD_T0.TabStop = false;
            this.btnAD_T0.Text = "               Einsatzabschnitt                    auflösen";
            this.btnAD_T0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAD_T0.UseVisualStyleBackColor = true;
            this.btnAD_T0.Click += new System.EventHandler(this.btnAD_T0_Click);
            // 
            // pictSave_T0
            // 
            this.pictSave_T0.BackColor = System.Drawing.Color.Transparent;
            this.pictSave_T0.Enabled = false;
            this.pictSave_T0.Image = ((System.Drawing.Image)(resources.GetObject("pictSave_T0.Image")));
            this.pictSave_T0.Location = new System.Drawing.Point(180, 392);
            this.pictSave_T0.Name = "pictSave_T0";
            this.pictSave_T0.Size = new System.Drawing.Size(30, 30);
            this.pictSave_T0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictSave_T0.TabIndex = 187;
            this.pictSave_T0.TabStop = false;
            // 
            // btnSave_T0
            // 
            this.btnSave_T0.Location = new System.Drawing.Point(164, 382);
            this.btnSave_T0.Name = "btnSave_T0";
            this.btnSave_T0.Size = new System.Drawing.Size(150, 50);
            this.btnSave_T0.TabIndex = 186;
            this.btnSave_T0.Text = "                speichern";
            this.btnSave_T0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave_T0.UseVisualStyleBackColor = true;
            this.btnSave_T0.Click += new System.EventHandler(this.btnSave_T0_Click);
            // 
            // lblTelefon2_T0
            // 
            this.lblTelefon2_T0.AutoSize = true;
            this.lblTelefon2_T0.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTelefon2_T0.Enabled = false;
            this.lblTelefon2_T0.Location = new System.Drawing.Point(26, 264);
            this.lblTelefon2_T0.Name = "lblTelefon2_T0";
            this.lblTelefon2_T0.Size = new System.Drawing.Size(52, 13);
            this.lblTelefon2_T0.TabIndex = 181;
            this.lblTelefon2_T0.Text = "Telefon 2";
            // 
            // tbxTelefon2_T0
            // 
            this.tbxTelefon2_T0.Location = new System.Drawing.Point(6, 261);
            this.tbxTelefon2_T0.Name = "tbxTelefon2_T0";
            this.tbxTelefon2_T0.Size = new System.Drawing.Size(308, 20);
            this.tbxTelefon2_T0.TabIndex = 170;
            this.tbxTelefon2_T0.TextChanged += new System.EventHandler(this.tbxTelefon2_T0_TextChanged);
            // 
            // lblTelefon1_T0
            // 
            this.lblTelefon1_T0.AutoSize = true;
            this.lblTelefon1_T0.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTelefon1_T0.Enabled = false;
            this.lblTelefon1_T0.Location = new System.Drawing.Point(26, 238);
            this.lblTelefon1_T0.Name = "lblTelefon1_T0";
            this.lblTelefon1_T0.Size = new System.Drawing.Size(52, 13);
            this.lblTelefon1_T0.TabIndex = 180;
            this.lblTelefon1_T0.Text = "Telefon 1";
            // 
            // tbxTelefon1_T0
            // 
            this.tbxTelefon1_T0.Location = new System.Drawing.Point(6, 235);
            this.tbxTelefon1_T0.Name = "tbxTelefon1_T0";
            this.tbxTelefon1_T0.Size = new System.Drawing.Size(308, 20);
            this.tbxTelefon1_T0.TabIndex = 169;
            this.tbxTelefon1_T0.TextChanged += new System.EventHandler(this.tbxTelefon1_T0_TextChanged);
            // 
            // lblFunk2_T0
            // 
            this.lblFunk2_T0.AutoSize = true;
            this.lblFunk2_T0.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblFunk2_T0.Enabled = false;
            this.lblFunk2_T0.Location = new System.Drawing.Point(183, 112);
            this.lblFunk2_T0.Name = "lblFunk2_T0";
            this.lblFunk2_T0.Size = new System.Drawing.Size(66, 13);
            this.lblFunk2_T0.TabIndex = 179;
            this.lblFunk2_T0.Text = "Funkkanal 2";
            // 
            // lblFunk1_T0
            // 
            this.lblFunk1_T0.AutoSize = true;
            this.lblFunk1_T0.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblFunk1_T0.Enabled = false;
            this.lblFunk1_T0.Location = new System.Drawing.Point(26, 112);
            this.lblFunk1_T0.Name = "lblFunk1_T0";
            this.lblFunk1_T0.Size = new System.Drawing.Size(66, 13);
            this.lblFunk1_T0.TabIndex = 178;
            this.lblFunk1_T0.Text = "Funkkanal 1";
            // 
            // lblFunk4_T0
            // 
            this.lblFunk4_T0.AutoSize = true;
            this.lblFunk4_T0.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblFunk4_T0.Enabled = false;
            this.lblFunk4_T0.Location = new System.Drawing.Point(183, 139);
            this.lblFunk4_T0.Name = "lblFunk4_T0";
            this.lblFunk4_T0.Size = new System.Drawing.Size(66, 13);
            this.lblFunk4_T0.TabIndex = 177;
            this.lblFunk4_T0.Text = "Funkkanal 4";
            // 
            // lblFunk3_T0
            // 
            this.lblFunk3_T0.AutoSize = true;
            this.lblFunk3_T0.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblFunk3_T0.Enabled = false;
            this.lblFunk3_T0.Location = new System.Drawing.Point(26, 139);
            this.lblFunk3_T0.Name = "lblFunk3_T0";
            this.lblFunk3_T0.Size = new System.Drawing.Size(66, 13);
            this.lblFunk3_T0.TabIndex = 176;
            this.lblFunk3_T0.Text = "Funkkanal 3";
            // 
            // lblstvLeiter_T0
            // 
            this.lblstvLeiter_T0.AutoSize = true;
            this.lblstvLeiter_T0.BackColor = System.Drawing.SystemColors.Control;
            this.lblstvLeiter_T0.Enabled = false;
            this.lblstvLeiter_T0.Location = new System.Drawing.Point(26, 201);
            this.lblstvLeiter_T0.Name = "lblstvLeiter_T0";
            this.lblstvLeiter_T0.Size = new System.Drawing.Size(98, 13);
            this.lblstvLeiter_T0.TabIndex = 175;
            this.lblstvLeiter_T0.Text = "stv. Abschnittsleiter";
            // 
            // cobxstvLeiter_T0
            // 
            this.cobxstvLeiter_T0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxstvLeiter_T0.FormattingEnabled = true;
            this.cobxstvLeiter_T0.Location = new System.Drawing.Point(6, 197);
            this.cobxstvLeiter_T0.Name = "cobxstvLeiter_T0";
            this.cobxstvLeiter_T0.Size = new System.Drawing.Size(308, 21);
            this.cobxstvLeiter_T0.TabIndex = 168;
            this.cobxstvLeiter_T0.SelectedIndexChanged += new System.EventHandler(this.cobxstvLeiter_T0_SelectedIndexChanged);
            // 
            // lblID_T0
            // 
            this.lblID_T0.Location = new System.Drawing.Point(233, 19);
            this.lblID_T0.Name = "lblID_T0";
            this.lblID_T0.ReadOnly = true;
            this.lblID_T0.Size = new System.Drawing.Size(81, 20);
            this.lblID_T0.TabIndex = 174;
            this.lblID_T0.TabStop = false;
            // 
            // lblLeiter_T0
            // 
            this.lblLeiter_T0.AutoSize = true;
            this.lblLeiter_T0.BackColor = System.Drawing.SystemColors.Control;
            this.lblLeiter_T0.Enabled = false;
            this.lblLeiter_T0.Location = new System.Drawing.Point(26, 174);
            this.lblLeiter_T0.Name = "lblLeiter_T0";
            this.lblLeiter_T0.Size = new System.Drawing.Size(78, 13);
            this.lblLeiter_T0.TabIndex = 173;
            this.lblLeiter_T0.Text = "Abschnittsleiter";
            // 
            // cobxLeiter_T0
            // 
            this.cobxLeiter_T0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxLeiter_T0.FormattingEnabled = true;
            this.cobxLeiter_T0.Location = new System.Drawing.Point(6, 170);
            this.cobxLeiter_T0.Name = "cobxLeiter_T0";
            this.cobxLeiter_T0.Size = new System.Drawing.Size(308, 21);
            this.cobxLeiter_T0.TabIndex = 167;
            this.cobxLeiter_T0.SelectedIndexChanged += new System.EventHandler(this.cobxLeiter_T0_SelectedIndexChanged);
            // 
            // lblFunkruf_T0
            // 
            this.lblFunkruf_T0.AutoSize = true;
            this.lblFunkruf_T0.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblFunkruf_T0.Enabled = false;
            this.lblFunkruf_T0.Location = new System.Drawing.Point(26, 85);
            this.lblFunkruf_T0.Name = "lblFunkruf_T0";
            this.lblFunkruf_T0.Size = new System.Drawing.Size(43, 13);
            this.lblFunkruf_T0.TabIndex = 172;
            this.lblFunkruf_T0.Text = "Funkruf";
            // 
            // tbxFunkruf_T0
            // 
            this.tbxFunkruf_T0.Location = new System.Drawing.Point(6, 82);
            this.tbxFunkruf_T0.Name = "tbxFunkruf_T0";
            this.tbxFunkruf_T0.Size = new System.Drawing.Size(308, 20);
            this.tbxFunkruf_T0.TabIndex = 162;
            this.tbxFunkruf_T0.TextChanged += new System.EventHandler(this.tbxFunkruf_T0_TextChanged);
            // 
            // lblName_T0
            // 
            this.lblName_T0.AutoSize = true;
            this.lblName_T0.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblName_T0.Enabled = false;
            this.lblName_T0.Location = new System.Drawing.Point(26, 48);
            this.lblName_T0.Name = "lblName_T0";
            this.lblName_T0.Size = new System.Drawing.Size(35, 13);
            this.lblName_T0.TabIndex = 171;
            this.lblName_T0.Text = "Name";
            // 
            // tbxName_T0
            // 
            this.tbxName_T0.Location = new System.Drawing.Point(6, 45);
            this.tbxName_T0.Name = "tbxName_T0";
            this.tbxName_T0.Size = new System.Drawing.Size(308, 20);
            this.tbxName_T0.TabIndex = 161;
            this.tbxName_T0.TextChanged += new System.EventHandler(this.tbxName_T0_TextChanged);
            // 
            // cobxFunk1_T0
            // 
            this.cobxFunk1_T0.FormattingEnabled = true;
            this.cobxFunk1_T0.Location = new System.Drawing.Point(6, 108);
            this.cobxFunk1_T0.Name = "cobxFunk1_T0";
            this.cobxFunk1_T0.Size = new System.Drawing.Size(151, 21);
            this.cobxFunk1_T0.TabIndex = 182;
            this.cobxFunk1_T0.SelectedIndexChanged += new System.EventHandler(this.cobxFunk1_T0_SelectedIndexChanged);
            this.cobxFunk1_T0.TextUpdate += new System.EventHandler(this.cobxFunk1_T0_SelectedIndexChanged);
            this.cobxFunk1_T0.TextChanged += new System.EventHandler(this.cobxFunk1_T0_SelectedIndexChanged);
            // 
            // cobxFunk4_T0
            // 
            this.cobxFunk4_T0.FormattingEnabled = true;
            this.cobxFunk4_T0.Location = new System.Drawing.Point(163, 135);
            this.cobxFunk4_T0.Name = "cobxFunk4_T0";
            this.cobxFunk4_T0.Size = new System.Drawing.Size(151, 21);
            this.cobxFunk4_T0.TabIndex = 185;
            this.cobxFunk4_T0.SelectedIndexChanged += new System.EventHandler(this.cobxFunk4_T0_SelectedIndexChanged);
            this.cobxFunk4_T0.TextUpdate += new System.EventHandler(this.cobxFunk4_T0_SelectedIndexChanged);
            this.cobxFunk4_T0.TextChanged += new System.EventHandler(this.cobxFunk4_T0_SelectedIndexChanged);
            // 
            // cobxFunk2_T0
            // 
            this.cobxFunk2_T0.FormattingEnabled = true;
            this.cobxFunk2_T0.Location = new System.Drawing.Point(163, 108);
            this.cobxFunk2_T0.Name = "cobxFunk2_T0";
            this.cobxFunk2_T0.Size = new System.Drawing.Size(151, 21);
            this.cobxFunk2_T0.TabIndex = 183;
            this.cobxFunk2_T0.SelectedIndexChanged += new System.EventHandler(this.cobxFunk2_T0_SelectedIndexChanged);
            this.cobxFunk2_T0.TextUpdate += new System.EventHandler(this.cobxFunk2_T0_SelectedIndexChanged);
            this.cobxFunk2_T0.TextChanged += new System.EventHandler(this.cobxFunk2_T0_SelectedIndexChanged);
            // 
            // cobxFunk3_T0
            // 
            this.cobxFunk3_T0.FormattingEnabled = true;
            this.cobxFunk3_T0.Location = new System.Drawing.Point(6, 135);
            this.cobxFunk3_T0.Name = "cobxFunk3_T0";
            this.cobxFunk3_T0.Size = new System.Drawing.Size(151, 21);
            this.cobxFunk3_T0.TabIndex = 184;
            this.cobxFunk3_T0.SelectedIndexChanged += new System.EventHandler(this.cobxFunk3_T0_SelectedIndexChanged);
            this.cobxFunk3_T0.TextUpdate += new System.EventHandler(this.cobxFunk3_T0_SelectedIndexChanged);
            this.cobxFunk3_T0.TextChanged += new System.EventHandler(this.cobxFunk3_T0_SelectedIndexChanged);
            // 
            // gbxEinsatzmittel
            // 
            this.gbxEinsatzmittel.Controls.Add(this.lblQualifikation_T2);
            this.gbxEinsatzmittel.Controls.Add(this.cobxQualifikation_T2);
            this.gbxEinsatzmittel.Controls.Add(this.lblISSI_T2);
            this.gbxEinsatzmittel.Controls.Add(this.tbxISSI_T2);
            this.gbxEinsatzmittel.Controls.Add(this.lblFMS_T2);
            this.gbxEinsatzmittel.Controls.Add(this.tbxFMS_T2);
            this.gbxEinsatzmittel.Controls.Add(this.pictAD_T2);
            this.gbxEinsatzmittel.Controls.Add(this.btnAD_T2);
            this.gbxEinsatzmittel.Controls.Add(this.pictSave_T2);
            this.gbxEinsatzmittel.Controls.Add(this.btnSave_T2);
            this.gbxEinsatzmittel.Controls.Add(this.lblStatus_T2);
            this.gbxEinsatzmittel.Controls.Add(this.lblID_T2);
            this.gbxEinsatzmittel.Controls.Add(this.cbxTransport_T2);
            this.gbxEinsatzmittel.Controls.Add(this.lblMelder_T2);
            this.gbxEinsatzmittel.Controls.Add(this.lblFunk2_T2);
            this.gbxEinsatzmittel.Controls.Add(this.lblFunk1_T2);
            this.gbxEinsatzmittel.Controls.Add(this.lblTyp_T2);
            this.gbxEinsatzmittel.Controls.Add(this.lblFunkruf_T2);
            this.gbxEinsatzmittel.Controls.Add(this.tbxMelder_T2);
            this.gbxEinsatzmittel.Controls.Add(this.tbxFunkruf_T2);
            this.gbxEinsatzmittel.Controls.Add(this.cobxTyp_T2);
            this.gbxEinsatzmittel.Controls.Add(this.cobxFunk1_T2);
            this.gbxEinsatzmittel.Controls.Add(this.cobxFunk2_T2);
            this.gbxEinsatzmittel.Location = new System.Drawing.Point(274, 9);
            this.gbxEinsatzmittel.Name = "gbxEinsatzmittel";
            this.gbxEinsatzmittel.Size = new System.Drawing.Size(320, 438);
            this.gbxEinsatzmittel.TabIndex = 164;
            this.gbxEinsatzmittel.TabStop = false;
            this.gbxEinsatzmittel.Text = "Einsatzmittel";
            // 
            // lblQualifikation_T2
            // 
            this.lblQualifikation_T2.AutoSize = true;
            this.lblQualifikation_T2.BackColor = System.Drawing.SystemColors.Control;
            this.lblQualifikation_T2.Enabled = false;
            this.lblQualifikation_T2.Location = new System.Drawing.Point(26, 313);
            this.lblQualifikation_T2.Name = "lblQualifikation_T2";
            this.lblQualifikation_T2.Size = new System.Drawing.Size(91, 13);
            this.lblQualifikation_T2.TabIndex = 226;
            this.lblQualifikation_T2.Text = "med. Qualifikation";
            // 
            // cobxQualifikation_T2
            // 
            this.cobxQualifikation_T2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxQualifikation_T2.FormattingEnabled = true;
            this.cobxQualifikation_T2.Items.AddRange(new object[] {
            "keine Angabe",
            "Notarzt",
            "Arzt",
            "Notfallsanitäter",
            "Rettungsassistent",
            "Rettungssanitäter",
            "Rettungshelfer",
            "Sanitäter",
            "Sanitätshelfer",
            "Ersthelfer",
            "sonstige Qualifikation"});
            this.cobxQualifikation_T2.Location = new System.Drawing.Point(6, 310);
            this.cobxQualifikation_T2.Name = "cobxQualifikation_T2";
            this.cobxQualifikation_T2.Size = new System.Drawing.Size(201, 21);
            this.cobxQualifikation_T2.TabIndex = 227;
            this.cobxQualifikation_T2.SelectedIndexChanged += new System.EventHandler(this.cobxQualifikation_T2_SelectedIndexChanged);
            this.cobxQualifikation_T2.TextUpdate += new System.EventHandler(this.cobxQualifikation_T2_SelectedIndexChanged);
            this.cobxQualifikation_T2.TextChanged += new System.EventHandler(this.cobxQualifikation_T2_SelectedIndexChanged);
            // 
            // lblISSI_T2
            // 
            this.lblISSI_T2.AutoSize = true;
            this.lblISSI_T2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblISSI_T2.Enabled = false;
            this.lblISSI_T2.Location = new System.Drawing.Point(26, 249);
            this.lblISSI_T2.Name = "lblISSI_T2";
            this.lblISSI_T2.Size = new System.Drawing.Size(27, 13);
            this.lblISSI_T2.TabIndex = 225;
            this.lblISSI_T2.Text = "ISSI";
            // 
            // tbxISSI_T2
            // 
            this.tbxISSI_T2.Location = new System.Drawing.Point(6, 246);
            this.tbxISSI_T2.Name = "tbxISSI_T2";
            this.tbxISSI_T2.Size = new System.Drawing.Size(201, 20);
            this.tbxISSI_T2.TabIndex = 224;
            this.tbxISSI_T2.TextChanged += new System.EventHandler(this.tbxISSI_T2_TextChanged);
            // 
            // lblFMS_T2
            // 
            this.lblFMS_T2.AutoSize = true;
            this.lblFMS_T2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblFMS_T2.Enabled = false;
            this.lblFMS_T2.Location = new System.Drawing.Point(26, 223);
            this.lblFMS_T2.Name = "lblFMS_T2";
            this.lblFMS_T2.Size = new System.Drawing.Size(75, 13);
            this.lblFMS_T2.TabIndex = 223;
            this.lblFMS_T2.Text = "FMS Kennung";
            // 
            // tbxFMS_T2
            // 
            this.tbxFMS_T2.Location = new System.Drawing.Point(6, 220);
            this.tbxFMS_T2.Name = "tbxFMS_T2";
            this.tbxFMS_T2.Size = new System.Drawing.Size(201, 20);
            this.tbxFMS_T2.TabIndex = 222;
            this.tbxFMS_T2.TextChanged += new System.EventHandler(this.tbxFMS_T2_TextChanged);
            // 
            // pictAD_T2
            // 
            this.pictAD_T2.BackColor = System.Drawing.Color.Transparent;
            this.pictAD_T2.Enabled = false;
            this.pictAD_T2.Image = global::ObroTia.Properties.Resources.Löschen;
            this.pictAD_T2.InitialImage = global::ObroTia.Properties.Resources.Löschen;
            this.pictAD_T2.Location = new System.Drawing.Point(24, 392);
            this.pictAD_T2.Name = "pictAD_T2";
            this.pictAD_T2.Size = new System.Drawing.Size(30, 30);
            this.pictAD_T2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictAD_T2.TabIndex = 219;
            this.pictAD_T2.TabStop = false;
            // 
            // btnAD_T2
            // 
            this.btnAD_T2.Location = new System.Drawing.Point(8, 382);
            this.btnAD_T2.Name = "btnAD_T2";
            this.btnAD_T2.Size = new System.Drawing.Size(150, 50);
            this.btnAD_T2.TabIndex = 218;
            this.btnAD_T2.TabStop = false;
            this.btnAD_T2.Text = "               außer Dienst";
            this.btnAD_T2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAD_T2.UseVisualStyleBackColor = true;
            this.btnAD_T2.Click += new System.EventHandler(this.btnAD_T2_Click);
            // 
            // pictSave_T2
            // 
            this.pictSave_T2.BackColor = System.Drawing.Color.Transparent;
            this.pictSave_T2.Enabled = false;
            this.pictSave_T2.Image = ((System.Drawing.Image)(resources.GetObject("pictSave_T2.Image")));
            this.pictSave_T2.Location = new System.Drawing.Point(180, 392);
            this.pictSave_T2.Name = "pictSave_T2";
            this.pictSave_T2.Size = new System.Drawing.Size(30, 30);
            this.pictSave_T2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictSave_T2.TabIndex = 217;
            this.pictSave_T2.TabStop = false;
            // 
            // btnSave_T2
            // 
            this.btnSave_T2.Location = new System.Drawing.Point(164, 382);
            this.btnSave_T2.Name = "btnSave_T2";
            this.btnSave_T2.Size = new System.Drawing.Size(150, 50);
            this.btnSave_T2.TabIndex = 216;
            this.btnSave_T2.Text = "               Speichern";
            this.btnSave_T2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave_T2.UseVisualStyleBackColor = true;
            this.btnSave_T2.Click += new System.EventHandler(this.btnSave_T2_Click);
            // 
            // lblStatus_T2
            // 
            this.lblStatus_T2.Location = new System.Drawing.Point(6, 19);
            this.lblStatus_T2.Name = "lblStatus_T2";
            this.lblStatus_T2.ReadOnly = true;
            this.lblStatus_T2.Size = new System.Drawing.Size(114, 20);
            this.lblStatus_T2.TabIndex = 166;
            this.lblStatus_T2.TabStop = false;
            // 
            // lblID_T2
            // 
            this.lblID_T2.Location = new System.Drawing.Point(233, 19);
            this.lblID_T2.Name = "lblID_T2";
            this.lblID_T2.ReadOnly = true;
            this.lblID_T2.Size = new System.Drawing.Size(81, 20);
            this.lblID_T2.TabIndex = 160;
            this.lblID_T2.TabStop = false;
            // 
            // cbxTransport_T2
            // 
            this.cbxTransport_T2.AutoSize = true;
            this.cbxTransport_T2.Location = new System.Drawing.Point(9, 81);
            this.cbxTransport_T2.Name = "cbxTransport_T2";
            this.cbxTransport_T2.Size = new System.Drawing.Size(154, 17);
            this.cbxTransport_T2.TabIndex = 154;
            this.cbxTransport_T2.Text = "Liegend- / Sitzendtransport";
            this.cbxTransport_T2.UseVisualStyleBackColor = true;
            // 
            // lblMelder_T2
            // 
            this.lblMelder_T2.AutoSize = true;
            this.lblMelder_T2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblMelder_T2.Enabled = false;
            this.lblMelder_T2.Location = new System.Drawing.Point(26, 275);
            this.lblMelder_T2.Name = "lblMelder_T2";
            this.lblMelder_T2.Size = new System.Drawing.Size(39, 13);
            this.lblMelder_T2.TabIndex = 165;
            this.lblMelder_T2.Text = "Melder";
            // 
            // lblFunk2_T2
            // 
            this.lblFunk2_T2.AutoSize = true;
            this.lblFunk2_T2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblFunk2_T2.Enabled = false;
            this.lblFunk2_T2.Location = new System.Drawing.Point(26, 184);
            this.lblFunk2_T2.Name = "lblFunk2_T2";
            this.lblFunk2_T2.Size = new System.Drawing.Size(66, 13);
            this.lblFunk2_T2.TabIndex = 163;
            this.lblFunk2_T2.Text = "Funkkanal 2";
            // 
            // lblFunk1_T2
            // 
            this.lblFunk1_T2.AutoSize = true;
            this.lblFunk1_T2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblFunk1_T2.Enabled = false;
            this.lblFunk1_T2.Location = new System.Drawing.Point(26, 158);
            this.lblFunk1_T2.Name = "lblFunk1_T2";
            this.lblFunk1_T2.Size = new System.Drawing.Size(66, 13);
            this.lblFunk1_T2.TabIndex = 162;
            this.lblFunk1_T2.Text = "Funkkanal 1";
            // 
            // lblTyp_T2
            // 
            this.lblTyp_T2.AutoSize = true;
            this.lblTyp_T2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTyp_T2.Enabled = false;
            this.lblTyp_T2.Location = new System.Drawing.Point(26, 119);
            this.lblTyp_T2.Name = "lblTyp_T2";
            this.lblTyp_T2.Size = new System.Drawing.Size(25, 13);
            this.lblTyp_T2.TabIndex = 161;
            this.lblTyp_T2.Text = "Typ";
            // 
            // lblFunkruf_T2
            // 
            this.lblFunkruf_T2.AutoSize = true;
            this.lblFunkruf_T2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblFunkruf_T2.Enabled = false;
            this.lblFunkruf_T2.Location = new System.Drawing.Point(26, 48);
            this.lblFunkruf_T2.Name = "lblFunkruf_T2";
            this.lblFunkruf_T2.Size = new System.Drawing.Size(43, 13);
            this.lblFunkruf_T2.TabIndex = 159;
            this.lblFunkruf_T2.Text = "Funkruf";
            // 
            // tbxMelder_T2
            // 
            this.tbxMelder_T2.Location = new System.Drawing.Point(6, 272);
            this.tbxMelder_T2.Name = "tbxMelder_T2";
            this.tbxMelder_T2.Size = new System.Drawing.Size(201, 20);
            this.tbxMelder_T2.TabIndex = 158;
            this.tbxMelder_T2.TextChanged += new System.EventHandler(this.tbxMelder_T2_TextChanged);
            // 
            // tbxFunkruf_T2
            // 
            this.tbxFunkruf_T2.Location = new System.Drawing.Point(6, 45);
            this.tbxFunkruf_T2.Name = "tbxFunkruf_T2";
            this.tbxFunkruf_T2.Size = new System.Drawing.Size(308, 20);
            this.tbxFunkruf_T2.TabIndex = 152;
            this.tbxFunkruf_T2.TextChanged += new System.EventHandler(this.tbxFunkruf_T2_TextChanged);
            // 
            // cobxTyp_T2
            // 
            this.cobxTyp_T2.FormattingEnabled = true;
            this.cobxTyp_T2.Items.AddRange(new object[] {
            "Fußtrupp",
            "KTW",
            "RTW",
            "NAW",
            "NEF"});
            this.cobxTyp_T2.Location = new System.Drawing.Point(6, 116);
            this.cobxTyp_T2.Name = "cobxTyp_T2";
            this.cobxTyp_T2.Size = new System.Drawing.Size(201, 21);
            this.cobxTyp_T2.TabIndex = 167;
            this.cobxTyp_T2.SelectedIndexChanged += new System.EventHandler(this.cobxTyp_T2_SelectedIndexChanged);
            this.cobxTyp_T2.TextUpdate += new System.EventHandler(this.cobxTyp_T2_SelectedIndexChanged);
            this.cobxTyp_T2.TextChanged += new System.EventHandler(this.cobxTyp_T2_SelectedIndexChanged);
            // 
            // cobxFunk1_T2
            // 
            this.cobxFunk1_T2.FormattingEnabled = true;
            this.cobxFunk1_T2.Location = new System.Drawing.Point(6, 155);
            this.cobxFunk1_T2.Name = "cobxFunk1_T2";
            this.cobxFunk1_T2.Size = new System.Drawing.Size(201, 21);
            this.cobxFunk1_T2.TabIndex = 220;
            this.cobxFunk1_T2.SelectedIndexChanged += new System.EventHandler(this.cobxFunk1_T2_SelectedIndexChanged);
            this.cobxFunk1_T2.TextUpdate += new System.EventHandler(this.cobxFunk1_T2_SelectedIndexChanged);
            this.cobxFunk1_T2.TextChanged += new System.EventHandler(this.cobxFunk1_T2_SelectedIndexChanged);
            // 
            // cobxFunk2_T2
            // 
            this.cobxFunk2_T2.FormattingEnabled = true;
            this.cobxFunk2_T2.Location = new System.Drawing.Point(6, 181);
            this.cobxFunk2_T2.Name = "cobxFunk2_T2";
            this.cobxFunk2_T2.Size = new System.Drawing.Size(201, 21);
            this.cobxFunk2_T2.TabIndex = 221;
            this.cobxFunk2_T2.SelectedIndexChanged += new System.EventHandler(this.cobxFunk2_T2_SelectedIndexChanged);
            this.cobxFunk2_T2.TextUpdate += new System.EventHandler(this.cobxFunk2_T2_SelectedIndexChanged);
            this.cobxFunk2_T2.TextChanged += new System.EventHandler(this.cobxFunk2_T2_SelectedIndexChanged);
            // 
            // gbxMedicalCenter
            // 
            this.gbxMedicalCenter.Controls.Add(this.lblQualifikation_T1);
            this.gbxMedicalCenter.Controls.Add(this.cobxQualifikation_T1);
            this.gbxMedicalCenter.Controls.Add(this.label25);
            this.gbxMedicalCenter.Controls.Add(this.pictAD_T1);
            this.gbxMedicalCenter.Controls.Add(this.btnAD_T1);
            this.gbxMedicalCenter.Controls.Add(this.lblFunk2_T1);
            this.gbxMedicalCenter.Controls.Add(this.panel5);
            this.gbxMedicalCenter.Controls.Add(this.panel6);
            this.gbxMedicalCenter.Controls.Add(this.panel7);
            this.gbxMedicalCenter.Controls.Add(this.lblID_T1);
            this.gbxMedicalCenter.Controls.Add(this.tbxPlätze3_T1);
            this.gbxMedicalCenter.Controls.Add(this.tbxPlätze2_T1);
            this.gbxMedicalCenter.Controls.Add(this.tbxPlätze1_T1);
            this.gbxMedicalCenter.Controls.Add(this.lblFunk1_T1);
            this.gbxMedicalCenter.Controls.Add(this.pictSave_T1);
            this.gbxMedicalCenter.Controls.Add(this.btnSave_T1);
            this.gbxMedicalCenter.Controls.Add(this.lblName_T1);
            this.gbxMedicalCenter.Controls.Add(this.tbxName_T1);
            this.gbxMedicalCenter.Controls.Add(this.cobxFunk1_T1);
            this.gbxMedicalCenter.Controls.Add(this.cobxFunk2_T1);
            this.gbxMedicalCenter.Location = new System.Drawing.Point(274, 9);
            this.gbxMedicalCenter.Name = "gbxMedicalCenter";
            this.gbxMedicalCenter.Size = new System.Drawing.Size(320, 438);
            this.gbxMedicalCenter.TabIndex = 165;
            this.gbxMedicalCenter.TabStop = false;
            this.gbxMedicalCenter.Text = "MedicalCenter";
            // 
            // lblQualifikation_T1
            // 
            this.lblQualifikation_T1.AutoSize = true;
            this.lblQualifikation_T1.BackColor = System.Drawing.SystemColors.Control;
            this.lblQualifikation_T1.Enabled = false;
            this.lblQualifikation_T1.Location = new System.Drawing.Point(26, 244);
            this.lblQualifikation_T1.Name = "lblQualifikation_T1";
            this.lblQualifikation_T1.Size = new System.Drawing.Size(91, 13);
            this.lblQualifikation_T1.TabIndex = 228;
            this.lblQualifikation_T1.Text = "med. Qualifikation";
            // 
            // cobxQualifikation_T1
            // 
            this.cobxQualifikation_T1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxQualifikation_T1.FormattingEnabled = true;
            this.cobxQualifikation_T1.Items.AddRange(new object[] {
            "keine Angabe",
            "Notarzt",
            "Arzt",
            "Notfallsanitäter",
            "Rettungsassistent",
            "Rettungssanitäter",
            "Rettungshelfer",
            "Sanitäter",
            "Sanitätshelfer",
            "Ersthelfer",
            "sonstige Qualifikation"});
            this.cobxQualifikation_T1.Location = new System.Drawing.Point(6, 241);
            this.cobxQualifikation_T1.Name = "cobxQualifikation_T1";
            this.cobxQualifikation_T1.Size = new System.Drawing.Size(201, 21);
            this.cobxQualifikation_T1.TabIndex = 229;
            this.cobxQualifikation_T1.SelectedIndexChanged += new System.EventHandler(this.cobxQualifikation_T1_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.SystemColors.Control;
            this.label25.Enabled = false;
            this.label25.Location = new System.Drawing.Point(6, 152);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(36, 13);
            this.label25.TabIndex = 210;
            this.label25.Text = "Plätze";
            // 
            // pictAD_T1
            // 
            this.pictAD_T1.BackColor = System.Drawing.Color.Transparent;
            this.pictAD_T1.Enabled = false;
            this.pictAD_T1.Image = global::ObroTia.Properties.Resources.Löschen;
            this.pictAD_T1.InitialImage = global::ObroTia.Properties.Resources.Löschen;
            this.pictAD_T1.Location = new System.Drawing.Point(24, 392);
            this.pictAD_T1.Name = "pictAD_T1";
            this.pictAD_T1.Size = new System.Drawing.Size(30, 30);
            this.pictAD_T1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictAD_T1.TabIndex = 209;
            this.pictAD_T1.TabStop = false;
            // 
            // btnAD_T1
            // 
            this.btnAD_T1.Location = new System.Drawing.Point(8, 382);
            this.btnAD_T1.Name = "btnAD_T1";
            this.btnAD_T1.Size = new System.Drawing.Size(150, 50);
            this.btnAD_T1.TabIndex = 208;
            this.btnAD_T1.TabStop = false;
            this.btnAD_T1.Text = "               außer Dienst";
            this.btnAD_T1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAD_T1.UseVisualStyleBackColor = true;
            this.btnAD_T1.Click += new System.EventHandler(this.btnAD_T1_Click);
            // 
            // lblFunk2_T1
            // 
            this.lblFunk2_T1.AutoSize = true;
            this.lblFunk2_T1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblFunk2_T1.Enabled = false;
            this.lblFunk2_T1.Location = new System.Drawing.Point(26, 111);
            this.lblFunk2_T1.Name = "lblFunk2_T1";
            this.lblFunk2_T1.Size = new System.Drawing.Size(66, 13);
            this.lblFunk2_T1.TabIndex = 207;
            this.lblFunk2_T1.Text = "Funkkanal 2";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Green;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Location = new System.Drawing.Point(48, 201);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(20, 20);
            this.panel5.TabIndex = 213;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Yellow;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(48, 175);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(20, 20);
            this.panel6.TabIndex = 212;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Red;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Location = new System.Drawing.Point(48, 149);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(20, 20);
            this.panel7.TabIndex = 211;
            // 
            // lblID_T1
            // 
            this.lblID_T1.Location = new System.Drawing.Point(233, 19);
            this.lblID_T1.Name = "lblID_T1";
            this.lblID_T1.ReadOnly = true;
            this.lblID_T1.Size = new System.Drawing.Size(81, 20);
            this.lblID_T1.TabIndex = 204;
            this.lblID_T1.TabStop = false;
            // 
            // tbxPlätze3_T1
            // 
            this.tbxPlätze3_T1.Location = new System.Drawing.Point(73, 201);
            this.tbxPlätze3_T1.Name = "tbxPlätze3_T1";
            this.tbxPlätze3_T1.Size = new System.Drawing.Size(134, 20);
            this.tbxPlätze3_T1.TabIndex = 200;
            // 
            // tbxPlätze2_T1
            // 
            this.tbxPlätze2_T1.Location = new System.Drawing.Point(73, 175);
            this.tbxPlätze2_T1.Name = "tbxPlätze2_T1";
            this.tbxPlätze2_T1.Size = new System.Drawing.Size(134, 20);
            this.tbxPlätze2_T1.TabIndex = 199;
            // 
            // tbxPlätze1_T1
            // 
            this.tbxPlätze1_T1.Location = new System.Drawing.Point(73, 149);
            this.tbxPlätze1_T1.Name = "tbxPlätze1_T1";
            this.tbxPlätze1_T1.Size = new System.Drawing.Size(134, 20);
            this.tbxPlätze1_T1.TabIndex = 198;
            // 
            // lblFunk1_T1
            // 
            this.lblFunk1_T1.AutoSize = true;
            this.lblFunk1_T1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblFunk1_T1.Enabled = false;
            this.lblFunk1_T1.Location = new System.Drawing.Point(26, 85);
            this.lblFunk1_T1.Name = "lblFunk1_T1";
            this.lblFunk1_T1.Size = new System.Drawing.Size(66, 13);
            this.lblFunk1_T1.TabIndex = 206;
            this.lblFunk1_T1.Text = "Funkkanal 1";
            // 
            // pictSave_T1
            // 
            this.pictSave_T1.BackColor = System.Drawing.Color.Transparent;
            this.pictSave_T1.Enabled = false;
            this.pictSave_T1.Image = ((System.Drawing.Image)(resources.GetObject("pictSave_T1.Image")));
            this.pictSave_T1.Location = new System.Drawing.Point(180, 392);
            this.pictSave_T1.Name = "pictSave_T1";
            this.pictSave_T1.Size = new System.Drawing.Size(30, 30);
            this.pictSave_T1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictSave_T1.TabIndex = 202;
            this.pictSave_T1.TabStop = false;
            // 
            // btnSave_T1
            // 
            this.btnSave_T1.Location = new System.Drawing.Point(164, 382);
            this.btnSave_T1.Name = "btnSave_T1";
            this.btnSave_T1.Size = new System.Drawing.Size(150, 50);
            this.btnSave_T1.TabIndex = 201;
            this.btnSave_T1.Text = "               Speichern";
            this.btnSave_T1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave_T1.UseVisualStyleBackColor = true;
            this.btnSave_T1.Click += new System.EventHandler(this.btnSave_T1_Click);
            // 
            // lblName_T1
            // 
            this.lblName_T1.AutoSize = true;
            this.lblName_T1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblName_T1.Enabled = false;
            this.lblName_T1.Location = new System.Drawing.Point(26, 48);
            this.lblName_T1.Name = "lblName_T1";
            this.lblName_T1.Size = new System.Drawing.Size(35, 13);
            this.lblName_T1.TabIndex = 203;
            this.lblName_T1.Text = "Name";
            // 
            // tbxName_T1
            // 
            this.tbxName_T1.Location = new System.Drawing.Point(6, 45);
            this.tbxName_T1.Name = "tbxName_T1";
            this.tbxName_T1.Size = new System.Drawing.Size(308, 20);
            this.tbxName_T1.TabIndex = 194;
            this.tbxName_T1.TextChanged += new System.EventHandler(this.tbxName_T1_TextChanged);
            // 
            // cobxFunk1_T1
            // 
            this.cobxFunk1_T1.FormattingEnabled = true;
            this.cobxFunk1_T1.Location = new System.Drawing.Point(6, 82);
            this.cobxFunk1_T1.Name = "cobxFunk1_T1";
            this.cobxFunk1_T1.Size = new System.Drawing.Size(201, 21);
            this.cobxFunk1_T1.TabIndex = 214;
            this.cobxFunk1_T1.SelectedIndexChanged += new System.EventHandler(this.cobxFunk1_T1_SelectedIndexChanged);
            this.cobxFunk1_T1.TextUpdate += new System.EventHandler(this.cobxFunk1_T1_SelectedIndexChanged);
            this.cobxFunk1_T1.TextChanged += new System.EventHandler(this.cobxFunk1_T1_SelectedIndexChanged);
            // 
            // cobxFunk2_T1
            // 
            this.cobxFunk2_T1.FormattingEnabled = true;
            this.cobxFunk2_T1.Location = new System.Drawing.Point(6, 108);
            this.cobxFunk2_T1.Name = "cobxFunk2_T1";
            this.cobxFunk2_T1.Size = new System.Drawing.Size(201, 21);
            this.cobxFunk2_T1.TabIndex = 215;
            this.cobxFunk2_T1.SelectedIndexChanged += new System.EventHandler(this.cobxFunk2_T1_SelectedIndexChanged);
            this.cobxFunk2_T1.TextUpdate += new System.EventHandler(this.cobxFunk2_T1_SelectedIndexChanged);
            this.cobxFunk2_T1.TextChanged += new System.EventHandler(this.cobxFunk2_T1_SelectedIndexChanged);
            // 
            // panEAEMMC
            // 
            this.panEAEMMC.Controls.Add(this.trvAbschnitte);
            this.panEAEMMC.Controls.Add(this.pictNew);
            this.panEAEMMC.Controls.Add(this.btnNew);
            this.panEAEMMC.Controls.Add(this.gbxEinsatzmittel);
            this.panEAEMMC.Controls.Add(this.gbxMedicalCenter);
            this.panEAEMMC.Controls.Add(this.gbxEinsatzabschnitt);
            this.panEAEMMC.Location = new System.Drawing.Point(12, 54);
            this.panEAEMMC.Name = "panEAEMMC";
            this.panEAEMMC.Size = new System.Drawing.Size(603, 447);
            this.panEAEMMC.TabIndex = 166;
            // 
            // pictNew
            // 
            this.pictNew.BackColor = System.Drawing.Color.Transparent;
            this.pictNew.Enabled = false;
            this.pictNew.Image = ((System.Drawing.Image)(resources.GetObject("pictNew.Image")));
            this.pictNew.Location = new System.Drawing.Point(16, 407);
            this.pictNew.Name = "pictNew";
            this.pictNew.Size = new System.Drawing.Size(30, 30);
            this.pictNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictNew.TabIndex = 141;
            this.pictNew.TabStop = false;
            // 
            // panEK
            // 
            this.panEK.Controls.Add(this.label26);
            this.panEK.Controls.Add(this.cobxGruppierung);
            this.panEK.Controls.Add(this.trvEinsatzkräfte);
            this.panEK.Controls.Add(this.pictNew_T3);
            this.panEK.Controls.Add(this.gbxEinsatzkraft);
            this.panEK.Controls.Add(this.btnNew_T3);
            this.panEK.Location = new System.Drawing.Point(12, 54);
            this.panEK.Name = "panEK";
            this.panEK.Size = new System.Drawing.Size(603, 447);
            this.panEK.TabIndex = 167;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(3, 12);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(68, 13);
            this.label26.TabIndex = 167;
            this.label26.Text = "Gruppierung:";
            // 
            // cobxGruppierung
            // 
            this.cobxGruppierung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxGruppierung.FormattingEnabled = true;
            this.cobxGruppierung.Items.AddRange(new object[] {
            "Einsatzabschnitt",
            "med. Qualifikation",
            "takt. Qualifikation"});
            this.cobxGruppierung.Location = new System.Drawing.Point(77, 9);
            this.cobxGruppierung.Name = "cobxGruppierung";
            this.cobxGruppierung.Size = new System.Drawing.Size(189, 21);
            this.cobxGruppierung.TabIndex = 166;
            this.cobxGruppierung.SelectedIndexChanged += new System.EventHandler(this.comboBox14_SelectedIndexChanged);
            // 
            // trvEinsatzkräfte
            // 
            this.trvEinsatzkräfte.Location = new System.Drawing.Point(0, 36);
            this.trvEinsatzkräfte.Name = "trvEinsatzkräfte";
            treeNode5.Name = "Knoten2";
            treeNode5.Text = "Muster 10/10-1 [NKTW]";
            treeNode6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            treeNode6.Name = "Knoten1";
            treeNode6.Text = "Einsatzmittel";
            treeNode7.Name = "Knoten3";
            treeNode7.Text = "MedicalCenter";
            treeNode8.Name = "Einsatzabschnitt 1";
            treeNode8.Text = "Einsatzabschnitt Nord";
            this.trvEinsatzkräfte.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode8});
            this.trvEinsatzkräfte.PathSeparator = "";
            this.trvEinsatzkräfte.Size = new System.Drawing.Size(265, 355);
            this.trvEinsatzkräfte.TabIndex = 38;
            this.trvEinsatzkräfte.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvEinsatzkräfte_AfterSelect);
            // 
            // pictNew_T3
            // 
            this.pictNew_T3.BackColor = System.Drawing.Color.Transparent;
            this.pictNew_T3.Enabled = false;
            this.pictNew_T3.Image = ((System.Drawing.Image)(resources.GetObject("pictNew_T3.Image")));
            this.pictNew_T3.Location = new System.Drawing.Point(16, 407);
            this.pictNew_T3.Name = "pictNew_T3";
            this.pictNew_T3.Size = new System.Drawing.Size(30, 30);
            this.pictNew_T3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictNew_T3.TabIndex = 141;
            this.pictNew_T3.TabStop = false;
            // 
            // gbxEinsatzkraft
            // 
            this.gbxEinsatzkraft.Controls.Add(this.pictVerwerfen_T3);
            this.gbxEinsatzkraft.Controls.Add(this.btnVerwerfen_T3);
            this.gbxEinsatzkraft.Controls.Add(this.lblInfo_T3);
            this.gbxEinsatzkraft.Controls.Add(this.tbxInfo_T3);
            this.gbxEinsatzkraft.Controls.Add(this.lblAbschnitt_T3);
            this.gbxEinsatzkraft.Controls.Add(this.cobxAbschnitt_T3);
            this.gbxEinsatzkraft.Controls.Add(this.cobxZuteilung_T3);
            this.gbxEinsatzkraft.Controls.Add(this.lblStatus_T3);
            this.gbxEinsatzkraft.Controls.Add(this.cobxStatus_T3);
            this.gbxEinsatzkraft.Controls.Add(this.lblFÜ_T3);
            this.gbxEinsatzkraft.Controls.Add(this.cobxFÜ_T3);
            this.gbxEinsatzkraft.Controls.Add(this.lblVorname_T3);
            this.gbxEinsatzkraft.Controls.Add(this.tbxVorname_T3);
            this.gbxEinsatzkraft.Controls.Add(this.lblMED_T3);
            this.gbxEinsatzkraft.Controls.Add(this.cobxMED_T3);
            this.gbxEinsatzkraft.Controls.Add(this.lblTELmobil_T3);
            this.gbxEinsatzkraft.Controls.Add(this.tbxTELmobil_T3);
            this.gbxEinsatzkraft.Controls.Add(this.lblTELprivat_T3);
            this.gbxEinsatzkraft.Controls.Add(this.tbxTELprivat_T3);
            this.gbxEinsatzkraft.Controls.Add(this.pictSave_T3);
            this.gbxEinsatzkraft.Controls.Add(this.btnSave_T3);
            this.gbxEinsatzkraft.Controls.Add(this.lblID_T3);
            this.gbxEinsatzkraft.Controls.Add(this.lblTELdienst_T3);
            this.gbxEinsatzkraft.Controls.Add(this.lblName_T3);
            this.gbxEinsatzkraft.Controls.Add(this.tbxTELdienst_T3);
            this.gbxEinsatzkraft.Controls.Add(this.tbxName_T3);
            this.gbxEinsatzkraft.Location = new System.Drawing.Point(274, 9);
            this.gbxEinsatzkraft.Name = "gbxEinsatzkraft";
            this.gbxEinsatzkraft.Size = new System.Drawing.Size(320, 438);
            this.gbxEinsatzkraft.TabIndex = 164;
            this.gbxEinsatzkraft.TabStop = false;
            this.gbxEinsatzkraft.Text = "Einsatzkraft";
            // 
            // pictVerwerfen_T3
            // 
            this.pictVerwerfen_T3.BackColor = System.Drawing.Color.Transparent;
            this.pictVerwerfen_T3.Enabled = false;
            this.pictVerwerfen_T3.Image = global::ObroTia.Properties.Resources.Löschen;
            this.pictVerwerfen_T3.InitialImage = global::ObroTia.Properties.Resources.Löschen;
            this.pictVerwerfen_T3.Location = new System.Drawing.Point(24, 392);
            this.pictVerwerfen_T3.Name = "pictVerwerfen_T3";
            this.pictVerwerfen_T3.Size = new System.Drawing.Size(30, 30);
            this.pictVerwerfen_T3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictVerwerfen_T3.TabIndex = 243;
            this.pictVerwerfen_T3.TabStop = false;
            // 
            // btnVerwerfen_T3
            // 
            this.btnVerwerfen_T3.Location = new System.Drawing.Point(8, 382);
            this.btnVerwerfen_T3.Name = "btnVerwerfen_T3";
            this.btnVerwerfen_T3.Size = new System.Drawing.Size(150, 50);
            this.btnVerwerfen_T3.TabIndex = 213;
            this.btnVerwerfen_T3.TabStop = false;
            this.btnVerwerfen_T3.Text = "               verwerfen";
            this.btnVerwerfen_T3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVerwerfen_T3.UseVisualStyleBackColor = true;
            this.btnVerwerfen_T3.Visible = false;
            this.btnVerwerfen_T3.Click += new System.EventHandler(this.btnVerwerfen_T3_Click);
            // 
            // lblInfo_T3
            // 
            this.lblInfo_T3.AutoSize = true;
            this.lblInfo_T3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblInfo_T3.Enabled = false;
            this.lblInfo_T3.Location = new System.Drawing.Point(26, 359);
            this.lblInfo_T3.Name = "lblInfo_T3";
            this.lblInfo_T3.Size = new System.Drawing.Size(25, 13);
            this.lblInfo_T3.TabIndex = 241;
            this.lblInfo_T3.Text = "Info";
            // 
            // tbxInfo_T3
            // 
            this.tbxInfo_T3.Location = new System.Drawing.Point(6, 356);
            this.tbxInfo_T3.Name = "tbxInfo_T3";
            this.tbxInfo_T3.Size = new System.Drawing.Size(308, 20);
            this.tbxInfo_T3.TabIndex = 211;
            this.tbxInfo_T3.TextChanged += new System.EventHandler(this.tbxInfo_T3_TextChanged);
            // 
            // lblAbschnitt_T3
            // 
            this.lblAbschnitt_T3.AutoSize = true;
            this.lblAbschnitt_T3.BackColor = System.Drawing.SystemColors.Control;
            this.lblAbschnitt_T3.Enabled = false;
            this.lblAbschnitt_T3.Location = new System.Drawing.Point(26, 184);
            this.lblAbschnitt_T3.Name = "lblAbschnitt_T3";
            this.lblAbschnitt_T3.Size = new System.Drawing.Size(84, 13);
            this.lblAbschnitt_T3.TabIndex = 238;
            this.lblAbschnitt_T3.Text = "Einsatzabschnitt";
            // 
            // cobxAbschnitt_T3
            // 
            this.cobxAbschnitt_T3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxAbschnitt_T3.FormattingEnabled = true;
            this.cobxAbschnitt_T3.Location = new System.Drawing.Point(6, 181);
            this.cobxAbschnitt_T3.Name = "cobxAbschnitt_T3";
            this.cobxAbschnitt_T3.Size = new System.Drawing.Size(201, 21);
            this.cobxAbschnitt_T3.TabIndex = 205;
            this.cobxAbschnitt_T3.SelectedIndexChanged += new System.EventHandler(this.cobxAbschnitt_T3_SelectedIndexChanged);
            // 
            // cobxZuteilung_T3
            // 
            this.cobxZuteilung_T3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxZuteilung_T3.Enabled = false;
            this.cobxZuteilung_T3.FormattingEnabled = true;
            this.cobxZuteilung_T3.Items.AddRange(new object[] {
            "keine Angabe",
            "Notarzt",
            "Arzt",
            "Notfallsanitäter",
            "Rettungsassistent",
            "Rettungssanitäter",
            "Rettungshelfer",
            "Sanitäter",
            "Sanitätshelfer",
            "Ersthelfer",
            "sonstige Qualifikation"});
            this.cobxZuteilung_T3.Location = new System.Drawing.Point(6, 235);
            this.cobxZuteilung_T3.Name = "cobxZuteilung_T3";
            this.cobxZuteilung_T3.Size = new System.Drawing.Size(201, 21);
            this.cobxZuteilung_T3.TabIndex = 207;
            // 
            // lblStatus_T3
            // 
            this.lblStatus_T3.AutoSize = true;
            this.lblStatus_T3.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatus_T3.Enabled = false;
            this.lblStatus_T3.Location = new System.Drawing.Point(26, 211);
            this.lblStatus_T3.Name = "lblStatus_T3";
            this.lblStatus_T3.Size = new System.Drawing.Size(37, 13);
            this.lblStatus_T3.TabIndex = 232;
            this.lblStatus_T3.Text = "Status";
            // 
            // cobxStatus_T3
            // 
            this.cobxStatus_T3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxStatus_T3.Enabled = false;
            this.cobxStatus_T3.FormattingEnabled = true;
            this.cobxStatus_T3.Items.AddRange(new object[] {
            "im Dienst (Einsatzabschnitt)",
            "im Dienst (Einsatzmittel)",
            "im Dienst (MedicalCenter)",
            "im Dienst (frei)"});
            this.cobxStatus_T3.Location = new System.Drawing.Point(6, 208);
            this.cobxStatus_T3.Name = "cobxStatus_T3";
            this.cobxStatus_T3.Size = new System.Drawing.Size(201, 21);
            this.cobxStatus_T3.TabIndex = 206;
            this.cobxStatus_T3.SelectedIndexChanged += new System.EventHandler(this.cobxStatus_T3_SelectedIndexChanged);
            // 
            // lblFÜ_T3
            // 
            this.lblFÜ_T3.AutoSize = true;
            this.lblFÜ_T3.BackColor = System.Drawing.SystemColors.Control;
            this.lblFÜ_T3.Enabled = false;
            this.lblFÜ_T3.Location = new System.Drawing.Point(26, 146);
            this.lblFÜ_T3.Name = "lblFÜ_T3";
            this.lblFÜ_T3.Size = new System.Drawing.Size(89, 13);
            this.lblFÜ_T3.TabIndex = 230;
            this.lblFÜ_T3.Text = "takt. Qualifikation";
            // 
            // cobxFÜ_T3
            // 
            this.cobxFÜ_T3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxFÜ_T3.FormattingEnabled = true;
            this.cobxFÜ_T3.Items.AddRange(new object[] {
            "keine Angabe",
            "Verbandsführer",
            "Zugführer",
            "Gruppenführer",
            "Truppführer",
            "Helfer"});
            this.cobxFÜ_T3.Location = new System.Drawing.Point(6, 143);
            this.cobxFÜ_T3.Name = "cobxFÜ_T3";
            this.cobxFÜ_T3.Size = new System.Drawing.Size(201, 21);
            this.cobxFÜ_T3.TabIndex = 204;
            this.cobxFÜ_T3.SelectedIndexChanged += new System.EventHandler(this.cobxFÜ_T3_SelectedIndexChanged);
            // 
            // lblVorname_T3
            // 
            this.lblVorname_T3.AutoSize = true;
            this.lblVorname_T3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblVorname_T3.Enabled = false;
            this.lblVorname_T3.Location = new System.Drawing.Point(26, 74);
            this.lblVorname_T3.Name = "lblVorname_T3";
            this.lblVorname_T3.Size = new System.Drawing.Size(49, 13);
            this.lblVorname_T3.TabIndex = 229;
            this.lblVorname_T3.Text = "Vorname";
            // 
            // tbxVorname_T3
            // 
            this.tbxVorname_T3.Location = new System.Drawing.Point(6, 71);
            this.tbxVorname_T3.Name = "tbxVorname_T3";
            this.tbxVorname_T3.Size = new System.Drawing.Size(308, 20);
            this.tbxVorname_T3.TabIndex = 202;
            this.tbxVorname_T3.TextChanged += new System.EventHandler(this.tbxVorname_T3_TextChanged);
            // 
            // lblMED_T3
            // 
            this.lblMED_T3.AutoSize = true;
            this.lblMED_T3.BackColor = System.Drawing.SystemColors.Control;
            this.lblMED_T3.Enabled = false;
            this.lblMED_T3.Location = new System.Drawing.Point(26, 118);
            this.lblMED_T3.Name = "lblMED_T3";
            this.lblMED_T3.Size = new System.Drawing.Size(91, 13);
            this.lblMED_T3.TabIndex = 226;
            this.lblMED_T3.Text = "med. Qualifikation";
            // 
            // cobxMED_T3
            // 
            this.cobxMED_T3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobxMED_T3.FormattingEnabled = true;
            this.cobxMED_T3.Items.AddRange(new object[] {
            "keine Angabe",
            "Notarzt",
            "Arzt",
            "Notfallsanitäter",
            "Rettungsassistent",
            "Rettungssanitäter",
            "Rettungshelfer",
            "Sanitäter",
            "Sanitätshelfer",
            "Ersthelfer",
            "sonstige Qualifikation"});
            this.cobxMED_T3.Location = new System.Drawing.Point(6, 115);
            this.cobxMED_T3.Name = "cobxMED_T3";
            this.cobxMED_T3.Size = new System.Drawing.Size(201, 21);
            this.cobxMED_T3.TabIndex = 203;
            this.cobxMED_T3.SelectedIndexChanged += new System.EventHandler(this.cobxMED_T3_SelectedIndexChanged);
            // 
            // lblTELmobil_T3
            // 
            this.lblTELmobil_T3.AutoSize = true;
            this.lblTELmobil_T3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTELmobil_T3.Enabled = false;
            this.lblTELmobil_T3.Location = new System.Drawing.Point(26, 300);
            this.lblTELmobil_T3.Name = "lblTELmobil_T3";
            this.lblTELmobil_T3.Size = new System.Drawing.Size(76, 13);
            this.lblTELmobil_T3.TabIndex = 225;
            this.lblTELmobil_T3.Text = "Telefon (mobil)";
            // 
            // tbxTELmobil_T3
            // 
            this.tbxTELmobil_T3.Location = new System.Drawing.Point(6, 297);
            this.tbxTELmobil_T3.Name = "tbxTELmobil_T3";
            this.tbxTELmobil_T3.Size = new System.Drawing.Size(201, 20);
            this.tbxTELmobil_T3.TabIndex = 209;
            this.tbxTELmobil_T3.TextChanged += new System.EventHandler(this.tbxTELmobil_T3_TextChanged);
            // 
            // lblTELprivat_T3
            // 
            this.lblTELprivat_T3.AutoSize = true;
            this.lblTELprivat_T3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTELprivat_T3.Enabled = false;
            this.lblTELprivat_T3.Location = new System.Drawing.Point(26, 274);
            this.lblTELprivat_T3.Name = "lblTELprivat_T3";
            this.lblTELprivat_T3.Size = new System.Drawing.Size(78, 13);
            this.lblTELprivat_T3.TabIndex = 223;
            this.lblTELprivat_T3.Text = "Telefon (privat)";
            // 
            // tbxTELprivat_T3
            // 
            this.tbxTELprivat_T3.Location = new System.Drawing.Point(6, 271);
            this.tbxTELprivat_T3.Name = "tbxTELprivat_T3";
            this.tbxTELprivat_T3.Size = new System.Drawing.Size(201, 20);
            this.tbxTELprivat_T3.TabIndex = 208;
            this.tbxTELprivat_T3.TextChanged += new System.EventHandler(this.tbxTELprivat_T3_TextChanged);
            // 
            // pictSave_T3
            // 
            this.pictSave_T3.BackColor = System.Drawing.Color.Transparent;
            this.pictSave_T3.Enabled = false;
            this.pictSave_T3.Image = ((System.Drawing.Image)(resources.GetObject("pictSave_T3.Image")));
            this.pictSave_T3.Location = new System.Drawing.Point(180, 392);
            this.pictSave_T3.Name = "pictSave_T3";
            this.pictSave_T3.Size = new System.Drawing.Size(30, 30);
            this.pictSave_T3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictSave_T3.TabIndex = 217;
            this.pictSave_T3.TabStop = false;
            // 
            // btnSave_T3
            // 
            this.btnSave_T3.Location = new System.Drawing.Point(164, 382);
            this.btnSave_T3.Name = "btnSave_T3";
            this.btnSave_T3.Size = new System.Drawing.Size(150, 50);
            this.btnSave_T3.TabIndex = 212;
            this.btnSave_T3.Text = "               Speichern";
            this.btnSave_T3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave_T3.UseVisualStyleBackColor = true;
            this.btnSave_T3.Click += new System.EventHandler(this.btnSave_T3_Click);
            // 
            // lblID_T3
            // 
            this.lblID_T3.Location = new System.Drawing.Point(233, 19);
            this.lblID_T3.Name = "lblID_T3";
            this.lblID_T3.ReadOnly = true;
            this.lblID_T3.Size = new System.Drawing.Size(81, 20);
            this.lblID_T3.TabIndex = 160;
            this.lblID_T3.TabStop = false;
            // 
            // lblTELdienst_T3
            // 
            this.lblTELdienst_T3.AutoSize = true;
            this.lblTELdienst_T3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblTELdienst_T3.Enabled = false;
            this.lblTELdienst_T3.Location = new System.Drawing.Point(26, 326);
            this.lblTELdienst_T3.Name = "lblTELdienst_T3";
            this.lblTELdienst_T3.Size = new System.Drawing.Size(80, 13);
            this.lblTELdienst_T3.TabIndex = 165;
            this.lblTELdienst_T3.Text = "Telefon (dienst)";
            // 
            // lblName_T3
            // 
            this.lblName_T3.AutoSize = true;
            this.lblName_T3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblName_T3.Enabled = false;
            this.lblName_T3.Location = new System.Drawing.Point(26, 48);
            this.lblName_T3.Name = "lblName_T3";
            this.lblName_T3.Size = new System.Drawing.Size(35, 13);
            this.lblName_T3.TabIndex = 159;
            this.lblName_T3.Text = "Name";
            // 
            // tbxTELdienst_T3
            // 
            this.tbxTELdienst_T3.Location = new System.Drawing.Point(6, 323);
            this.tbxTELdienst_T3.Name = "tbxTELdienst_T3";
            this.tbxTELdienst_T3.Size = new System.Drawing.Size(201, 20);
            this.tbxTELdienst_T3.TabIndex = 210;
            this.tbxTELdienst_T3.TextChanged += new System.EventHandler(this.tbxTELdienst_T3_TextChanged);
            // 
            // tbxName_T3
            // 
            this.tbxName_T3.Location = new System.Drawing.Point(6, 45);
            this.tbxName_T3.Name = "tbxName_T3";
            this.tbxName_T3.Size = new System.Drawing.Size(308, 20);
            this.tbxName_T3.TabIndex = 201;
            this.tbxName_T3.TextChanged += new System.EventHandler(this.tbxName_T3_TextChanged);
            // 
            // btnNew_T3
            // 
            this.btnNew_T3.Location = new System.Drawing.Point(0, 397);
            this.btnNew_T3.Name = "btnNew_T3";
            this.btnNew_T3.Size = new System.Drawing.Size(267, 50);
            this.btnNew_T3.TabIndex = 140;
            this.btnNew_T3.Text = "                Einsatzkraft";
            this.btnNew_T3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew_T3.UseVisualStyleBackColor = true;
            this.btnNew_T3.Click += new System.EventHandler(this.btnNew_T3_Click);
            // 
            // pictEinsatzkräfte
            // 
            this.pictEinsatzkräfte.BackColor = System.Drawing.Color.Transparent;
            this.pictEinsatzkräfte.Enabled = false;
            this.pictEinsatzkräfte.Image = ((System.Drawing.Image)(resources.GetObject("pictEinsatzkräfte.Image")));
            this.pictEinsatzkräfte.Location = new System.Drawing.Point(474, 22);
            this.pictEinsatzkräfte.Name = "pictEinsatzkräfte";
            this.pictEinsatzkräfte.Size = new System.Drawing.Size(30, 30);
            this.pictEinsatzkräfte.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictEinsatzkräfte.TabIndex = 162;
            this.pictEinsatzkräfte.TabStop = false;
            // 
            // Kräftemanagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 513);
            this.Controls.Add(this.pictEinsatzkräfte);
            this.Controls.Add(this.btnEinsatzkräfte);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.panEK);
            this.Controls.Add(this.panEAEMMC);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(636, 552);
            this.MinimumSize = new System.Drawing.Size(636, 552);
            this.Name = "Kräftemanagement";
            this.Text = "Kräftemanagement";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Kräftemanagement_FormClosing);
            this.Load += new System.EventHandler(this.Kräftemanagement_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Kräftemanagement_KeyPress);
            this.gbxEinsatzabschnitt.ResumeLayout(false);
            this.gbxEinsatzabschnitt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictAD_T0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSave_T0)).EndInit();
            this.gbxEinsatzmittel.ResumeLayout(false);
            this.gbxEinsatzmittel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictAD_T2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSave_T2)).EndInit();
            this.gbxMedicalCenter.ResumeLayout(false);
            this.gbxMedicalCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictAD_T1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSave_T1)).EndInit();
            this.panEAEMMC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictNew)).EndInit();
            this.panEK.ResumeLayout(false);
            this.panEK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictNew_T3)).EndInit();
            this.gbxEinsatzkraft.ResumeLayout(false);
            this.gbxEinsatzkraft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictVerwerfen_T3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSave_T3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEinsatzkräfte)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.PictureBox pictNew;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.PictureBox pictEinsatzkräfte;
        private System.Windows.Forms.Button btnEinsatzkräfte;
        private System.Windows.Forms.GroupBox gbxEinsatzabschnitt;
        private System.Windows.Forms.GroupBox gbxEinsatzmittel;
        private System.Windows.Forms.GroupBox gbxMedicalCenter;
        private System.Windows.Forms.Label lblTelefon2_T0;
        public System.Windows.Forms.TextBox tbxTelefon2_T0;
        private System.Windows.Forms.Label lblTelefon1_T0;
        public System.Windows.Forms.TextBox tbxTelefon1_T0;
        private System.Windows.Forms.Label lblFunk2_T0;
        private System.Windows.Forms.Label lblFunk1_T0;
        private System.Windows.Forms.Label lblFunk4_T0;
        private System.Windows.Forms.Label lblFunk3_T0;
        private System.Windows.Forms.Label lblstvLeiter_T0;
        public System.Windows.Forms.ComboBox cobxstvLeiter_T0;
        public System.Windows.Forms.TextBox lblID_T0;
        private System.Windows.Forms.Label lblLeiter_T0;
        public System.Windows.Forms.ComboBox cobxLeiter_T0;
        private System.Windows.Forms.Label lblFunkruf_T0;
        public System.Windows.Forms.TextBox tbxFunkruf_T0;
        private System.Windows.Forms.Label lblName_T0;
        public System.Windows.Forms.TextBox tbxName_T0;
        private System.Windows.Forms.ComboBox cobxFunk1_T0;
        private System.Windows.Forms.ComboBox cobxFunk4_T0;
        private System.Windows.Forms.ComboBox cobxFunk2_T0;
        private System.Windows.Forms.ComboBox cobxFunk3_T0;
        private System.Windows.Forms.PictureBox pictAD_T0;
        private System.Windows.Forms.Button btnAD_T0;
        private System.Windows.Forms.PictureBox pictSave_T0;
        private System.Windows.Forms.Button btnSave_T0;
        public System.Windows.Forms.TreeView trvAbschnitte;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.PictureBox pictAD_T1;
        private System.Windows.Forms.Button btnAD_T1;
        private System.Windows.Forms.Label lblFunk2_T1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        public System.Windows.Forms.TextBox lblID_T1;
        public System.Windows.Forms.TextBox tbxPlätze3_T1;
        public System.Windows.Forms.TextBox tbxPlätze2_T1;
        public System.Windows.Forms.TextBox tbxPlätze1_T1;
        private System.Windows.Forms.Label lblFunk1_T1;
        private System.Windows.Forms.PictureBox pictSave_T1;
        private System.Windows.Forms.Button btnSave_T1;
        private System.Windows.Forms.Label lblName_T1;
        public System.Windows.Forms.TextBox tbxName_T1;
        private System.Windows.Forms.ComboBox cobxFunk1_T1;
        private System.Windows.Forms.ComboBox cobxFunk2_T1;
        private System.Windows.Forms.Label lblISSI_T2;
        public System.Windows.Forms.TextBox tbxISSI_T2;
        private System.Windows.Forms.Label lblFMS_T2;
        public System.Windows.Forms.TextBox tbxFMS_T2;
        private System.Windows.Forms.PictureBox pictAD_T2;
        private System.Windows.Forms.Button btnAD_T2;
        private System.Windows.Forms.PictureBox pictSave_T2;
        private System.Windows.Forms.Button btnSave_T2;
        public System.Windows.Forms.TextBox lblStatus_T2;
        public System.Windows.Forms.TextBox lblID_T2;
        public System.Windows.Forms.CheckBox cbxTransport_T2;
        private System.Windows.Forms.Label lblMelder_T2;
        private System.Windows.Forms.Label lblFunk2_T2;
        private System.Windows.Forms.Label lblFunk1_T2;
        private System.Windows.Forms.Label lblTyp_T2;
        private System.Windows.Forms.Label lblFunkruf_T2;
        public System.Windows.Forms.TextBox tbxMelder_T2;
        private System.Windows.Forms.ComboBox cobxTyp_T2;
        private System.Windows.Forms.ComboBox cobxFunk1_T2;
        private System.Windows.Forms.ComboBox cobxFunk2_T2;
        public System.Windows.Forms.TextBox tbxFunkruf_T2;
        private System.Windows.Forms.Label lblQualifikation_T2;
        private System.Windows.Forms.ComboBox cobxQualifikation_T2;
        private System.Windows.Forms.Label lblQualifikation_T1;
        private System.Windows.Forms.ComboBox cobxQualifikation_T1;
        private System.Windows.Forms.Panel panEAEMMC;
        private System.Windows.Forms.Panel panEK;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cobxGruppierung;
        public System.Windows.Forms.TreeView trvEinsatzkräfte;
        private System.Windows.Forms.PictureBox pictNew_T3;
        private System.Windows.Forms.GroupBox gbxEinsatzkraft;
        private System.Windows.Forms.Label lblMED_T3;
        private System.Windows.Forms.ComboBox cobxMED_T3;
        private System.Windows.Forms.Label lblTELmobil_T3;
        public System.Windows.Forms.TextBox tbxTELmobil_T3;
        private System.Windows.Forms.Label lblTELprivat_T3;
        public System.Windows.Forms.TextBox tbxTELprivat_T3;
        private System.Windows.Forms.PictureBox pictSave_T3;
        private System.Windows.Forms.Button btnSave_T3;
        public System.Windows.Forms.TextBox lblID_T3;
        private System.Windows.Forms.Label lblTELdienst_T3;
        private System.Windows.Forms.Label lblName_T3;
        public System.Windows.Forms.TextBox tbxTELdienst_T3;
        public System.Windows.Forms.TextBox tbxName_T3;
        private System.Windows.Forms.Button btnNew_T3;
        private System.Windows.Forms.Label lblInfo_T3;
        public System.Windows.Forms.TextBox tbxInfo_T3;
        private System.Windows.Forms.Label lblAbschnitt_T3;
        private System.Windows.Forms.ComboBox cobxAbschnitt_T3;
        private System.Windows.Forms.ComboBox cobxZuteilung_T3;
        private System.Windows.Forms.Label lblStatus_T3;
        private System.Windows.Forms.ComboBox cobxStatus_T3;
        private System.Windows.Forms.Label lblFÜ_T3;
        private System.Windows.Forms.ComboBox cobxFÜ_T3;
        private System.Windows.Forms.Label lblVorname_T3;
        public System.Windows.Forms.TextBox tbxVorname_T3;
        private System.Windows.Forms.PictureBox pictVerwerfen_T3;
        private System.Windows.Forms.Button btnVerwerfen_T3;
    }
}
