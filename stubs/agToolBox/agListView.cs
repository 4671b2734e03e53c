// Stand-in for the third-party agToolBox control library: agListView, only the members the console calls.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace agToolBox
{
	public delegate ListViewItem agListViewGetLineItem( object row );
	public delegate Color agListViewGetLineColor( object row );

	/// <summary>A ListView bound to a DataTable: one item per DataRowView of DataSourceView (the
	/// table's view with RowFilter applied), made by GetLineItem.</summary>
	public class agListView : ListView
	{
		private object dataSource;
		private string rowFilter;
		private DataView view;
		private int suspended;

		public agListViewGetLineItem GetLineItem;
		public agListViewGetLineColor GetLineColor;

		public string DataMember { get; set; }

		public object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				DataTable table = value as DataTable;
				view = table == null ? null : new DataView( table );
				if ( view != null && !string.IsNullOrEmpty( rowFilter ) )
					view.RowFilter = rowFilter;
				Rebuild();
			}
		}

		public DataView DataSourceView { get { return view; } }

		public string RowFilter
		{
			get { return rowFilter; }
			set
			{
				rowFilter = value;
				if ( view != null )
					view.RowFilter = value;
				Rebuild();
			}
		}

		public void SuspendBinding() { suspended++; }

		public void ResumeBinding()
		{
			if ( suspended > 0 && --suspended == 0 )
				Rebuild();
		}

		private void Rebuild()
		{
			if ( suspended > 0 )
				return;
			BeginUpdate();
			Items.Clear();
			if ( view != null && GetLineItem != null )
				foreach ( DataRowView row in view )
				{
					ListViewItem item = GetLineItem( row );
					if ( GetLineColor != null )
						item.BackColor = GetLineColor( row );
					Items.Add( item );
				}
			EndUpdate();
		}
	}
}
