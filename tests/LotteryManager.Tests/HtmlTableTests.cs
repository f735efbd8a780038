/*
 * Checks the Table, Row and Cell types and HtmlTable, which writes a Table as HTML. The first test
 * builds a title, a three-cell header and two rows, then checks the HTML by counting tags and
 * finding each cell's text, in order, after the title. The second checks that added or inserted
 * rows and cells point back to their owner, and that changing a value taken from
 * FontSetter.Default leaves Default unchanged.
 */
using System.Text.RegularExpressions;
using LotteryManager;
using Xunit;

namespace LotteryManager.Tests
{
    public class HtmlTableTests
    {
        [Fact]
        public void GetHtml_WritesTitleHeaderAndCellsInOrder()
        {
            // Filled the way a ListView is published: a header cell per column, a row per item.
            string[] columns = { "Date", "Numbers", "Bonus" };
            string[][] items = { new[] { "2009-03-07", "1 2 3 4 5 6", "7" }, new[] { "2009-03-10", "8 9 10 11 12 13", "14" } };

            Table table = new Table();
            table.Title = "Drawings";
            table.ColumnCount = columns.Length;
            foreach (string column in columns)
                table.ColumnHeader.Cells.Add(new Cell(column));
            foreach (string[] item in items)
            {
                Row row = new Row();
                foreach (string text in item)
                    row.Cells.Add(new Cell(text));
                table.Rows.Add(row);
            }

            string html = new HtmlTable().GetHtml(table);

            Assert.Contains("Drawings", html);
            // One <tr> for the header plus one per row gives 1 + 2 = 3. Three columns times three
            // rows gives 9 cells opened with "<td ".
            Assert.Equal(3, Regex.Matches(html, "<tr>").Count);
            Assert.Equal(9, Regex.Matches(html, "<td ").Count);
            int last = html.IndexOf("Drawings");
            foreach (string text in new[] { "Date", "Numbers", "Bonus", "2009-03-07", "1 2 3 4 5 6", "7", "2009-03-10", "8 9 10 11 12 13", "14" })
            {
                // Each text is matched as ">text&nbsp;", since cells are written with a trailing
                // non-breaking space. Searching from the previous match makes the order check
                // strict.
                int at = html.IndexOf(">" + text + "&nbsp;", last);
                Assert.True(at > last, text + " is missing or out of order");
                last = at;
            }
            Assert.EndsWith("</table>", html);
            // Rows alternate between the table's two back colours; none is left black.
            Assert.Contains("bgcolor=#FFFFFF", html);
            Assert.Contains("bgcolor=#F5F5F5", html);
            Assert.DoesNotContain("bgcolor=#000000", html);
        }

        [Fact]
        public void RowsAndCells_KeepTheirOwnerAndTheirOwnFont()
        {
            Table table = new Table();
            Row first = new Row();
            table.Rows.Add(first);
            Row inserted = new Row();
            table.Rows.Insert(0, inserted);
            Assert.Same(table, inserted.Table);
            // Building a new RowCollection from the table's rows leaves those rows owned by the
            // table. The same holds below for cells and their row.
            new RowCollection(table.Rows);
            Assert.Same(table, first.Table);

            Cell cell = new Cell("1");
            first.Cells.Insert(0, cell);
            Assert.Same(first, cell.Row);
            new CellCollection(first.Cells);
            Assert.Same(first, cell.Row);

            FontSetter bold = FontSetter.Default;
            bold.Bold = true;
            Assert.False(FontSetter.Default.Bold);
            Assert.True(bold.Bold);
        }
    }
}
