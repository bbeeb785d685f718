/*
 * EF Core context over one SQLite file named by OBMEVEX_DB, or obmevex.db in the current directory
 * when the variable is unset or empty. Its model is built by reflection from every concrete
 * [Table] class in the assembly that holds this class. The first context for each full path in the
 * process runs EnsureCreated, and later ones skip it.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ObmeVex.Data
{
    /// <summary>
    /// 数据库上下文：SQLite 文件由环境变量 OBMEVEX_DB 指定，模型为所有带 [Table] 的实体类
    /// </summary>
    public class DatabaseContext : DbContext
    {
        /// <summary>
        /// Shared by all instances and never emptied, so a file deleted mid-process is not created
        /// again by a later context.
        /// </summary>
        private static readonly HashSet<string> createdPaths = new HashSet<string>();
        private readonly string dbPath;

        public DatabaseContext()
        {
            string path = Environment.GetEnvironmentVariable("OBMEVEX_DB");
            // Using the full path lets relative and absolute spellings of one file share a single
            // entry.
            dbPath = Path.GetFullPath(string.IsNullOrEmpty(path) ? "obmevex.db" : path);
            lock (createdPaths)
            {
                if (createdPaths.Add(dbPath))
                {
                    Database.EnsureCreated();
                }
            }
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlite("Data Source=" + dbPath);
        }

        protected override void ConfigureConventions(ModelConfigurationBuilder configurationBuilder)
        {
            // SQLite 不能比较和排序 decimal，按 double 存储
            configurationBuilder.Properties<decimal>().HaveConversion<double>();
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Classes without [Table] are left out of the model, and [Key] picks each table's
            // primary key.
            foreach (Type type in typeof(DatabaseContext).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && t.GetCustomAttribute<TableAttribute>() != null))
            {
                modelBuilder.Entity(type);
            }
        }
    }
}
