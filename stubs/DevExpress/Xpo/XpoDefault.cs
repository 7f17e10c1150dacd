// Stand-in for DevExpress XPO (XpoDefault, IDataLayer, SimpleDataLayer): the default data layer and session.
using System;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public interface IDataLayer : IDisposable
    {
        AutoCreateOption AutoCreateOption { get; }
    }

    /// <summary>A data layer over one data store (a SQLiteConnectionProvider).</summary>
    public class SimpleDataLayer : IDataLayer
    {
        public SimpleDataLayer(IDataStore provider)
        {
            ConnectionProvider = provider ?? throw new ArgumentNullException(nameof(provider));
        }

        public IDataStore ConnectionProvider { get; }

        public AutoCreateOption AutoCreateOption => ConnectionProvider.AutoCreateOption;

        public void Dispose()
        {
            (ConnectionProvider as IDisposable)?.Dispose();
        }
    }

    public static class XpoDefault
    {
        private static Session session;

        /// <summary>Used when a session needs a data layer and DataLayer is not set (":memory:" when this is empty too).</summary>
        public static string ConnectionString { get; set; }

        /// <summary>The data layer of sessions made without one (XpoDefault.Session, new Session(), new UnitOfWork()).</summary>
        public static IDataLayer DataLayer { get; set; }

        /// <summary>The session of objects made with a parameterless constructor; made on first use.</summary>
        public static Session Session
        {
            get { return session ?? (session = new Session()); }
            set { session = value; }
        }

        /// <summary>A data layer over the SQLite file named by the connection string ("Data Source=..." with or without "XpoProvider=SQLite;", or a path).</summary>
        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            return new SimpleDataLayer(GetConnectionProvider(connectionString, autoCreateOption));
        }

        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption)
        {
            return new SQLiteConnectionProvider(connectionString, autoCreateOption);
        }

        internal static IDataLayer ResolveDataLayer()
        {
            return DataLayer ?? (DataLayer = GetDataLayer(string.IsNullOrEmpty(ConnectionString) ? "Data Source=:memory:" : ConnectionString,
                AutoCreateOption.DatabaseAndSchema));
        }
    }
}
