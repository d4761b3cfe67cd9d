/*
 * Supplies the window's data: it lazily builds a collection of 10,000 objects and keeps a shared
 * collection of chosen items. Each change to that collection copies its last element into
 * SelectedItem, which raises PropertyChanged.
 */
namespace WpfApplication1
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Collections.Specialized;
	using System.ComponentModel;
	
	public class MyDataContext: INotifyPropertyChanged
	{
		IEnumerable<MyObject> _Data;
		
		MyObject _SelectedItem;
		
		ObservableCollection<MyObject> _SelectedItems;

		public IEnumerable<MyObject> Data
		{
			get
			{
				if (this._Data == null)
				{
					// Built once, on first read: IDs 0 to 9999, with names such as Name0 and
					// Name9999.
					this._Data = new ObservableCollection<MyObject>(Enumerable.Range(0, 10000).Select(i => 
					{ 
						return new MyObject() { ID = i, Name = "Name" + i }; 
					}));
				}
				return this._Data;
			}
		}
		
		public MyObject SelectedItem
		{
			get
			{
				return _SelectedItem;
			}
			set
			{
				// This is a reference comparison, so assigning the same item again raises no
				// notification.
				if (this._SelectedItem != value)
				{
					_SelectedItem = value;
					OnPropertyChanged("SelectedItem");
				}
			}
		}
		
		public ObservableCollection<MyObject> SelectedItems
		{
			get
			{
				if (this._SelectedItems == null)
				{
					this._SelectedItems = new ObservableCollection<MyObject>();
					this._SelectedItems.CollectionChanged += _SelectedItems_CollectionChanged;
				}
				return this._SelectedItems;
			}
		}

		void _SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// This runs on every change. After a clear, LastOrDefault is null, so SelectedItem
			// keeps its previous value.
			var lastItem = this.SelectedItems.LastOrDefault();
			if (lastItem != null)
			{
				this.SelectedItem = lastItem;
			}
		}
		
		void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		public event PropertyChangedEventHandler PropertyChanged;
	}
	
}
