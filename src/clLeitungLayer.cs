/*
 * Immutable record of one line: number, layer name, colour index and description are set only by
 * the constructor and are read-only afterwards.
 */
using System;

namespace LayerHandling.pxLayerManage.BaseElements
{
    /// <summary>
    /// Eine Leitung: Nummer, Layername, Farbe (AutoCAD-Farbindex) und Beschreibung.
    /// </summary>
    public class clLeitungLayer
    {
        public clLeitungLayer(UInt16 _pxLeitungNummer, string _layerName, int _layerFarbe, string _layerDescription)
        {
            PXLeitungNummer = _pxLeitungNummer;
            LayerName = _layerName;
            LayerFarbe = _layerFarbe;
            LayerDescription = _layerDescription;
        }

        /// <summary>
        /// As a UInt16 the number ranges from 0 to 65535.
        /// </summary>
        public UInt16 PXLeitungNummer { get; private set; }
        public string LayerName { get; private set; }
        public int LayerFarbe { get; private set; }
        public string LayerDescription { get; private set; }
    }
}
