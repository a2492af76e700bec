// Stand-in for the ObjectListView library (namespace BrightIdeasSoftware), which NuGet does not serve
// here: only the members that FileDeduper's MainForm uses, written over Windows Forms' own ListView in
// virtual mode.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
	public delegate Object AspectGetterDelegate(Object rowObject);
	public delegate bool BooleanCheckStateGetterDelegate(Object rowObject);
	public delegate bool BooleanCheckStatePutterDelegate(Object rowObject, bool newValue);

	public class OLVColumn : ColumnHeader
	{
		public string AspectName { get; set; }
		public AspectGetterDelegate AspectGetter { get; set; }

		internal string GetStringValue(Object rowObject)
		{
			return Convert.ToString(AspectGetter(rowObject));
		}
	}

	public class FormatRowEventArgs : EventArgs
	{
		public Object Model { get; internal set; }
		public ListViewItem Item { get; internal set; }
	}

	public abstract class AbstractVirtualListDataSource
	{
		protected VirtualObjectListView listView;

		protected AbstractVirtualListDataSource(VirtualObjectListView listView)
		{
			this.listView = listView;
		}

		public abstract int GetObjectIndex(Object model);
		public abstract Object GetNthObject(int n);
		public abstract int GetObjectCount();
		public abstract void Sort(OLVColumn column, SortOrder order);
		public abstract int SearchText(string value, int first, int last, OLVColumn column);

		/// <summary>
		/// The first row from first to last whose text in column starts with value, ignoring case, or -1.
		/// </summary>
		public static int DefaultSearchText(string value, int first, int last, OLVColumn column, AbstractVirtualListDataSource source)
		{
			for (int i = first; i <= last; i++) {
				if (column.GetStringValue(source.GetNthObject(i)).StartsWith(value, StringComparison.CurrentCultureIgnoreCase)) return i;
			}
			return -1;
		}
	}

	public class VirtualObjectListView : ListView, ISupportInitialize
	{
		public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
		public BooleanCheckStateGetterDelegate BooleanCheckStateGetter { get; set; }
		public BooleanCheckStatePutterDelegate BooleanCheckStatePutter { get; set; }
		public AbstractVirtualListDataSource DataSource { get; set; }
		public string EmptyListMsg { get; set; }
		public bool ShowImagesOnSubItems { get; set; }
		public bool UseExplorerTheme { get; set; }

		public event EventHandler<FormatRowEventArgs> FormatRow;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		// Mono's ListView leaves its column header blank when it is shown again after being
		// hidden; setting the header style again lays the header out anew.
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			ColumnHeaderStyle style = HeaderStyle;
			HeaderStyle = ColumnHeaderStyle.None;
			HeaderStyle = style;
		}

		// Row n is built anew from the model each time the list asks for it.
		protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
		{
			Object model = DataSource.GetNthObject(e.ItemIndex);
			ListViewItem item = new ListViewItem(((OLVColumn)Columns[0]).GetStringValue(model));
			for (int i = 1; i < Columns.Count; i++) {
				item.SubItems.Add(((OLVColumn)Columns[i]).GetStringValue(model));
			}
			item.Checked = BooleanCheckStateGetter(model);
			if (FormatRow != null) FormatRow(this, new FormatRowEventArgs { Model = model, Item = item });
			e.Item = item;
		}

		// A click on a check box or Space toggles the built item and invalidates its row: the new
		// state goes to the model before the row is built again.
		protected override void OnItemChecked(ItemCheckedEventArgs e)
		{
			BooleanCheckStatePutter(DataSource.GetNthObject(e.Item.Index), e.Item.Checked);
			base.OnItemChecked(e);
		}

		// Type-ahead in virtual mode asks for the row here, searching on from the focused row and
		// then from the top.
		protected override void OnSearchForVirtualItem(SearchForVirtualItemEventArgs e)
		{
			OLVColumn column = (OLVColumn)Columns[0];
			e.Index = DataSource.SearchText(e.Text, e.StartIndex, VirtualListSize - 1, column);
			if (e.Index < 0) e.Index = DataSource.SearchText(e.Text, 0, e.StartIndex - 1, column);
		}
	}
}
