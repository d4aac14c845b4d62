/*
 * Gives the tests one throwaway database. The first Reset drops and recreates it from schema.sql,
 * and every Reset then truncates the listed tables so each test starts with no rows. Execute and
 * Scalar each open their own connection for a single statement. Configuration hands the program
 * the same connection string. Test parallelism is switched off because every test shares this one
 * static database, and a Reset running alongside another test would wipe that test's rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Data.Common;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyteLix.Tests
{
    /// <summary>A fresh test database with the program's schema, reached through the program's own connection class.</summary>
    public static class Database
    {
        private const string Server = "Host=localhost;Port=5432;Username=sytelix;Password=sytelix";
        private const string Name = "sytelix_test";
        public const string ConnectionString = Server + ";Database=" + Name + ";Pooling=false";
        /// <summary>
        /// Lazy runs Create at most once per test run, even if first calls race. If Create throws,
        /// the exception is cached and every later Reset rethrows it.
        /// </summary>
        private static readonly Lazy<bool> Created = new Lazy<bool>(Create);

        /// <summary>
        /// Each read builds a new configuration holding only the test connection string under
        /// ConnectionStrings:DefaultConnection.
        /// </summary>
        public static IConfiguration Configuration => new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string> { ["ConnectionStrings:DefaultConnection"] = ConnectionString })
            .Build();

        private static bool Create()
        {
            // Connects to the database named postgres rather than the test one, because the test
            // database is the one being dropped and recreated.
            using (var admin = new SqlConnection(Server + ";Database=postgres;Pooling=false"))
            {
                admin.Open();
                // WITH (FORCE) ends sessions still connected to the old database, so leftovers
                // from an earlier run cannot make the drop fail.
                Command(admin, $"DROP DATABASE IF EXISTS {Name} WITH (FORCE)").ExecuteNonQuery();
                Command(admin, $"CREATE DATABASE {Name}").ExecuteNonQuery();
            }
            Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
            return true;
        }

        /// <summary>Empties every table.</summary>
        public static void Reset()
        {
            _ = Created.Value;
            // A table added to schema.sql must also be listed here, or its rows carry over from
            // one test to the next.
            Execute("TRUNCATE misunit, misdept, misckind, miscode, misgrp, secuser, secgrp");
        }

        public static void Execute(string sql)
        {
            using var con = new SqlConnection(ConnectionString);
            con.Open();
            Command(con, sql).ExecuteNonQuery();
        }

        public static object Scalar(string sql)
        {
            using var con = new SqlConnection(ConnectionString);
            con.Open();
            var value = Command(con, sql).ExecuteScalar();
            // DBNull becomes null so callers need only one check. ExecuteScalar itself gives null
            // only when no row comes back.
            return value is DBNull ? null : value;
        }

        private static DbCommand Command(DbConnection con, string sql)
        {
            var command = con.CreateCommand();
            command.CommandText = sql;
            return command;
        }

        /// <summary>Waits for a condition that a page's background save makes true.</summary>
        public static void Eventually(Func<bool> condition)
        {
            // Polls up to 100 times at 50 ms each, about five seconds, then asserts once more so a
            // condition that never holds fails the test.
            for (var i = 0; i < 100 && !condition(); i++) Thread.Sleep(50);
            Assert.True(condition());
        }
    }
}
