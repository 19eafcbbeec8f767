// Stand-in for the RowSelectorColumn of the MetaBuilders control library, which no registry
// serves: a DataGrid column with a checkbox in each item row, holding only the members that the
// pages call. It is built into WebDemos.dll with the pages.
namespace MetaBuilders.WebControls
{
	using System.Collections;
	using System.Web.UI.WebControls;

	public class RowSelectorColumn : DataGridColumn
	{
		private const string SelectorID = "RowSelector";

		public override void InitializeCell(TableCell cell, int columnIndex, ListItemType itemType)
		{
			base.InitializeCell(cell, columnIndex, itemType);
			if (itemType == ListItemType.Item || itemType == ListItemType.AlternatingItem
				|| itemType == ListItemType.SelectedItem || itemType == ListItemType.EditItem)
			{
				CheckBox selector = new CheckBox();
				selector.ID = SelectorID;
				cell.Controls.Add(selector);
			}
		}

		/// <summary>
		/// The first RowSelectorColumn of the grid, or null where it has none.
		/// </summary>
		public static RowSelectorColumn FindColumn(DataGrid grid)
		{
			foreach (DataGridColumn column in grid.Columns)
			{
				if (column is RowSelectorColumn) return (RowSelectorColumn)column;
			}
			return null;
		}

		/// <summary>
		/// The indexes of the items whose checkbox is ticked, in row order.
		/// </summary>
		public int[] SelectedIndexes
		{
			get
			{
				ArrayList indexes = new ArrayList();
				foreach (DataGridItem item in Owner.Items)
				{
					CheckBox selector = (CheckBox)item.FindControl(SelectorID);
					if (selector != null && selector.Checked) indexes.Add(item.ItemIndex);
				}
				return (int[])indexes.ToArray(typeof(int));
			}
		}
	}
}
