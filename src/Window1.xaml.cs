/*
 * A button adds the next data item to the context's chosen items. Each grid selection change then
 * replaces the grid's selection with that list.
 */
namespace WpfApplication1
{
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using Telerik.Windows.Controls;
	
	public partial class Window1 : Window
	{
		int index = 0;
		public Window1()
		{
			InitializeComponent();         
			this.DataContext = new MyDataContext();
		}

		private void Button_Click(object sender, RoutedEventArgs e)
		{
			// ElementAtOrDefault returns null once index passes the last item, so later clicks add
			// nothing.
			var item = ((MyDataContext)this.DataContext).Data.ElementAtOrDefault(index++);
			if (item != null)
			{
				((MyDataContext)this.DataContext).SelectedItems.Add(item);
			}
		}

		private void RadGridView1_SelectionChanged(object sender, SelectionChangeEventArgs e)
		{
			RadGridView view = (RadGridView)sender;
			// The handler is detached so that the Clear and Add calls below do not re-enter it.
			view.SelectionChanged -= this.RadGridView1_SelectionChanged;
			view.SelectedItems.Clear();
			((MyDataContext)this.DataContext).SelectedItems.ToList().ForEach(view.SelectedItems.Add);
			if (view.SelectedItem != null)
			{
				view.ScrollIntoView(view.SelectedItem);
			}
			view.SelectionChanged += this.RadGridView1_SelectionChanged;
		}
	}
}
