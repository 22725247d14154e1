using System;
using System.Collections.Generic;
using Autodesk.AutoCAD.DatabaseServices;

namespace LayerHandling.pxLayerManage.BaseElements
{
    public class clLayerManagement
    {
        /// <summary>
        /// Liest die Leitungs-Layereinstellungen der aktiven Zeichnung aus dem Xrecord unter
        /// _key im Named Objects Dictionary: je Leitung Nummer (70), Layername (1), Farbe (90)
        /// und Beschreibung (1). Ohne Eintrag ist die Liste leer.
        /// </summary>
        public static List<clLeitungLayer> GetLayerSettingsFromDrawing(string _key)
        {
            List<clLeitungLayer> _ret = new List<clLeitungLayer>();
            Database _db = Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Database;

            using (Transaction _tr = _db.TransactionManager.StartTransaction())
            {
                DBDictionary _nod = (DBDictionary)_tr.GetObject(_db.NamedObjectsDictionaryId, OpenMode.ForRead);
                if (_nod.Contains(_key))
                {
                    Xrecord _xrec = (Xrecord)_tr.GetObject(_nod.GetAt(_key), OpenMode.ForRead);
                    TypedValue[] _werte = _xrec.Data.AsArray();
                    for (int i = 0; i + 3 < _werte.Length; i += 4)
                    {
                        _ret.Add(new clLeitungLayer(Convert.ToUInt16(_werte[i].Value), (string)_werte[i + 1].Value,
                            Convert.ToInt32(_werte[i + 2].Value), (string)_werte[i + 3].Value));
                    }
                }
                _tr.Commit();
            }
            return _ret;
        }
    }
}
