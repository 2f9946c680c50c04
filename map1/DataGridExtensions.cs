using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.Linq;

namespace map1
{
    /// <summary>
    /// Allows the DataGridRows contained within their ItemsSource to be easily collected.
    /// </summary>
    public static class DataGridExtensions
    {
        /// <summary>
        /// Needs a non-null ItemsSource and at least one column, since Last() throws otherwise. It
        /// moves the grid's scroll position to the last item.
        /// </summary>
        public static ICollection<DataGridRow> GetRows(this DataGrid grid)
        {

            // generate a list for containing all DataGridRows contained in ItemsSource
            List<DataGridRow> rows = new List<DataGridRow>();

            // for each item scroll it into view and request that row
            foreach (object item in grid.ItemsSource)
            {
                // scroll last column into view and request the content of it's cell for given item
                grid.ScrollIntoView(item, grid.Columns.Last());
                // Cell content exists only for rows in view, which is why each item is scrolled
                // into view first.
                FrameworkElement element = grid.Columns.Last().GetCellContent(item);

                // get the row containing the content element and add it to our list
                DataGridRow row = DataGridRow.GetRowContainingElement(element.Parent as FrameworkElement);
                // Items whose row cannot be found are skipped, so the result can hold fewer rows
                // than items.
                if (row != null) rows.Add(row);
            }

            // return our list of rows
            return rows;
        }
    }
}
