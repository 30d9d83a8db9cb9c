// Replacement for the DocsPin plug-in, which served the game's spreadsheet data. Each sheet is read
// from <sheet>.csv in the data folder: the first row names the columns, the first column keys the rows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DocsPin
{
    public static class DocsRoot
    {
        public static string folder = Path.Combine(AppContext.BaseDirectory, "Docs");

        public static DocsData findData(string sheet)
        {
            string path = Path.Combine(folder, sheet + ".csv");
            return File.Exists(path) ? new DocsData(sheet, File.ReadAllLines(path)) : null;
        }
    }

    public class DocsData
    {
        readonly string sheet;
        readonly string[] columns;
        readonly Dictionary<string, string[]> rows = new Dictionary<string, string[]>();

        public DocsData(string sheet, string[] lines)
        {
            this.sheet = sheet;
            columns = lines[0].Split(',');
            foreach (string line in lines.Skip(1).Where(l => l.Trim().Length > 0))
            {
                string[] cells = line.Split(',');
                rows[cells[0]] = cells;
            }
        }

        public T get<T>(string row, string column)
        {
            if (!rows.TryGetValue(row, out string[] cells))
                throw new KeyNotFoundException("sheet " + sheet + " has no row " + row);
            int index = Array.IndexOf(columns, column);
            if (index < 1 || index >= cells.Length)
                throw new KeyNotFoundException("sheet " + sheet + " has no column " + column + " in row " + row);
            return (T)Convert.ChangeType(cells[index], typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
