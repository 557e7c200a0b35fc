// Stand-in for SQL Server's connection factory (System.Data.Entity.Infrastructure.SqlConnectionFactory),
// which EF6 uses as entityFramework/defaultConnectionFactory. SQL Server cannot be had here, so the
// program's database is a SQLite file (provider System.Data.SQLite.EF6), and this factory opens it:
// - given a connection string (anything holding '='), it opens the database that string names;
// - given a plain database name, it opens the file of that name beside the program
//   (AppDomain.CurrentDomain.BaseDirectory);
// - when the database is new (the file holds no table yet), it first creates the tables by running
//   the schema script shipped beside the program (Schema.sql by default, or the file name given as
//   the constructor parameter in App.config).
// Foreign keys are switched on unless the connection string says otherwise, as SQL Server always
// enforces them.
using System;
using System.Data.Common;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.IO;

namespace ReportOrganizer.Stubs
{
    public sealed class SQLiteConnectionFactory : IDbConnectionFactory
    {
        public const string DefaultSchemaFileName = "Schema.sql";

        private static readonly object Gate = new object();

        public SQLiteConnectionFactory() : this(DefaultSchemaFileName)
        {
        }

        /// <param name="schemaFileName">The schema script; a relative path is taken beside the program.</param>
        public SQLiteConnectionFactory(string schemaFileName)
        {
            if (string.IsNullOrWhiteSpace(schemaFileName))
                throw new ArgumentException("A schema script file name is needed.", nameof(schemaFileName));
            SchemaFileName = schemaFileName;
        }

        public string SchemaFileName { get; }

        public string SchemaPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SchemaFileName);

        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            if (string.IsNullOrWhiteSpace(nameOrConnectionString))
                throw new ArgumentException("A database name or connection string is needed.", nameof(nameOrConnectionString));

            SQLiteConnectionStringBuilder builder = nameOrConnectionString.IndexOf('=') >= 0
                ? new SQLiteConnectionStringBuilder(nameOrConnectionString)
                : new SQLiteConnectionStringBuilder
                {
                    DataSource = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, nameOrConnectionString)
                };
            if (!builder.ContainsKey("Foreign Keys"))
                builder.ForeignKeys = true;

            string connectionString = builder.ConnectionString;
            CreateTablesIfNew(connectionString);
            return new SQLiteConnection(connectionString);
        }

        private void CreateTablesIfNew(string connectionString)
        {
            lock (Gate)
            {
                using (var connection = new SQLiteConnection(connectionString))
                {
                    // Opening creates the file when it does not exist yet.
                    connection.Open();
                    using (var count = connection.CreateCommand())
                    {
                        count.CommandText = "SELECT count(*) FROM sqlite_master WHERE type = 'table'";
                        if (Convert.ToInt64(count.ExecuteScalar()) != 0)
                            return;
                    }

                    string script = File.ReadAllText(SchemaPath);
                    using (var transaction = connection.BeginTransaction())
                    using (var create = connection.CreateCommand())
                    {
                        create.Transaction = transaction;
                        create.CommandText = script;
                        create.ExecuteNonQuery();
                        transaction.Commit();
                    }
                }
            }
        }
    }
}
