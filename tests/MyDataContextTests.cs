/*
 * Checks MyDataContext with xUnit facts: the rows in Data, and how adding rows to SelectedItems
 * moves SelectedItem and raises PropertyChanged.
 */
namespace WpfApplication1.Tests
{
	using System.Collections.Generic;
	using System.Linq;
	using Xunit;

	public class MyDataContextTests
	{
		[Fact]
		public void DataHoldsTenThousandNumberedRows()
		{
			var context = new MyDataContext();
			Assert.Equal(Enumerable.Range(0, 10000), context.Data.Select(row => row.ID));
			Assert.Equal(Enumerable.Range(0, 10000).Select(i => "Name" + i), context.Data.Select(row => row.Name));
			// Assert.Same requires Data to return the same instance on every get, not a new list
			// each time.
			Assert.Same(context.Data, context.Data);
		}

		[Fact]
		public void SelectNextMakesTheLastAddedRowSelected()
		{
			var context = new MyDataContext();
			var raised = new List<string>();
			context.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
			foreach (var row in context.Data.Take(3))
			{
				context.SelectedItems.Add(row);
				Assert.Same(row, context.SelectedItem);
			}
			// Three adds must raise exactly three notifications, one per add, all named
			// SelectedItem.
			Assert.Equal(new[] { "SelectedItem", "SelectedItem", "SelectedItem" }, raised);
		}

		[Fact]
		public void SameRowAndEmptiedSelectionLeaveSelectedItemAlone()
		{
			var context = new MyDataContext();
			var row = context.Data.First();
			context.SelectedItems.Add(row);
			var raised = 0;
			context.PropertyChanged += (sender, e) => raised++;
			context.SelectedItem = row;
			context.SelectedItems.Clear();
			// Neither assigning the row that is already selected nor clearing the collection may
			// raise PropertyChanged.
			Assert.Equal(0, raised);
			Assert.Same(row, context.SelectedItem);
		}
	}
}
