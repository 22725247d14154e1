using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using LayerHandling.UI;
using NUnit.Framework;

namespace PXLayerHandling.Tests
{
    /// <summary>
    /// Die Zeichnung hält die Leitungen 1 und 3 und die Layer "0" und "Wasser"; die Vorgabe "Test"
    /// die Leitungen 1, 2, 3, 9 und 10.
    /// </summary>
    [TestFixture]
    public class pxLayerNamenZuordnungTest : ZeichnungsTest
    {
        Dictionary<string, ObjectId> _dwgLayers;
        pxLayerNamenZuordnung _dialog;

        [SetUp]
        public void DialogOeffnen()
        {
            SetzeLeitungen((short)1, "Z_1", 5, "Eins", (short)3, "Z_3", 30, "Drei");
            _dwgLayers = new Dictionary<string, ObjectId>();
            using (Transaction _tr = Zeichnung.Database.TransactionManager.StartTransaction())
            {
                LayerTable _layerTable = (LayerTable)_tr.GetObject(Zeichnung.Database.LayerTableId, OpenMode.ForWrite);
                LayerTableRecord _wasser = new LayerTableRecord();
                _wasser.Name = "Wasser";
                _layerTable.Add(_wasser);
                // The map is built the way PXLAYERNAMEN builds it, from layer name to id, here "0"
                // and then "Wasser".
                foreach (ObjectId _id in _layerTable)
                    _dwgLayers.Add(((LayerTableRecord)_tr.GetObject(_id, OpenMode.ForRead)).Name, _id);
            }
            _dialog = Zeige(new pxLayerNamenZuordnung(_dwgLayers, "Test"));
        }

        Panel Panel(string _name)
        {
            return Finde<Panel>(_dialog, _name);
        }

        DataGridView Tabelle(string _panel)
        {
            return Finde<DataGridView>(Panel(_panel), "dgv_Layers");
        }

        static int[] Indizes(DataGridView _dgv)
        {
            // The first cell of each row holds the line number, and converting it lets the arrays
            // compare as ints.
            return _dgv.Rows.Cast<DataGridViewRow>().Select(_row => System.Convert.ToInt32(_row.Cells[0].Value)).ToArray();
        }

        Button Knopf(string _name)
        {
            return Finde<Button>(_dialog, _name);
        }

        [Test]
        public void Oeffnen_ZeigtDieLeitungenDerZeichnung()
        {
            Assert.IsTrue(Panel("pnl_Zeichnung").Visible);
            Assert.IsFalse(Panel("pnl_Vorlage").Visible);
            Assert.IsFalse(Finde<TabControl>(_dialog, "tab").Visible);
            Assert.AreEqual(new[] { 1, 3 }, Indizes(Tabelle("pnl_Zeichnung")));

            DataGridViewRow _zeile = Tabelle("pnl_Zeichnung").Rows[1];
            Assert.AreEqual(new object[] { "Z_3", "0", "Wasser" }, ((DataGridViewComboBoxCell)_zeile.Cells[1]).Items.Cast<object>().ToArray());
            Assert.AreEqual("Drei", _zeile.Cells[2].Value);
            Assert.AreEqual(Color.FromArgb(255, 127, 0).ToArgb(), _zeile.Cells[3].Style.BackColor.ToArgb());
        }

        [Test]
        public void VorgabenAnzeigen_ZeigtReiterUndVorgaben_ReiterWechselTauschtDieTabellen()
        {
            Knopf("cmd_ShowVorgaben").PerformClick();

            Assert.IsTrue(Finde<TabControl>(_dialog, "tab").Visible);
            Assert.IsTrue(Panel("pnl_Vorlage").Visible);
            Assert.IsFalse(Panel("pnl_Zeichnung").Visible);
            Assert.AreEqual("Leitungen nach Zeichnung kopieren", Knopf("cmd_CopyLayersFromTo").Text);
            // The preset grid lists only the named registry lines, in number order.
            Assert.AreEqual(new[] { 1, 2, 3, 9, 10 }, Indizes(Tabelle("pnl_Vorlage")));

            Finde<TabControl>(_dialog, "tab").SelectedIndex = 1;

            Assert.IsTrue(Panel("pnl_Zeichnung").Visible);
            Assert.IsFalse(Panel("pnl_Vorlage").Visible);
            Assert.AreEqual("Leitungen nach Vorlage kopieren", Knopf("cmd_CopyLayersFromTo").Text);
        }

        [Test]
        public void KopierenNachZeichnung_FuegtNurFehlendeIndizesHinzu()
        {
            Knopf("cmd_ShowVorgaben").PerformClick();
            Knopf("cmd_CopyLayersFromTo").PerformClick();

            DataGridView _zeichnung = Tabelle("pnl_Zeichnung");
            // Copying to the drawing appends only the preset lines it lacks, 2, 9 and 10, in
            // preset order after the existing 1 and 3. The existing row for 3 is not marked.
            Assert.AreEqual(new[] { 1, 3, 2, 9, 10 }, Indizes(_zeichnung));
            Assert.AreNotEqual(Color.LightGreen, _zeichnung.Rows[1].Cells[0].Style.BackColor);

            // Vorgabe 2 hat die Farbe 2 (gelb), die Zahl steht in der Komplementärfarbe (blau).
            DataGridViewRow _kopie = _zeichnung.Rows[2];
            Assert.AreEqual(Color.LightGreen, _kopie.Cells[0].Style.BackColor);
            Assert.AreEqual(Color.FromArgb(255, 255, 0).ToArgb(), _kopie.Cells[3].Style.BackColor.ToArgb());
            // The number is drawn in the complement of its background: 255 minus each channel of
            // yellow (255,255,0) gives blue (0,0,255).
            Assert.AreEqual(Color.FromArgb(0, 0, 255).ToArgb(), _kopie.Cells[3].Style.ForeColor.ToArgb());
            DataGridViewComboBoxCell _name = (DataGridViewComboBoxCell)_kopie.Cells[1];
            Assert.AreEqual("V_2", _name.Value);
            // The copy is preselected with the preset name V_2, with the drawing's layers
            // following as choices.
            Assert.AreEqual(new object[] { "V_2", "0", "Wasser" }, _name.Items.Cast<object>().ToArray());
        }

        [Test]
        public void KopierenVomReiterZeichnung_FuegtDerVorgabeNurFehlendesHinzu()
        {
            SetzeLeitungen((short)1, "Z_1", 5, "Eins", (short)7, "Z_7", 3, "Sieben");
            _dialog = Zeige(new pxLayerNamenZuordnung(_dwgLayers, "Test"));
            Knopf("cmd_ShowVorgaben").PerformClick();
            Finde<TabControl>(_dialog, "tab").SelectedIndex = 1;

            Knopf("cmd_CopyLayersFromTo").PerformClick();

            DataGridView _vorgabe = Tabelle("pnl_Vorlage");
            // Copying from the drawing tab goes the other way. Only 7 is missing from the preset,
            // so it is appended and marked light gray, while the drawing keeps 1 and 7.
            Assert.AreEqual(new[] { 1, 2, 3, 9, 10, 7 }, Indizes(_vorgabe));
            Assert.AreEqual(Color.LightGray, _vorgabe.Rows[5].Cells[0].Style.BackColor);
            Assert.AreEqual(new[] { 1, 7 }, Indizes(Tabelle("pnl_Zeichnung")));
        }
    }
}
