// Stand-in for the XPO data store layer (DevExpress.Xpo.DB, XpoDefault, SimpleDataLayer): SQLite through
// Mono.Data.Sqlite, one table per persistent class, Oid key, GCRecord deletion mark.
using System;
using System.Collections.Generic;
using System.Linq;
using Mono.Data.Sqlite;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { DatabaseAndSchema, None }
    public enum SortingDirection { Ascending, Descending }

    /// <summary>A column: its name and SQL type.</summary>
    [Serializable]
    public class DBColumn
    {
        public string Name;
        public string ColumnType;
        public DBColumn(string name, string type) { Name = name; ColumnType = type; }
    }

    /// <summary>A table: Oid first, then the other columns.</summary>
    [Serializable]
    public class DBTable
    {
        public string Name;
        public List<DBColumn> Columns = new List<DBColumn>();
        public DBTable(string name) { Name = name; }
    }

    /// <summary>Live rows of a table (all columns, in order), narrowed by equal columns and by Oids when given.</summary>
    [Serializable]
    public class SelectStatement
    {
        public DBTable Table;
        public string[] EqualColumns = new string[0];
        public object[] EqualValues = new object[0];
        public int[] Oids;
    }

    public enum ModificationKind { Insert, Update, Purge }

    /// <summary>Insert (gives the new Oid), Update of one row by Oid, or Purge of the marked rows of every table.</summary>
    [Serializable]
    public class ModificationStatement
    {
        public ModificationKind Kind;
        public string Table;
        public int Oid;
        public string[] Columns = new string[0];
        public object[] Values = new object[0];
    }

    public interface IDataStore
    {
        AutoCreateOption AutoCreateOption { get; }
        void UpdateSchema(params DBTable[] tables);
        object[][] SelectData(SelectStatement select);
        int ModifyData(ModificationStatement statement);
    }

    /// <summary>SQLite file store. The connection opens on demand and closes on Dispose.</summary>
    public class SQLiteConnectionProvider : IDataStore, IDisposable
    {
        readonly string connectionString;
        SqliteConnection connection;
        public AutoCreateOption AutoCreateOption { get; }

        public SQLiteConnectionProvider(string connectionString, AutoCreateOption autoCreateOption)
        {
            this.connectionString = connectionString + (autoCreateOption == AutoCreateOption.None ? ";FailIfMissing=True" : "");
            AutoCreateOption = autoCreateOption;
        }

        SqliteConnection Connection()
        {
            if (connection == null)
            {
                connection = new SqliteConnection(connectionString);
                connection.Open();
            }
            return connection;
        }

        /// <summary>Runs the requests of the action in one transaction (saving a whole collection).</summary>
        public void InTransaction(Action action)
        {
            using (SqliteTransaction transaction = Connection().BeginTransaction())
            {
                action();
                transaction.Commit();
            }
        }

        SqliteCommand Command(string sql, IList<object> values)
        {
            var cmd = new SqliteCommand(sql, Connection());
            for (int i = 0; i < values.Count; i++)
                cmd.Parameters.Add(new SqliteParameter { Value = values[i] ?? DBNull.Value });
            return cmd;
        }

        static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        List<string> Columns(string table)
        {
            var names = new List<string>();
            using (var r = Command("PRAGMA table_info(" + Q(table) + ")", new object[0]).ExecuteReader())
                while (r.Read()) names.Add(r.GetString(1));
            return names;
        }

        public void UpdateSchema(params DBTable[] tables)
        {
            if (AutoCreateOption == AutoCreateOption.None) return;
            foreach (DBTable t in tables)
            {
                List<string> have = Columns(t.Name);
                if (have.Count == 0)
                    Command("CREATE TABLE " + Q(t.Name) + " (\"Oid\" INTEGER PRIMARY KEY AUTOINCREMENT"
                        + string.Concat(t.Columns.Skip(1).Select(c => ", " + Q(c.Name) + " " + c.ColumnType)) + ")", new object[0]).ExecuteNonQuery();
                else
                    foreach (DBColumn c in t.Columns.Where(c => !have.Contains(c.Name)))
                        Command("ALTER TABLE " + Q(t.Name) + " ADD COLUMN " + Q(c.Name) + " " + c.ColumnType, new object[0]).ExecuteNonQuery();
            }
        }

        public object[][] SelectData(SelectStatement s)
        {
            var values = new List<object>();
            string sql = "SELECT " + string.Join(",", s.Table.Columns.Select(c => Q(c.Name))) + " FROM " + Q(s.Table.Name) + " WHERE \"GCRecord\" IS NULL";
            for (int i = 0; i < s.EqualColumns.Length; i++)
            {
                sql += " AND " + Q(s.EqualColumns[i]) + " = ?";
                values.Add(s.EqualValues[i]);
            }
            if (s.Oids != null)
            {
                sql += " AND \"Oid\" IN (SELECT value FROM json_each(?))";
                values.Add("[" + string.Join(",", s.Oids) + "]");
            }
            var rows = new List<object[]>();
            using (var r = Command(sql, values).ExecuteReader())
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    r.GetValues(row);
                    rows.Add(row);
                }
            return rows.ToArray();
        }

        public int ModifyData(ModificationStatement m)
        {
            var values = m.Values.ToList();
            switch (m.Kind)
            {
                case ModificationKind.Insert:
                    return Convert.ToInt32(Command("INSERT INTO " + Q(m.Table) + (m.Columns.Length == 0 ? " DEFAULT VALUES" : " (" + string.Join(",", m.Columns.Select(Q))
                        + ") VALUES (" + string.Join(",", m.Columns.Select(c => "?")) + ")") + "; SELECT last_insert_rowid()", values).ExecuteScalar());
                case ModificationKind.Update:
                    values.Add(m.Oid);
                    return Command("UPDATE " + Q(m.Table) + " SET " + string.Join(",", m.Columns.Select(c => Q(c) + " = ?"))
                        + " WHERE \"Oid\" = ?", values).ExecuteNonQuery();
                default:
                    var tables = new List<string>();
                    using (var r = Command("SELECT name FROM sqlite_master WHERE type = 'table'", values).ExecuteReader())
                        while (r.Read()) tables.Add(r.GetString(0));
                    return tables.Where(t => Columns(t).Contains("GCRecord"))
                        .Sum(t => Command("DELETE FROM " + Q(t) + " WHERE \"GCRecord\" IS NOT NULL", values).ExecuteNonQuery());
            }
        }

        public void Dispose()
        {
            connection?.Dispose();
            connection = null;
        }
    }
}

