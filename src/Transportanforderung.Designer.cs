namespace ObroTia
{
    partial class Transportanforderung
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transportanforderung));
            this.rbExtern = new System.Windows.Forms.RadioButton();
            this.rbIntern = new System.Windows.Forms.RadioButton();
            this.panExtern = new System.Windows.Forms.Panel();
            this.E_cobxAnfahrt = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.E_cbxInfo = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.E_cobxZiel = new System.Windows.Forms.ComboBox();
            this.cbxSoSi = new System.Windows.Forms.CheckBox();
            this.E_pictEMzuweis = new System.Windows.Forms.PictureBox();
            this.E_btnEMzuweis = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxRTH = new System.Windows.Forms.CheckBox();
            this.E_lblDiagnose = new System.Windows.Forms.Label();
            this.cbxNAW = new System.Windows.Forms.CheckBox();
            this.E_lblSignal = new System.Windows.Forms.Label();
            this.cbxNEF = new System.Windows.Forms.CheckBox();
            this.E_lblGebDat = new System.Windows.Forms.Label();
            this.cbxRTW = new System.Windows.Forms.CheckBox();
            this.E_lblName = new System.Windows.Forms.Label();
            this.cbxTaxi = new System.Windows.Forms.CheckBox();
            this.E_lblPid = new System.Windows.Forms.Label();
            this.cbxKTW = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panIntern = new System.Windows.Forms.Panel();
            this.I_cbxSoSi = new System.Windows.Forms.CheckBox();
            this.I_cobxStart = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.I_cbxInfo = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.I_cobxZiel = new System.Windows.Forms.ComboBox();
            this.rbSan = new System.Windows.Forms.RadioButton();
            this.rbRH = new System.Windows.Forms.RadioButton();
            this.rbRS = new System.Windows.Forms.RadioButton();
            this.rbRA = new System.Windows.Forms.RadioButton();
            this.rbNS = new System.Windows.Forms.RadioButton();
            this.rbNA = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.I_pictEMzuweis = new System.Windows.Forms.PictureBox();
            this.I_btnEMzuweis = new System.Windows.Forms.Button();
            this.I_lblDiagnose = new System.Windows.Forms.Label();
            this.I_lblSignal = new System.Windows.Forms.Label();
            this.I_lblGebDat = new System.Windows.Forms.Label();
            this.I_lblName = new System.Windows.Forms.Label();
            this.I_lblPid = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panExtern.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.E_pictEMzuweis)).BeginInit();
            this.panIntern.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.I_pictEMzuweis)).BeginInit();
            this.SuspendLayout();
            // 
            // rbExtern
            // 
            this.rbExtern.AutoSize = true;
            this.rbExtern.Checked = true;
            this.rbExtern.Location = new System.Drawing.Point(435, 12);
            this.rbExtern.Name = "rbExtern";
            this.rbExtern.Size = new System.Drawing.Size(186, 17);
            this.rbExtern.TabIndex = 36;
            this.rbExtern.TabStop = true;
            this.rbExtern.Text = "externer Transport [Kliniktransport]";
            this.rbExtern.UseVisualStyleBackColor = true;
            this.rbExtern.CheckedChanged += new System.EventHandler(this.rbExtern_CheckedChanged);
            // 
            // rbIntern
            // 
            this.rbIntern.AutoSize = true;
            this.rbIntern.Location = new System.Drawing.Point(435, 34);
            this.rbIntern.Name = "rbIntern";
            this.rbIntern.Size = new System.Drawing.Size(108, 17);
            this.rbIntern.TabIndex = 37;
            this.rbIntern.Text = "interner Transport";
            this.rbIntern.UseVisualStyleBackColor = true;
            this.rbIntern.CheckedChanged += new System.EventHandler(this.rbIntern_CheckedChanged);
            // 
            // panExtern
            // 
            this.panExtern.Controls.Add(this.E_cobxAnfahrt);
            this.panExtern.Controls.Add(this.label16);
            this.panExtern.Controls.Add(this.E_cbxInfo);
            this.panExtern.Controls.Add(this.label9);
            this.panExtern.Controls.Add(this.E_cobxZiel);
            this.panExtern.Controls.Add(this.cbxSoSi);
            this.panExtern.Controls.Add(this.E_pictEMzuweis);
            this.panExtern.Controls.Add(this.E_btnEMzuweis);
            this.panExtern.Controls.Add(this.label1);
            this.panExtern.Controls.Add(this.cbxRTH);
            this.panExtern.Controls.Add(this.E_lblDiagnose);
            this.panExtern.Controls.Add(this.cbxNAW);
            this.panExtern.Controls.Add(this.E_lblSignal);
            this.panExtern.Controls.Add(this.cbxNEF);
            this.panExtern.Controls.Add(this.E_lblGebDat);
            this.panExtern.Controls.Add(this.cbxRTW);
            this.panExtern.Controls.Add(this.E_lblName);
            this.panExtern.Controls.Add(this.cbxTaxi);
            this.panExtern.Controls.Add(this.E_lblPid);
            this.panExtern.Controls.Add(this.cbxKTW);
            this.panExtern.Controls.Add(this.label3);
            this.panExtern.Location = new System.Drawing.Point(12, 67);
            this.panExtern.Name = "panExtern";
            this.panExtern.Size = new System.Drawing.Size(647, 294);
            this.panExtern.TabIndex = 38;
            // 
            // E_cobxAnfahrt
            // 
            this.E_cobxAnfahrt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.E_cobxAnfahrt.FormattingEnabled = true;
            this.E_cobxAnfahrt.Location = new System.Drawing.Point(390, 137);
            this.E_cobxAnfahrt.Name = "E_cobxAnfahrt";
            this.E_cobxAnfahrt.Size = new System.Drawing.Size(254, 21);
            this.E_cobxAnfahrt.TabIndex = 68;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(387, 121);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 13);
            this.label16.TabIndex = 67;
            this.label16.Text = "Anfahrtspunkt:";
            // 
            // E_cbxInfo
            // 
            this.E_cbxInfo.AutoSize = true;
            this.E_cbxInfo.BackColor = System.Drawing.Color.Transparent;
            this.E_cbxInfo.Location = new System.Drawing.Point(401, 201);
            this.E_cbxInfo.Name = "E_cbxInfo";
            this.E_cbxInfo.Size = new System.Drawing.Size(68, 17);
            this.E_cbxInfo.TabIndex = 66;
            this.E_cbxInfo.Text = "informiert";
            this.E_cbxInfo.UseVisualStyleBackColor = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(387, 162);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(51, 13);
            this.label9.TabIndex = 65;
            this.label9.Text = "Zielklinik:";
            // 
            // E_cobxZiel
            // 
            this.E_cobxZiel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.E_cobxZiel.FormattingEnabled = true;
            this.E_cobxZiel.Location = new System.Drawing.Point(390, 178);
            this.E_cobxZiel.Name = "E_cobxZiel";
            this.E_cobxZiel.Size = new System.Drawing.Size(254, 21);
            this.E_cobxZiel.TabIndex = 64;
            // 
            // cbxSoSi
            // 
            this.cbxSoSi.AutoSize = true;
            this.cbxSoSi.BackColor = System.Drawing.Color.Transparent;
            this.cbxSoSi.Location = new System.Drawing.Point(95, 120);
            this.cbxSoSi.Name = "cbxSoSi";
            this.cbxSoSi.Size = new System.Drawing.Size(48, 17);
            this.cbxSoSi.TabIndex = 63;
            this.cbxSoSi.Text = "SoSi";
            this.cbxSoSi.UseVisualStyleBackColor = false;
            this.cbxSoSi.CheckedChanged += new System.EventHandler(this.cbxSoSi_CheckedChanged);
            // 
            // E_pictEMzuweis
            // 
            this.E_pictEMzuweis.BackColor = System.Drawing.Color.Transparent;
            this.E_pictEMzuweis.Enabled = false;
            this.E_pictEMzuweis.Image = ((System.Drawing.Image)(resources.GetObject("E_pictEMzuweis.Image")));
            this.E_pictEMzuweis.Location = new System.Drawing.Point(510, 251);
            this.E_pictEMzuweis.Name = "E_pictEMzuweis";
            this.E_pictEMzuweis.Size = new System.Drawing.Size(30, 30);
            this.E_pictEMzuweis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.E_pictEMzuweis.TabIndex = 62;
            this.E_pictEMzuweis.TabStop = false;
            // 
            // E_btnEMzuweis
            // 
            this.E_btnEMzuweis.Location = new System.Drawing.Point(494, 241);
            this.E_btnEMzuweis.Name = "E_btnEMzuweis";
            this.E_btnEMzuweis.Size = new System.Drawing.Size(150, 50);
            this.E_btnEMzuweis.TabIndex = 61;
            this.E_btnEMzuweis.TabStop = false;
            this.E_btnEMzuweis.Text = "                Transport                               anfordern";
            this.E_btnEMzuweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.E_btnEMzuweis.UseVisualStyleBackColor = true;
            this.E_btnEMzuweis.Click += new System.EventHandler(this.E_btnEMzuweis_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Rettungsmittel:";
            // 
            // cbxRTH
            // 
            this.cbxRTH.AutoSize = true;
            this.cbxRTH.Location = new System.Drawing.Point(16, 139);
            this.cbxRTH.Name = "cbxRTH";
            this.cbxRTH.Size = new System.Drawing.Size(166, 17);
            this.cbxRTH.TabIndex = 0;
            this.cbxRTH.Text = "Rettungshubschrauber [RTH]";
            this.cbxRTH.UseVisualStyleBackColor = true;
            this.cbxRTH.CheckedChanged += new System.EventHandler(this.cbxRTH_CheckedChanged);
            // 
            // E_lblDiagnose
            // 
            this.E_lblDiagnose.Location = new System.Drawing.Point(3, 78);
            this.E_lblDiagnose.Name = "E_lblDiagnose";
            this.E_lblDiagnose.Size = new System.Drawing.Size(373, 31);
            this.E_lblDiagnose.TabIndex = 23;
            this.E_lblDiagnose.Text = "Schnittwunde am kleinen Finger, Nähpflichtig";
            // 
            // cbxNAW
            // 
            this.cbxNAW.AutoSize = true;
            this.cbxNAW.Location = new System.Drawing.Point(16, 162);
            this.cbxNAW.Name = "cbxNAW";
            this.cbxNAW.Size = new System.Drawing.Size(127, 17);
            this.cbxNAW.TabIndex = 9;
            this.cbxNAW.Text = "Notarztwagen [NAW]";
            this.cbxNAW.UseVisualStyleBackColor = true;
            this.cbxNAW.CheckedChanged += new System.EventHandler(this.cbxNAW_CheckedChanged);
            // 
            // E_lblSignal
            // 
            this.E_lblSignal.AutoSize = true;
            this.E_lblSignal.Location = new System.Drawing.Point(3, 63);
            this.E_lblSignal.Name = "E_lblSignal";
            this.E_lblSignal.Size = new System.Drawing.Size(110, 13);
            this.E_lblSignal.TabIndex = 22;
            this.E_lblSignal.Text = "19 - sonst. chirurgisch";
            // 
            // cbxNEF
            // 
            this.cbxNEF.AutoSize = true;
            this.cbxNEF.Location = new System.Drawing.Point(16, 185);
            this.cbxNEF.Name = "cbxNEF";
            this.cbxNEF.Size = new System.Drawing.Size(164, 17);
            this.cbxNEF.TabIndex = 11;
            this.cbxNEF.Text = "Notarzteinsatzfahrzeug [NEF]";
            this.cbxNEF.UseVisualStyleBackColor = true;
            this.cbxNEF.CheckedChanged += new System.EventHandler(this.cbxNEF_CheckedChanged);
            // 
            // E_lblGebDat
            // 
            this.E_lblGebDat.AutoSize = true;
            this.E_lblGebDat.Location = new System.Drawing.Point(3, 40);
            this.E_lblGebDat.Name = "E_lblGebDat";
            this.E_lblGebDat.Size = new System.Drawing.Size(68, 13);
            this.E_lblGebDat.TabIndex = 21;
            this.E_lblGebDat.Text = "* 21.07.1993";
            // 
            // cbxRTW
            // 
            this.cbxRTW.AutoSize = true;
            this.cbxRTW.Location = new System.Drawing.Point(16, 208);
            this.cbxRTW.Name = "cbxRTW";
            this.cbxRTW.Size = new System.Drawing.Size(136, 17);
            this.cbxRTW.TabIndex = 13;
            this.cbxRTW.Text = "Rettungswagen [RTW]";
            this.cbxRTW.UseVisualStyleBackColor = true;
            // 
            // E_lblName
            // 
            this.E_lblName.AutoSize = true;
            this.E_lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E_lblName.Location = new System.Drawing.Point(3, 23);
            this.E_lblName.Name = "E_lblName";
            this.E_lblName.Size = new System.Drawing.Size(151, 16);
            this.E_lblName.TabIndex = 20;
            this.E_lblName.Text = "Mustermann, Erika";
            // 
            // cbxTaxi
            // 
            this.cbxTaxi.AutoSize = true;
            this.cbxTaxi.Location = new System.Drawing.Point(236, 139);
            this.cbxTaxi.Name = "cbxTaxi";
            this.cbxTaxi.Size = new System.Drawing.Size(46, 17);
            this.cbxTaxi.TabIndex = 18;
            this.cbxTaxi.Text = "Taxi";
            this.cbxTaxi.UseVisualStyleBackColor = true;
            this.cbxTaxi.CheckedChanged += new System.EventHandler(this.cbxTaxi_CheckedChanged);
            // 
            // E_lblPid
            // 
            this.E_lblPid.AutoSize = true;
            this.E_lblPid.Location = new System.Drawing.Point(3, 3);
            this.E_lblPid.Name = "E_lblPid";
            this.E_lblPid.Size = new System.Drawing.Size(34, 13);
            this.E_lblPid.TabIndex = 19;
            this.E_lblPid.Text = "Pid: 0";
            // 
            // cbxKTW
            // 
            this.cbxKTW.AutoSize = true;
            this.cbxKTW.Location = new System.Drawing.Point(16, 231);
            this.cbxKTW.Name = "cbxKTW";
            this.cbxKTW.Size = new System.Drawing.Size(173, 17);
            this.cbxKTW.TabIndex = 15;
            this.cbxKTW.Text = "Krankentransportwagen [KTW]";
            this.cbxKTW.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(223, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Sonstige:";
            // 
            // panIntern
            // 
            this.panIntern.Controls.Add(this.I_cbxSoSi);
            this.panIntern.Controls.Add(this.I_cobxStart);
            this.panIntern.Controls.Add(this.label17);
            this.panIntern.Controls.Add(this.I_cbxInfo);
            this.panIntern.Controls.Add(this.label18);
            this.panIntern.Controls.Add(this.I_cobxZiel);
            this.panIntern.Controls.Add(this.rbSan);
            this.panIntern.Controls.Add(this.rbRH);
            this.panIntern.Controls.Add(this.rbRS);
            this.panIntern.Controls.Add(this.rbRA);
            this.panIntern.Controls.Add(this.rbNS);
            this.panIntern.Controls.Add(this.rbNA);
            this.panIntern.Controls.Add(this.label15);
            this.panIntern.Controls.Add(this.I_pictEMzuweis);
            this.panIntern.Controls.Add(this.I_btnEMzuweis);
            this.panIntern.Controls.Add(this.I_lblDiagnose);
            this.panIntern.Controls.Add(this.I_lblSignal);
            this.panIntern.Controls.Add(this.I_lblGebDat);
            this.panIntern.Controls.Add(this.I_lblName);
            this.panIntern.Controls.Add(this.I_lblPid);
            this.panIntern.Location = new System.Drawing.Point(12, 405);
            this.panIntern.Name = "panIntern";
            this.panIntern.Size = new System.Drawing.Size(647, 294);
            this.panIntern.TabIndex = 39;
            // 
            // I_cbxSoSi
            // 
            this.I_cbxSoSi.AutoSize = true;
            this.I_cbxSoSi.BackColor = System.Drawing.Color.Transparent;
            this.I_cbxSoSi.Location = new System.Drawing.Point(95, 120);
            this.I_cbxSoSi.Name = "I_cbxSoSi";
            this.I_cbxSoSi.Size = new System.Drawing.Size(48, 17);
            this.I_cbxSoSi.TabIndex = 90;
            this.I_cbxSoSi.Text = "SoSi";
            this.I_cbxSoSi.UseVisualStyleBackColor = false;
            // 
            // I_cobxStart
            // 
            this.I_cobxStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.I_cobxStart.FormattingEnabled = true;
            this.I_cobxStart.Location = new System.Drawing.Point(390, 137);
            this.I_cobxStart.Name = "I_cobxStart";
            this.I_cobxStart.Size = new System.Drawing.Size(254, 21);
            this.I_cobxStart.TabIndex = 89;
            this.I_cobxStart.SelectedIndexChanged += new System.EventHandler(this.I_cobxStart_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(387, 121);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(32, 13);
            this.label17.TabIndex = 88;
            this.label17.Text = "Start:";
            // 
            // I_cbxInfo
            // 
            this.I_cbxInfo.AutoSize = true;
            this.I_cbxInfo.BackColor = System.Drawing.Color.Transparent;
            this.I_cbxInfo.Location = new System.Drawing.Point(401, 201);
            this.I_cbxInfo.Name = "I_cbxInfo";
            this.I_cbxInfo.Size = new System.Drawing.Size(68, 17);
            this.I_cbxInfo.TabIndex = 87;
            this.I_cbxInfo.Text = "informiert";
            this.I_cbxInfo.UseVisualStyleBackColor = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(387, 162);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(27, 13);
            this.label18.TabIndex = 86;
            this.label18.Text = "Ziel:";
            // 
            // I_cobxZiel
            // 
            this.I_cobxZiel.FormattingEnabled = true;
            this.I_cobxZiel.Location = new System.Drawing.Point(390, 178);
            this.I_cobxZiel.Name = "I_cobxZiel";
            this.I_cobxZiel.Size = new System.Drawing.Size(254, 21);
            this.I_cobxZiel.TabIndex = 85;
            // 
            // rbSan
            // 
            this.rbSan.AutoSize = true;
            this.rbSan.Checked = true;
            this.rbSan.Location = new System.Drawing.Point(16, 252);
            this.rbSan.Name = "rbSan";
            this.rbSan.Size = new System.Drawing.Size(95, 17);
            this.rbSan.TabIndex = 84;
            this.rbSan.TabStop = true;
            this.rbSan.Text = "Sanitäter [San]";
            this.rbSan.UseVisualStyleBackColor = true;
            // 
            // rbRH
            // 
            this.rbRH.AutoSize = true;
            this.rbRH.Location = new System.Drawing.Point(16, 229);
            this.rbRH.Name = "rbRH";
            this.rbRH.Size = new System.Drawing.Size(139, 17);
            this.rbRH.TabIndex = 83;
            this.rbRH.Text = "Rettungshelfer [RettHel]";
            this.rbRH.UseVisualStyleBackColor = true;
            // 
            // rbRS
            // 
            this.rbRS.AutoSize = true;
            this.rbRS.Location = new System.Drawing.Point(16, 206);
            this.rbRS.Name = "rbRS";
            this.rbRS.Size = new System.Drawing.Size(156, 17);
            this.rbRS.TabIndex = 82;
            this.rbRS.Text = "Rettungssanitäter [RettSan]";
            this.rbRS.UseVisualStyleBackColor = true;
            // 
            // rbRA
            // 
            this.rbRA.AutoSize = true;
            this.rbRA.Location = new System.Drawing.Point(16, 183);
            this.rbRA.Name = "rbRA";
            this.rbRA.Size = new System.Drawing.Size(155, 17);
            this.rbRA.TabIndex = 81;
            this.rbRA.Text = "Rettungsassistent [RettAss]";
            this.rbRA.UseVisualStyleBackColor = true;
            // 
            // rbNS
            // 
            this.rbNS.AutoSize = true;
            this.rbNS.Location = new System.Drawing.Point(16, 160);
            this.rbNS.Name = "rbNS";
            this.rbNS.Size = new System.Drawing.Size(140, 17);
            this.rbNS.TabIndex = 80;
            this.rbNS.Text = "Notfallsanitäter [NotSan]";
            this.rbNS.UseVisualStyleBackColor = true;
            // 
            // rbNA
            // 
            this.rbNA.AutoSize = true;
            this.rbNA.Location = new System.Drawing.Point(16, 137);
            this.rbNA.Name = "rbNA";
            this.rbNA.Size = new System.Drawing.Size(59, 17);
            this.rbNA.TabIndex = 79;
            this.rbNA.Text = "Notarzt";
            this.rbNA.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(4, 121);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 13);
            this.label15.TabIndex = 66;
            this.label15.Text = "Qualifikation:";
            // 
            // I_pictEMzuweis
            // 
            this.I_pictEMzuweis.BackColor = System.Drawing.Color.Transparent;
            this.I_pictEMzuweis.Enabled = false;
            this.I_pictEMzuweis.Image = ((System.Drawing.Image)(resources.GetObject("I_pictEMzuweis.Image")));
            this.I_pictEMzuweis.Location = new System.Drawing.Point(510, 251);
            this.I_pictEMzuweis.Name = "I_pictEMzuweis";
            this.I_pictEMzuweis.Size = new System.Drawing.Size(30, 30);
            this.I_pictEMzuweis.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.I_pictEMzuweis.TabIndex = 64;
            this.I_pictEMzuweis.TabStop = false;
            // 
            // I_btnEMzuweis
            // 
            this.I_btnEMzuweis.Enabled = false;
            this.I_btnEMzuweis.Location = new System.Drawing.Point(494, 241);
            this.I_btnEMzuweis.Name = "I_btnEMzuweis";
            this.I_btnEMzuweis.Size = new System.Drawing.Size(150, 50);
            this.I_btnEMzuweis.TabIndex = 63;
            this.I_btnEMzuweis.TabStop = false;
            this.I_btnEMzuweis.Text = "                Transport                               anfordern";
            this.I_btnEMzuweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.I_btnEMzuweis.UseVisualStyleBackColor = true;
            this.I_btnEMzuweis.Click += new System.EventHandler(this.I_btnEMzuweis_Click);
            // 
            // I_lblDiagnose
            // 
            this.I_lblDiagnose.Location = new System.Drawing.Point(3, 78);
            this.I_lblDiagnose.Name = "I_lblDiagnose";
            this.I_lblDiagnose.Size = new System.Drawing.Size(373, 31);
            this.I_lblDiagnose.TabIndex = 28;
            this.I_lblDiagnose.Text = "Schnittwunde am kleinen Finger, Nähpflichtig";
            // 
            // I_lblSignal
            // 
            this.I_lblSignal.AutoSize = true;
            this.I_lblSignal.Location = new System.Drawing.Point(3, 63);
            this.I_lblSignal.Name = "I_lblSignal";
            this.I_lblSignal.Size = new System.Drawing.Size(110, 13);
            this.I_lblSignal.TabIndex = 27;
            this.I_lblSignal.Text = "19 - sonst. chirurgisch";
            // 
            // I_lblGebDat
            // 
            this.I_lblGebDat.AutoSize = true;
            this.I_lblGebDat.Location = new System.Drawing.Point(3, 40);
            this.I_lblGebDat.Name = "I_lblGebDat";
            this.I_lblGebDat.Size = new System.Drawing.Size(68, 13);
            this.I_lblGebDat.TabIndex = 26;
            this.I_lblGebDat.Text = "* 21.07.1993";
            // 
            // I_lblName
            // 
            this.I_lblName.AutoSize = true;
            this.I_lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.I_lblName.Location = new System.Drawing.Point(3, 23);
            this.I_lblName.Name = "I_lblName";
            this.I_lblName.Size = new System.Drawing.Size(151, 16);
            this.I_lblName.TabIndex = 25;
            this.I_lblName.Text = "Mustermann, Erika";
            // 
            // I_lblPid
            // 
            this.I_lblPid.AutoSize = true;
            this.I_lblPid.Location = new System.Drawing.Point(3, 3);
            this.I_lblPid.Name = "I_lblPid";
            this.I_lblPid.Size = new System.Drawing.Size(34, 13);
            this.I_lblPid.TabIndex = 24;
            this.I_lblPid.Text = "Pid: 0";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 13);
            this.lblVersion.TabIndex = 34;
            this.lblVersion.Text = "ObroTia " + SANobjects.Version;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(267, 29);
            this.label2.TabIndex = 35;
            this.label2.Text = "Transportanforderung";
            // 
            // Transportanforderung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 733);
            this.Controls.Add(this.panIntern);
            this.Controls.Add(this.panExtern);
            this.Controls.Add(this.rbIntern);
            this.Controls.Add(this.rbExtern);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(687, 412);
            this.Name = "Transportanforderung";
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.Load += new System.EventHandler(this.Transportanforderung_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Transportanforderung_KeyPress);
            this.panExtern.ResumeLayout(false);
            this.panExtern.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.E_pictEMzuweis)).EndInit();
            this.panIntern.ResumeLayout(false);
            this.panIntern.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.I_pictEMzuweis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.RadioButton rbExtern;
        private System.Windows.Forms.RadioButton rbIntern;
        private System.Windows.Forms.Panel panExtern;
        private System.Windows.Forms.Panel panIntern;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox E_pictEMzuweis;
        private System.Windows.Forms.Button E_btnEMzuweis;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox I_pictEMzuweis;
        private System.Windows.Forms.Button I_btnEMzuweis;
        public System.Windows.Forms.Label E_lblDiagnose;
        public System.Windows.Forms.Label E_lblSignal;
        public System.Windows.Forms.Label E_lblGebDat;
        public System.Windows.Forms.Label E_lblName;
        public System.Windows.Forms.Label E_lblPid;
        public System.Windows.Forms.ComboBox E_cobxAnfahrt;
        public System.Windows.Forms.CheckBox cbxRTH;
        public System.Windows.Forms.CheckBox cbxNAW;
        public System.Windows.Forms.CheckBox cbxNEF;
        public System.Windows.Forms.CheckBox cbxRTW;
        public System.Windows.Forms.CheckBox cbxTaxi;
        public System.Windows.Forms.CheckBox cbxKTW;
        public System.Windows.Forms.CheckBox E_cbxInfo;
        public System.Windows.Forms.ComboBox E_cobxZiel;
        public System.Windows.Forms.CheckBox cbxSoSi;
        public System.Windows.Forms.ComboBox I_cobxStart;
        public System.Windows.Forms.CheckBox I_cbxInfo;
        public System.Windows.Forms.ComboBox I_cobxZiel;
        public System.Windows.Forms.RadioButton rbSan;
        public System.Windows.Forms.RadioButton rbRH;
        public System.Windows.Forms.RadioButton rbRS;
        public System.Windows.Forms.RadioButton rbRA;
        public System.Windows.Forms.RadioButton rbNS;
        public System.Windows.Forms.RadioButton rbNA;
        public System.Windows.Forms.Label I_lblDiagnose;
        public System.Windows.Forms.Label I_lblSignal;
        public System.Windows.Forms.Label I_lblGebDat;
        public System.Windows.Forms.Label I_lblName;
        public System.Windows.Forms.Label I_lblPid;
        public System.Windows.Forms.CheckBox I_cbxSoSi;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label label2;
    }
}
