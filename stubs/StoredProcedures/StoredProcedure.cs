// Stand-in for the stored procedures of the VDent SQL Server database, which cannot run here: each procedure runs on
// PostgreSQL. The CRUD procedures MyGeneration generated (proc_<Table>LoadAll, LoadByPrimaryKey, Insert, Update,
// Delete) become SQL on their table, with the parameter names as column names; any other procedure is the PostgreSQL
// function of the same name in db/schema.sql, called with its parameters by name.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;

namespace StoredProcedures
{
    public static class StoredProcedure
    {
        private static readonly Regex Crud = new Regex(@"^proc_(\w+?)(LoadAll|LoadByPrimaryKey|Insert|Update|Delete)$");
        private static readonly ConcurrentDictionary<string, string[]> Keys = new ConcurrentDictionary<string, string[]>();

        // Runs the procedure and returns the rows it gives.
        public static DataTable Load(string connectionString, string procedure, IList<NpgsqlParameter> parameters)
        {
            DataTable table = null;
            Run(connectionString, procedure, parameters, true, cmd => (table = Fill(cmd)).Rows.Count);
            return table;
        }

        // Runs a query of the dOOdads stand-in and returns its rows.
        public static DataTable Select(string connectionString, string sql, IList<NpgsqlParameter> parameters)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddRange(parameters.ToArray());
                return Fill(cmd);
            }
        }

        private static DataTable Fill(NpgsqlCommand cmd)
        {
            DataTable table = new DataTable();
            using (NpgsqlDataReader reader = cmd.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                    table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
            }
            table.AcceptChanges();
            return table;
        }

        // Runs the procedure and returns the count of rows it changed; its output parameters receive the new identity.
        public static int Execute(string connectionString, string procedure, IList<NpgsqlParameter> parameters)
        {
            return Run(connectionString, procedure, parameters, false, cmd =>
            {
                List<NpgsqlParameter> outputs = parameters.Where(IsOutput).ToList();
                if (cmd.CommandText.StartsWith("SELECT "))
                    return Convert.ToInt32(cmd.ExecuteScalar());
                if (outputs.Count == 0)
                    return cmd.ExecuteNonQuery();
                int count = 0;
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                    {
                        count++;
                        foreach (NpgsqlParameter p in outputs)
                            p.Value = reader[Column(p)];
                    }
                return count;
            });
        }

        private static int Run(string connectionString, string procedure, IList<NpgsqlParameter> parameters, bool rows, Func<NpgsqlCommand, int> run)
        {
            string name = procedure.Trim('[', ']');
            name = name.Substring(name.LastIndexOf('.') + 1);
            parameters = parameters ?? new List<NpgsqlParameter>();
            using (NpgsqlConnection conn = new NpgsqlConnection(connectionString))
            using (NpgsqlCommand cmd = conn.CreateCommand())
            {
                conn.Open();
                List<string> inputs = new List<string>();
                foreach (NpgsqlParameter p in parameters.Where(p => !IsOutput(p)))
                {
                    inputs.Add("@p" + inputs.Count);
                    cmd.Parameters.AddWithValue("p" + cmd.Parameters.Count, p.Value ?? DBNull.Value);
                }
                List<string> columns = parameters.Where(p => !IsOutput(p)).Select(p => Quote(Column(p))).ToList();
                Match crud = Crud.Match(name);
                if (IsFunction(conn, name) || !crud.Success)
                {
                    cmd.CommandText = "SELECT " + (rows ? "* FROM " : "") + Quote(name) + "("
                        + string.Join(", ", columns.Select((c, i) => c + " => " + inputs[i])) + ")";
                    return run(cmd);
                }
                string table = Quote(crud.Groups[1].Value);
                string where = " WHERE " + string.Join(" AND ", columns.Select((c, i) => c + " = " + inputs[i]));
                switch (crud.Groups[2].Value)
                {
                    case "LoadAll":
                        cmd.CommandText = "SELECT * FROM " + table;
                        break;
                    case "LoadByPrimaryKey":
                        cmd.CommandText = "SELECT * FROM " + table + where;
                        break;
                    case "Insert":
                        List<NpgsqlParameter> outputs = parameters.Where(IsOutput).ToList();
                        cmd.CommandText = "INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES ("
                            + string.Join(", ", inputs) + ")"
                            + (outputs.Count > 0 ? " RETURNING " + string.Join(", ", outputs.Select(p => Quote(Column(p)))) : "");
                        break;
                    case "Update":
                        string[] keys = Keys.GetOrAdd(table, t => PrimaryKey(conn, t));
                        cmd.CommandText = "UPDATE " + table + " SET "
                            + string.Join(", ", columns.Select((c, i) => c + " = " + inputs[i]).Where((s, i) => !keys.Contains(columns[i])))
                            + " WHERE " + string.Join(" AND ", columns.Select((c, i) => c + " = " + inputs[i]).Where((s, i) => keys.Contains(columns[i])));
                        break;
                    case "Delete":
                        cmd.CommandText = "DELETE FROM " + table + where;
                        break;
                }
                return run(cmd);
            }
        }

        private static bool IsOutput(NpgsqlParameter p)
        {
            return p.Direction == ParameterDirection.Output || p.Direction == ParameterDirection.InputOutput;
        }

        private static string Column(NpgsqlParameter p)
        {
            return p.ParameterName.TrimStart('@');
        }

        private static string Quote(string identifier)
        {
            return "\"" + identifier.Trim('"') + "\"";
        }

        private static bool IsFunction(NpgsqlConnection conn, string name)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT count(*) FROM pg_proc WHERE proname = @n", conn))
            {
                cmd.Parameters.AddWithValue("n", name);
                return Convert.ToInt64(cmd.ExecuteScalar()) > 0;
            }
        }

        private static string[] PrimaryKey(NpgsqlConnection conn, string table)
        {
            using (NpgsqlCommand cmd = new NpgsqlCommand("SELECT '\"' || a.attname || '\"' FROM pg_index i JOIN pg_attribute a ON a.attrelid = i.indrelid"
                + " AND a.attnum = ANY(i.indkey) WHERE i.indrelid = @t::regclass AND i.indisprimary", conn))
            {
                cmd.Parameters.AddWithValue("t", table);
                List<string> keys = new List<string>();
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        keys.Add(reader.GetString(0));
                return keys.Count > 0 ? keys.ToArray() : new[] { "\"ID\"" };
            }
        }
    }
}
