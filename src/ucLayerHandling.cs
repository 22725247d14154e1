using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using LayerHandling.pxLayerManage.BaseElements;
using PipeOptions.pxRegistry;

namespace LayerHandling.UI
{
    /// <summary>
    /// Tabelle der Leitungs-Layer: zeichnungsseitig die Einstellungen der Zeichnung, sonst die
    /// Vorgaben der Rohrversion aus der Registry. Spalten: Index, Layername, Lage, GrundFarbe.
    /// </summary>
    public partial class ucLayerHandling : UserControl
    {
        public ucLayerHandling(Dictionary<string, ObjectId> _DwgLayers, bool _isZeichnung, string _pipeVersion)
        {
            InitializeComponent();

            List<clLeitungLayer> _leitungLayers = new List<clLeitungLayer>();
            if (_isZeichnung)
            {
                this.groupBox1.Text = "Leitungen der Zeichnung";
                _leitungLayers = clLayerManagement.GetLayerSettingsFromDrawing("PXLEITUNGLAYERS");
            }
            else
            {
                this.groupBox1.Text = "Leitungen der Vorgabe";
                ucLayerLeitungSelect.LoadLeitungLayersFromRegistry(new PX_RegistryRead(_pipeVersion), _leitungLayers);
            }

            foreach (clLeitungLayer _layer in _leitungLayers)
            {
                // Wie beim Kopieren: die Auswahl hält den Namen, dann die Layer der Zeichnung;
                // die Farbzelle zeigt die Farbe, die Zahl in der Komplementärfarbe.
                DataGridViewRow _row = dgv_Layers.Rows[dgv_Layers.Rows.Add(_layer.PXLeitungNummer, null, _layer.LayerDescription, _layer.LayerFarbe)];
                DataGridViewComboBoxCell cboCell = (DataGridViewComboBoxCell)_row.Cells[1];
                cboCell.Items.Add(_layer.LayerName);
                cboCell.Value = _layer.LayerName;
                if (_DwgLayers != null)
                {
                    foreach (var _layerName in _DwgLayers.Keys)
                    {
                        cboCell.Items.Add(_layerName);
                    }
                }
                System.Drawing.Color _systemColor = AcObjectExtensions._Color.dtConvertToSystemColor(AcObjectExtensions._Color.dtConvertToAcColor(Convert.ToInt16(_layer.LayerFarbe)));
                _row.Cells[3].Style.BackColor = _systemColor;
                _row.Cells[3].Style.ForeColor = AcObjectExtensions._Color.dtGetKomplementColor(_systemColor);
            }
        }
    }
}
