/*
 * Holds the saved charts as a DataSet named Daten with one table Werte of seven columns: ID, Name,
 * URL, posX, posY, width and height. The table overrides NewRowFromBuilder, so every row it
 * creates is a WerteRow, and that is what lets NewWerteRow cast the result of NewRow. WerteRow's
 * properties read and write the cells by column name and cast them to int or string.
 */
using System.Collections;
using System.Data;

namespace Live_Chart_viewer
{
    /// <summary>
    /// The saved charts of daten.xml: one table Werte with a row per chart. Position and size stay
    /// empty for rows saved in single-window mode.
    /// </summary>
    public class Daten : DataSet
    {
        private WerteDataTable tableWerte;

        public Daten()
        {
            DataSetName = "Daten";
            tableWerte = new WerteDataTable();
            Tables.Add(tableWerte);
        }

        public WerteDataTable Werte
        {
            get { return tableWerte; }
        }

        /// <summary>
        /// IEnumerable lets foreach run over the table itself. The items are the table's DataRow
        /// objects typed as object, so foreach (WerteRow r in table) casts each one.
        /// </summary>
        public class WerteDataTable : DataTable, IEnumerable
        {
            public WerteDataTable() : base("Werte")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("Name", typeof(string));
                Columns.Add("URL", typeof(string));
                Columns.Add("posX", typeof(int));
                Columns.Add("posY", typeof(int));
                Columns.Add("width", typeof(int));
                Columns.Add("height", typeof(int));
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public WerteRow NewWerteRow()
            {
                return (WerteRow)NewRow();
            }

            public void AddWerteRow(WerteRow row)
            {
                // Rows.Add throws ArgumentException for a row that already belongs to a table, so
                // each row from NewWerteRow can be added only once.
                Rows.Add(row);
            }

            public IEnumerator GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WerteRow(builder);
            }
        }

        public class WerteRow : DataRow
        {
            internal WerteRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int ID
            {
                get { return (int)this["ID"]; }
                set { this["ID"] = value; }
            }

            public string Name
            {
                get { return (string)this["Name"]; }
                set { this["Name"] = value; }
            }

            public string URL
            {
                get { return (string)this["URL"]; }
                set { this["URL"] = value; }
            }

            /// <summary>
            /// An empty cell holds DBNull.Value, so this cast throws InvalidCastException. For rows
            /// saved in single-window mode, test IsNull("posX") before reading this or any of the
            /// other three layout properties.
            /// </summary>
            public int posX
            {
                get { return (int)this["posX"]; }
                set { this["posX"] = value; }
            }

            public int posY
            {
                get { return (int)this["posY"]; }
                set { this["posY"] = value; }
            }

            public int width
            {
                get { return (int)this["width"]; }
                set { this["width"] = value; }
            }

            public int height
            {
                get { return (int)this["height"]; }
                set { this["height"] = value; }
            }
        }
    }
}
