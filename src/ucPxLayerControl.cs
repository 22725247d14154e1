using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;
using System.Windows.Forms;
using System.Drawing;
using Autodesk.AutoCAD.Colors;

using AcObjectExtensions;

namespace LayerHandling.UI
{
    public partial class ucPxLayerControl : UserControl
    {

        Dictionary<string, ObjectId> _DwgLayers = null;

        public ucPxLayerControl(Dictionary<string, ObjectId> _GettedDwgLayers, string _pipeVersion)
        {
            this._DwgLayers = _GettedDwgLayers;
            InitializeComponent();

            
            // Both views share the same drawing layer dictionary; the flag alone selects template
            // (false) or drawing (true).
            ucLayerHandling _ucVorlage = new ucLayerHandling(_GettedDwgLayers, false, _pipeVersion);
            _ucVorlage.Dock = DockStyle.Fill;
            this.pnl_Vorlage.Controls.Add(_ucVorlage);

            ucLayerHandling _ucZeichnung = new ucLayerHandling(_GettedDwgLayers, true, _pipeVersion);
            _ucZeichnung.Dock = DockStyle.Fill;
            this.pnl_Zeichnung.Controls.Add(_ucZeichnung);

            // Only the drawing view is visible until the user presses "Vorgaben anzeigen".
            this.pnl_Vorlage.Visible = false;
            this.pnl_Zeichnung.Visible = true;

            this.tab.Visible = false;
        }

        private void tab_SelectedIndexChanged(object sender, EventArgs e)
        {
            var _tab = (TabControl)sender;

            if (_tab.SelectedTab.Name == "tab_Vorlage")
            {
                this.pnl_Vorlage.Visible = true;
                this.pnl_Zeichnung.Visible = false;
                this.cmd_CopyLayersFromTo.Text = "Leitungen nach Zeichnung kopieren";
                // The button width follows the new text, plus a 4 px margin.
                this.cmd_CopyLayersFromTo.Width = this.cmd_CopyLayersFromTo.PreferredSize.Width + 4;
            }
            else
            {
                this.pnl_Vorlage.Visible = false;
                this.pnl_Zeichnung.Visible = true;
                this.cmd_CopyLayersFromTo.Text = "Leitungen nach Vorlage kopieren";
                this.cmd_CopyLayersFromTo.Width = this.cmd_CopyLayersFromTo.PreferredSize.Width + 4;
            }
        }

        private void cmd_ShowVorgaben_Click(object sender, EventArgs e)
        {
            this.cmd_ShowVorgaben.Visible = false;
            this.tab.Visible = true;
            // The tab starts on tab_Vorlage, so this assignment does not raise
            // SelectedIndexChanged. The panels and button text are set directly for that reason.
            this.tab.SelectedTab = tab_Vorlage;
            this.pnl_Vorlage.Visible = true;
            this.cmd_CopyLayersFromTo.Text = "Leitungen nach Zeichnung kopieren";
            this.pnl_Zeichnung.Visible = false;
        }

        /// <summary>
        /// sucht aus einem Panel den Zeichnungs- oder Vorlagen-seitigen GridView heraus.
        /// Im GridView stehen die entsprechenden Layereinstellungen.
        /// </summary>
        /// <param name="_pnl"></param>
        /// <returns></returns>
        private DataGridView GetDgvLayersOfPanel(Panel _pnl)
        {
            DataGridView _dgvLayers = null;
            foreach (Control _ctr in _pnl.Controls)
            {
                // Exact type match, so a subclass of ucLayerHandling is not found. If no match is
                // found the result is null and the copy handler throws.
                if (_ctr.GetType() == typeof(ucLayerHandling))
                {
                    // The lookup depends on the child control names splitContainer2, groupBox1 and
                    // dgv_Layers. Renaming any of them breaks the lookup.
                    Control _splitContainer2 = _ctr.Controls["splitContainer2"];
                    Control _pnl2 = ((SplitContainer)_splitContainer2).Panel2;
                    Control _gpb = _pnl2.Controls["groupBox1"];
                    _dgvLayers = (DataGridView)_gpb.Controls["dgv_Layers"];
                    break;
                }
            }
            return _dgvLayers;
        }

        private List<DataGridViewRow> GetRowsOfDgvLayers(DataGridView _dgv_Layers)
        {
            List<DataGridViewRow> _ret = new List<DataGridViewRow>();
            // Copies the rows into a list, so rows added to the target grid during the copy never
            // affect this list.
            foreach (DataGridViewRow _dgvRow in _dgv_Layers.Rows)
            {
                _ret.Add(_dgvRow);
            }
            return _ret;
        }

        private List<int> GetIndiziesInDgvLayers(DataGridView _dgv_Layers)
        {
            List<int> _ret = new List<int>();
            foreach (DataGridViewRow _dgvRow in _dgv_Layers.Rows)
            {
                // A null cell converts to 0. A value outside the Int16 range throws
                // OverflowException.
                _ret.Add(Convert.ToInt16(_dgvRow.Cells[0].Value));
            }
            _ret.Sort();
            return _ret;
        }

