/*
 * Provides two commands that first ask on the command line for a pipe version and stop without
 * opening anything unless the prompt ends with OK. PXLAYERNAMEN collects the drawing's layers into
 * a map from name to id and shows the mapping dialog modally with that map and the version.
 * PXLEITUNGEN puts a line selection control for the version into a new palette set and shows it.
 */
using System.Collections.Generic;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Windows;

namespace LayerHandling.UI
{
    /// <summary>
    /// Die AutoCAD-Befehle: PXLAYERNAMEN öffnet die Layernamen-Zuordnung, PXLEITUNGEN die
    /// Leitungs-Palette, jeweils für die abgefragte Rohrversion.
    /// </summary>
    public class pxLayerBefehle
    {
        [CommandMethod("PXLAYERNAMEN")]
        public void PxLayerNamen()
        {
            Document _acDoc = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            PromptResult _pipeVersion = _acDoc.Editor.GetString("Rohrversion: ");
            if (_pipeVersion.Status != PromptStatus.OK)
            {
                return;
            }

            Dictionary<string, ObjectId> _dwgLayers = new Dictionary<string, ObjectId>();
            using (Transaction _tr = _acDoc.Database.TransactionManager.StartTransaction())
            {
                LayerTable _layerTable = (LayerTable)_tr.GetObject(_acDoc.Database.LayerTableId, OpenMode.ForRead);
                foreach (ObjectId _layerId in _layerTable)
                {
                    _dwgLayers.Add(((LayerTableRecord)_tr.GetObject(_layerId, OpenMode.ForRead)).Name, _layerId);
                }
                // Nothing was changed; committing just ends the read-only transaction before the
                // dialog opens.
                _tr.Commit();
            }

            using (pxLayerNamenZuordnung _dialog = new pxLayerNamenZuordnung(_dwgLayers, _pipeVersion.StringResult))
            {
                // ShowDialog blocks until the dialog closes, and the using block then disposes it.
                _dialog.ShowDialog();
            }
        }

        [CommandMethod("PXLEITUNGEN")]
        public void PxLeitungen()
        {
            PromptResult _pipeVersion = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.GetString("Rohrversion: ");
            if (_pipeVersion.Status != PromptStatus.OK)
            {
                return;
            }

            // Each run creates and shows another palette set; earlier ones are not reused.
            PaletteSet _palette = new PaletteSet("Leitungen");
            _palette.Add("Leitungen", new ucLayerLeitungSelect(_pipeVersion.StringResult));
            _palette.Visible = true;
        }
    }
}
