using System.Configuration;
using System.Data.SqlClient;

namespace BelraTro
{
    /// <summary>
    /// Builds the forms' SqlConnection from the "BelraTro" connection string in App.config.
    /// </summary>
    public class DataLAccess
    {
        public SqlConnection SqlCon { get; private set; }

        public void CreateConnection()
        {
            SqlCon = new SqlConnection(ConfigurationManager.ConnectionStrings["BelraTro"].ConnectionString);
        }
    }
}
