/*
 * Provides the shared test setting. A set-up fixture writes the presets of pipe version "Test"
 * into a registry kept in a fresh temporary folder and deletes that folder afterwards.
 * ZeichnungsTest gives each test a new active drawing, captures console output as the command line
 * and closes forms left open. Its helpers store line data in the drawing, show controls, find them
 * by name and call private handlers.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Microsoft.Win32;
using NUnit.Framework;

namespace PXLayerHandling.Tests
{
    /// <summary>
    /// Registry in einem temporären Ordner mit den Vorgaben der Rohrversion "Test": Leitungen 1,
    /// 2, 3, 9 und 10 mit Namen, Leitung 4 ohne Namen.
    /// </summary>
    [SetUpFixture]
    public class Testumgebung
    {
        string _registryOrdner;

        [SetUp]
        public void RegistryAnlegen()
        {
            _registryOrdner = Path.Combine(Path.GetTempPath(), "pxlayer-registry-" + Guid.NewGuid());
            // Mono's registry keeps its keys in files under the folder named by
            // MONO_REGISTRY_PATH, so the key below is written into the temporary folder.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", _registryOrdner);
            using (RegistryKey _key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\PipeOptions\Test"))
            {
                _key.SetValue("PREFIX", "LTG_");
                foreach (int _nr in new[] { 1, 2, 3, 4, 9, 10 })
                {
                    // The format "00" gives two digits, so 9 becomes COL09, matching the property
                    // names PX_RegistryRead reads. DWord matches its int COLnn properties.
                    _key.SetValue("COL" + _nr.ToString("00"), _nr, RegistryValueKind.DWord);
                    _key.SetValue("LTGLAYDESCR" + _nr.ToString("00"), "Vorgabe " + _nr);
                    if (_nr != 4)
                        _key.SetValue("LTGLAYNAME" + _nr.ToString("00"), "V_" + _nr);
                }
            }
        }

        [TearDown]
        public void RegistryLoeschen()
        {
            Directory.Delete(_registryOrdner, true);
        }
    }

    /// <summary>
    /// Jeder Test beginnt mit einer neuen Zeichnung; die Konsole ist AutoCADs Befehlszeile.
    /// </summary>
    public class ZeichnungsTest
    {
        protected StringWriter _befehlszeile;
        TextWriter _konsole;

        [SetUp]
        public void NeueZeichnung()
        {
            Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument = new Document();
            _konsole = Console.Out;
            _befehlszeile = new StringWriter();
            Console.SetOut(_befehlszeile);
        }

        [TearDown]
        public void Aufraeumen()
        {
            Console.SetOut(_konsole);
            // An empty input stream keeps one test's answers from reaching the next test.
            Console.SetIn(new StreamReader(Stream.Null));
            // The forms are copied to a list first because closing a form removes it from
            // OpenForms during the loop.
            foreach (Form _offen in Application.OpenForms.Cast<Form>().ToList())
                _offen.Close();
        }

        protected static Document Zeichnung
        {
            get { return Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument; }
        }

        /// <summary>Legt die Leitungen (Nummer, Layername, Farbe, Beschreibung) unter PXLEITUNGLAYERS ab.</summary>
        protected static void SetzeLeitungen(params object[] _werte)
        {
            // Values come in groups of four and get the type codes 70, 1, 90 and 1 by position
            // modulo 4. These are a 16-bit number, a string, a 32-bit number and a string, so each
            // line number is passed as a short.
            var _typen = new short[] { 70, 1, 90, 1 };
            Xrecord _xrec = new Xrecord();
            _xrec.Data = new ResultBuffer(_werte.Select((_wert, i) => new TypedValue(_typen[i % 4], _wert)).ToArray());
            // SetAt replaces an earlier entry under PXLEITUNGLAYERS, so a second call overwrites
            // the first data.
            using (Transaction _tr = Zeichnung.Database.TransactionManager.StartTransaction())
            {
                ((DBDictionary)_tr.GetObject(Zeichnung.Database.NamedObjectsDictionaryId, OpenMode.ForWrite)).SetAt("PXLEITUNGLAYERS", _xrec);
                _tr.Commit();
            }
        }

        /// <summary>Zeigt das Steuerelement in einem Fenster, wie die Palette es tut.</summary>
        protected static T Zeige<T>(T _control) where T : Control
        {
            // A form is shown itself; any other control is placed in a new form. Show is modeless,
            // so the test goes on while the window stays open.
            Form _fenster = _control as Form ?? new Form();
            if (_fenster != _control)
                _fenster.Controls.Add(_control);
            _fenster.Show();
            return _control;
        }

        protected static T Finde<T>(Control _in, string _name) where T : Control
        {
            // Find also searches nested controls, and Single throws unless exactly one control
            // carries the name.
            return (T)_in.Controls.Find(_name, true).Single();
        }

        protected static void Rufe(object _ziel, string _methode, params object[] _argumente)
        {
            _ziel.GetType().GetMethod(_methode, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_ziel, _argumente);
        }
    }
}
