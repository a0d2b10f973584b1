/*
 * Checks the DataTable that GetCsvAsDataTable builds from semicolon-separated text in temporary
 * files, read with the default encoding and with Latin-1.
 */
using System.Data;
using System.IO;
using System.Text;
using Xunit;

namespace BrisaRix.Utility.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void DefaultEncodingReadsTrimmedRows()
        {
            string file = Path.GetTempFileName();
            // Header names and cells come back trimmed, the third field "extra" adds no column,
            // the short "Eva" row gets an empty idade, and the trailing blank lines add no rows,
            // which gives three rows.
            File.WriteAllText(file, " nome ;idade\n Ana ; 30 ;extra\nRui;7\nEva\n\n");
            DataTable dt = Utility.GetCsvAsDataTable(file);
            Assert.Equal("nome", dt.Columns[0].ColumnName);
            Assert.Equal(2, dt.Columns.Count);
            Assert.Equal(3, dt.Rows.Count);
            Assert.Equal("Ana", dt.Rows[0]["nome"]);
            Assert.Equal("30", dt.Rows[0]["idade"]);
            Assert.Equal("7", dt.Rows[1]["idade"]);
            Assert.Equal("", dt.Rows[2]["idade"]);
        }

        [Fact]
        public void GivenEncodingReadsLatin1()
        {
            string file = Path.GetTempFileName();
            // The file is written and read with the same Latin-1 encoding, so the "ã" in "São
            // Paulo" comes back unchanged.
            File.WriteAllText(file, "cidade;estado\nSão Paulo\n\n", Encoding.Latin1);
            DataTable dt = Utility.GetCsvAsDataTable(file, Encoding.Latin1);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("São Paulo", dt.Rows[0]["cidade"]);
            Assert.Equal("", dt.Rows[0]["estado"]);
        }
    }
}
