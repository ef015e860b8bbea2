using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using AldaZa;
using Xunit;

namespace _5genSearch.Tests
{
    /// <summary>
    /// The extended grid on its own: the search dialog's scrolling and the accordion groups' flags.
    /// </summary>
    public class GridTests
    {
        [Fact]
        public void SearchScrollsToTheLastVisibleRowCountedAboveTheMatch()
        {
            using (var form = new Form())
            {
                var grid = new DataGridViewEx();
                // Eight rows high: the search keeps 8 / 2 - 1 = 3 visible rows above the match.
                grid.Height = grid.RowTemplate.Height * 8;
                grid.Columns.Add("A", "A");
                for (int i = 0; i < 40; i++)
                {
                    grid.Rows.Add("r" + i);
                }
                form.Controls.Add(grid);
                form.Show();
                var search = new DGVSearch(grid, 0);
                search.Show();
                try
                {
                    // Rows 9, 8, 7 are counted; the hidden row 6 is one above them.
                    grid.Rows[6].Visible = false;
                    Find(search, "button1", "r10");
                    Assert.Equal(10, grid.CurrentCell.RowIndex);
                    Assert.Equal(7, grid.FirstDisplayedScrollingRowIndex);

                    Find(search, "button2", "r10", 20);
                    Assert.Equal(10, grid.CurrentCell.RowIndex);
                    Assert.Equal(7, grid.FirstDisplayedScrollingRowIndex);

                    // Only row 1 is visible above the match: the count stops at the top.
                    grid.Rows[0].Visible = false;
                    Find(search, "button1", "r2");
                    Assert.Equal(2, grid.CurrentCell.RowIndex);
                    Assert.Equal(1, grid.FirstDisplayedScrollingRowIndex);

                    Find(search, "button2", "r2", 5);
                    Assert.Equal(2, grid.CurrentCell.RowIndex);
                    Assert.Equal(1, grid.FirstDisplayedScrollingRowIndex);
                }
                finally
                {
                    search.Close();
                }
            }
        }

        [Fact]
        public void RemovingARowShiftsTheGroupFlagsWithTheirRows()
        {
            using (var form = new Form())
            {
                var grid = new DataGridViewEx();
                grid.Columns.Add("A", "A");
                for (int i = 0; i < 10; i++)
                {
                    grid.Rows.Add("r" + i);
                }
                form.Controls.Add(grid);
                form.Show();
                grid.Rows[4].SetAccordionRows(2);
                grid.CurrentCell = grid[0, 4];
                FormDriver.Raise(grid, "OnDoubleClick", EventArgs.Empty);

                // Row 1 goes: the header is now row 3, its open children rows 4 and 5.
                grid.Rows.RemoveAt(1);

                Assert.Equal(new[] { false, false, false, false, true, true, false, false, false }, (List<bool>)Private(grid, "indexlist"));
                Assert.Equal(new[] { 0, 0, 0, 4, 4, 4, 0, 0, 0 }, (List<int>)Private(grid, "expandlist"));
                Assert.True(grid.Rows[5].IsAccordionRow());
                Assert.False(grid.IsAccordionRow(6));
            }
        }

        /// <summary>Searches for text with the dialog's button, from the row given as current.</summary>
        private static void Find(DGVSearch search, string button, string text, int from = 0)
        {
            var grid = (DataGridViewEx)Private(search, "DGVEx");
            grid.CurrentCell = grid[0, from];
            ((TextBox)Private(search, "textBox1")).Text = text;
            ((Button)Private(search, button)).PerformClick();
        }

        private static object Private(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }
    }
}
