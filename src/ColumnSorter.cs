/*
 * Serves as a ListView sorter: Compare reads the sub-item text in column SortColumn from both
 * items. When both texts parse as double it compares them as numbers, otherwise as current-culture
 * text ignoring case. It then keeps, negates or drops that result according to Order.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace LayerHandling.UI.LayerListSPackUp
{
    /// <summary>
    /// Vergleicht zwei ListViewItems nach dem Text der Spalte SortColumn in der Richtung Order.
    /// Zahlen werden als Zahlen verglichen (10 nach 9), sonstiger Text ohne Groß-/Kleinschreibung.
    /// </summary>
    public class ColumnSorter : IComparer
    {
        public ColumnSorter()
        {
            SortColumn = 0;
            Order = SortOrder.Ascending;
        }

        public int SortColumn { get; set; }

        public SortOrder Order { get; set; }

        public int Compare(object x, object y)
        {
            string _textX = ((ListViewItem)x).SubItems[SortColumn].Text;
            string _textY = ((ListViewItem)y).SubItems[SortColumn].Text;
            double _zahlX, _zahlY;
            int _ergebnis;

            // Both texts must parse; if only one does, as with "9" against "abc", the pair is
            // compared as text. As numbers "9" comes before "10", which a text comparison would
            // reverse.
            if (double.TryParse(_textX, out _zahlX) && double.TryParse(_textY, out _zahlY))
            {
                _ergebnis = _zahlX.CompareTo(_zahlY);
            }
            else
            {
                _ergebnis = String.Compare(_textX, _textY, StringComparison.CurrentCultureIgnoreCase);
            }

            if (Order == SortOrder.Ascending)
            {
                return _ergebnis;
            }
            if (Order == SortOrder.Descending)
            {
                return -_ergebnis;
            }
            // With SortOrder.None every pair counts as equal, so sorting gives no defined order.
            return 0;
        }
    }
}
