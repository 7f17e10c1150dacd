// Stand-in for DevExpress XPO (DB: AutoCreateOption, IDataStore, SQLiteConnectionProvider): one SQLite file through Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using DevExpress.Xpo.Metadata;
using Mono.Data.Sqlite;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption
    {
        DatabaseAndSchema,
        SchemaOnly,
        None,
        SchemaAlreadyExists
    }

    /// <summary>
    /// Only AutoCreateOption is declared here. DevExpress's IDataStore also declares ModifyData,
    /// SelectData and UpdateSchema.
    /// </summary>
    public interface IDataStore
    {
        AutoCreateOption AutoCreateOption { get; }
    }

    /// <summary>
    /// Keeps one open connection to the database named by "Data Source" (the XPO form
    /// "XpoProvider=SQLite;Data Source=..." and a bare file path are accepted too). Creates missing tables and
    /// columns unless AutoCreateOption is None or SchemaAlreadyExists. Only create, select-all, insert,
    /// update and delete statements are issued, with parameters for every value.
    /// </summary>
    public class SQLiteConnectionProvider : IDataStore, IDisposable
    {
        private readonly string sqliteConnectionString;
        private readonly Dictionary<string, TableState> tables = new Dictionary<string, TableState>(StringComparer.OrdinalIgnoreCase);
        private readonly object sync = new object();
        private SqliteConnection connection;
        private SqliteTransaction transaction;
        private int transactionDepth;

        public SQLiteConnectionProvider(string connectionString, AutoCreateOption autoCreateOption)
        {
            ConnectionString = connectionString;
            AutoCreateOption = autoCreateOption;
            string path = ParseDataSource(connectionString, out var rest);
            DataSource = path;
            if (path != ":memory:" && autoCreateOption != AutoCreateOption.None && autoCreateOption != AutoCreateOption.SchemaAlreadyExists)
            {
                string folder = Path.GetDirectoryName(Path.GetFullPath(path));
                if (!string.IsNullOrEmpty(folder))
                {
                    Directory.CreateDirectory(folder);
                }
            }
            var builder = new DbConnectionStringBuilder();
            builder["Data Source"] = path;
            builder["Version"] = "3";
            foreach (KeyValuePair<string, string> pair in rest)
            {
                builder[pair.Key] = pair.Value;
            }
            sqliteConnectionString = builder.ConnectionString;
        }

        public string ConnectionString { get; }

        /// <summary>The database file (or ":memory:").</summary>
        public string DataSource { get; }

        public AutoCreateOption AutoCreateOption { get; }

        public static string GetConnectionString(string database)
        {
            return "XpoProvider=SQLite;Data Source=" + database;
        }

        public void Dispose()
        {
            lock (sync)
            {
                transaction?.Dispose();
                transaction = null;
                transactionDepth = 0;
                connection?.Dispose();
                connection = null;
                tables.Clear();
            }
        }

        private SqliteConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = new SqliteConnection(sqliteConnectionString);
                }
                if (connection.State != System.Data.ConnectionState.Open)
                {
                    connection.Open();
                }
                return connection;
            }
        }

        private static string ParseDataSource(string connectionString, out List<KeyValuePair<string, string>> rest)
        {
            rest = new List<KeyValuePair<string, string>>();
            string cs = (connectionString ?? "").Trim();
            string path = null;
            if (cs.Length > 0 && cs.IndexOf('=') < 0)
            {
                path = cs;
            }
            else if (cs.Length > 0)
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = cs };
                foreach (string key in builder.Keys)
                {
                    string value = Convert.ToString(builder[key], CultureInfo.InvariantCulture);
                    string k = key.Replace(" ", "").ToLowerInvariant();
                    if (k == "datasource" || k == "database" || k == "filename")
                    {
                        path = value;
                    }
                    else if (k != "xpoprovider" && k != "version")
                    {
                        rest.Add(new KeyValuePair<string, string>(key, value));
                    }
                }
            }
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentException("The connection string names no Data Source: " + connectionString);
            }
            if (path.IndexOf("|DataDirectory|", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                path = path.Replace("|DataDirectory|", dir.TrimEnd('/', '\\') + Path.DirectorySeparatorChar)
                    .Replace("|datadirectory|", dir.TrimEnd('/', '\\') + Path.DirectorySeparatorChar);
            }
            return path;
        }

        //
        // Transactions (nested calls join the outer one)
        //

        internal void Begin()
        {
            lock (sync)
            {
                if (transactionDepth++ == 0)
                {
                    transaction = Connection.BeginTransaction();
                }
            }
        }

        internal void Commit()
        {
            lock (sync)
            {
                if (transactionDepth > 0 && --transactionDepth == 0)
                {
                    transaction.Commit();
                    transaction.Dispose();
                    transaction = null;
                }
            }
        }

        internal void Rollback()
        {
            lock (sync)
            {
                if (transactionDepth > 0)
                {
                    transactionDepth = 0;
                    transaction.Rollback();
                    transaction.Dispose();
                    transaction = null;
                    tables.Clear();
                }
            }
        }

        //
        // Statements
        //

        private SqliteCommand Command(string sql, IList<object> values)
        {
            var command = Connection.CreateCommand();
            command.CommandText = sql;
            command.Transaction = transaction;
            for (int i = 0; values != null && i < values.Count; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }

        private int Execute(string sql, IList<object> values = null)
        {
            using (var command = Command(sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        private object Scalar(string sql, IList<object> values = null)
        {
            using (var command = Command(sql, values))
            {
                return command.ExecuteScalar();
            }
        }

        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private class TableState
        {
            public HashSet<string> Columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            public bool KeyIsRowId;
        }

        /// <summary>Creates the table or its missing columns (once per table and provider).</summary>
        private TableState Table(XPClassInfo info)
        {
            if (tables.TryGetValue(info.TableName, out var state))
            {
                return state;
            }
            state = new TableState();
            var primaryKeys = new List<KeyValuePair<string, string>>();
            using (var command = Command("PRAGMA table_info(" + Quote(info.TableName) + ")", null))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    string name = Convert.ToString(reader["name"]);
                    state.Columns.Add(name);
                    if (Convert.ToInt64(reader["pk"]) > 0)
                    {
                        primaryKeys.Add(new KeyValuePair<string, string>(name, Convert.ToString(reader["type"])));
                    }
                }
            }
            bool create = AutoCreateOption != AutoCreateOption.None && AutoCreateOption != AutoCreateOption.SchemaAlreadyExists;
            var key = info.KeyProperty;
            if (state.Columns.Count == 0 && create)
            {
                var columns = info.PersistentProperties.Select(m => Quote(m.MappingField) + " " + SqlType(m)
                    + (m.IsKey ? (IsInteger(m.MemberType) ? " PRIMARY KEY" + (m.IsAutoGenerate ? " AUTOINCREMENT" : "") : " PRIMARY KEY") : ""));
                Execute("CREATE TABLE " + Quote(info.TableName) + " (" + string.Join(", ", columns) + ")");
                state.Columns.UnionWith(info.PersistentProperties.Select(m => m.MappingField));
                state.KeyIsRowId = key != null && IsInteger(key.MemberType);
            }
            else
            {
                foreach (var member in info.PersistentProperties.Where(m => !state.Columns.Contains(m.MappingField)))
                {
                    if (create)
                    {
                        Execute("ALTER TABLE " + Quote(info.TableName) + " ADD COLUMN " + Quote(member.MappingField) + " " + SqlType(member));
                        state.Columns.Add(member.MappingField);
                    }
                }
                state.KeyIsRowId = key != null && primaryKeys.Count == 1
                    && string.Equals(primaryKeys[0].Key, key.MappingField, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(primaryKeys[0].Value, "INTEGER", StringComparison.OrdinalIgnoreCase);
            }
            tables[info.TableName] = state;
            return state;
        }

        private static bool IsInteger(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte)
                || t == typeof(uint) || t == typeof(ushort) || t == typeof(sbyte) || t == typeof(ulong);
        }

        private static string SqlType(XPMemberInfo member)
        {
            Type t = member.IsReference ? XPClassInfo.Get(member.MemberType).KeyProperty?.MemberType ?? typeof(long) : member.MemberType;
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (IsInteger(t) || t.IsEnum || t == typeof(bool))
            {
                return "INTEGER";
            }
            if (t == typeof(double) || t == typeof(float))
            {
                return "DOUBLE";
            }
            return t == typeof(byte[]) ? "BLOB" : "TEXT";
        }

        /// <summary>Creates the class's table or its missing columns now, as its first use would.</summary>
        internal void UpdateSchema(XPClassInfo info)
        {
            lock (sync)
            {
                Table(info);
            }
        }

        /// <summary>Reads every row: values in the order of info.PersistentProperties, null for columns the table lacks.</summary>
        internal List<object[]> SelectAll(XPClassInfo info)
        {
            lock (sync)
            {
                Table(info);
                var rows = new List<object[]>();
                var members = info.PersistentProperties;
                using (var command = Command("SELECT * FROM " + Quote(info.TableName), null))
                using (var reader = command.ExecuteReader())
                {
                    var ordinals = new int[members.Count];
                    for (int m = 0; m < members.Count; m++)
                    {
                        ordinals[m] = -1;
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            if (string.Equals(reader.GetName(i), members[m].MappingField, StringComparison.OrdinalIgnoreCase))
                            {
                                ordinals[m] = i;
                            }
                        }
                    }
                    while (reader.Read())
                    {
                        var row = new object[members.Count];
                        for (int m = 0; m < members.Count; m++)
                        {
                            row[m] = ordinals[m] < 0 ? null : Read(reader, ordinals[m]);
                        }
                        rows.Add(row);
                    }
                }
                return rows;
            }
        }

        private static object Read(SqliteDataReader reader, int i)
        {
            try
            {
                // Mono.Data.Sqlite reads a column declared REAL as float; GetDouble keeps the stored precision.
                object value = reader.GetFieldType(i) == typeof(float) && !reader.IsDBNull(i) ? reader.GetDouble(i) : reader.GetValue(i);
                return value == DBNull.Value ? null : value;
            }
            catch (Exception)
            {
                // A value that does not parse as its column's declared type (e.g. odd text in a DATETIME column).
                try
                {
                    return reader.GetString(i);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>Inserts a row; returns the key the database generated (or null when the key was given).</summary>
        internal object Insert(XPClassInfo info, IList<KeyValuePair<XPMemberInfo, object>> values, bool generateKey)
        {
            lock (sync)
            {
                var state = Table(info);
                var columns = values.Where(v => state.Columns.Contains(v.Key.MappingField)).ToList();
                object generated = null;
                if (generateKey && !state.KeyIsRowId)
                {
                    generated = Scalar("SELECT COALESCE(MAX(" + Quote(info.KeyProperty.MappingField) + "), 0) + 1 FROM " + Quote(info.TableName));
                    columns.Insert(0, new KeyValuePair<XPMemberInfo, object>(info.KeyProperty, generated));
                }
                string sql = columns.Count == 0
                    ? "INSERT INTO " + Quote(info.TableName) + " DEFAULT VALUES"
                    : "INSERT INTO " + Quote(info.TableName) + " (" + string.Join(", ", columns.Select(c => Quote(c.Key.MappingField)))
                        + ") VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
                Execute(sql, columns.Select(c => ToDb(c.Value)).ToList());
                if (generateKey && state.KeyIsRowId)
                {
                    generated = Scalar("SELECT last_insert_rowid()");
                }
                return generated;
            }
        }

        internal void Update(XPClassInfo info, IList<KeyValuePair<XPMemberInfo, object>> values, object key)
        {
            lock (sync)
            {
                var state = Table(info);
                var columns = values.Where(v => state.Columns.Contains(v.Key.MappingField)).ToList();
                if (columns.Count == 0)
                {
                    return;
                }
                var parameters = columns.Select(c => ToDb(c.Value)).ToList();
                parameters.Add(ToDb(key));
                Execute("UPDATE " + Quote(info.TableName) + " SET " + string.Join(", ", columns.Select((c, i) => Quote(c.Key.MappingField) + " = @p" + i))
                    + " WHERE " + Quote(info.KeyProperty.MappingField) + " = @p" + columns.Count, parameters);
            }
        }

        internal void Delete(XPClassInfo info, object key)
        {
            lock (sync)
            {
                Table(info);
                Execute("DELETE FROM " + Quote(info.TableName) + " WHERE " + Quote(info.KeyProperty.MappingField) + " = @p0", new[] { ToDb(key) });
            }
        }

        //
        // Values
        //

        private const string DateFormat = "yyyy-MM-dd HH:mm:ss.FFFFFFF";

        /// <summary>A member value as stored: integers for enums and bools, invariant text for decimals, dates and Guids, the key for references.</summary>
        internal static object ToDb(object value)
        {
            switch (value)
            {
                case null:
                    return DBNull.Value;
                case XPBaseObject reference:
                    return ToDb(reference.ClassInfo.RequireKey().GetValue(reference));
                case Enum e:
                    return Convert.ToInt64(e, CultureInfo.InvariantCulture);
                case bool b:
                    return b ? 1L : 0L;
                case decimal d:
                    return d.ToString(CultureInfo.InvariantCulture);
                case DateTime date:
                    return date.ToString(DateFormat, CultureInfo.InvariantCulture);
                case DateTimeOffset offset:
                    return offset.ToString("o", CultureInfo.InvariantCulture);
                case TimeSpan span:
                    return span.ToString("c", CultureInfo.InvariantCulture);
                case Guid guid:
                    return guid.ToString();
                case char c:
                    return c.ToString();
                case float f:
                    return (double)f;
                case string _:
                case byte[] _:
                case double _:
                case long _:
                    return value;
                case ulong u:
                    return unchecked((long)u);
                case IConvertible _ when value.GetType().IsPrimitive:
                    return Convert.ToInt64(value, CultureInfo.InvariantCulture);
                default:
                    return TypeDescriptor.GetConverter(value.GetType()).ConvertToInvariantString(value);
            }
        }

        /// <summary>A stored value (whatever SQLite and the column's declared type gave) as a value of type t.</summary>
        internal static object FromDb(object raw, Type t)
        {
            if (raw == null || raw == DBNull.Value)
            {
                return null;
            }
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (t.IsInstanceOfType(raw) && !(raw is string && t == typeof(object)))
            {
                return raw;
            }
            var inv = CultureInfo.InvariantCulture;
            string text = raw as string;
            if (t.IsEnum)
            {
                if (text != null && !long.TryParse(text, NumberStyles.Integer, inv, out _))
                {
                    return Enum.Parse(t, text, true);
                }
                return Enum.ToObject(t, Convert.ToInt64(raw, inv));
            }
            if (t == typeof(string))
            {
                return raw is DateTime dt ? dt.ToString(DateFormat, inv) : raw is byte[] bytes ? System.Text.Encoding.UTF8.GetString(bytes) : Convert.ToString(raw, inv);
            }
            if (t == typeof(bool))
            {
                return text != null ? text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase) : Convert.ToInt64(raw, inv) != 0;
            }
            if (t == typeof(decimal))
            {
                return text != null ? decimal.Parse(text, NumberStyles.Float, inv) : Convert.ToDecimal(raw, inv);
            }
            if (t == typeof(DateTime))
            {
                if (text != null)
                {
                    return DateTime.Parse(text, inv, DateTimeStyles.AllowWhiteSpaces);
                }
                return raw is long ticks ? new DateTime(ticks) : Convert.ToDateTime(raw, inv);
            }
            if (t == typeof(DateTimeOffset))
            {
                return DateTimeOffset.Parse(Convert.ToString(raw, inv), inv);
            }
            if (t == typeof(Guid))
            {
                return raw is byte[] b16 ? new Guid(b16) : new Guid(Convert.ToString(raw, inv));
            }
            if (t == typeof(TimeSpan))
            {
                return text != null ? TimeSpan.Parse(text, inv) : new TimeSpan(Convert.ToInt64(raw, inv));
            }
            if (t == typeof(byte[]))
            {
                return text != null ? System.Text.Encoding.UTF8.GetBytes(text) : null;
            }
            if (t == typeof(char))
            {
                return text != null && text.Length > 0 ? text[0] : Convert.ToChar(raw, inv);
            }
            if (typeof(IConvertible).IsAssignableFrom(t) && raw is IConvertible)
            {
                if (text != null && (t == typeof(double) || t == typeof(float)))
                {
                    return Convert.ChangeType(double.Parse(text, NumberStyles.Float, inv), t, inv);
                }
                if (text != null && t.IsPrimitive)
                {
                    return Convert.ChangeType(decimal.Parse(text, NumberStyles.Float, inv), t, inv);
                }
                return Convert.ChangeType(raw, t, inv);
            }
            return TypeDescriptor.GetConverter(t).ConvertFromInvariantString(Convert.ToString(raw, inv));
        }
    }
}
