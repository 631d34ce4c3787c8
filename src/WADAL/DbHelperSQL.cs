/*
 * Runs one query, with optional parameters, and returns its rows as a DataSet.
 */
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

namespace QuasaLia.WADAL
{
    /// <summary>
    /// Runs queries on the database that the ConnectionString setting in Web.config names.
    /// </summary>
    public static class DbHelperSQL
    {
        public static DataSet Query(string SQLString, params SqliteParameter[] cmdParms)
        {
            // Both objects are disposed on return, after Fill has read every row.
            using (SqliteConnection connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(SQLString, connection))
            {
                // With no cmdParms, nothing is added and SQLString runs as it stands.
                adapter.SelectCommand.Parameters.AddRange(cmdParms);
                DataSet ds = new DataSet();
                // Fill opens the closed connection itself and closes it again.
                adapter.Fill(ds);
                return ds;
            }
        }
    }
}