namespace DevExpress.Xpo
{
    using DevExpress.Xpo.DB;

    public static class XpoDefault
    {
        /// <summary>Takes "XpoProvider=SQLite;Data Source=FILE"; no other provider is served.</summary>
        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption)
        {
            var parts = connectionString.Split(';').Where(p => p.Trim() != "").ToList();
            string provider = parts.FirstOrDefault(p => p.Trim().StartsWith("XpoProvider=", StringComparison.OrdinalIgnoreCase));
            if (provider == null || !provider.Trim().Substring(12).Equals("SQLite", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Only XpoProvider=SQLite is served: " + connectionString);
            parts.Remove(provider);
            return new SQLiteConnectionProvider(string.Join(";", parts), autoCreateOption);
        }
    }

    public interface IDataLayer : IDisposable
    {
        IDataStore ConnectionProvider { get; }
        XPDictionary Dictionary { get; }
    }

    public class SimpleDataLayer : IDataLayer
    {
        public IDataStore ConnectionProvider { get; }
        public XPDictionary Dictionary { get; }
        public SimpleDataLayer(IDataStore provider) : this(XPDictionary.Default, provider) { }
        public SimpleDataLayer(XPDictionary dictionary, IDataStore provider)
        {
            Dictionary = dictionary;
            ConnectionProvider = provider;
        }

        /// <summary>Closes the connection; the next request opens it again.</summary>
        public void Dispose() => (ConnectionProvider as IDisposable)?.Dispose();
    }
}
