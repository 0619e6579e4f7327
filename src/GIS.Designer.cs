namespace ObroTia
{
    partial class GIS
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GIS));
            this.label2 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.gMap = new GMap.NET.WindowsForms.GMapControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblPosition = new System.Windows.Forms.ToolStripStatusLabel();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.pictOverlay = new System.Windows.Forms.PictureBox();
            this.panOverlay = new System.Windows.Forms.Panel();
            this.tbxSearch = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.tabMC = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.MC_pictShow = new System.Windows.Forms.PictureBox();
            this.MC_btnShow = new System.Windows.Forms.Button();
            this.MC_lblPlätze3 = new System.Windows.Forms.Label();
            this.MC_lblPlätze2 = new System.Windows.Forms.Label();
            this.MC_lblPlätze1 = new System.Windows.Forms.Label();
            this.MC_lblPlätzeG = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.MC_lblFPlätze3 = new System.Windows.Forms.Label();
            this.MC_lblFPlätze2 = new System.Windows.Forms.Label();
            this.MC_lblFPlätze1 = new System.Windows.Forms.Label();
            this.MC_lblFPlätzeG = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.MC_panPos = new System.Windows.Forms.Panel();
            this.MC_lblBetreuer = new System.Windows.Forms.Label();
            this.MC_pictPos = new System.Windows.Forms.PictureBox();
            this.MC_btnPos = new System.Windows.Forms.Button();
            this.MC_lblName = new System.Windows.Forms.Label();
            this.MC_lblID = new System.Windows.Forms.Label();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pictONLINEmap = new System.Windows.Forms.PictureBox();
            this.btnONLINEmap = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictOFFLINEuse = new System.Windows.Forms.PictureBox();
            this.btnOFFLINEuse = new System.Windows.Forms.Button();
            this.grbxOverlay = new System.Windows.Forms.GroupBox();
            this.pictOVERLAYremove = new System.Windows.Forms.PictureBox();
            this.btnOVERLAYremove = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pictOVERLAYload = new System.Windows.Forms.PictureBox();
            this.btnOVERLAYload = new System.Windows.Forms.Button();
            this.btnZoomM = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnZoomP = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.nudOpacity = new System.Windows.Forms.NumericUpDown();
            this.pictOVERLAYpos = new System.Windows.Forms.PictureBox();
            this.btnOVERLAYpos = new System.Windows.Forms.Button();
            this.tbxOverlayPath = new System.Windows.Forms.TextBox();
            this.tabEM = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.EM_panSetPos = new System.Windows.Forms.Panel();
            this.EM_lblTeamleiter = new System.Windows.Forms.Label();
            this.EM_pictSetPos = new System.Windows.Forms.PictureBox();
            this.EM_lblFunk = new System.Windows.Forms.Label();
            this.EM_btnSetPos = new System.Windows.Forms.Button();
            this.EM_pictAddNew = new System.Windows.Forms.PictureBox();
            this.EM_btnAddNew = new System.Windows.Forms.Button();
            this.EM_pictAddOpen = new System.Windows.Forms.PictureBox();
            this.EM_btnAddOpen = new System.Windows.Forms.Button();
            this.EM_lblNAME = new System.Windows.Forms.Label();
            this.EM_lblID = new System.Windows.Forms.Label();
            this.tabEinsatz = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.E_panPos = new System.Windows.Forms.Panel();
            this.E_lblMelder = new System.Windows.Forms.Label();
            this.E_pictPos = new System.Windows.Forms.PictureBox();
            this.E_lblAdresse = new System.Windows.Forms.Label();
            this.E_btnPos = new System.Windows.Forms.Button();
            this.E_pictÖffnen = new System.Windows.Forms.PictureBox();
            this.E_btnÖffnen = new System.Windows.Forms.Button();
            this.E_lblObjekt = new System.Windows.Forms.Label();
            this.E_lblID = new System.Windows.Forms.Label();
            this.tabBox = new System.Windows.Forms.TabControl();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictOverlay)).BeginInit();
            this.panOverlay.SuspendLayout();
            this.tabMC.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MC_pictShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MC_pictPos)).BeginInit();
            this.tabSettings.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictONLINEmap)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictOFFLINEuse)).BeginInit();
            this.grbxOverlay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictOVERLAYremove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictOVERLAYload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOpacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictOVERLAYpos)).BeginInit();
            this.tabEM.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EM_pictSetPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EM_pictAddNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EM_pictAddOpen)).BeginInit();
            this.tabEinsatz.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.E_pictPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.E_pictÖffnen)).BeginInit();
            this.tabBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 29);
            this.label2.TabIndex = 63;
            this.label2.Text = "Lagekarte / Plan";
            this.label2.UseMnemonic = false;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 9);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(64, 13);
            this.lblVersion.TabIndex = 62;
            this.lblVersion.Text = "ObroTia 2.1.5";
            // 
            // gMap
            // 
            this.gMap.Bearing = 0F;
            this.gMap.CanDragMap = true;
            this.gMap.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMap.GrayScaleMode = false;
            this.gMap.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.gMap.LevelsKeepInMemmory = 5;
            this.gMap.Location = new System.Drawing.Point(12, 63);
            this.gMap.MarkersEnabled = true;
            this.gMap.MaxZoom = 2;
            this.gMap.MinZoom = 2;
            this.gMap.MouseWheelZoomEnabled = true;
            this.gMap.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionWithoutCenter;
            this.gMap.Name = "gMap";
            this.gMap.NegativeMode = false;
            this.gMap.PolygonsEnabled = true;
            this.gMap.RetryLoadTile = 0;
            this.gMap.RoutesEnabled = true;
            this.gMap.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.gMap.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.gMap.ShowTileGridLines = false;
            this.gMap.Size = new System.Drawing.Size(1010, 914);
            this.gMap.TabIndex = 64;
            this.gMap.Zoom = 0D;
            this.gMap.OnMarkerClick += new GMap.NET.WindowsForms.MarkerClick(this.gMap_OnMarkerClick);
            this.gMap.OnMapZoomChanged += new GMap.NET.MapZoomChanged(this.gMap_OnMapZoomChanged);
            this.gMap.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gMap_Scroll);
            this.gMap.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gMap_Click);
            this.gMap.MouseEnter += new System.EventHandler(this.gMap_MouseEnter);
            this.gMap.MouseLeave += new System.EventHandler(this.gMap_MouseLeave);
            this.gMap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gMap_MouseMove);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblPosition});
            this.statusStrip1.Location = new System.Drawing.Point(0, 711);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1276, 22);
            this.statusStrip1.TabIndex = 65;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblPosition
            // 
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(76, 17);
            this.lblPosition.Text = "Postition: ?, ?";
            // 
            // ofd
            // 
            this.ofd.FileName = "openFileDialog1";
            this.ofd.FileOk += new System.ComponentModel.CancelEventHandler(this.ofd_FileOk);
            // 
            // pictOverlay
            // 
            this.pictOverlay.Location = new System.Drawing.Point(12, 5);
            this.pictOverlay.Name = "pictOverlay";
            this.pictOverlay.Size = new System.Drawing.Size(100, 50);
            this.pictOverlay.TabIndex = 68;
            this.pictOverlay.TabStop = false;
            this.pictOverlay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panOverlay_MouseMove);
            // 
            // panOverlay
            // 
            this.panOverlay.Controls.Add(this.pictOverlay);
            this.panOverlay.Location = new System.Drawing.Point(702, 187);
            this.panOverlay.Name = "panOverlay";
            this.panOverlay.Size = new System.Drawing.Size(115, 71);
            this.panOverlay.TabIndex = 69;
            this.panOverlay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panOverlay_MouseMove);
            // 
            // tbxSearch
            // 
            this.tbxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSearch.Location = new System.Drawing.Point(950, 31);
            this.tbxSearch.Name = "tbxSearch";
            this.tbxSearch.Size = new System.Drawing.Size(310, 20);
            this.tbxSearch.TabIndex = 70;
            this.tbxSearch.TextChanged += new System.EventHandler(this.tbxSearch_TextChanged);
            this.tbxSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxSearch_KeyDown);
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSearch.AutoSize = true;
            this.lblSearch.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblSearch.Enabled = false;
            this.lblSearch.Location = new System.Drawing.Point(971, 34);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(47, 13);
            this.lblSearch.TabIndex = 71;
            this.lblSearch.Text = "Suche...";
            // 
            // tabMC
            // 
            this.tabMC.Controls.Add(this.groupBox3);
            this.tabMC.Location = new System.Drawing.Point(4, 22);
            this.tabMC.Name = "tabMC";
            this.tabMC.Size = new System.Drawing.Size(306, 888);
            this.tabMC.TabIndex = 4;
            this.tabMC.Text = "MedicalCenter";
            this.tabMC.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.MC_pictShow);
            this.groupBox3.Controls.Add(this.MC_btnShow);
            this.groupBox3.Controls.Add(this.MC_lblPlätze3);
            this.groupBox3.Controls.Add(this.MC_lblPlätze2);
            this.groupBox3.Controls.Add(this.MC_lblPlätze1);
            this.groupBox3.Controls.Add(this.MC_lblPlätzeG);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.MC_lblFPlätze3);
            this.groupBox3.Controls.Add(this.MC_lblFPlätze2);
            this.groupBox3.Controls.Add(this.MC_lblFPlätze1);
            this.groupBox3.Controls.Add(this.MC_lblFPlätzeG);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.MC_panPos);
            this.groupBox3.Controls.Add(this.MC_lblBetreuer);
            this.groupBox3.Controls.Add(this.MC_pictPos);
            this.groupBox3.Controls.Add(this.MC_btnPos);
            this.groupBox3.Controls.Add(this.MC_lblName);
            this.groupBox3.Controls.Add(this.MC_lblID);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(294, 263);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Information";
            // 
            // MC_pictShow
            // 
            this.MC_pictShow.Enabled = false;
            this.MC_pictShow.Image = ((System.Drawing.Image)(resources.GetObject("MC_pictShow.Image")));
            this.MC_pictShow.Location = new System.Drawing.Point(22, 160);
            this.MC_pictShow.Name = "MC_pictShow";
            this.MC_pictShow.Size = new System.Drawing.Size(30, 30);
            this.MC_pictShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MC_pictShow.TabIndex = 135;
            this.MC_pictShow.TabStop = false;
            // 
            // MC_btnShow
            // 
            this.MC_btnShow.Location = new System.Drawing.Point(6, 150);
            this.MC_btnShow.Name = "MC_btnShow";
            this.MC_btnShow.Size = new System.Drawing.Size(150, 50);
            this.MC_btnShow.TabIndex = 134;
            this.MC_btnShow.Text = "               MedicalCenter                       anzeigen";
            this.MC_btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MC_btnShow.UseVisualStyleBackColor = true;
            this.MC_btnShow.Click += new System.EventHandler(this.MC_btnShow_Click);
            // 
            // MC_lblPlätze3
            // 
            this.MC_lblPlätze3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MC_lblPlätze3.Location = new System.Drawing.Point(101, 123);
            this.MC_lblPlätze3.Name = "MC_lblPlätze3";
            this.MC_lblPlätze3.Size = new System.Drawing.Size(20, 13);
            this.MC_lblPlätze3.TabIndex = 133;
            this.MC_lblPlätze3.Text = "2";
            this.MC_lblPlätze3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MC_lblPlätze2
            // 
            this.MC_lblPlätze2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MC_lblPlätze2.Location = new System.Drawing.Point(101, 109);
            this.MC_lblPlätze2.Name = "MC_lblPlätze2";
            this.MC_lblPlätze2.Size = new System.Drawing.Size(20, 13);
            this.MC_lblPlätze2.TabIndex = 132;
            this.MC_lblPlätze2.Text = "2";
            this.MC_lblPlätze2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MC_lblPlätze1
            // 
            this.MC_lblPlätze1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MC_lblPlätze1.Location = new System.Drawing.Point(101, 95);
            this.MC_lblPlätze1.Name = "MC_lblPlätze1";
            this.MC_lblPlätze1.Size = new System.Drawing.Size(20, 13);
            this.MC_lblPlätze1.TabIndex = 131;
            this.MC_lblPlätze1.Text = "1";
            this.MC_lblPlätze1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MC_lblPlätzeG
            // 
            this.MC_lblPlätzeG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MC_lblPlätzeG.Location = new System.Drawing.Point(101, 81);
            this.MC_lblPlätzeG.Name = "MC_lblPlätzeG";
            this.MC_lblPlätzeG.Size = new System.Drawing.Size(20, 13);
            this.MC_lblPlätzeG.TabIndex = 130;
            this.MC_lblPlätzeG.Text = "5";
            this.MC_lblPlätzeG.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(91, 123);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(12, 13);
            this.label8.TabIndex = 129;
            this.label8.Text = "/";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(91, 109);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(12, 13);
            this.label9.TabIndex = 128;
            this.label9.Text = "/";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(91, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(12, 13);
            this.label10.TabIndex = 127;
            this.label10.Text = "/";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(91, 81);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(12, 13);
            this.label11.TabIndex = 126;
            this.label11.Text = "/";
            // 
            // MC_lblFPlätze3
            // 
            this.MC_lblFPlätze3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MC_lblFPlätze3.Location = new System.Drawing.Point(71, 123);
            this.MC_lblFPlätze3.Name = "MC_lblFPlätze3";
            this.MC_lblFPlätze3.Size = new System.Drawing.Size(24, 13);
            this.MC_lblFPlätze3.TabIndex = 125;
            this.MC_lblFPlätze3.Text = "2";
            this.MC_lblFPlätze3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MC_lblFPlätze2
            // 
            this.MC_lblFPlätze2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MC_lblFPlätze2.Location = new System.Drawing.Point(71, 109);
            this.MC_lblFPlätze2.Name = "MC_lblFPlätze2";
            this.MC_lblFPlätze2.Size = new System.Drawing.Size(24, 13);
            this.MC_lblFPlätze2.TabIndex = 124;
            this.MC_lblFPlätze2.Text = "2";
            this.MC_lblFPlätze2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MC_lblFPlätze1
            // 
            this.MC_lblFPlätze1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MC_lblFPlätze1.Location = new System.Drawing.Point(71, 95);
            this.MC_lblFPlätze1.Name = "MC_lblFPlätze1";
            this.MC_lblFPlätze1.Size = new System.Drawing.Size(24, 13);
            this.MC_lblFPlätze1.TabIndex = 123;
            this.MC_lblFPlätze1.Text = "1";
            this.MC_lblFPlätze1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MC_lblFPlätzeG
            // 
            this.MC_lblFPlätzeG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MC_lblFPlätzeG.Location = new System.Drawing.Point(71, 81);
            this.MC_lblFPlätzeG.Name = "MC_lblFPlätzeG";
            this.MC_lblFPlätzeG.Size = new System.Drawing.Size(24, 13);
            this.MC_lblFPlätzeG.TabIndex = 122;
            this.MC_lblFPlätzeG.Text = "5";
            this.MC_lblFPlätzeG.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 123);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 121;
            this.label14.Text = "-> grün:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 109);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 13);
            this.label13.TabIndex = 120;
            this.label13.Text = "-> gelb:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 95);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 119;
            this.label12.Text = "-> rot:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(6, 81);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 118;
            this.label15.Text = "Belegung:";
            // 
            // MC_panPos
            // 
            this.MC_panPos.BackColor = System.Drawing.Color.LightGray;
            this.MC_panPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MC_panPos.Location = new System.Drawing.Point(151, 207);
            this.MC_panPos.Name = "MC_panPos";
            this.MC_panPos.Size = new System.Drawing.Size(5, 48);
            this.MC_panPos.TabIndex = 82;
            // 
            // MC_lblBetreuer
            // 
            this.MC_lblBetreuer.AutoSize = true;
            this.MC_lblBetreuer.Location = new System.Drawing.Point(6, 52);
            this.MC_lblBetreuer.Name = "MC_lblBetreuer";
            this.MC_lblBetreuer.Size = new System.Drawing.Size(113, 13);
            this.MC_lblBetreuer.TabIndex = 89;
            this.MC_lblBetreuer.Text = "K. Beispiel (RettSan)";
            // 
            // MC_pictPos
            // 
            this.MC_pictPos.Enabled = false;
            this.MC_pictPos.Image = global::ObroTia.Properties.Resources.Karte;
            this.MC_pictPos.Location = new System.Drawing.Point(22, 216);
            this.MC_pictPos.Name = "MC_pictPos";
            this.MC_pictPos.Size = new System.Drawing.Size(30, 30);
            this.MC_pictPos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MC_pictPos.TabIndex = 81;
            this.MC_pictPos.TabStop = false;
            // 
            // MC_btnPos
            // 
            this.MC_btnPos.Location = new System.Drawing.Point(6, 206);
            this.MC_btnPos.Name = "MC_btnPos";
            this.MC_btnPos.Size = new System.Drawing.Size(150, 50);
            this.MC_btnPos.TabIndex = 80;
            this.MC_btnPos.Text = "               Position setzen";
            this.MC_btnPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MC_btnPos.UseVisualStyleBackColor = true;
            this.MC_btnPos.Click += new System.EventHandler(this.MC_btnPos_Click);
            // 
            // MC_lblName
            // 
            this.MC_lblName.AutoSize = true;
            this.MC_lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MC_lblName.Location = new System.Drawing.Point(6, 37);
            this.MC_lblName.Name = "MC_lblName";
            this.MC_lblName.Size = new System.Drawing.Size(67, 13);
            this.MC_lblName.TabIndex = 74;
            this.MC_lblName.Text = "Wohnhaus";
            // 
            // MC_lblID
            // 
            this.MC_lblID.AutoSize = true;
            this.MC_lblID.Location = new System.Drawing.Point(6, 20);
            this.MC_lblID.Name = "MC_lblID";
            this.MC_lblID.Size = new System.Drawing.Size(33, 13);
            this.MC_lblID.TabIndex = 73;
            this.MC_lblID.Text = "ID: -1";
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.groupBox5);
            this.tabSettings.Controls.Add(this.groupBox1);
            this.tabSettings.Controls.Add(this.grbxOverlay);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabSettings.Size = new System.Drawing.Size(306, 888);
            this.tabSettings.TabIndex = 0;
            this.tabSettings.Text = "Einstellungen";
            this.tabSettings.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.pictONLINEmap);
            this.groupBox5.Controls.Add(this.btnONLINEmap);
            this.groupBox5.Controls.Add(this.comboBox1);
            this.groupBox5.Location = new System.Drawing.Point(6, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(294, 105);
            this.groupBox5.TabIndex = 68;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Kartenanbieter / Kartentyp";
            // 
            // pictONLINEmap
            // 
            this.pictONLINEmap.Enabled = false;
            this.pictONLINEmap.Image = ((System.Drawing.Image)(resources.GetObject("pictONLINEmap.Image")));
            this.pictONLINEmap.Location = new System.Drawing.Point(153, 56);
            this.pictONLINEmap.Name = "pictONLINEmap";
            this.pictONLINEmap.Size = new System.Drawing.Size(30, 30);
            this.pictONLINEmap.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictONLINEmap.TabIndex = 81;
            this.pictONLINEmap.TabStop = false;
            // 
            // btnONLINEmap
            // 
            this.btnONLINEmap.Location = new System.Drawing.Point(137, 46);
            this.btnONLINEmap.Name = "btnONLINEmap";
            this.btnONLINEmap.Size = new System.Drawing.Size(150, 50);
            this.btnONLINEmap.TabIndex = 80;
            this.btnONLINEmap.Text = "               Map wählen";
            this.btnONLINEmap.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnONLINEmap.UseVisualStyleBackColor = true;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(6, 19);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(281, 21);
            this.comboBox1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictOFFLINEuse);
            this.groupBox1.Controls.Add(this.btnOFFLINEuse);
            this.groupBox1.Location = new System.Drawing.Point(6, 117);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 78);
            this.groupBox1.TabIndex = 67;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Offline Kartenmaterial importieren";
            // 
            // pictOFFLINEuse
            // 
            this.pictOFFLINEuse.Enabled = false;
            this.pictOFFLINEuse.Image = ((System.Drawing.Image)(resources.GetObject("pictOFFLINEuse.Image")));
            this.pictOFFLINEuse.Location = new System.Drawing.Point(153, 29);
            this.pictOFFLINEuse.Name = "pictOFFLINEuse";
            this.pictOFFLINEuse.Size = new System.Drawing.Size(30, 30);
            this.pictOFFLINEuse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictOFFLINEuse.TabIndex = 79;
            this.pictOFFLINEuse.TabStop = false;
            // 
            // btnOFFLINEuse
            // 
            this.btnOFFLINEuse.Location = new System.Drawing.Point(137, 19);
            this.btnOFFLINEuse.Name = "btnOFFLINEuse";
            this.btnOFFLINEuse.Size = new System.Drawing.Size(150, 50);
            this.btnOFFLINEuse.TabIndex = 78;
            this.btnOFFLINEuse.Text = "               Map importieren";
            this.btnOFFLINEuse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOFFLINEuse.UseVisualStyleBackColor = true;
            this.btnOFFLINEuse.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // grbxOverlay
            // 
            this.grbxOverlay.Controls.Add(this.pictOVERLAYremove);
            this.grbxOverlay.Controls.Add(this.btnOVERLAYremove);
            this.grbxOverlay.Controls.Add(this.label1);
            this.grbxOverlay.Controls.Add(this.pictOVERLAYload);
            this.grbxOverlay.Controls.Add(this.btnOVERLAYload);
            this.grbxOverlay.Controls.Add(this.btnZoomM);
            this.grbxOverlay.Controls.Add(this.btnUp);
            this.grbxOverlay.Controls.Add(this.btnRight);
            this.grbxOverlay.Controls.Add(this.btnDown);
            this.grbxOverlay.Controls.Add(this.btnZoomP);
            this.grbxOverlay.Controls.Add(this.btnLeft);
            this.grbxOverlay.Controls.Add(this.nudOpacity);
            this.grbxOverlay.Controls.Add(this.pictOVERLAYpos);
            this.grbxOverlay.Controls.Add(this.btnOVERLAYpos);
            this.grbxOverlay.Controls.Add(this.tbxOverlayPath);
            this.grbxOverlay.Location = new System.Drawing.Point(6, 201);
            this.grbxOverlay.Name = "grbxOverlay";
            this.grbxOverlay.Size = new System.Drawing.Size(294, 372);
            this.grbxOverlay.TabIndex = 66;
            this.grbxOverlay.TabStop = false;
            this.grbxOverlay.Text = "Overlay";
            // 
            // pictOVERLAYremove
            // 
            this.pictOVERLAYremove.Enabled = false;
            this.pictOVERLAYremove.Image = ((System.Drawing.Image)(resources.GetObject("pictOVERLAYremove.Image")));
            this.pictOVERLAYremove.Location = new System.Drawing.Point(154, 85);
            this.pictOVERLAYremove.Name = "pictOVERLAYremove";
            this.pictOVERLAYremove.Size = new System.Drawing.Size(30, 30);
            this.pictOVERLAYremove.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictOVERLAYremove.TabIndex = 77;
            this.pictOVERLAYremove.TabStop = false;
            // 
            // btnOVERLAYremove
            // 
            this.btnOVERLAYremove.Location = new System.Drawing.Point(138, 75);
            this.btnOVERLAYremove.Name = "btnOVERLAYremove";
            this.btnOVERLAYremove.Size = new System.Drawing.Size(150, 50);
            this.btnOVERLAYremove.TabIndex = 76;
            this.btnOVERLAYremove.Text = "               Overlay löschen";
            this.btnOVERLAYremove.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOVERLAYremove.UseVisualStyleBackColor = true;
            this.btnOVERLAYremove.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(134, 170);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 75;
            this.label1.Text = "Transparenz in %:";
            // 
            // pictOVERLAYload
            // 
            this.pictOVERLAYload.Enabled = false;
            this.pictOVERLAYload.Image = ((System.Drawing.Image)(resources.GetObject("pictOVERLAYload.Image")));
            this.pictOVERLAYload.Location = new System.Drawing.Point(154, 29);
            this.pictOVERLAYload.Name = "pictOVERLAYload";
            this.pictOVERLAYload.Size = new System.Drawing.Size(30, 30);
            this.pictOVERLAYload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictOVERLAYload.TabIndex = 74;
            this.pictOVERLAYload.TabStop = false;
            // 
            // btnOVERLAYload
            // 
            this.btnOVERLAYload.Location = new System.Drawing.Point(138, 19);
            this.btnOVERLAYload.Name = "btnOVERLAYload";
            this.btnOVERLAYload.Size = new System.Drawing.Size(150, 50);
            this.btnOVERLAYload.TabIndex = 73;
            this.btnOVERLAYload.Text = "               Overlay laden";
            this.btnOVERLAYload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOVERLAYload.UseVisualStyleBackColor = true;
            this.btnOVERLAYload.Click += new System.EventHandler(this.btnOverlayLoad_Click);
            // 
            // btnZoomM
            // 
            this.btnZoomM.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZoomM.Location = new System.Drawing.Point(130, 251);
            this.btnZoomM.Name = "btnZoomM";
            this.btnZoomM.Size = new System.Drawing.Size(30, 30);
            this.btnZoomM.TabIndex = 72;
            this.btnZoomM.Text = "-";
            this.btnZoomM.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnZoomM.UseVisualStyleBackColor = true;
            this.btnZoomM.Click += new System.EventHandler(this.btnZoomM_Click);
            // 
            // btnUp
            // 
            this.btnUp.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnUp.Location = new System.Drawing.Point(42, 179);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(30, 30);
            this.btnUp.TabIndex = 71;
            this.btnUp.Text = "5";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnRight
            // 
            this.btnRight.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnRight.Location = new System.Drawing.Point(78, 215);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(30, 30);
            this.btnRight.TabIndex = 70;
            this.btnRight.Text = "4";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnDown
            // 
            this.btnDown.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnDown.Location = new System.Drawing.Point(42, 251);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(30, 30);
            this.btnDown.TabIndex = 69;
            this.btnDown.Text = "6";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnZoomP
            // 
            this.btnZoomP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZoomP.Location = new System.Drawing.Point(130, 215);
            this.btnZoomP.Name = "btnZoomP";
            this.btnZoomP.Size = new System.Drawing.Size(30, 30);
            this.btnZoomP.TabIndex = 68;
            this.btnZoomP.Text = "+";
            this.btnZoomP.UseVisualStyleBackColor = true;
            this.btnZoomP.Click += new System.EventHandler(this.btnZoomP_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Font = new System.Drawing.Font("Webdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnLeft.Location = new System.Drawing.Point(6, 215);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(30, 30);
            this.btnLeft.TabIndex = 67;
            this.btnLeft.Text = "3";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // nudOpacity
            // 
            this.nudOpacity.Enabled = false;
            this.nudOpacity.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudOpacity.Location = new System.Drawing.Point(231, 168);
            this.nudOpacity.Name = "nudOpacity";
            this.nudOpacity.Size = new System.Drawing.Size(57, 20);
            this.nudOpacity.TabIndex = 66;
            this.nudOpacity.ValueChanged += new System.EventHandler(this.nudOpacity_ValueChanged);
            // 
            // pictOVERLAYpos
            // 
            this.pictOVERLAYpos.Enabled = false;
            this.pictOVERLAYpos.Image = ((System.Drawing.Image)(resources.GetObject("pictOVERLAYpos.Image")));
            this.pictOVERLAYpos.Location = new System.Drawing.Point(154, 313);
            this.pictOVERLAYpos.Name = "pictOVERLAYpos";
            this.pictOVERLAYpos.Size = new System.Drawing.Size(30, 30);
            this.pictOVERLAYpos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictOVERLAYpos.TabIndex = 65;
            this.pictOVERLAYpos.TabStop = false;
            // 
            // btnOVERLAYpos
            // 
            this.btnOVERLAYpos.Location = new System.Drawing.Point(138, 303);
            this.btnOVERLAYpos.Name = "btnOVERLAYpos";
            this.btnOVERLAYpos.Size = new System.Drawing.Size(150, 50);
            this.btnOVERLAYpos.TabIndex = 64;
            this.btnOVERLAYpos.Text = "               Positionieren";
            this.btnOVERLAYpos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOVERLAYpos.UseVisualStyleBackColor = true;
            this.btnOVERLAYpos.Click += new System.EventHandler(this.button3_Click);
            // 
            // tbxOverlayPath
            // 
            this.tbxOverlayPath.Location = new System.Drawing.Point(6, 142);
            this.tbxOverlayPath.Name = "tbxOverlayPath";
            this.tbxOverlayPath.ReadOnly = true;
            this.tbxOverlayPath.Size = new System.Drawing.Size(282, 20);
            this.tbxOverlayPath.TabIndex = 1;
            // 
            // tabEM
            // 
            this.tabEM.Controls.Add(this.groupBox2);
            this.tabEM.Location = new System.Drawing.Point(4, 22);
            this.tabEM.Name = "tabEM";
            this.tabEM.Size = new System.Drawing.Size(306, 888);
            this.tabEM.TabIndex = 3;
            this.tabEM.Text = "Einsatzmittel";
            this.tabEM.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.EM_panSetPos);
            this.groupBox2.Controls.Add(this.EM_lblTeamleiter);
            this.groupBox2.Controls.Add(this.EM_pictSetPos);
            this.groupBox2.Controls.Add(this.EM_lblFunk);
            this.groupBox2.Controls.Add(this.EM_btnSetPos);
            this.groupBox2.Controls.Add(this.EM_pictAddNew);
            this.groupBox2.Controls.Add(this.EM_btnAddNew);
            this.groupBox2.Controls.Add(this.EM_pictAddOpen);
            this.groupBox2.Controls.Add(this.EM_btnAddOpen);
            this.groupBox2.Controls.Add(this.EM_lblNAME);
            this.groupBox2.Controls.Add(this.EM_lblID);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(294, 286);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Information";
            // 
            // EM_panSetPos
            // 
            this.EM_panSetPos.BackColor = System.Drawing.Color.LightGray;
            this.EM_panSetPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EM_panSetPos.Location = new System.Drawing.Point(151, 231);
            this.EM_panSetPos.Name = "EM_panSetPos";
            this.EM_panSetPos.Size = new System.Drawing.Size(5, 48);
            this.EM_panSetPos.TabIndex = 82;
            // 
            // EM_lblTeamleiter
            // 
            this.EM_lblTeamleiter.AutoSize = true;
            this.EM_lblTeamleiter.Location = new System.Drawing.Point(6, 79);
            this.EM_lblTeamleiter.Name = "EM_lblTeamleiter";
            this.EM_lblTeamleiter.Size = new System.Drawing.Size(113, 13);
            this.EM_lblTeamleiter.TabIndex = 89;
            this.EM_lblTeamleiter.Text = "K. Beispiel (RettSan)";
            // 
            // EM_pictSetPos
            // 
            this.EM_pictSetPos.Enabled = false;
            this.EM_pictSetPos.Image = ((System.Drawing.Image)(resources.GetObject("EM_pictSetPos.Image")));
            this.EM_pictSetPos.Location = new System.Drawing.Point(22, 240);
            this.EM_pictSetPos.Name = "EM_pictSetPos";
            this.EM_pictSetPos.Size = new System.Drawing.Size(30, 30);
            this.EM_pictSetPos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.EM_pictSetPos.TabIndex = 81;
            this.EM_pictSetPos.TabStop = false;
            // 
            // EM_lblFunk
            // 
            this.EM_lblFunk.AutoSize = true;
            this.EM_lblFunk.Location = new System.Drawing.Point(6, 54);
            this.EM_lblFunk.Name = "EM_lblFunk";
            this.EM_lblFunk.Size = new System.Drawing.Size(42, 13);
            this.EM_lblFunk.TabIndex = 88;
            this.EM_lblFunk.Text = "Fest 10";
            // 
            // EM_btnSetPos
            // 
            this.EM_btnSetPos.Location = new System.Drawing.Point(6, 230);
            this.EM_btnSetPos.Name = "EM_btnSetPos";
            this.EM_btnSetPos.Size = new System.Drawing.Size(150, 50);
            this.EM_btnSetPos.TabIndex = 80;
            this.EM_btnSetPos.Text = "               Position setzen";
            this.EM_btnSetPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EM_btnSetPos.UseVisualStyleBackColor = true;
            this.EM_btnSetPos.Click += new System.EventHandler(this.EM_btnSetPos_Click);
            // 
            // EM_pictAddNew
            // 
            this.EM_pictAddNew.Enabled = false;
            this.EM_pictAddNew.Image = ((System.Drawing.Image)(resources.GetObject("EM_pictAddNew.Image")));
            this.EM_pictAddNew.Location = new System.Drawing.Point(22, 184);
            this.EM_pictAddNew.Name = "EM_pictAddNew";
            this.EM_pictAddNew.Size = new System.Drawing.Size(30, 30);
            this.EM_pictAddNew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.EM_pictAddNew.TabIndex = 87;
            this.EM_pictAddNew.TabStop = false;
            // 
            // EM_btnAddNew
            // 
            this.EM_btnAddNew.Location = new System.Drawing.Point(6, 174);
            this.EM_btnAddNew.Name = "EM_btnAddNew";
            this.EM_btnAddNew.Size = new System.Drawing.Size(150, 50);
            this.EM_btnAddNew.TabIndex = 86;
            this.EM_btnAddNew.Text = "               neuen Einsatz                       erstellen";
            this.EM_btnAddNew.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EM_btnAddNew.UseVisualStyleBackColor = true;
            // 
            // EM_pictAddOpen
            // 
            this.EM_pictAddOpen.Enabled = false;
            this.EM_pictAddOpen.Image = ((System.Drawing.Image)(resources.GetObject("EM_pictAddOpen.Image")));
            this.EM_pictAddOpen.Location = new System.Drawing.Point(22, 128);
            this.EM_pictAddOpen.Name = "EM_pictAddOpen";
            this.EM_pictAddOpen.Size = new System.Drawing.Size(30, 30);
            this.EM_pictAddOpen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.EM_pictAddOpen.TabIndex = 85;
            this.EM_pictAddOpen.TabStop = false;
            // 
            // EM_btnAddOpen
            // 
            this.EM_btnAddOpen.Location = new System.Drawing.Point(6, 118);
            this.EM_btnAddOpen.Name = "EM_btnAddOpen";
            this.EM_btnAddOpen.Size = new System.Drawing.Size(150, 50);
            this.EM_btnAddOpen.TabIndex = 84;
            this.EM_btnAddOpen.Text = "               zu geöffnetem                       Einsatz";
            this.EM_btnAddOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EM_btnAddOpen.UseVisualStyleBackColor = true;
            this.EM_btnAddOpen.Click += new System.EventHandler(this.EM_btnAddOpen_Click);
            // 
            // EM_lblNAME
            // 
            this.EM_lblNAME.AutoSize = true;
            this.EM_lblNAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EM_lblNAME.Location = new System.Drawing.Point(6, 37);
            this.EM_lblNAME.Name = "EM_lblNAME";
            this.EM_lblNAME.Size = new System.Drawing.Size(67, 13);
            this.EM_lblNAME.TabIndex = 74;
            this.EM_lblNAME.Text = "Wohnhaus";
            // 
            // EM_lblID
            // 
            this.EM_lblID.AutoSize = true;
            this.EM_lblID.Location = new System.Drawing.Point(6, 20);
            this.EM_lblID.Name = "EM_lblID";
            this.EM_lblID.Size = new System.Drawing.Size(33, 13);
            this.EM_lblID.TabIndex = 73;
            this.EM_lblID.Text = "ID: -1";
            // 
            // tabEinsatz
            // 
            this.tabEinsatz.Controls.Add(this.groupBox4);
            this.tabEinsatz.Location = new System.Drawing.Point(4, 22);
            this.tabEinsatz.Name = "tabEinsatz";
            this.tabEinsatz.Size = new System.Drawing.Size(306, 888);
            this.tabEinsatz.TabIndex = 2;
            this.tabEinsatz.Text = "Einsatzorte";
            this.tabEinsatz.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.E_panPos);
            this.groupBox4.Controls.Add(this.E_lblMelder);
            this.groupBox4.Controls.Add(this.E_pictPos);
            this.groupBox4.Controls.Add(this.E_lblAdresse);
            this.groupBox4.Controls.Add(this.E_btnPos);
            this.groupBox4.Controls.Add(this.E_pictÖffnen);
            this.groupBox4.Controls.Add(this.E_btnÖffnen);
            this.groupBox4.Controls.Add(this.E_lblObjekt);
            this.groupBox4.Controls.Add(this.E_lblID);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(294, 212);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Information";
            // 
            // E_panPos
            // 
            this.E_panPos.BackColor = System.Drawing.Color.LightGray;
            this.E_panPos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.E_panPos.Location = new System.Drawing.Point(151, 155);
            this.E_panPos.Name = "E_panPos";
            this.E_panPos.Size = new System.Drawing.Size(5, 48);
            this.E_panPos.TabIndex = 82;
            // 
            // E_lblMelder
            // 
            this.E_lblMelder.AutoSize = true;
            this.E_lblMelder.Location = new System.Drawing.Point(6, 71);
            this.E_lblMelder.Name = "E_lblMelder";
            this.E_lblMelder.Size = new System.Drawing.Size(137, 13);
            this.E_lblMelder.TabIndex = 89;
            this.E_lblMelder.Text = "Melder: Erika Muster";
            // 
            // E_pictPos
            // 
            this.E_pictPos.Enabled = false;
            this.E_pictPos.Image = ((System.Drawing.Image)(resources.GetObject("E_pictPos.Image")));
            this.E_pictPos.Location = new System.Drawing.Point(22, 164);
            this.E_pictPos.Name = "E_pictPos";
            this.E_pictPos.Size = new System.Drawing.Size(30, 30);
            this.E_pictPos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.E_pictPos.TabIndex = 81;
            this.E_pictPos.TabStop = false;
            // 
            // E_lblAdresse
            // 
            this.E_lblAdresse.AutoSize = true;
            this.E_lblAdresse.Location = new System.Drawing.Point(6, 54);
            this.E_lblAdresse.Name = "E_lblAdresse";
            this.E_lblAdresse.Size = new System.Drawing.Size(141, 13);
            this.E_lblAdresse.TabIndex = 88;
            this.E_lblAdresse.Text = "Entengasse 3, Entenhausen";
            // 
            // E_btnPos
            // 
            this.E_btnPos.Location = new System.Drawing.Point(6, 154);
            this.E_btnPos.Name = "E_btnPos";
            this.E_btnPos.Size = new System.Drawing.Size(150, 50);
            this.E_btnPos.TabIndex = 80;
            this.E_btnPos.Text = "               Position setzen";
            this.E_btnPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.E_btnPos.UseVisualStyleBackColor = true;
            this.E_btnPos.Click += new System.EventHandler(this.E_btnPosMouse_Click);
            // 
            // E_pictÖffnen
            // 
            this.E_pictÖffnen.Enabled = false;
            this.E_pictÖffnen.Image = ((System.Drawing.Image)(resources.GetObject("E_pictÖffnen.Image")));
            this.E_pictÖffnen.Location = new System.Drawing.Point(22, 108);
            this.E_pictÖffnen.Name = "E_pictÖffnen";
            this.E_pictÖffnen.Size = new System.Drawing.Size(30, 30);
            this.E_pictÖffnen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.E_pictÖffnen.TabIndex = 85;
            this.E_pictÖffnen.TabStop = false;
            // 
            // E_btnÖffnen
            // 
            this.E_btnÖffnen.Location = new System.Drawing.Point(6, 98);
            this.E_btnÖffnen.Name = "E_btnÖffnen";
            this.E_btnÖffnen.Size = new System.Drawing.Size(150, 50);
            this.E_btnÖffnen.TabIndex = 84;
            this.E_btnÖffnen.Text = "               Einsatz öffnen";
            this.E_btnÖffnen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.E_btnÖffnen.UseVisualStyleBackColor = true;
            this.E_btnÖffnen.Click += new System.EventHandler(this.button7_Click);
            // 
            // E_lblObjekt
            // 
            this.E_lblObjekt.AutoSize = true;
            this.E_lblObjekt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.E_lblObjekt.Location = new System.Drawing.Point(6, 37);
            this.E_lblObjekt.Name = "E_lblObjekt";
            this.E_lblObjekt.Size = new System.Drawing.Size(67, 13);
            this.E_lblObjekt.TabIndex = 74;
            this.E_lblObjekt.Text = "Wohnhaus";
            // 
            // E_lblID
            // 
            this.E_lblID.AutoSize = true;
            this.E_lblID.Location = new System.Drawing.Point(6, 20);
            this.E_lblID.Name = "E_lblID";
            this.E_lblID.Size = new System.Drawing.Size(33, 13);
            this.E_lblID.TabIndex = 73;
            this.E_lblID.Text = "ID: -1";
            // 
            // tabBox
            // 
            this.tabBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tabBox.Controls.Add(this.tabEinsatz);
            this.tabBox.Controls.Add(this.tabEM);
            this.tabBox.Controls.Add(this.tabSettings);
            this.tabBox.Controls.Add(this.tabMC);
            this.tabBox.Location = new System.Drawing.Point(950, 63);
            this.tabBox.Multiline = true;
            this.tabBox.Name = "tabBox";
            this.tabBox.SelectedIndex = 0;
            this.tabBox.Size = new System.Drawing.Size(314, 914);
            this.tabBox.TabIndex = 67;
            // 
            // GIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 733);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.tbxSearch);
            this.Controls.Add(this.panOverlay);
            this.Controls.Add(this.tabBox);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.gMap);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "GIS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ObroTia 2.1.1 [EINSATZDISPOSITION]";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GIS_FormClosing);
            this.Load += new System.EventHandler(this.GIS_Load);
            this.SizeChanged += new System.EventHandler(this.GIS_SizeChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GIS_KeyPress);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictOverlay)).EndInit();
            this.panOverlay.ResumeLayout(false);
            this.tabMC.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MC_pictShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MC_pictPos)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictONLINEmap)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictOFFLINEuse)).EndInit();
            this.grbxOverlay.ResumeLayout(false);
            this.grbxOverlay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictOVERLAYremove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictOVERLAYload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOpacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictOVERLAYpos)).EndInit();
            this.tabEM.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EM_pictSetPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EM_pictAddNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EM_pictAddOpen)).EndInit();
            this.tabEinsatz.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.E_pictPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.E_pictÖffnen)).EndInit();
            this.tabBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblPosition;
        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.PictureBox pictOverlay;
        private System.Windows.Forms.Panel panOverlay;
        public GMap.NET.WindowsForms.GMapControl gMap;
        private System.Windows.Forms.TextBox tbxSearch;
        private System.Windows.Forms.Label lblSearch;
        public System.Windows.Forms.TabPage tabMC;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox MC_pictShow;
        private System.Windows.Forms.Button MC_btnShow;
        public System.Windows.Forms.Label MC_lblPlätze3;
        public System.Windows.Forms.Label MC_lblPlätze2;
        public System.Windows.Forms.Label MC_lblPlätze1;
        public System.Windows.Forms.Label MC_lblPlätzeG;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label MC_lblFPlätze3;
        public System.Windows.Forms.Label MC_lblFPlätze2;
        public System.Windows.Forms.Label MC_lblFPlätze1;
        public System.Windows.Forms.Label MC_lblFPlätzeG;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel MC_panPos;
        public System.Windows.Forms.Label MC_lblBetreuer;
        private System.Windows.Forms.PictureBox MC_pictPos;
        private System.Windows.Forms.Button MC_btnPos;
        public System.Windows.Forms.Label MC_lblName;
        public System.Windows.Forms.Label MC_lblID;
        public System.Windows.Forms.TabPage tabSettings;
        private System.Windows.Forms.GroupBox grbxOverlay;
        private System.Windows.Forms.PictureBox pictOVERLAYremove;
        private System.Windows.Forms.Button btnOVERLAYremove;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictOVERLAYload;
        private System.Windows.Forms.Button btnOVERLAYload;
        private System.Windows.Forms.Button btnZoomM;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnZoomP;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.NumericUpDown nudOpacity;
        private System.Windows.Forms.PictureBox pictOVERLAYpos;
        private System.Windows.Forms.Button btnOVERLAYpos;
        private System.Windows.Forms.TextBox tbxOverlayPath;
        public System.Windows.Forms.TabPage tabEM;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel EM_panSetPos;
        public System.Windows.Forms.Label EM_lblTeamleiter;
        private System.Windows.Forms.PictureBox EM_pictSetPos;
        public System.Windows.Forms.Label EM_lblFunk;
        private System.Windows.Forms.Button EM_btnSetPos;
        private System.Windows.Forms.PictureBox EM_pictAddNew;
        private System.Windows.Forms.Button EM_btnAddNew;
        private System.Windows.Forms.PictureBox EM_pictAddOpen;
        private System.Windows.Forms.Button EM_btnAddOpen;
        public System.Windows.Forms.Label EM_lblNAME;
        public System.Windows.Forms.Label EM_lblID;
        public System.Windows.Forms.TabPage tabEinsatz;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel E_panPos;
        public System.Windows.Forms.Label E_lblMelder;
        private System.Windows.Forms.PictureBox E_pictPos;
        public System.Windows.Forms.Label E_lblAdresse;
        private System.Windows.Forms.Button E_btnPos;
        private System.Windows.Forms.PictureBox E_pictÖffnen;
        private System.Windows.Forms.Button E_btnÖffnen;
        public System.Windows.Forms.Label E_lblObjekt;
        public System.Windows.Forms.Label E_lblID;
        public System.Windows.Forms.TabControl tabBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictOFFLINEuse;
        private System.Windows.Forms.Button btnOFFLINEuse;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.PictureBox pictONLINEmap;
        private System.Windows.Forms.Button btnONLINEmap;
        private System.Windows.Forms.ComboBox comboBox1;
    }
}
