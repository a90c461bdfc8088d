using System.Configuration;
using System.Data;
using Npgsql;

/// <summary>
/// Runs parameterised SQL against PostgreSQL. The connection string is joined from two appSettings
/// of web.config: the server part (host, port, database) and the credential part (user, password).
/// Values are bound in order as @p0, @p1, ...
/// </summary>
public class DataAccess
{
    private readonly string connectionString;

    public DataAccess(string serverSetting, string credentialSetting)
    {
        connectionString = ConfigurationManager.AppSettings[serverSetting] + ";" + ConfigurationManager.AppSettings[credentialSetting];
    }

    public DataSet GetDataSet(string sql, params object[] values)
    {
        DataSet ds = new DataSet();
        using (NpgsqlConnection con = new NpgsqlConnection(connectionString))
        using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(Command(sql, con, values)))
        {
            da.Fill(ds);
        }
        return ds;
    }

    public DataTable GetDataTable(string sql, params object[] values)
    {
        return GetDataSet(sql, values).Tables[0];
    }

    public int ExecuteNonQuery(string sql, params object[] values)
    {
        using (NpgsqlConnection con = new NpgsqlConnection(connectionString))
        {
            con.Open();
            return Command(sql, con, values).ExecuteNonQuery();
        }
    }

    private static NpgsqlCommand Command(string sql, NpgsqlConnection con, object[] values)
    {
        NpgsqlCommand cmd = new NpgsqlCommand(sql, con);
        for (int i = 0; i < values.Length; i++)
        {
            cmd.Parameters.AddWithValue("p" + i, values[i]);
        }
        return cmd;
    }
}
