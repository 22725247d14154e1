/*
 * Shows the drawing's pipe-line layers (number, layer name, description) in a sortable list view
 * and hands a double-clicked entry to AutoCAD. The constructor and Refresh read the layer settings
 * stored in the drawing under LeitungsLayerKey. When none are stored,
 * LoadLeitungLayersFromRegistry builds them from the PX_RegistryRead properties for the pipe
 * version. Each list item carries its clLeitungLayer in Tag, which the double-click handler reads
 * back. Column clicks drive one shared ColumnSorter, and the view button cycles through the five
 * ListView views.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using PipeOptions.pxRegistry;
using LayerHandling.pxLayerManage.BaseElements;
using LayerHandling.UI.LayerListSPackUp;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;

namespace LayerHandling.UI
{
    public partial class ucLayerLeitungSelect : UserControl
    {
        /// <summary>
        /// Key under which the drawing stores the pipe-line layer settings; the constructor and
        /// Refresh both read it.
        /// </summary>
        string LeitungsLayerKey = "PXLEITUNGLAYERS";
        string BasicLayerKey = "PXBASICLAYERS";
        ColumnSorter listView_ColumnSorter;

        /// <summary>
        /// Kept from the constructor so that Refresh can fall back to the registry with the same
        /// pipe version.
        /// </summary>
        PX_RegistryRead _pxRegistry;

        public ucLayerLeitungSelect(string _pipeVersion)
        {

            _pxRegistry = new PX_RegistryRead(_pipeVersion);

            InitializeComponent();

            List<clLeitungLayer> _leitungLayers = clLayerManagement.GetLayerSettingsFromDrawing(LeitungsLayerKey);

            // An empty list from the drawing triggers the registry fallback inside LoadNewDaten.
            LoadNewDaten(_leitungLayers);

            // Attached only after the first load, so the Sort call in SetDatenToDgvLeitungLayer
            // runs without it here, while later loads through Refresh sort with it.
            initilizeColumnSorter();
        }

        void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            columnSorter_Click(sender, e, listView_ColumnSorter);
        }

        private void columnSorter_Click(object sender, ColumnClickEventArgs e, ColumnSorter lvCSorter)
        {
            ListView myListView = (ListView)sender;
            // Clicking the current sort column flips the order, and any order other than Ascending
            // becomes Ascending. Clicking another column makes it the sort column in ascending
            // order. Clicking column 2 twice therefore gives ascending, then descending.
            if (e.Column == lvCSorter.SortColumn)
            {
                if (lvCSorter.Order == SortOrder.Ascending)
                {
                    lvCSorter.Order = SortOrder.Descending;
                }
                else
                {
                    lvCSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                lvCSorter.SortColumn = e.Column;
                lvCSorter.Order = SortOrder.Ascending;
            }
            myListView.Sort();
        }

        private void initilizeColumnSorter()
        {
            this.listView_ColumnSorter = new ColumnSorter();

            lvw_Layers.ListViewItemSorter = listView_ColumnSorter;
            lvw_Layers.Sorting = SortOrder.Ascending;

        }


        private void LoadNewDaten(List<clLeitungLayer> _Layers)
        {
            // Only an empty result is filled from the registry, and the registry loader appends to
            // the given list rather than replacing it.
            if (_Layers.Count == 0)
            {
                LoadLeitungLayersFromRegistry(_pxRegistry, _Layers);
            }
            SetDatenToDgvLeitungLayer(_Layers);

        }

        /// <summary>
        /// Fügt _Layers die Leitungen der Rohrversion aus der Registry an; auch die Vorgaben-Tabelle
        /// (ucLayerHandling) wird so gefüllt.
        /// </summary>
        public static void LoadLeitungLayersFromRegistry(PX_RegistryRead _pxRegistry, List<clLeitungLayer> _Layers)
        {
            // lese bzw erstelle Leitungslayernamen aus RegEintrag

            PropertyInfo[] _allRegProperties = typeof(PX_RegistryRead).GetProperties();
            string[] _columnProperties;
            List<string> _leitungColumns = new List<string>();

            // The first pass collects the suffix of every property whose upper-cased name starts
            // with COL0 or COL1. Splitting at the first L leaves the number: COL05 gives [CO, 05],
            // so 05 is kept.
            foreach (PropertyInfo _property in _allRegProperties)
            {
                if (_property.Name.ToUpper().StartsWith("COL0") || _property.Name.ToUpper().StartsWith("COL1"))
                {
                    _columnProperties = _property.Name.ToUpper().Split('L');
                    _leitungColumns.Add(_columnProperties[1]);
                }
            }

            foreach (string _column in _leitungColumns)
            {
                // 05 becomes 5; a suffix that is not a number makes Convert throw a
                // FormatException.
                UInt16 _leitungNr = Convert.ToUInt16(_column);
                string _pxLeitungName = "";
                string _pxLeitungBeschreibung = "";

                // MaxValue marks that no COL property has matched this number yet.
                int _pxLeitungSymbolLayer = Int32.MaxValue;//Leitungssymbollayernummer belegen

                // The second pass looks for the COL, LTGLAYNAME and LTGLAYDESCR properties with
                // the same number. Splitting at E or R isolates the suffix: LTGLAYNAME05 gives
                // [LTGLAYNAM, 05] and LTGLAYDESCR05 gives [LTGLAYDESC, 05]. Numbers compare by
                // value, so 05 matches 5.
                foreach (PropertyInfo _property in _allRegProperties)
                {
                    if (_property.Name.ToUpper().StartsWith("COL0") || _property.Name.ToUpper().StartsWith("COL1"))
                    {
                        _columnProperties = _property.Name.ToUpper().Split('L');

                        if (Convert.ToInt16(_columnProperties[1]) == _leitungNr)
                        {
                            _pxLeitungSymbolLayer = (int)_property.GetValue(_pxRegistry, null);
                        }
                    }
                    else if (_property.Name.ToUpper().StartsWith("LTGLAYNAME0") || _property.Name.ToUpper().StartsWith("LTGLAYNAME1"))
                    {
                        _columnProperties = _property.Name.ToUpper().Split('E');

                        if (Convert.ToInt16(_columnProperties[1]) == _leitungNr)
                        {
                            _pxLeitungName = (string)_property.GetValue(_pxRegistry, null);
                        }
                    }
                    else if (_property.Name.ToUpper().StartsWith("LTGLAYDESCR0") || _property.Name.ToUpper().StartsWith("LTGLAYDESCR1"))
                    {
                        _columnProperties = _property.Name.ToUpper().Split('R');

                        if (Convert.ToInt16(_columnProperties[1]) == _leitungNr)
                        {
                            _pxLeitungBeschreibung = (string)_property.GetValue(_pxRegistry, null);
                        }
                    }


                }

                // A line is added only if a symbol layer value was found and its name is
                // non-empty; an empty description is allowed.
                if (_pxLeitungSymbolLayer < Int32.MaxValue && _pxLeitungName != "")
                {
                    _Layers.Add(new clLeitungLayer(_leitungNr, _pxLeitungName, _pxLeitungSymbolLayer, _pxLeitungBeschreibung));
                }


            }
        }

        private void SetDatenToDgvLeitungLayer(List<clLeitungLayer> _Layers)
        {
            ListViewItem _newItem;
            foreach (clLeitungLayer _oneLayer in _Layers)
            {
                // Subitems follow the designer column order: number, layer name, description.
                _newItem = new ListViewItem(_oneLayer.PXLeitungNummer.ToString());
                _newItem.SubItems.Add(_oneLayer.LayerName);
                _newItem.SubItems.Add(_oneLayer.LayerDescription);

                // Index 0 is the image keyed in both the large and small image lists, so every
                // view shows an icon.
                _newItem.ImageIndex = 0;

                lvw_Layers.Items.Add(_newItem);
                // Tag carries the layer object that lvw_Layers_DoubleClick casts back.
                _newItem.Tag = _oneLayer;

            }

            lvw_Layers.Sort();

        }


        private void lvw_Layers_DoubleClick(object sender, EventArgs e)
        {
            Document acDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;

            // A non-empty CommandInProgress means a running command is waiting for input.
            string _lastCommand = acDoc.CommandInProgress;

            ListViewItem _selectedItem = ((ListView)sender).SelectedItems[0];

            clLeitungLayer _currentLayer = (clLeitungLayer)_selectedItem.Tag;

            if (_lastCommand != "")
            {
                // The number plus a space answers the running command's prompt, because the space
                // acts as Enter on the command line.
                acDoc.SendStringToExecute(_currentLayer.PXLeitungNummer + " ", true, false, true);
            }
            else
            {
                // Backslashes are doubled first and quotes escaped second, so the description
                // stays inside the LISP string literal, and a null description becomes empty. For
                // example, DN 50 "alt" becomes DN 50 \"alt\".
                string _description = (_currentLayer.LayerDescription ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"");

                // With no command running, this stores the number as a string in *ltglay*, calls
                // pxGetOrCreateLeitungLayer with it as an integer, and prints a line such as
                // Aktuelle Leitung: 12(Heizung). The closing (princ) keeps the return value from
                // being echoed, and the last false keeps the expression itself off the command
                // line.
                acDoc.SendStringToExecute("(setq *ltglay* (itoa " + _currentLayer.PXLeitungNummer + "))" +
                    "(pxGetOrCreateLeitungLayer (atoi *ltglay*))" +
                    "(princ \"Aktuelle Leitung: " + _currentLayer.PXLeitungNummer + "(" + _description + ")\")(princ) ", true, false, false);
            }
        }

        private void cmd_ChangeView_Click(object sender, EventArgs e)
        {
            // Each click moves one step through Details, LargeIcon, List, SmallIcon and Tile, then
            // back to Details.
            if (lvw_Layers.View == View.Details)
            {
                lvw_Layers.View = View.LargeIcon;
            }
            else if (lvw_Layers.View == View.LargeIcon)
            {
                lvw_Layers.View = View.List;
            }
            else if (lvw_Layers.View == View.List)
            {
                lvw_Layers.View = View.SmallIcon;
            }
            else if (lvw_Layers.View == View.SmallIcon)
            {
                lvw_Layers.View = View.Tile;
            }
            else if (lvw_Layers.View == View.Tile)
            {
                lvw_Layers.View = View.Details;
            }


        }

        /// <summary>
        /// Rebuilds the list from the drawing's settings, with the same registry fallback. Items
        /// are cleared first because SetDatenToDgvLeitungLayer only appends, while the attached
        /// sorter keeps its column and order.
        /// </summary>
        public void Refresh()
        {
            lvw_Layers.Items.Clear();

            List<clLeitungLayer> _leitungLayers = clLayerManagement.GetLayerSettingsFromDrawing(LeitungsLayerKey);

            LoadNewDaten(_leitungLayers);
        }


    }
}
