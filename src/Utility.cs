/*
 * Reads a semicolon-separated text file into a DataTable with string columns named by the trimmed
 * fields of the first line. Both overloads parse the same way; one reads with Encoding.Default,
 * the other with the caller's encoding.
 */
using System;
using System.Data;
using System.IO;
using System.Text;

namespace BrisaRix.Utility
{
    public static class Utility
    {
        public static DataTable GetCsvAsDataTable(string arquivo)
        {
            string[] lines = File.ReadAllLines(arquivo, Encoding.Default);
            // The first line is the header, so an empty file throws IndexOutOfRangeException here.
            string[] columns = lines[0].Split(';');
            int total_of_Columns = columns.GetLength(0);
            DataTable dt = new DataTable();
            for (int i = 0; i < total_of_Columns; i++)
            {
                // Duplicate header names make Columns.Add throw DuplicateNameException.
                dt.Columns.Add(columns[i].Trim(), typeof(string));
            }
            for (int i = 1; i < lines.GetLength(0); i++)
            {
                // Blank or whitespace-only lines add no row.
                if (string.IsNullOrWhiteSpace(lines[i])) continue;
                string[] values = lines[i].Split(';');
                DataRow dr = dt.NewRow();
                for (int k = 0; k < total_of_Columns; k++)
                {
                    dr[k] = k < values.Length ? values[k].Trim() : string.Empty;
                }
                dt.Rows.Add(dr);
            }

            return dt;
        }
        public static DataTable GetCsvAsDataTable(string arquivo, Encoding encoding)
        {
            string[] lines = File.ReadAllLines(arquivo, encoding);
            string[] columns = lines[0].Split(';');
            int total_of_Columns = columns.GetLength(0);
            DataTable dt = new DataTable();
            for (int i = 0; i < total_of_Columns; i++)
            {
                dt.Columns.Add(columns[i].Trim(), typeof(string));
            }
            for (int i = 1; i < lines.GetLength(0); i++)
            {
                if (string.IsNullOrWhiteSpace(lines[i])) continue;
                string[] values = lines[i].Split(';');
                DataRow dr = dt.NewRow();
                for (int k = 0; k < total_of_Columns; k++)
                {
                    dr[k] = k < values.Length ? values[k].Trim() : string.Empty;
                }
                dt.Rows.Add(dr);
            }

            return dt;
        }
    }
}
