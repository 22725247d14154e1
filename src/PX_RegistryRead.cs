/*
 * Holds the presets of one pipe version, read once from the local machine registry. The
 * constructor walks every public property of the class by reflection and fills it from the
 * registry value of the same name. So COLnn, LTGLAYNAMEnn and LTGLAYDESCRnn are simply value
 * names. The values are a snapshot, so later registry changes need a new instance.
 */
using Microsoft.Win32;
using System.Reflection;

namespace PipeOptions.pxRegistry
{
    /// <summary>
    /// Die Vorgaben einer Rohrversion aus HKEY_LOCAL_MACHINE\SOFTWARE\PipeOptions\&lt;Rohrversion&gt;.
    /// Jede Eigenschaft liest den Wert ihres Namens; ein fehlender Wert bleibt 0 bzw. "".
    /// Die Palette sucht die Eigenschaften COLnn, LTGLAYNAMEnn und LTGLAYDESCRnn über Reflection.
    /// </summary>
    public class PX_RegistryRead
    {
        public PX_RegistryRead(string _pipeVersion)
        {
            // OpenSubKey opens the key read-only and gives null when it is missing; then every
            // property keeps its default.
            using (RegistryKey _key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\PipeOptions\" + _pipeVersion))
            {
                foreach (PropertyInfo _property in typeof(PX_RegistryRead).GetProperties())
                {
                    // Only int and string properties are handled: a property of any other type
                    // would be given the empty string, and SetValue would throw.
                    object _default = _property.PropertyType == typeof(int) ? (object)0 : "";
                    // GetValue returns a value in the kind it was stored, so COLnn values must be
                    // DWORDs; a string stored under COL03 would make SetValue throw. A missing
                    // value name yields the default, so an absent LTGLAYNAME04 reads as the empty
                    // string.
                    _property.SetValue(this, _key == null ? _default : _key.GetValue(_property.Name, _default), null);
                }
            }
        }

        public int COL01 { get; private set; }
        public int COL02 { get; private set; }
        public int COL03 { get; private set; }
        public int COL04 { get; private set; }
        public int COL05 { get; private set; }
        public int COL06 { get; private set; }
        public int COL07 { get; private set; }
        public int COL08 { get; private set; }
        public int COL09 { get; private set; }
        public int COL10 { get; private set; }

        public string LTGLAYNAME01 { get; private set; }
        public string LTGLAYNAME02 { get; private set; }
        public string LTGLAYNAME03 { get; private set; }
        public string LTGLAYNAME04 { get; private set; }
        public string LTGLAYNAME05 { get; private set; }
        public string LTGLAYNAME06 { get; private set; }
        public string LTGLAYNAME07 { get; private set; }
        public string LTGLAYNAME08 { get; private set; }
        public string LTGLAYNAME09 { get; private set; }
        public string LTGLAYNAME10 { get; private set; }

        public string LTGLAYDESCR01 { get; private set; }
        public string LTGLAYDESCR02 { get; private set; }
        public string LTGLAYDESCR03 { get; private set; }
        public string LTGLAYDESCR04 { get; private set; }
        public string LTGLAYDESCR05 { get; private set; }
        public string LTGLAYDESCR06 { get; private set; }
        public string LTGLAYDESCR07 { get; private set; }
        public string LTGLAYDESCR08 { get; private set; }
        public string LTGLAYDESCR09 { get; private set; }
        public string LTGLAYDESCR10 { get; private set; }
    }
}
