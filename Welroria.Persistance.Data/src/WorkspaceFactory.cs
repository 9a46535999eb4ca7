using System;
using System.Data.Entity;
using System.Linq;
using FluentMigrator.Runner;
using Microsoft.Extensions.DependencyInjection;
using MySql.Data.MySqlClient;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.SQL;

namespace Welroria.Persistance.Data
{
    /// <summary>
    /// Makes the workspaces over the enabled company's database and keeps its schema up to date.
    /// A new database is made by Entity Framework from the model the first time a context reaches
    /// it, and every migration of Welroria.Persistance.DBMigration is then recorded as applied.
    /// An existing database is brought up to the program's version by running the migrations it
    /// lacks (InitializerDB, on an admin terminal).
    /// </summary>
    public static class WorkspaceFactory
    {
        private static string connectionString;

        static WorkspaceFactory()
        {
            Database.SetInitializer(new WelroriaDatabaseInitializer());
        }

        /// <summary>
        /// The enabled company's connection string, read once until Reset.
        /// </summary>
        public static string ConnectionString
        {
            get { return connectionString ?? (connectionString = LocalSettings.ConnectionString); }
        }

        public static IWorkspace Create()
        {
            return new Workspace(NewContext(false, false));
        }

        /// <summary>
        /// A workspace whose listed tables take their keys from the caller (see WelroriaContext).
        /// </summary>
        public static IWorkspace CreateDatabaseGenerationNone()
        {
            // The database is made through the normal model, never through this one.
            using (var context = NewContext(true, false))
            {
                context.Database.Initialize(false);
            }
            return new Workspace(NewContext(false, true));
        }

        /// <summary>
        /// A workspace for reads: its entities are plain objects, not proxies.
        /// </summary>
        public static IReadOnlyWorkspace CreateReadOnly()
        {
            return new Workspace(NewContext(true, false));
        }

        /// <summary>
        /// Forgets the connection string and Dao's cache, for a change of company or connection.
        /// </summary>
        public static void Reset()
        {
            connectionString = null;
            Dao.ResetCache();
        }

        /// <summary>
        /// Makes the database if it is missing and runs the migrations not yet applied to it. Only
        /// an admin terminal (LocalSettings.Terminal.Yonetici) changes the database.
        /// </summary>
        public static void InitializerDB()
        {
            if (LocalSettings.Terminal == null || !LocalSettings.Terminal.Yonetici)
            {
                return;
            }
            using (var context = NewContext(true, false))
            {
                context.Database.Initialize(false);
            }
            using (var services = MigrationServices())
            using (var scope = services.CreateScope())
            {
                scope.ServiceProvider.GetRequiredService<IMigrationRunner>().MigrateUp();
            }
        }

        /// <summary>
        /// Compares the last migration applied to the database with the last one in the
        /// migrations assembly. Returns "" when they agree, else the message to show.
        /// </summary>
        public static string CheckDBDllMigrateVersion()
        {
            using (var services = MigrationServices())
            using (var scope = services.CreateScope())
            {
                long dllVersion = scope.ServiceProvider.GetRequiredService<IMigrationInformationLoader>().LoadMigrations().Keys.DefaultIfEmpty(0).Max();
                long dbVersion = scope.ServiceProvider.GetRequiredService<IVersionLoader>().VersionInfo.Latest();
                if (dbVersion < dllVersion)
                {
                    return string.Format("Veritabanı sürümü ({0}) programın sürümünden ({1}) eski. Veritabanını güncellemek için programı yönetici terminalde çalıştırınız.", dbVersion, dllVersion);
                }
                if (dbVersion > dllVersion)
                {
                    return string.Format("Veritabanı sürümü ({0}) programın sürümünden ({1}) yeni. Lütfen programı güncelleyiniz.", dbVersion, dllVersion);
                }
                return "";
            }
        }

        internal static WelroriaContext NewContext(bool disableProxy, bool databaseGenerationNone)
        {
            return new WelroriaContext(disableProxy, ConnectionString, databaseGenerationNone);
        }

        private static ServiceProvider MigrationServices()
        {
            return new ServiceCollection()
                .AddFluentMigratorCore()
                .ConfigureRunner(runner => runner
                    .AddMySql5()
                    .WithGlobalConnectionString(ConnectionString)
                    .ScanIn(typeof(Welroria.Persistance.DBMigration.Migration_001).Assembly).For.Migrations())
                .BuildServiceProvider(false);
        }

        /// <summary>
        /// Creates the database and the model's tables when they are missing. Unlike EF's own
        /// CreateDatabaseIfNotExists it does not compare the model with the database afterwards:
        /// later changes to the schema are the migrations' work.
        /// </summary>
        private class WelroriaDatabaseInitializer : IDatabaseInitializer<WelroriaContext>
        {
            public void InitializeDatabase(WelroriaContext context)
            {
                if (context.CacheKey == bool.TrueString)
                {
                    return;
                }
                if (!context.Database.Exists())
                {
                    context.Database.Create();
                }
                else if (context.Database.SqlQuery<long>(context.Database.Connection is MySqlConnection
                    ? "SELECT COUNT(*) FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE()"
                    : "SELECT CAST(COUNT(*) AS BIGINT) FROM INFORMATION_SCHEMA.TABLES").First() == 0)
                {
                    context.Database.ExecuteSqlCommand(context.ObjContext().CreateDatabaseScript());
                }
                else
                {
                    return;
                }
                // The tables just made follow the program's model, which already holds every
                // migration: they are recorded as applied, not run (most of them add tables and
                // columns without checking for them first).
                using (var services = MigrationServices())
                using (var scope = services.CreateScope())
                {
                    var versionLoader = scope.ServiceProvider.GetRequiredService<IVersionLoader>();
                    foreach (var migration in scope.ServiceProvider.GetRequiredService<IMigrationInformationLoader>().LoadMigrations())
                    {
                        versionLoader.UpdateVersionInfo(migration.Key, migration.Value.Description);
                    }
                    // The processor works in a transaction of its own: close it before the
                    // connection goes back to the pool.
                    scope.ServiceProvider.GetRequiredService<FluentMigrator.IMigrationProcessor>().CommitTransaction();
                }
            }
        }
    }
}
