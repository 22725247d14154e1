/*
 * Form that fills its whole client area with one ucPxLayerControl, built from the drawing's layer
 * dictionary and the pipe version passed to the constructor.
 */
using Autodesk.AutoCAD.DatabaseServices;
using LayerHandling.pxLayerManage.BaseElements;
using LayerHandling.UI.LayerListSPackUp;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LayerHandling.UI
{
    public partial class pxLayerNamenZuordnung : Form
    {
        public pxLayerNamenZuordnung(Dictionary<string, ObjectId> _DwgLayers, string _pipeVersion)
        {
            InitializeComponent();
            ucPxLayerControl _newUcAddLayer = new ucPxLayerControl(_DwgLayers, _pipeVersion);
            _newUcAddLayer.Dock = DockStyle.Fill;
            // The docked control is added after InitializeComponent has set the form's size.
            this.Controls.Add(_newUcAddLayer);
        }
    }
}
