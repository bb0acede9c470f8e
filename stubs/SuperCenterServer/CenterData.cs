// Stands in for the SuperCenter data centre's database (see Program.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace SuperCenterServer
{
    /// <summary>
    /// The centre's tables: every Seed*.xml beside the program (a DataSet written with its schema) is
    /// merged into one DataSet at start. Changes live until the process ends. Callers lock Data while
    /// they read or write it.
    /// </summary>
    public static class CenterData
    {
        public static readonly DataSet Data = Load();

        private static DataSet Load()
        {
            DataSet data = new DataSet("SuperCenter");
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "Seed*.xml"))
            {
                DataSet part = new DataSet();
                part.ReadXml(file, XmlReadMode.ReadSchema);
                data.Merge(part);
            }
            return data;
        }

        /// <summary>
        /// The rows of a table whose column holds the given text, ignoring case (ids arrive as text).
        /// </summary>
        public static IEnumerable<DataRow> Rows(string table, string column, string value)
        {
            return Data.Tables[table].Rows.Cast<DataRow>().Where(row => Is(row, column, value));
        }

        public static bool Is(DataRow row, string column, string value)
        {
            return string.Equals(row[column].ToString(), value, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A DataSet holding one table of the given table's columns and copies of the rows.
        /// </summary>
        public static DataSet ToDataSet(string table, IEnumerable<DataRow> rows)
        {
            DataTable result = Data.Tables[table].Clone();
            foreach (DataRow row in rows)
            {
                result.ImportRow(row);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(result);
            return ds;
        }
    }
}
