// Stand-in for the Jet OLE DB provider, which can't be had here (Mono's System.Data.OleDb throws
// NotImplementedException). It declares only what MyAcessClass calls and hands each query to
// SQLite, through Mono.Data.Sqlite, on the connection string's Data Source file.
using Mono.Data.Sqlite;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal string DataSource;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            // SQLite opens the file itself, so the Windows separators are turned here.
            DataSource = builder["Data Source"].ToString().Replace('\\', Path.DirectorySeparatorChar);
        }
    }

    public class OleDbDataAdapter
    {
        private string m_sql;
        private OleDbConnection m_connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            m_sql = selectCommandText;
            m_connection = selectConnection;
        }

        public int Fill(DataSet dataSet)
        {
            // Access date literals #…# are written in the current culture's short date; SQLite
            // compares the stored 'yyyy-MM-dd' text.
            string sql = Regex.Replace(m_sql, "#([^#]*)#", m => "'" + DateTime.Parse(m.Groups[1].Value, CultureInfo.CurrentCulture).ToString("yyyy-MM-dd") + "'");
            sql = Regex.Replace(sql, @"\bmonth\(([^()]*)\)", "CAST(strftime('%m', $1) AS INTEGER)", RegexOptions.IgnoreCase);
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + m_connection.DataSource))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(sql, connection))
            {
                return adapter.Fill(dataSet);
            }
        }
    }
}
