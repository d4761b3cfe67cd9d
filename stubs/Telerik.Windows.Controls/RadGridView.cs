// Stand-in for Telerik's RadGridView (Telerik UI for WPF), which no registry here serves:
// only the members that WpfApplication1 calls, handing the real work to WPF's own DataGrid.
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
	using System;
	using System.Collections.ObjectModel;
	using System.Collections.Specialized;
	using System.Windows.Controls;

	/// <summary>
	/// Carries no added or removed items here, unlike Telerik's, which lists both.
	/// </summary>
	public class SelectionChangeEventArgs : EventArgs
	{
	}

	public class RadGridView : DataGrid
	{
		ObservableCollection<object> _SelectedItems = new ObservableCollection<object>();

		public RadGridView()
		{
			this._SelectedItems.CollectionChanged += _SelectedItems_CollectionChanged;
		}

		public new event EventHandler<SelectionChangeEventArgs> SelectionChanged;

		public new ObservableCollection<object> SelectedItems
		{
			get
			{
				return this._SelectedItems;
			}
		}

		protected override void OnSelectionChanged(SelectionChangedEventArgs e)
		{
			base.OnSelectionChanged(e);
			SelectionChanged?.Invoke(this, new SelectionChangeEventArgs());
		}

		void _SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.Action == NotifyCollectionChangedAction.Reset)
			{
				base.SelectedItems.Clear();
			}
			else
			{
				foreach (var item in e.NewItems)
				{
					base.SelectedItems.Add(item);
				}
			}
		}
	}
}
