/*
 * Tests the line selection palette: drawing data takes priority over registry presets as the
 * source of its rows. Column clicks sort through ColumnSorter, and the view button cycles through
 * the views. A double click writes to the command line, which the base class captures from the
 * console.
 */
using System.Linq;
using System.Windows.Forms;
using LayerHandling.UI;
using LayerHandling.UI.LayerListSPackUp;
using NUnit.Framework;

namespace PXLayerHandling.Tests
{
    [TestFixture]
    public class ucLayerLeitungSelectTest : ZeichnungsTest
    {
        static ListView Liste(ucLayerLeitungSelect _palette)
        {
            return Finde<ListView>(_palette, "lvw_Layers");
        }

        static string[] Spalte(ucLayerLeitungSelect _palette, int _spalte)
        {
            return Liste(_palette).Items.Cast<ListViewItem>().Select(_item => _item.SubItems[_spalte].Text).ToArray();
        }

        [Test]
        public void OhneEinstellungenDerZeichnung_ZeigtBenannteLeitungenDerRegistryNachNummer()
        {
            var _palette = Zeige(new ucLayerLeitungSelect("Test"));

            Assert.AreEqual(new[] { "1", "2", "3", "9", "10" }, Spalte(_palette, 0));
            Assert.AreEqual("V_10", Spalte(_palette, 1).Last());
            Assert.AreEqual("Vorgabe 10", Spalte(_palette, 2).Last());
        }

        [Test]
        public void MitEinstellungenDerZeichnung_ZeigtDieseStattDerRegistry()
        {
            // The lines are stored as 12 then 7. The palette shows them sorted by number and
            // ignores the registry entirely.
            SetzeLeitungen((short)12, "Z_12", 3, "Zwölf", (short)7, "Z_7", 1, "Sieben");

            var _palette = Zeige(new ucLayerLeitungSelect("Test"));

            Assert.AreEqual(new[] { "7", "12" }, Spalte(_palette, 0));
            Assert.AreEqual(new[] { "Z_7", "Z_12" }, Spalte(_palette, 1));
            Assert.AreEqual(new[] { "Sieben", "Zwölf" }, Spalte(_palette, 2));
        }

        [Test]
        public void SpaltenKlick_SortiertUndDrehtBeimZweitenKlickDieRichtung()
        {
            var _palette = Zeige(new ucLayerLeitungSelect("Test"));

            // The first click on the number column sorts it descending and the second sorts it
            // ascending again. A click on the name column then sorts as text, because "V_1" does
            // not parse as a number, so V_10 comes before V_2.
            Rufe(_palette, "listView_ColumnClick", Liste(_palette), new ColumnClickEventArgs(0));
            Assert.AreEqual(new[] { "10", "9", "3", "2", "1" }, Spalte(_palette, 0));

            Rufe(_palette, "listView_ColumnClick", Liste(_palette), new ColumnClickEventArgs(0));
            Assert.AreEqual(new[] { "1", "2", "3", "9", "10" }, Spalte(_palette, 0));

            Rufe(_palette, "listView_ColumnClick", Liste(_palette), new ColumnClickEventArgs(1));
            Assert.AreEqual(new[] { "V_1", "V_10", "V_2", "V_3", "V_9" }, Spalte(_palette, 1));
        }

        [Test]
        public void ColumnSorter_VergleichtTextOhneGrossKlein_OhneRichtungBleibtDieReihenfolge()
        {
            var _sorter = new ColumnSorter();
            Assert.AreEqual(0, _sorter.Compare(new ListViewItem("gas"), new ListViewItem("GAS")));
            // Ignoring case, "abwasser" comes before "Gas", whereas an ordinal comparison would
            // put the capital G first.
            Assert.Less(_sorter.Compare(new ListViewItem("abwasser"), new ListViewItem("Gas")), 0);

            _sorter.Order = SortOrder.None;
            // With SortOrder.None, even 9 against 10 gives 0.
            Assert.AreEqual(0, _sorter.Compare(new ListViewItem("9"), new ListViewItem("10")));
        }

        [Test]
        public void AnsichtsKnopf_WechseltDurchDieFuenfAnsichten()
        {
            var _palette = Zeige(new ucLayerLeitungSelect("Test"));
            var _ansichten = new System.Collections.Generic.List<View>();

            // Each click moves to the next view: starting from Details, five clicks run through
            // LargeIcon, List, SmallIcon and Tile and back to Details.
            for (int i = 0; i < 5; i++)
            {
                Finde<Button>(_palette, "cmd_ChangeView").PerformClick();
                _ansichten.Add(Liste(_palette).View);
            }

            Assert.AreEqual(new[] { View.LargeIcon, View.List, View.SmallIcon, View.Tile, View.Details }, _ansichten);
            Assert.AreEqual(new System.Drawing.Size(32, 32), Liste(_palette).LargeImageList.Images[0].Size);
        }

        [Test]
        public void Doppelklick_SendetLispMitMaskierterBeschreibung()
        {
            // The description a"b\c holds a quote and a backslash, which the LISP string must
            // carry as \" and \\.
            SetzeLeitungen((short)5, "Z_5", 2, "a\"b\\c");
            var _palette = Zeige(new ucLayerLeitungSelect("Test"));
            Liste(_palette).Items[0].Selected = true;

            Rufe(_palette, "lvw_Layers_DoubleClick", Liste(_palette), System.EventArgs.Empty);

            // The text sets *ltglay* to the number, calls pxGetOrCreateLeitungLayer and prints the
            // current line. The trailing space ends the input, as Enter would.
            Assert.AreEqual("(setq *ltglay* (itoa 5))(pxGetOrCreateLeitungLayer (atoi *ltglay*))" +
                "(princ \"Aktuelle Leitung: 5(a\\\"b\\\\c)\")(princ) ", _befehlszeile.ToString().TrimEnd('\r', '\n'));
        }

        [Test]
        public void Doppelklick_WaehrendEinesBefehls_SendetDieNummerAlsAntwort()
        {
            var _palette = Zeige(new ucLayerLeitungSelect("Test"));
            Liste(_palette).Items[3].Selected = true;
            Zeichnung.CommandInProgress = "LINIE";

            Rufe(_palette, "lvw_Layers_DoubleClick", Liste(_palette), System.EventArgs.Empty);

            Assert.AreEqual("9 ", _befehlszeile.ToString().TrimEnd('\r', '\n'));
        }

        [Test]
        public void Refresh_ZeigtSeitherAbgelegteEinstellungen()
        {
            var _palette = Zeige(new ucLayerLeitungSelect("Test"));
            // Data stored after the palette was built shows only after Refresh, which replaces the
            // registry rows with the single drawing line.
            SetzeLeitungen((short)4, "Z_4", 1, "Vier");

            _palette.Refresh();

            Assert.AreEqual(new[] { "Z_4" }, Spalte(_palette, 1));
        }
    }
}
