using System.Collections;
using System.Windows.Forms;

namespace DradaRo___Watch_Dog.Classes
{
    /// <summary>
    /// Sorts the items of a ListView on the text of one column. Descending reverses the order, and
    /// None leaves the items as they are.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        public int SortColumn { get; set; }

        public SortOrder Order { get; set; }

        public int Compare(object x, object y)
        {
            if (Order == SortOrder.None)
            {
                return 0;
            }

            int result = string.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text);

            return Order == SortOrder.Descending ? -result : result;
        }
    }
}