        /// <summary>
        /// Die Leitungen in der Zeichnung, sowie die Leitungen in der Vorlage werden gegeneinander
        /// ausgetauscht, wenn der Index (Rohr-Größe) in der anderen Tabelle nicht bereits existiert.
        /// Damit kann sichergestellt werden, dass Änderungen in beiden Tabellen synchron bleiben.
        /// Nicht betroffen von dieser Regelung sind die "übrigen Eigenschaften".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmd_CopyLayersFromTo_Click(object sender, EventArgs e)
        {
            // Wenn das Vorlagen-Panel sichtbar ist, dann wird der Inhalt der
            // Vorlage in die Zeichnung kopiert.
            bool _isgoingFromZeichnungToVorlage = false;
            DataGridView _dgvLayersFrom = null;
            DataGridView _dgvLayersTo = null;

            if (this.pnl_Vorlage.Visible)
            {
                _isgoingFromZeichnungToVorlage = false;
                _dgvLayersFrom = GetDgvLayersOfPanel(pnl_Vorlage);
                _dgvLayersTo = GetDgvLayersOfPanel(pnl_Zeichnung);
            }
            else
            {
                _isgoingFromZeichnungToVorlage = true;
                _dgvLayersFrom = GetDgvLayersOfPanel(pnl_Zeichnung);
                _dgvLayersTo = GetDgvLayersOfPanel(pnl_Vorlage);
            }

            // Read once before the loop and never extended, so two source rows with the same index
            // are both copied.
            List<int> _indiziesInDgvTo = GetIndiziesInDgvLayers(_dgvLayersTo);

            List<DataGridViewRow> _dgvLayerRows = GetRowsOfDgvLayers(_dgvLayersFrom);

            //Die Spaltenanordnung ist = _Gridcols = { "Index", "Layername", "Lage", "GrundFarbe" };
            //Es wird jede Zeile in der Layertabelle abgearbeitet, ob dieser Index(Rohr-Größe) schon
            //in der Layertabelle existiert oder nicht...
            foreach (var _dgvRow in _dgvLayerRows)
            {
                int _index = Convert.ToInt16(_dgvRow.Cells[0].Value);
                if (!(_indiziesInDgvTo.Contains(_index)))
                {
                    //Wenn nicht, dann wird der entsprechende Datensatz (unvollständig) der Layertabelle
                    //auch in die andere Tabelle kopiert.
                    var _row = new object[4];
                    _row[0] = _index;
                    _row[3] = Convert.ToInt16(_dgvRow.Cells[3].Value);
                    // A null value in column 1 or 2 throws here.
                    _row[1] = _dgvRow.Cells[1].Value.ToString();
                    _row[2] = _dgvRow.Cells[2].Value.ToString();
                    try
                    {
                        _dgvLayersTo.Rows.Add(_row);
                    }
                    catch { continue; }

                    // Column 1 must be a combo box cell. The copied name is added to its items
                    // before it is set as the value, because a combo box cell shows an error for a
                    // value missing from its items. A name that is also a drawing layer key
                    // appears twice in the list.
                    DataGridViewComboBoxCell cboCell = (DataGridViewComboBoxCell)_dgvLayersTo[1, _dgvLayersTo.Rows.Count - 1];                
                    cboCell.Items.Add(_row[1].ToString());
                    cboCell.Value = _row[1].ToString();
                    if (_DwgLayers != null)
                    {
                        foreach (var _layerName in _DwgLayers.Keys)
                        {
                            cboCell.Items.Add(_layerName);
                        }
                    }


                    //Die Zelle mit der Grundfarbe wird mit der Farbe nach Zeichnungsvorschrift eingefärbt.
                    Autodesk.AutoCAD.Colors.Color _beschreibungsFarbe = AcObjectExtensions._Color.dtConvertToAcColor(Convert.ToInt16(_dgvRow.Cells[3].Value));
                    // The text colour is the complement of the background so the colour number
                    // stays readable.
                    System.Drawing.Color _systemColor = AcObjectExtensions._Color.dtConvertToSystemColor(_beschreibungsFarbe);
                    _dgvLayersTo.Rows[_dgvLayersTo.Rows.Count - 1].Cells[3].Style.BackColor = _systemColor;
                    _dgvLayersTo.Rows[_dgvLayersTo.Rows.Count - 1].Cells[3].Style.ForeColor = AcObjectExtensions._Color.dtGetKomplementColor(_systemColor);

                    //Die Zellen der Rohrgröße werden farblich hinterlegt um klarzustellen aus welcher 
                    //Layertabelle die Einstellung kommt: Vorlage/Vorgabe
                    if (_isgoingFromZeichnungToVorlage)
                    {
                        // LightGray marks rows copied from the drawing into the template.
                        // LightGreen marks rows copied from the template into the drawing.
                        _dgvLayersTo.Rows[_dgvLayersTo.Rows.Count - 1].Cells[0].Style.BackColor = System.Drawing.Color.LightGray;
                    }
                    else
                    {
                        _dgvLayersTo.Rows[_dgvLayersTo.Rows.Count - 1].Cells[0].Style.BackColor = System.Drawing.Color.LightGreen;
                    }
                }
            }
        }

    }
}
