/*
 * Checks CsvReader, where each GetCsvLine call returns one record as a string array, and null once
 * the input is used up. The first test traces quoted fields holding commas, doubled quotes, empty
 * fields and skipped blank lines, with LineNumber giving the physical line of the record just
 * returned. The other tests read from a file path and check that a malformed record throws
 * CsvReaderException naming its line.
 */
using System.IO;
using LotteryManager;
using Xunit;

namespace LotteryManager.Tests
{
    public class CsvReaderTests
    {
        [Fact]
        public void GetCsvLine_SplitsFieldsHonouringQuotesAndSkipsBlankLines()
        {
            // The physical lines are: 1 header, 2 empty, 3 quoted record, 4 spaces only, 5 empty
            // fields, and 6 a last record with no line ending. This is why the line numbers go 1,
            // 3, 5.
            string text =
                "Date,Numbers,Note\r\n" +
                "\r\n" +
                "2009-03-07,\"1,2,3,4,5,6\",\"He said \"\"win\"\"\"\n" +
                "   \n" +
                "2009-03-10,,\"\"\n" +
                "plain field,with \"inner\" quote,";

            using (CsvReader reader = new CsvReader(new StringReader(text)))
            {
                Assert.Equal(new[] { "Date", "Numbers", "Note" }, reader.GetCsvLine());
                Assert.Equal(1, reader.LineNumber);
                Assert.Equal(new[] { "2009-03-07", "1,2,3,4,5,6", "He said \"win\"" }, reader.GetCsvLine());
                Assert.Equal(3, reader.LineNumber);
                Assert.Equal(new[] { "2009-03-10", "", "" }, reader.GetCsvLine());
                Assert.Equal(5, reader.LineNumber);
                // A quote inside an unquoted field is kept as text, and a trailing comma adds an
                // empty last field.
                Assert.Equal(new[] { "plain field", "with \"inner\" quote", "" }, reader.GetCsvLine());
                Assert.Null(reader.GetCsvLine());
                // A second call after the end still returns null rather than throwing.
                Assert.Null(reader.GetCsvLine());
            }
        }

        [Fact]
        public void GetCsvLine_ReadsAFileByPath()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "1,2,3\n\"a, b\",c\n");
                using (CsvReader reader = new CsvReader(path))
                {
                    Assert.Equal(new[] { "1", "2", "3" }, reader.GetCsvLine());
                    Assert.Equal(new[] { "a, b", "c" }, reader.GetCsvLine());
                    Assert.Null(reader.GetCsvLine());
                }
                // Disposing closed the file, so it can be deleted.
                File.Delete(path);
                Assert.False(File.Exists(path));
            }
            finally
            {
                if (File.Exists(path))
                    File.Delete(path);
            }
        }

        [Theory]
        [InlineData("1,2,3\n4,5,6\n7,\"8,9\n10,11,12\n")]
        [InlineData("1,2,3\n\n\"4\"5,6\n7,8,9\n")]
        public void GetCsvLine_BadRecord_ThrowsNamingItsLine(string text)
        {
            using (CsvReader reader = new CsvReader(new StringReader(text)))
            {
                CsvReaderException error = Assert.Throws<CsvReaderException>(() =>
                {
                    // Reads until the exception. If reading reached the end without one,
                    // Assert.Throws would fail.
                    while (reader.GetCsvLine() != null)
                    {
                    }
                });

                Assert.Contains("Line 3", error.Message);
                Assert.Equal(3, reader.LineNumber);
            }
        }
    }
}
