/*
 * Runs both commands against the new drawing, using console input as the answer to the version
 * prompt, and checks which window opens.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LayerHandling.UI;
using NUnit.Framework;

namespace PXLayerHandling.Tests
{
    [TestFixture]
    public class pxLayerBefehleTest : ZeichnungsTest
    {
        [Test]
        public void PXLEITUNGEN_ZeigtDiePaletteDerEingegebenenRohrversion()
        {
            Console_Eingabe("Test\n");

            new pxLayerBefehle().PxLeitungen();

            Form _palette = Application.OpenForms.Cast<Form>().Single();
            Assert.IsTrue(_palette.Visible);
            Assert.AreEqual(5, Finde<ListView>(_palette, "lvw_Layers").Items.Count);
            StringAssert.StartsWith("Rohrversion: ", _befehlszeile.ToString());
        }

        [Test]
        public void PXLAYERNAMEN_ZeigtDenDialogMitDenLayernDerZeichnung()
        {
            Console_Eingabe("Test\n");
            object[] _gesehen = null;
            System.EventHandler _schliessen = null;
            // ShowDialog blocks, so the check runs from Application.Idle inside the dialog's
            // message loop. The handler waits until the dialog exists, then unsubscribes so it
            // runs only once. It records what it sees and closes the dialog so the command
            // returns.
            _schliessen = (sender, e) =>
            {
                Form _dialog = Application.OpenForms.Cast<Form>().SingleOrDefault(_f => _f is pxLayerNamenZuordnung);
                if (_dialog == null) return;
                Application.Idle -= _schliessen;
                var _zeichnung = (DataGridView)_dialog.Controls.Find("pnl_Zeichnung", true).Single().Controls.Find("dgv_Layers", true).Single();
                var _vorgabe = (DataGridView)_dialog.Controls.Find("pnl_Vorlage", true).Single().Controls.Find("dgv_Layers", true).Single();
                _gesehen = new object[] { _zeichnung.Rows.Count, _vorgabe.Rows.Count, ((DataGridViewComboBoxCell)_vorgabe.Rows[0].Cells[1]).Items[1] };
                _dialog.Close();
            };
            Application.Idle += _schliessen;

            new pxLayerBefehle().PxLayerNamen();

            // The new drawing holds no line data and the preset holds five lines. The second name
            // choice in the first preset row is the drawing's first layer, "0".
            Assert.AreEqual(new object[] { 0, 5, "0" }, _gesehen);
        }

        [Test]
        public void AbgebrocheneEingabe_OeffnetNichts()
        {
            // With no input line the prompt is expected to end without OK, so neither command
            // opens a window.
            Console_Eingabe("");

            new pxLayerBefehle().PxLeitungen();
            new pxLayerBefehle().PxLayerNamen();

            Assert.AreEqual(0, Application.OpenForms.Count);
        }

        static void Console_Eingabe(string _text)
        {
            System.Console.SetIn(new StringReader(_text));
        }
    }
}
