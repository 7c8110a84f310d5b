using System.Data;
using System.Data.SqlClient;

namespace dormitory
{
    /// <summary>
    /// Runs the program's SQL on the dormitory database, the one Login's connection string names.
    /// Errors are not caught here: they reach the form that called.
    /// </summary>
    public class DataBaseB
    {
        private const string ConnectionString = "Data Source=.;Initial Catalog=dormitory;Integrated Security=True";

        /// <summary>
        /// Runs an INSERT, UPDATE or DELETE and returns the number of rows it changed.
        /// </summary>
        public int InsertFunc(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    cmd.Parameters.AddRange(parameters);
                    conn.Open();
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        public DataTable SelectFunc(string sql, params SqlParameter[] parameters)
        {
            DataTable table = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, ConnectionString))
            {
                adapter.SelectCommand.Parameters.AddRange(parameters);
                adapter.Fill(table);
            }
            return table;
        }
    }
}
