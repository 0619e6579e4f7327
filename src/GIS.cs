/*
 * Runs a map window built on a GMap.NET control with six overlays, drawn in the order they are
 * added: placed images, info markers, the search arrow, and markers for Einsatz, Einsatzmittel and
 * MedicalCenter entries built from the SANobjects lists on load. Clicking a marker looks up its
 * entry by the id in the marker's Marker tag, fills the matching side tab and stores that id in
 * Eid, EMid or MCid. The position buttons arm a flag, and the next left click on the map sends its
 * coordinates through MainForm.sendstring. An image overlay is loaded into a draggable panel and
 * nudged or resized by buttons or keys. It is then fixed as a gMapImage marker, its corners are
 * stored in SANobjects.GISoverlay, and updateoverlay writes the list to disk; each zoom change
 * rebuilds the image markers from those stored corners.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using ImageUtils;

namespace ObroTia
{
    public partial class GIS : Form
    {
        // Map Content
        private GMapOverlay olPict = new GMapOverlay();
        /// <summary>
        /// One dialog instance is reused for every new info marker; gMap_Click fills its tbxLatLng
        /// and pos fields before each ShowDialog.
        /// </summary>
        private GISnewInfo newMarker = new GISnewInfo();

        // User Content
        private GMapOverlay olInfoMark = new GMapOverlay();
        /// <summary>
        /// Holds only the search result arrow; tbxSearch_KeyDown clears it on every Return.
        /// </summary>
        public GMapOverlay olWork = new GMapOverlay();
        /// <summary>
        /// Markers in these three overlays carry Marker tags with kategorie 2, 3 and 4, which
        /// gMap_OnMarkerClick uses to pick the tab to fill.
        /// </summary>
        public GMapOverlay olEinsatz = new GMapOverlay();
        public GMapOverlay olEinsatzmittel = new GMapOverlay();
        public GMapOverlay olMedicalcenter = new GMapOverlay();

        // Overlay
        private Image pict;
        /// <summary>
        /// True from loading an overlay file until it is placed; KeyEvent only moves or resizes the
        /// panel while it is set.
        /// </summary>
        private bool OverlayPlacement;
        /// <summary>
        /// Cursor offset inside panOverlay taken at the first MouseMove of a drag; Point.Empty
        /// (0,0) means no drag is in progress.
        /// </summary>
        private Point posOverlay;
        /// <summary>
        /// Height divided by width of the map and of the overlay picture. For example, a 2000x1000
        /// picture gives picBV 0.5, and every resize sets height to width times picBV.
        /// </summary>
        private double mapBV = 1.0;
        private double picBV = 1.0;

        // Marker
        private bool aktiveNewInfo;
        /// <summary>
        /// Each flag is set by its button and cleared by the next left click on the map. gMap_Click
        /// checks all three separately, so one click serves every flag that is armed at that
        /// moment.
        /// </summary>
        private bool setposEinsatz;
        private bool setposEinsatzmittel;
        private bool setposMedicalCenter;

        // other
        public bool shown = false;
        /// <summary>
        /// Ids of the entries last shown in each tab, -1 until a marker of that kind is clicked;
        /// the values go into the messages sent by the tab buttons.
        /// </summary>
        public int Eid = -1;
        public int EMid = -1;
        public int MCid = -1;
        /// <summary>
        /// Set to 1 by MC_btnShow_Click; nothing in this form reads it.
        /// </summary>
        public int rmc = -1;

        /// <summary>
        /// Moves each icon picture box into its button at (15,10). The button texts start with
        /// spaces so the caption begins to the right of the icon.
        /// </summary>
        public GIS()
        {
            InitializeComponent();

            E_pictÖffnen.Top = 10;
            E_pictÖffnen.Left = 15;
            // Adding the picture box to the button's Controls takes it out of its group box, so
            // Top and Left now count from the button's corner.
            E_btnÖffnen.Controls.Add(E_pictÖffnen);

            E_pictPos.Top = 10;
            E_pictPos.Left = 15;
            E_btnPos.Controls.Add(E_pictPos);

            EM_pictAddOpen.Top = 10;
            EM_pictAddOpen.Left = 15;
            EM_btnAddOpen.Controls.Add(EM_pictAddOpen);

            EM_pictAddNew.Top = 10;
            EM_pictAddNew.Left = 15;
            EM_btnAddNew.Controls.Add(EM_pictAddNew);

            EM_pictSetPos.Top = 10;
            EM_pictSetPos.Left = 15;
            EM_btnSetPos.Controls.Add(EM_pictSetPos);

            MC_pictPos.Top = 10;
            MC_pictPos.Left = 15;
            MC_btnPos.Controls.Add(MC_pictPos);

            MC_pictShow.Top = 10;
            MC_pictShow.Left = 15;
            MC_btnShow.Controls.Add(MC_pictShow);

            pictONLINEmap.Top = 10;
            pictONLINEmap.Left = 15;
            btnONLINEmap.Controls.Add(pictONLINEmap);

            pictOFFLINEuse.Top = 10;
            pictOFFLINEuse.Left = 15;
            btnOFFLINEuse.Controls.Add(pictOFFLINEuse);

            pictOVERLAYload.Top = 10;
            pictOVERLAYload.Left = 15;
            btnOVERLAYload.Controls.Add(pictOVERLAYload);

            pictOVERLAYremove.Top = 10;
            pictOVERLAYremove.Left = 15;
            btnOVERLAYremove.Controls.Add(pictOVERLAYremove);

            pictOVERLAYpos.Top = 10;
            pictOVERLAYpos.Left = 15;
            btnOVERLAYpos.Controls.Add(pictOVERLAYpos);
        }

        /// <summary>
        /// Keeps the map 140 pixels shorter and 360 narrower than the form, and the tab control 140
        /// shorter, so both follow the window size.
        /// </summary>
        private void GIS_SizeChanged(object sender, EventArgs e)
        {
            gMap.Height = this.Height - 140;
            gMap.Width = this.Width - 360;
            tabBox.Height = this.Height - 140;
        }

        private void GIS_Load(object sender, EventArgs e)
        {
            // The version text from SANobjects replaces the fixed texts set in the designer.
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
            this.KeyPreview = true;
            // With KeyPreview on, the form receives arrow and plus/minus keys before the focused
            // child, so overlay nudging works wherever the focus is.
            this.KeyDown += new KeyEventHandler(KeyEvent);
            panOverlay.KeyDown += new KeyEventHandler(KeyEvent);

            // At 132 pixels only the load, remove and path controls of the overlay group show;
            // btnOverlayLoad_Click enlarges it to 362 to reveal the placement controls.
            grbxOverlay.Height = 132;

            gMap.MapProvider = GMap.NET.MapProviders.OpenStreetMapProvider.Instance;
            // ServerOnly loads tiles from the tile server and not from the local cache.
            gMap.Manager.Mode = AccessMode.ServerOnly;
            // Starts at the view saved by GIS_FormClosing, so reopening the window returns to the
            // last position.
            gMap.Position = SANobjects.VLocation;
            // The designer sets both limits to 2; they are widened here before Zoom 16 is applied,
            // which the old limits would not allow.
            gMap.MinZoom = 3;
            gMap.MaxZoom = 20;

            // olPict is added first and is drawn under all marker overlays.
            gMap.Overlays.Add(olPict);
            gMap.Overlays.Add(olInfoMark);
            gMap.Overlays.Add(olWork);
            gMap.Overlays.Add(olEinsatz);
            gMap.Overlays.Add(olEinsatzmittel);
            gMap.Overlays.Add(olMedicalcenter);
            gMap.Zoom = 16;
            // panOverlay becomes a child of the map, so its Left, Top, Right and Bottom are map
            // pixels, which FromLocalToLatLng in button3_Click expects.
            gMap.Controls.Add(panOverlay);

            pictOverlay.Visible = false;
            panOverlay.Visible = false;

            for (int i = 0; i < SANobjects.GISmarker.Count; i++)
            {
                GMarkerGoogle mm;

                // kategorie 0 gives an orange danger marker and every other value a light-blue
                // info marker. Both are tagged with kategorie 1, which gMap_OnMarkerClick has no
                // branch for.
                if (SANobjects.GISmarker[i].kategorie == 0)
                {
                    mm = new GMarkerGoogle(SANobjects.GISmarker[i].pos, GMarkerGoogleType.orange);
                    mm.Tag = new Marker(1, SANobjects.GISmarker[i].id);
                    mm.ToolTipText = "Gefahr";
                }
                else
                {
                    mm = new GMarkerGoogle(SANobjects.GISmarker[i].pos, GMarkerGoogleType.lightblue);
                    mm.Tag = new Marker(1, SANobjects.GISmarker[i].id);
                    mm.ToolTipText = "Information";
                }
                olInfoMark.Markers.Add(mm);
            }

            olEinsatz.Markers.Clear();
            for (int i = 0; i < SANobjects.EinsatzOverview.Count; i++)
            {
                // Only entries with status 0 or 1 and both coordinates non-zero get a marker; xPos
                // is used as latitude and yPos as longitude. A coordinate of exactly 0 counts as
                // not set.
                if (SANobjects.EinsatzOverview[i].status < 2 && SANobjects.EinsatzOverview[i].xPos != 0 && SANobjects.EinsatzOverview[i].yPos != 0)
                {
                    GMarkerGoogle mm = new GMarkerGoogle(new PointLatLng(SANobjects.EinsatzOverview[i].xPos, SANobjects.EinsatzOverview[i].yPos), GMarkerGoogleType.red);
                    mm.Tag = new Marker(2, SANobjects.EinsatzOverview[i].id);
                    mm.ToolTipText = "ID: " + SANobjects.EinsatzOverview[i].id.ToString();
                    olEinsatz.Markers.Add(mm);
                }
            }

            olEinsatzmittel.Markers.Clear();
            for (int i = 0; i < SANobjects.einsatzmittel.Count; i++)
            {
                // Only Einsatzmittel with status exactly 1 are drawn.
                if (SANobjects.einsatzmittel[i].status == 1 && SANobjects.einsatzmittel[i].xPos != 0 && SANobjects.einsatzmittel[i].yPos != 0)
                {
                    GMarkerGoogle mm = new GMarkerGoogle(new PointLatLng(SANobjects.einsatzmittel[i].xPos, SANobjects.einsatzmittel[i].yPos), GMarkerGoogleType.green);
                    mm.Tag = new Marker(3, SANobjects.einsatzmittel[i].id);
                    mm.ToolTipText = SANobjects.einsatzmittel[i].funkruf + " [" + SANobjects.einsatzmittel[i].typ + "]";
                    olEinsatzmittel.Markers.Add(mm);
                }
            }

            olMedicalcenter.Markers.Clear();
            for (int i = 0; i < SANobjects.versorgung.Count; i++)
            {
                // An EAid of -1 shows MedicalCenters of all sections; any other value shows only
                // that section's entries.
                if (SANobjects.versorgung[i].abschnitt == MainForm.EAid || MainForm.EAid == -1)
                {
                    if (SANobjects.versorgung[i].xPos != 0 && SANobjects.versorgung[i].yPos != 0)
                    {
                        GMarkerGoogle mm = new GMarkerGoogle(new PointLatLng(SANobjects.versorgung[i].xPos, SANobjects.versorgung[i].yPos), GMarkerGoogleType.blue);
                        mm.Tag = new Marker(4, SANobjects.versorgung[i].id);
                        mm.ToolTipText = SANobjects.versorgung[i].name;
                        olMedicalcenter.Markers.Add(mm);
                    }
                }
            }

            // Set only after all markers are built; GIS_FormClosing resets it.
            shown = true;
        }

        private void KeyEvent(object sender, KeyEventArgs e)
        {
            if (OverlayPlacement)
            {
                // A plain arrow key moves the panel 1 pixel and stops the key from reaching the
                // focused control.
                if (e.KeyCode == Keys.Left)
                {
                    panOverlay.Location = new Point(panOverlay.Location.X - 1, panOverlay.Location.Y);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.Right)
                {
                    panOverlay.Location = new Point(panOverlay.Location.X + 1, panOverlay.Location.Y);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    panOverlay.Location = new Point(panOverlay.Location.X, panOverlay.Location.Y - 1);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    panOverlay.Location = new Point(panOverlay.Location.X, panOverlay.Location.Y + 1);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                // The first block above matches the key code whatever the modifiers are, so
                // Ctrl+Left runs both blocks: X 100 becomes 99 and then 90, a 10-pixel step.
                if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Left)
                {
                    panOverlay.Location = new Point(panOverlay.Location.X - 9, panOverlay.Location.Y);
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Right)
                {
                    panOverlay.Location = new Point(panOverlay.Location.X + 9, panOverlay.Location.Y);
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Up)
                {
                    panOverlay.Location = new Point(panOverlay.Location.X, panOverlay.Location.Y - 9);
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Down)
                {
                    panOverlay.Location = new Point(panOverlay.Location.X, panOverlay.Location.Y + 9);
                }

                // Oemplus and OemMinus are the main-keyboard plus and minus keys. Height follows
                // width through picBV and truncates: width 400 with picBV 0.75 becomes 401 and
                // height 300 (300.75 cut).
                if (e.KeyCode == Keys.Oemplus)
                {
                    pictOverlay.Width = pictOverlay.Width + 1;
                    pictOverlay.Height = (int)(pictOverlay.Width * picBV);

                    panOverlay.Size = pictOverlay.Size;

                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.OemMinus)
                {
                    pictOverlay.Width = pictOverlay.Width - 1;
                    pictOverlay.Height = (int)(pictOverlay.Width * picBV);

                    panOverlay.Size = pictOverlay.Size;

                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                // As with the arrows, Ctrl+plus first grows the width by 1 above and then by 9
                // here, 10 in all.
                if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Oemplus)
                {
                    pictOverlay.Width = pictOverlay.Width + 9;
                    pictOverlay.Height = (int)(pictOverlay.Width * picBV);

                    panOverlay.Size = pictOverlay.Size;
                }
                else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.OemMinus)
                {
                    pictOverlay.Width = pictOverlay.Width - 9;
                    pictOverlay.Height = (int)(pictOverlay.Width * picBV);

                    panOverlay.Size = pictOverlay.Size;
                }
            }
        }

        private void gMap_MouseMove(object sender, MouseEventArgs e)
        {
            // Converts the mouse pixel to latitude and longitude for the status strip, calling the
            // conversion once per value.
            lblPosition.Text = "Position: " + gMap.FromLocalToLatLng(e.X, e.Y).Lat.ToString() + ", " + gMap.FromLocalToLatLng(e.X, e.Y).Lng.ToString();
        }

        private void gMap_MouseEnter(object sender, EventArgs e)
        {
            lblPosition.Visible = true;
        }

        private void gMap_MouseLeave(object sender, EventArgs e)
        {
            lblPosition.Visible = false;
        }

        /// <summary>
        /// Loads an image file as a movable, semi-transparent overlay for placement.
        /// </summary>
        private void btnOverlayLoad_Click(object sender, EventArgs e)
        {
            ofd.FileName = "Overlay";
            // An empty filter lists all files.
            ofd.Filter = "";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                grbxOverlay.Height = 362;

                OverlayPlacement = true;
                tbxOverlayPath.Text = ofd.FileName;
                // The file image is disposed right after the transparent copy is made, which
                // releases the lock Image.FromFile holds on the file.
                using (Image quelle = Image.FromFile(ofd.FileName)) { pict = ImageTransparency.ChangeOpacity(quelle, 0.65f); }

                pictOverlay.Location = new Point(0, 0);
                // The 40-pixel offset matches the 80 pixels subtracted below, leaving a 40-pixel
                // margin on each side of the map.
                panOverlay.Location = new Point(40, 40);

                mapBV = (double)gMap.Height / gMap.Width;
                picBV = (double)pict.Size.Height / pict.Size.Width;

                // If the map is relatively taller than the picture, width is the limit. For
                // example, a map of 1000x800 (0.8) and a picture of 2000x1000 (0.5) give a width
                // of 920 and a height of 460; otherwise height is set to the map height minus 80
                // and width is height divided by picBV.
                if (mapBV >= picBV)
                {
                    pictOverlay.Width = gMap.Width - 80;
                    pictOverlay.Height = (int)((gMap.Width - 80) * picBV);
                    panOverlay.Size = pictOverlay.Size;
                }
                else
                {
                    pictOverlay.Height = gMap.Height - 80;
                    pictOverlay.Width = (int)((gMap.Height - 80) / picBV);
                    panOverlay.Size = pictOverlay.Size;
                }

                // StretchImage lets the picture fill the panel at every size the zoom buttons and
                // keys set.
                pictOverlay.SizeMode = PictureBoxSizeMode.StretchImage;
                pictOverlay.Image = pict;
                pictOverlay.Visible = true;
                panOverlay.Visible = true;

                pictOverlay.BackColor = Color.Transparent;
                panOverlay.BackColor = Color.Transparent;

                // Opacity can be changed only once an overlay file is loaded, since
                // nudOpacity_ValueChanged reads ofd.FileName.
                nudOpacity.Enabled = true;
            }
        }

        private void nudOpacity_ValueChanged(object sender, EventArgs e)
        {
            // Rereads the file from disk each time instead of reusing pict, so opacity is always
            // applied to the original image and never compounds. The previous image is disposed
            // once it is replaced.
            Image alt = pict;
            // The percentage is turned into a factor: a value of 40 gives 0.4.
            using (Image quelle = Image.FromFile(ofd.FileName)) { pict = ImageTransparency.ChangeOpacity(quelle, (float)nudOpacity.Value / 100f); }
            pictOverlay.Image = pict;
            alt.Dispose();
        }

        /// <summary>
        /// The arrow buttons move the panel by 1 map pixel, like the plain arrow keys in KeyEvent.
        /// </summary>
        private void btnLeft_Click(object sender, EventArgs e)
        {
            panOverlay.Location = new Point(panOverlay.Location.X - 1, panOverlay.Location.Y);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            panOverlay.Location = new Point(panOverlay.Location.X, panOverlay.Location.Y - 1);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            panOverlay.Location = new Point(panOverlay.Location.X, panOverlay.Location.Y + 1);
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            panOverlay.Location = new Point(panOverlay.Location.X + 1, panOverlay.Location.Y);
        }

        /// <summary>
        /// The zoom buttons change the width by 1 pixel and recompute the height from picBV, like
        /// the plus and minus keys.
        /// </summary>
        private void btnZoomP_Click(object sender, EventArgs e)
        {
            pictOverlay.Width = pictOverlay.Width + 1;
            pictOverlay.Height = (int)(pictOverlay.Width * picBV);

            panOverlay.Size = pictOverlay.Size;
        }

        private void btnZoomM_Click(object sender, EventArgs e)
        {
            pictOverlay.Width = pictOverlay.Width - 1;
            pictOverlay.Height = (int)(pictOverlay.Width * picBV);

            panOverlay.Size = pictOverlay.Size;
        }

        /// <summary>
        /// Drags the panel with the left button; pictOverlay uses the same handler, so dragging on
        /// the picture also works.
        /// </summary>
        private void panOverlay_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // p is in form coordinates while the panel position is in map coordinates; only
                // the offset stored on the first move matters, so the panel follows the cursor.
                // For example, a cursor at (300,200) and a panel at (100,80) store (200,120), and
                // a move to (310,205) puts the panel at (110,85).
                Point p = PointToClient(Cursor.Position);

                // Check to see if this is the first MouseMove call
                if (posOverlay.IsEmpty)
                {
                    posOverlay = new Point(p.X - panOverlay.Left, p.Y - panOverlay.Top);
                }

                panOverlay.Location = new Point(p.X - posOverlay.X, p.Y - posOverlay.Y);
            }
            else
            {
                // Any move without the left button resets the offset, so the next drag takes a new
                // grab point.
                if (!posOverlay.IsEmpty)
                {
                    posOverlay = new Point();
                }
            }
        }

        private void gMap_Scroll(object sender, ScrollEventArgs e)
        {
        }

        /// <summary>
        /// Rewrites the saved overlays from SANobjects.GISoverlay: the overlays folder is emptied,
        /// deleted and recreated, then overlay.ini gets one line per overlay.
        /// </summary>
        private void updateoverlay()
        {
            if (System.IO.Directory.Exists("overlays/"))
            {
                string[] paths = System.IO.Directory.GetFiles("overlays/");

                for (int i = 0; i < paths.Count(); i++)
                {
                    System.IO.File.Delete(paths[i]);
                }

                System.IO.Directory.Delete("overlays/");
            }

            System.IO.Directory.CreateDirectory("overlays/");
            System.IO.StreamWriter sw = new System.IO.StreamWriter("overlay.ini");

            for (int i = 0; i < SANobjects.GISoverlay.Count; i++)
            {
                string t = "";
                // Each line holds the three-digit index, then the top-left latitude and longitude
                // and the bottom-right latitude and longitude, separated by semicolons. The
                // numbers use the current culture's format.
                t += i.ToString("000") + ";";
                t += SANobjects.GISoverlay[i].LinksOben.Lat.ToString() + ";";
                t += SANobjects.GISoverlay[i].LinksOben.Lng.ToString() + ";";
                t += SANobjects.GISoverlay[i].RechtsUnten.Lat.ToString() + ";";
                t += SANobjects.GISoverlay[i].RechtsUnten.Lng.ToString();

                sw.WriteLine(t);
                // The picture goes to overlays/NNN.ol with the same index as its line. Indexes are
                // renumbered from 000 on each write, so after a removal they follow the list
                // order.
                SANobjects.GISoverlay[i].picture.Save("overlays/" + i.ToString("000") + ".ol");
            }

            sw.Close();
        }

        /// <summary>
        /// Fixes the current overlay at the panel's place on the map and stores it.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            gMapImage o = new gMapImage(gMap.FromLocalToLatLng(panOverlay.Left, panOverlay.Top));
            // The image is read again from the path, so the placed marker gets the file at full
            // opacity and not the faded preview.
            o.Image = Image.FromFile(tbxOverlayPath.Text);
            o.Size = panOverlay.Size;
            
            olPict.Markers.Add(o);

            Overlay ol = new Overlay();
            // Both corners come from panel edges in map pixels; the bottom-right corner keeps the
            // size that gMap_OnMapZoomChanged restores at other zoom levels.
            ol.LinksOben = gMap.FromLocalToLatLng(panOverlay.Left, panOverlay.Top);
            ol.RechtsUnten = gMap.FromLocalToLatLng(panOverlay.Right, panOverlay.Bottom);
            // The marker and the stored entry share one Image object; button2_Click disposes it
            // through the list.
            ol.picture = o.Image;
            SANobjects.GISoverlay.Add(ol);

            panOverlay.Visible = false;
            OverlayPlacement = false;

            grbxOverlay.Height = 132;

            // Writes the list to disk after each placement.
            updateoverlay();
        }

        /// <summary>
        /// On each zoom the image markers are rebuilt from the stored corners. For example, corners
        /// that project to (100,50) and (500,350) give a 400x300 image.
        /// </summary>
        private void gMap_OnMapZoomChanged()
        {
            olPict.Markers.Clear();
            for (int i = 0; i < SANobjects.GISoverlay.Count; i++)
            {
                PointLatLng ts = SANobjects.GISoverlay[i].LinksOben;
                PointLatLng te = SANobjects.GISoverlay[i].RechtsUnten;
                GPoint s = gMap.FromLatLngToLocal(ts);
                GPoint e = gMap.FromLatLngToLocal(te);

                gMapImage o = new gMapImage(SANobjects.GISoverlay[i].LinksOben);
                o.Image = SANobjects.GISoverlay[i].picture;
                o.Size = new Size((int)(e.X - s.X), (int)(e.Y - s.Y));

                olPict.Markers.Add(o);
            }
        }

        /// <summary>
        /// Removes all overlays: disposes every picture, empties the list and the map layer, then
        /// updateoverlay leaves an empty folder and an empty overlay.ini.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            for (int i =0;i<SANobjects.GISoverlay.Count;i++)
            {
                SANobjects.GISoverlay[i].picture.Dispose();
            }
            SANobjects.GISoverlay.Clear();
            olPict.Markers.Clear();

            updateoverlay();
        }
        
        /// <summary>
        /// Arms aktiveNewInfo so the next left click on the map opens the new-info dialog.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            aktiveNewInfo = true;
        }

        private void gMap_Click(object sender, MouseEventArgs e)
        {
            if (aktiveNewInfo && e.Button == MouseButtons.Left)
            {
                PointLatLng myXY = gMap.FromLocalToLatLng(e.X, e.Y);
                // Shows latitude and longitude with six decimal places.
                newMarker.tbxLatLng.Text = myXY.Lat.ToString("0.000000") + " / " + myXY.Lng.ToString("0.000000");
                newMarker.pos = myXY;
                newMarker.ShowDialog();

                // ShowDialog is modal, so the flag is cleared only after the dialog closes.
                aktiveNewInfo = false;
            }
            if (setposEinsatz && e.Button == MouseButtons.Left)
            {
                // Sends message 40 with the connection id, Eid, latitude and longitude, separated
                // by ° and ended by *.
                PointLatLng myXY = gMap.FromLocalToLatLng(e.X, e.Y);

                //OUT: °40°ID°x°y°*
                MainForm.sendstring(MainForm.tcpIPconnectionID.ToString() + "°40°" + Eid.ToString() + "°" + myXY.Lat.ToString() + "°" + myXY.Lng.ToString() + "°*");

                // If the placed Einsatz is the one open in MainForm, its local copy gets the new
                // coordinates too; the two branches below only send.
                if (Eid == MainForm.einsatz.id)
                {
                    MainForm.einsatz.xPos = myXY.Lat;
                    MainForm.einsatz.yPos = myXY.Lng;
                }

                setposEinsatz = false;

                // Restores the button look that E_btnPosMouse_Click reads as its idle state.
                E_panPos.BackColor = Color.LightGray;
                E_btnPos.Text = "               Position setzen";
                E_pictPos.Image = Properties.Resources.Karte;
            }
            if (setposEinsatzmittel && e.Button == MouseButtons.Left)
            {
                PointLatLng myXY = gMap.FromLocalToLatLng(e.X, e.Y);

                //OUT: °59°ID°x°y°*
                MainForm.sendstring(MainForm.tcpIPconnectionID.ToString() + "°59°" + EMid.ToString() + "°" + myXY.Lat.ToString() + "°" + myXY.Lng.ToString() + "°*");

                setposEinsatzmittel = false;

                EM_panSetPos.BackColor = Color.LightGray;
                EM_btnSetPos.Text = "               Position setzen";
                EM_pictSetPos.Image = Properties.Resources.Karte;
            }
            if (setposMedicalCenter && e.Button == MouseButtons.Left)
            {
                PointLatLng myXY = gMap.FromLocalToLatLng(e.X, e.Y);

                //OUT: °73°ID°x°y°*
                MainForm.sendstring(MainForm.tcpIPconnectionID.ToString() + "°73°" + MCid.ToString() + "°" + myXY.Lat.ToString() + "°" + myXY.Lng.ToString() + "°*");

                setposMedicalCenter = false;

                MC_panPos.BackColor = Color.LightGray;
                MC_btnPos.Text = "               Position setzen";
                MC_pictPos.Image = Properties.Resources.Karte;
            }
        }

        private void GIS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the map centre so GIS_Load starts there the next time.
            shown = false;
            SANobjects.VLocation = gMap.Position;
        }

        /// <summary>
        /// Adds one info marker with the same colour and tag rules as the loop in GIS_Load, so
        /// markers created later match those loaded at start.
        /// </summary>
        public void newInfoMarker(GISmarker m)
        {
            GMarkerGoogle mm;

            if (m.kategorie == 0)
            {
                mm = new GMarkerGoogle(m.pos, GMarkerGoogleType.orange);
                mm.Tag = new Marker(1, m.id);
                mm.ToolTipText = "Gefahr";
            }
            else
            {
                mm = new GMarkerGoogle(m.pos, GMarkerGoogleType.lightblue);
                mm.Tag = new Marker(1, m.id);
                mm.ToolTipText = "Information";
            }
            olInfoMark.Markers.Add(mm);
        }

        private void gMap_OnMarkerClick(GMapMarker item, MouseEventArgs e)
        {
            // The search arrow is tagged with kategorie 0 and info markers with 1; neither has a
            // branch below, so clicking them changes nothing.
            Marker m = (Marker)item.Tag;
            // Overlay images carry no Tag.
            if (m == null) { return; }

            if(m.kategorie == 2)
            {
                // List.Find returns null when the id is not in the list, for instance after the
                // list was reloaded; the click then changes nothing.
                OverviewEinsatz ei = SANobjects.EinsatzOverview.Find(x => x.id == m.id);
                if (ei == null) { return; }
                E_lblID.Text = "ID: " + ei.id.ToString();
                E_lblObjekt.Text = ei.objekt;

                // Only when both parts are empty is "-" shown; with one part empty the text still
                // gets the comma, such as ", Ort".
                if (ei.straße == "" && ei.ort == "")
                { E_lblAdresse.Text = "-"; }
                else { E_lblAdresse.Text = ei.straße + ", " + ei.ort; }

                E_lblMelder.Text = "Melder: " + ei.meldender;

                //Switch Tabpages
                tabBox.TabPages.Clear();

                tabBox.TabPages.Add(tabEinsatz);
                tabBox.TabPages.Add(tabSettings);

                //Select Einsatz tab on top.
                tabBox.SelectedTab = tabEinsatz;

                // Eid is used later by the position and open buttons of this tab.
                Eid = ei.id;
            }
            else if (m.kategorie == 3)
            {
                Einsatzmittel em = SANobjects.einsatzmittel.Find(x => x.id == m.id);
                if (em == null) { return; }
                EM_lblID.Text = "ID: " + em.id;
                EM_lblNAME.Text = em.funkruf;
                EM_lblFunk.Text = em.typ;

                EMid = em.id;

                //Switch Tabpages
                tabBox.TabPages.Clear();

                tabBox.TabPages.Add(tabEM);
                tabBox.TabPages.Add(tabSettings);

                tabBox.SelectedTab = tabEM;
            }
            else if (m.kategorie == 4)
            {
                MedicalCenter mc = SANobjects.versorgung.Find(x => x.id == m.id);
                if (mc == null) { return; }
                MC_lblID.Text = "ID: " + mc.id;
                MC_lblName.Text = mc.name;
                // Only the short qualification in brackets replaces the designer's sample text.
                MC_lblBetreuer.Text = "(" + MainForm.MEDqualifikationID2TXT_short(mc.qualifikation) + ")";

                int entlassen = 0;
                int rot = 0;
                int gelb = 0;
                int grün = 0;
                // Patients with MCaktiv false are counted in entlassen and shown nowhere. The remaining
                // patients are sorted by einstufung 1, 2, 3 into rot, gelb, grün. Any other einstufung
                // value is not counted.
                for (int i = 0; i < mc.patient.Count; i++)
                {
                    if (!mc.patient[i].MCaktiv) { entlassen++; }
                    else if (mc.patient[i].einstufung == 1) { rot++; }
                    else if (mc.patient[i].einstufung == 2) { gelb++; }
                    else if (mc.patient[i].einstufung == 3) { grün++; }
                }

                // The total row sums all three bed counts, and the occupied total is rot+gelb+grün.
                // Example: rot 1, gelb 2, grün 2 gives 5 places. With one patient each at
                // einstufung 1 and 2 the row reads 2 / 5.
                MC_lblPlätzeG.Text = (mc.PLÄTZEgelb + mc.PLÄTZEgrün + mc.PLÄTZErot).ToString();
                MC_lblFPlätzeG.Text = (rot + gelb + grün).ToString();
                // Row 1 pairs PLÄTZErot with rot (einstufung 1), row 2 PLÄTZEgelb with gelb, and row 3
                // PLÄTZEgrün with grün (einstufung 3).
                MC_lblPlätze1.Text = mc.PLÄTZErot.ToString();
                MC_lblFPlätze1.Text = rot.ToString();
                MC_lblPlätze2.Text = mc.PLÄTZEgelb.ToString();
                MC_lblFPlätze2.Text = gelb.ToString();
                MC_lblPlätze3.Text = mc.PLÄTZEgrün.ToString();
                MC_lblFPlätze3.Text = grün.ToString();

                MCid = mc.id;

                tabBox.TabPages.Clear();

                tabBox.TabPages.Add(tabMC);
                tabBox.TabPages.Add(tabSettings);

                tabBox.SelectedTab = tabMC;
            }
            else if (m.kategorie == 5)
            {
                // kategorie 5 only shows a message box.
                MessageBox.Show("KAT5");
            }
        }

        private void tbxSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Geocodes the typed text and recentres the map on success. The old arrow is
                // removed in any case, so a failed search leaves no arrow.
                GeoCoderStatusCode status = this.gMap.SetPositionByKeywords(tbxSearch.Text);
                olWork.Markers.Clear();
                if (status == GeoCoderStatusCode.G_GEO_SUCCESS)
                {
                    GMarkerGoogle mm = new GMarkerGoogle(gMap.Position, GMarkerGoogleType.arrow);
                    // Tagged with kategorie 0 so gMap_OnMarkerClick ignores it.
                    mm.Tag = new Marker(0, 0);

                    olWork.Markers.Add(mm);
                }
            }
        }

        private void tbxSearch_TextChanged(object sender, EventArgs e)
        {
            // The "Suche..." label acts as a placeholder and shows only while the box is empty.
            if (tbxSearch.Text == "")
            {
                lblSearch.Visible = true;
            }
            else
            {
                lblSearch.Visible = false;
            }
        }

        private void E_btnPosMouse_Click(object sender, EventArgs e)
        {
            // The button text is the mode state, so it must match exactly the padded string set
            // here and in gMap_Click. The red strip and the discard icon show while the next map
            // click will set the position.
            if (E_btnPos.Text == "               Position setzen")
            {
                setposEinsatz = true;

                E_panPos.BackColor = Color.Red;
                E_btnPos.Text = "               Abbrechen";
                E_pictPos.Image = Properties.Resources.Verwerfen;
            }
            else
            {
                setposEinsatz = false;

                E_panPos.BackColor = Color.LightGray;
                E_btnPos.Text = "               Position setzen";
                E_pictPos.Image = Properties.Resources.Karte;
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            //OUT: 10°ID
            MainForm.sendstring(MainForm.tcpIPconnectionID.ToString() + "°10°" + Eid.ToString() + "°*");
        }

        private void EM_btnAddOpen_Click(object sender, EventArgs e)
        {
            DateTime tnow = DateTime.Now;
            // An id of 0 or below means no saved Einsatz is open, so nothing is sent.
            if (MainForm.einsatz.id <= 0)
            {
                MessageBox.Show("FEHLER\nEs ist kein Einsatz geöffnet bzw. kein neuer Einsatz angelegt oder der Einsatz muss zuerst gespeichert werden damit Einsatzmittel hinzugefügt werden können.", "ObroTia " + SANobjects.Version, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //OUT: 14°EID°EMID°Jahr°Monat°Tag°Stunde°Minute°Sekunde°
            MainForm.sendstring(MainForm.tcpIPconnectionID.ToString() + "°14°" + MainForm.einsatz.id.ToString() + "°" + 
                EMid.ToString() + "°" + tnow.Year.ToString() + "°" + tnow.Month.ToString() + "°" + 
                tnow.Day.ToString() + "°" + tnow.Hour.ToString() + "°" + tnow.Minute.ToString() + "°" +
                tnow.Second.ToString() + "°*");
        }

        /// <summary>
        /// Same toggle as E_btnPosMouse_Click, arming setposEinsatzmittel.
        /// </summary>
        private void EM_btnSetPos_Click(object sender, EventArgs e)
        {
            if (EM_btnSetPos.Text == "               Position setzen")
            {
                setposEinsatzmittel = true;

                EM_panSetPos.BackColor = Color.Red;
                EM_btnSetPos.Text = "               Abbrechen";
                EM_pictSetPos.Image = Properties.Resources.Verwerfen;
            }
            else
            {
                setposEinsatzmittel = false;

                EM_panSetPos.BackColor = Color.LightGray;
                EM_btnSetPos.Text = "               Position setzen";
                EM_pictSetPos.Image = Properties.Resources.Karte;
            }
        }

        /// <summary>
        /// Same toggle, arming setposMedicalCenter.
        /// </summary>
        private void MC_btnPos_Click(object sender, EventArgs e)
        {
            if (MC_btnPos.Text == "               Position setzen")
            {
                setposMedicalCenter = true;

                MC_panPos.BackColor = Color.Red;
                MC_btnPos.Text = "               Abbrechen";
                MC_pictPos.Image = Properties.Resources.Verwerfen;
            }
            else
            {
                setposMedicalCenter = false;

                MC_panPos.BackColor = Color.LightGray;
                MC_btnPos.Text = "               Position setzen";
                MC_pictPos.Image = Properties.Resources.Karte;
            }
        }

        private void MC_btnShow_Click(object sender, EventArgs e)
        {
            rmc = 1;
        }

        private void ofd_FileOk(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// With KeyPreview on, marking these four characters as handled keeps them out of every
        /// text box on the form. ° and * are the field separator and terminator of the messages
        /// built in this file.
        /// </summary>
        private void GIS_KeyPress(object sender, KeyPressEventArgs e)
        {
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

        private void cbxOFFLINEuse_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to btnOFFLINEuse; opens the GMap.NET dialog for importing offline map data.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            gMap.ShowImportDialog();
        }
    }
}
