using System;
using System.Windows.Forms;
using GMap.NET;

namespace ObroTia
{
    /// <summary>
    /// Shown by GIS when a new info marker is placed; GIS sets tbxLatLng and pos.
    /// </summary>
    public partial class GISnewInfo : Form
    {
        public PointLatLng pos;

        public GISnewInfo()
        {
            InitializeComponent();
        }

        private void GISnewInfo_Load(object sender, EventArgs e)
        {
            this.Text = "ObroTia " + SANobjects.Version + " [EINSATZDISPOSITION]";
            lblVersion.Text = "ObroTia " + SANobjects.Version;
        }

        private void btnSchließen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
