using System.Collections;
using System.Windows.Forms;

namespace App
{
	// リストビューの列で並べ替える
	public class ColumnSorter : IComparer
	{
		private int column;
		private bool ascending;

		public ColumnSorter(int column, bool ascending)
		{
			this.column = column;
			this.ascending = ascending;
		}

		public int Compare(object x, object y)
		{
			string a = ((ListViewItem)x).SubItems[column].Text;
			string b = ((ListViewItem)y).SubItems[column].Text;
			double numberA, numberB;
			int result;
			//両方数値なら数値として比較
			if (double.TryParse(a.Replace(",", ""), out numberA) & double.TryParse(b.Replace(",", ""), out numberB)) {
				result = numberA.CompareTo(numberB);
			} else {
				result = string.Compare(a, b);
			}
			return ascending ? result : -result;
		}
	}
}
