/*
 * Entity Framework Core context over a SQLite file, db.dat in the application's base directory,
 * exposing orders; every instance shares one options object built once in the nested static class.
 */
using RkPrivolixSender.Db.Models;

namespace RkPrivolixSender.Db;

using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using System;
using System.IO;

public class SqliteContext : DbContext
{
    public const string DbExt = ".dat";
    public const string DbName = "db" + DbExt;

    public static string FullDbName => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DbName);

    public static class ContextOptions
    {
        /// <summary>
        /// Must stay above Options, since static initializers run in textual order and
        /// InitializeContextOptions would otherwise find it null.
        /// </summary>
        private static readonly DbContextOptionsBuilder OptionsBuilder = new DbContextOptionsBuilder();

        public static readonly DbContextOptions Options = InitializeContextOptions();

        private static DbContextOptions InitializeContextOptions()
        {
            OptionsBuilder.UseSqlite(new SqliteConnectionStringBuilder { DataSource = FullDbName }.ToString());

            return OptionsBuilder.Options;
        }
    }

    public DbSet<OrderDao> Orders { get; set; }

    public SqliteContext() : base(ContextOptions.Options)
    {
    }
}
