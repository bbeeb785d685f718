/*
 * Wraps one DatabaseContext per instance for writing and querying any mapped entity. Each tracked
 * write saves at once and then clears the change tracker, so no entity stays tracked between
 * calls, and queries return untracked entities. After BeginTrans, later writes, raw SQL and
 * FindTable all run in that transaction until Commit. FindList sorts and pages in memory after all
 * matching rows are loaded.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;

namespace ObmeVex.Data.Repository
{
    /// <summary>
    /// 通用仓储：一个实例一个连接，BeginTrans 后的写入在同一事务中，Commit 提交
    /// </summary>
    public class Repository : IDisposable
    {
        private readonly DatabaseContext db = new DatabaseContext();
        /// <summary>
        /// Null until BeginTrans and again after Dispose; Commit and Dispose both accept null.
        /// </summary>
        private IDbContextTransaction transaction;

        public Repository BeginTrans()
        {
            transaction = db.Database.BeginTransaction();
            return this;
        }
        /// <summary>
        /// 提交事务；未提交就 Dispose 的事务回滚
        /// </summary>
        public void Commit()
        {
            transaction?.Commit();
        }
        public void Dispose()
        {
            transaction?.Dispose();
            transaction = null;
            db.Dispose();
        }

        #region 执行
        /// <summary>
        /// Clearing in finally also drops the entities from a failed SaveChanges, so the next write
        /// on this instance does not send them again.
        /// </summary>
        private int Save()
        {
            try
            {
                return db.SaveChanges();
            }
            finally
            {
                db.ChangeTracker.Clear();
            }
        }
        public int Insert<T>(T entity) where T : class
        {
            db.Set<T>().Add(entity);
            return Save();
        }
        public int Insert<T>(List<T> entities) where T : class
        {
            db.Set<T>().AddRange(entities);
            return Save();
        }
        /// <summary>
        /// 修改：只写入非空的字段
        /// </summary>
        public int Update<T>(T entity) where T : class
        {
            var entry = db.Entry(entity);
            // Attaching as Unchanged and then flagging properties writes only those columns,
            // without reading the row first. A null field is skipped, so it cannot be set to null
            // here, while a non-nullable field such as an int is always written, 0 included.
            // Example: key "a" with FullName "x" and the rest null updates only FullName; with
            // every non-key field null, nothing is marked and 0 is returned. A key that matches no
            // row makes SaveChanges throw DbUpdateConcurrencyException.
            entry.State = EntityState.Unchanged;
            foreach (var property in entry.Properties)
            {
                if (!property.Metadata.IsPrimaryKey() && property.CurrentValue != null)
                {
                    property.IsModified = true;
                }
            }
            return Save();
        }
        public int Update<T>(List<T> entities) where T : class
        {
            int count = 0;
            foreach (T entity in entities)
            {
                // Each entity is saved on its own, so without BeginTrans an exception partway
                // through leaves the earlier ones saved.
                count += Update(entity);
            }
            return count;
        }
        public int Delete<T>(T entity) where T : class
        {
            // Remove attaches a detached entity and deletes it by its key alone.
            db.Set<T>().Remove(entity);
            return Save();
        }
        public int Delete<T>(List<T> entities) where T : class
        {
            db.Set<T>().RemoveRange(entities);
            return Save();
        }
        public int Delete<T>(object keyValue) where T : class
        {
            // Find queries by key because the tracker is empty; a missing key returns 0 without
            // error.
            T entity = db.Set<T>().Find(keyValue);
            return entity == null ? 0 : Delete(entity);
        }
        public int Delete<T>(Expression<Func<T, bool>> condition) where T : class
        {
            // ExecuteDelete runs one DELETE in the database, bypasses the tracker and returns the
            // number of rows affected.
            return db.Set<T>().Where(condition).ExecuteDelete();
        }
        /// <summary>
        /// 执行 SQL，值以参数传入（@p0、@p1 …）
        /// </summary>
        public int ExecuteBySql(string strSql, params object[] parameters)
        {
            return db.Database.ExecuteSqlRaw(strSql, parameters);
        }
        #endregion

        #region 查询
        public T FindEntity<T>(object keyValue) where T : class
        {
            T entity = db.Set<T>().Find(keyValue);
            if (entity != null)
            {
                // Detaching keeps the tracker empty, in line with the AsNoTracking queries below.
                db.Entry(entity).State = EntityState.Detached;
            }
            return entity;
        }
        public T FindEntity<T>(Expression<Func<T, bool>> condition) where T : class
        {
            // With no ordering, the database decides which match comes first; returns null when
            // nothing matches.
            return db.Set<T>().AsNoTracking().FirstOrDefault(condition);
        }
        /// <summary>
        /// The query is deferred and runs only when enumerated, so it must be enumerated before
        /// this repository is disposed.
        /// </summary>
        public IQueryable<T> IQueryable<T>(Expression<Func<T, bool>> condition = null) where T : class
        {
            IQueryable<T> query = db.Set<T>().AsNoTracking();
            return condition == null ? query : query.Where(condition);
        }
        public List<T> FindList<T>(Expression<Func<T, bool>> condition = null) where T : class
        {
            return IQueryable(condition).ToList();
        }
        public List<T> FindList<T>(Expression<Func<T, bool>> condition, Pagination pagination) where T : class
        {
            // Loads every matching row, then sorts and pages the rows in memory.
            return FindList(FindList(condition), pagination);
        }
        /// <summary>
        /// 按 sidx/sord 排序并取出 page 页，设置 records
        /// </summary>
        public static List<T> FindList<T>(IEnumerable<T> list, Pagination pagination)
        {
            IEnumerable<T> rows = list;
            if (!string.IsNullOrEmpty(pagination.sidx))
            {
                // sidx must match a public property name exactly; an unknown name leaves the list
                // unsorted.
                var property = typeof(T).GetProperty(pagination.sidx.Trim());
                if (property != null)
                {
                    Func<T, object> key = t => property.GetValue(t);
                    // Comparer<object>.Default puts nulls first and needs IComparable values; any
                    // sord other than "desc", in any case, sorts ascending.
                    rows = string.Equals(pagination.sord, "desc", StringComparison.OrdinalIgnoreCase)
                        ? rows.OrderByDescending(key, Comparer<object>.Default)
                        : rows.OrderBy(key, Comparer<object>.Default);
                }
            }
            var all = rows.ToList();
            pagination.records = all.Count;
            // A rows value of 0 or less gives one page of everything, and Math.Max keeps size at 1
            // for an empty list. Example: 23 records, rows 10, page 3 skips 20 and returns 3 rows;
            // page 4 returns an empty list.
            int size = pagination.rows > 0 ? pagination.rows : Math.Max(all.Count, 1);
            int page = pagination.page > 0 ? pagination.page : 1;
            return all.Skip((page - 1) * size).Take(size).ToList();
        }
        /// <summary>
        /// SQL 查询到 DataTable，值以参数传入（@p0、@p1 …）
        /// </summary>
        public DataTable FindTable(string strSql, params object[] parameters)
        {
            DbConnection connection = db.Database.GetDbConnection();
            db.Database.OpenConnection();
            using (DbCommand command = connection.CreateCommand())
            {
                command.CommandText = strSql;
                // Microsoft.Data.Sqlite rejects a command that lacks the connection's pending
                // transaction, so the transaction is attached whenever BeginTrans was called.
                command.Transaction = transaction?.GetDbTransaction();
                for (int i = 0; i < parameters.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    // Null is sent as DBNull.Value so that it reaches SQLite as NULL.
                    parameter.Value = parameters[i] ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
                using (DbDataReader reader = command.ExecuteReader())
                {
                    DataTable table = new DataTable();
                    // Load reads every row before the reader is disposed.
                    table.Load(reader);
                    return table;
                }
            }
        }
        #endregion
    }
}
