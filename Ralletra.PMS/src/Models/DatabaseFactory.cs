/*
 * Builds one NHibernate session factory and one session on first use, against an SQLite file
 * beside the executable, and offers ADO.NET helpers that run SQL on that session's connection.
 * Current hands out a shared instance created on first read. Reset disposes that instance, closing
 * the session before the factory, so the next Current read starts fresh. The query helpers bind
 * their values by position as parameters p0, p1 and so on, so the SQL text must name those
 * placeholders in the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Cfg;

namespace Ralletra.PMS.Models
{
    /// <summary>
    /// 處理 CRUD 命令
    /// </summary>
    public class DatabaseFactory : Disposable
    {
        private ISessionFactory _sessionFactory;
        private ISession _session;
        /// <summary>
        /// Backing field for Current: the process-wide shared instance, null until first read and
        /// again after Reset.
        /// </summary>
        private static DatabaseFactory _current;

        public DatabaseFactory()
        {
        }

        /// <summary>
        /// 資料存放區
        /// </summary>
        public ISessionFactory SessionFactory
        {
            get
            {
                // Built on first read and cached until DisposeCore clears it.
                if (_sessionFactory == null)
                    CreateSessionFactory();
                return _sessionFactory;
            }
        }

        /// <summary>
        /// 工作階段
        /// </summary>
        public ISession Session
        {
            get
            {
                // One session is opened and reused by every helper, so all commands share its
                // connection.
                if (_session == null)
                {
                    CreateSession();
                }
                return _session;
            }
        }

        private ISessionFactory CreateSessionFactory()
        {
            if (_sessionFactory == null)
            {
                var configuration = CreateConfiguration();
                _sessionFactory = configuration.BuildSessionFactory();
            }
            return _sessionFactory;
        }

        private void CreateSession()
        {
            _session = SessionFactory.OpenSession();
        }

        private Configuration CreateConfiguration()
        {
            // The file is looked for in the application's startup folder, not the working
            // directory; with FailIfMissing=false, SQLite creates an empty file there if none
            // exists.
            var path = Path.Combine(Application.StartupPath, "ralletra-pms.db3");
            var configuration = new Configuration();
            Dictionary<string, string> properties = new Dictionary<string, string>();
            properties.Add("connection.connection_string", string.Format("Data Source={0};Version=3;Password=YOUR_DATABASE_PASSWORD;Pooling=true;FailIfMissing=false", path));
            properties.Add("dialect", "NHibernate.Dialect.SQLiteDialect");
            properties.Add("connection.driver_class", "NHibernate.Driver.SQLite20Driver");
            properties.Add("show_sql", "true");
            configuration.AddProperties(properties);

            // 這個是直接設定
            ConfigurationHelper.ApplyConfiguration(configuration);

            // A missing file gets its tables, views and first rows from the script beside the program.
            if (!File.Exists(path))
                CreateDatabase(properties["connection.connection_string"]);

            return configuration;
        }

        private static void CreateDatabase(string connectionString)
        {
            var script = File.ReadAllText(Path.Combine(Application.StartupPath, "Database", "ralletra-pms.sql"));
            using (var connection = new SQLiteConnection(connectionString))
            using (var command = new SQLiteCommand(script, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        protected override void DisposeCore()
        {
            // The session is closed before the factory it was opened from is disposed; both fields
            // are nulled so the lazy getters would build new ones.
            if (_session != null)
            {
                _session.Close();
                _session.Dispose();
                _session = null;
            }

            if (_sessionFactory != null)
            {
                _sessionFactory.Dispose();
                _sessionFactory = null;
            }
        }

        /// <summary>
        /// 目前資料工廠實體
        /// </summary>
        public static DatabaseFactory Current
        {
            get
            {
                if (_current == null)
                    _current = new DatabaseFactory();
                return _current;
            }
        }

        public static void Reset()
        {
            if (Current != null)
            {
                _current.Dispose();
                _current = null;
            }
            _current = null;
        }

        public DataTable GetDataTable(string sql, params object[] values)
        {
            // The command is bound to a transaction begun on the session connection, and that
            // transaction is committed once Fill has loaded all rows.
            var trans = Session.Connection.BeginTransaction() as SQLiteTransaction;
            var cmd = new SQLiteCommand(sql, Session.Connection as SQLiteConnection, trans);
            for (int i = 0; i < values.Length; i++)
            {
                // Values bind by position: for GetDataTable("... where Id=@p0 and Name=@p1", 7,
                // "x") the command gets p0=7 and p1="x".
                cmd.Parameters.AddWithValue("p" + i, values[i]);
            }
            var adapter = new SQLiteDataAdapter(cmd);
            var dataTable = new DataTable();
            try
            {
                adapter.Fill(dataTable);
            }
            catch
            {
                cmd.Dispose();
                adapter.Dispose();
                // Disposing an uncommitted SQLiteTransaction rolls it back.
                trans.Dispose();
                throw;
            }
            cmd.Dispose();
            cmd = null;
            adapter.Dispose();
            adapter = null;
            trans.Commit();
            trans.Dispose();
            trans = null;
            return dataTable;
        }

        public SQLiteDataReader GetDataReader(string sql, params object[] values)
        {
            var cmd = Session.Connection.CreateCommand() as SQLiteCommand;
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("p" + i, values[i]);
            }
            // The caller owns the returned reader and should close it, because it reads over the
            // shared session connection.
            return cmd.ExecuteReader();
        }

        public T ExecuteScalar<T>(string sql, params object[] values)
        {
            var cmd = Session.Connection.CreateCommand() as SQLiteCommand;
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("p" + i, values[i]);
            }
            var result = cmd.ExecuteScalar();
            cmd.Dispose();
            cmd = null;
            // Null or DBNull yields default(T); any other value is converted, so a COUNT(*) that
            // SQLite returns as the Int64 3 comes back from ExecuteScalar<int> as the int 3.
            return (result != null && result != DBNull.Value) ? (T)Convert.ChangeType(result, typeof(T)) : default(T);
        }

        public int ExecuteNonQuery(string sql, params object[] values)
        {
            var cmd = Session.Connection.CreateCommand() as SQLiteCommand;
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("p" + i, values[i]);
            }
            var result = cmd.ExecuteNonQuery();
            cmd.Dispose();
            cmd = null;
            // Returns the affected-row count the provider reports for the statement.
            return result;
        }
    }
}
