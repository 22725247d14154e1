namespace AcObjectExtensions
{
    /// <summary>
    /// Umrechnungen zwischen AutoCAD-Farbindex, AutoCAD-Farbe und System-Farbe.
    /// </summary>
    public static class _Color
    {
        public static Autodesk.AutoCAD.Colors.Color dtConvertToAcColor(short _farbIndex)
        {
            return Autodesk.AutoCAD.Colors.Color.FromColorIndex(Autodesk.AutoCAD.Colors.ColorMethod.ByAci, _farbIndex);
        }

        public static System.Drawing.Color dtConvertToSystemColor(Autodesk.AutoCAD.Colors.Color _acFarbe)
        {
            return _acFarbe.ColorValue;
        }

        /// <summary>
        /// Die Komplementärfarbe: jeder Kanal 255 weniger seinem Wert.
        /// </summary>
        public static System.Drawing.Color dtGetKomplementColor(System.Drawing.Color _farbe)
        {
            return System.Drawing.Color.FromArgb(255 - _farbe.R, 255 - _farbe.G, 255 - _farbe.B);
        }
    }
}
