/*
 * Orders ListView items by one subitem column's text, ignoring case; SortColumn and Order are set
 * before sorting, and Order None makes every pair compare equal.
 */
using System.Collections;
using System.Windows.Forms;

namespace LotteryManager
{
    public class ListViewColumnSorter: IComparer
    {
        private int ColumnToSort;
        private SortOrder OrderOfSort;
        private CaseInsensitiveComparer ObjectCompare;

        public ListViewColumnSorter()
        {
            ColumnToSort = 0;
            OrderOfSort = SortOrder.None;
            ObjectCompare = new CaseInsensitiveComparer();
        }

        public int Compare(object x, object y)
        {
            int result;

            ListViewItem lx = (ListViewItem) x;
            ListViewItem ly = (ListViewItem) y;

            // Each item needs a subitem at ColumnToSort; index 0 is the item's own text.
            result = ObjectCompare.Compare(lx.SubItems[ColumnToSort].Text, ly.SubItems[ColumnToSort].Text);

            // For "apple" and "Banana" the result is negative, so Ascending puts apple first and
            // Descending reverses it.
            if (OrderOfSort == SortOrder.Ascending)
                return result;
            else if (OrderOfSort == SortOrder.Descending)
                return (-result);
            else
                return 0;
        }

        public int SortColumn
        {
            set { ColumnToSort = value; }
            get { return ColumnToSort; }
        }

        public SortOrder Order
        {
            set { OrderOfSort = value; }
            get { return OrderOfSort; }
        }
    }
}
