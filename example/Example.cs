/*
 * Loads a CSV file named by the first argument into a DataTable, using the encoding named by the
 * optional second argument, then prints each row as name-value lines followed by a blank line.
 */
#:project ../src/BrisaRix.Utility.csproj
using System;
using System.Data;
using System.Text;

namespace BrisaRix.Utility.Example
{
    public static class Example
    {
        public static void Main(string[] args)
        {
            // With no arguments, reading args[0] throws IndexOutOfRangeException before any file
            // is opened.
            DataTable dt = args.Length > 1
                ? Utility.GetCsvAsDataTable(args[0], Encoding.GetEncoding(args[1]))
                : Utility.GetCsvAsDataTable(args[0]);
            foreach (DataRow row in dt.Rows)
            {
                foreach (DataColumn column in dt.Columns)
                {
                    Console.WriteLine(column.ColumnName + ": " + row[column]);
                }
                Console.WriteLine();
            }
        }
    }
}
