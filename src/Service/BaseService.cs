/*
 * Generic create, read, update and delete service that the entity services here inherit. Reads
 * take all rows of T from a new Repository and narrow them in memory with Filter, where queryJson
 * maps property names to required values. Writes use the static SaveForm and Save overloads, which
 * take an open Repository so a subclass can run several steps in one transaction and commit once.
 * Create fills in the key and CreateDate before each insert. The key is found by reflection
 * through KeyAttribute and is read and written as a string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ObmeVex.Application.Code;
using ObmeVex.Application.IService;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace ObmeVex.Application.Service
{
    /// <summary>
    /// 标准成员的通用实现
    /// </summary>
    /// <typeparam name="T">实体类型</typeparam>
    public class BaseService<T> : IBaseService<T> where T : class, new()
    {
        /// <summary>
        /// This is resolved once per closed type T as the first property marked [Key]. If T has no
        /// such property, First throws inside the static initializer, and every use of the type
        /// then fails with TypeInitializationException.
        /// </summary>
        protected static readonly PropertyInfo KeyProperty = typeof(T).GetProperties().First(p => p.IsDefined(typeof(KeyAttribute)));

        protected Repository BaseRepository()
        {
            return new Repository();
        }

        /// <summary>
        /// queryJson 的每个成员按同名属性相等筛选，空则不筛选
        /// </summary>
        protected static IEnumerable<TRow> Filter<TRow>(IEnumerable<TRow> list, string queryJson)
        {
            if (string.IsNullOrWhiteSpace(queryJson))
            {
                return list;
            }
            // Members are combined with AND. A name that has no matching property on TRow is
            // skipped, so one queryJson can filter several row types.
            foreach (var member in JObject.Parse(queryJson).Properties())
            {
                PropertyInfo property = typeof(TRow).GetProperty(member.Name);
                if (property == null)
                {
                    continue;
                }
                // A nullable property converts the JSON value to its underlying type. For an int?
                // State and {"State":1}, value is a boxed int 1, which Equals matches against a
                // row whose State is 1. A JSON null matches rows where the property is null.
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object value = member.Value.Type == JTokenType.Null ? null : member.Value.ToObject(type);
                // property and value are declared inside the loop. Each deferred Where therefore
                // keeps its own pair until the list is enumerated.
                list = list.Where(t => Equals(property.GetValue(t), value));
            }
            return list;
        }

        /// <summary>
        /// 日期在 start 至 end 两端日期之内（空则不限）
        /// </summary>
        protected static bool InRange(DateTime? date, DateTime? start, DateTime? end)
        {
            // start counts from midnight of its day, and end runs to midnight after its day. An
            // end of 15:00 still admits a row from 23:59 that day. A null date compares false, so
            // it passes only when both bounds are null.
            return (start == null || date >= start.Value.Date) && (end == null || date < end.Value.Date.AddDays(1));
        }

        public virtual List<T> GetPageList(Pagination pagination, string queryJson)
        {
            // The rows are filtered in memory, and only the filtered sequence goes to
            // Repository.FindList for paging.
            return Repository.FindList(Filter(BaseRepository().FindList<T>(), queryJson), pagination);
        }
        public virtual List<T> GetList(string queryJson = null)
        {
            return Filter(BaseRepository().FindList<T>(), queryJson).ToList();
        }
        public virtual T GetEntity(string keyValue)
        {
            return BaseRepository().FindEntity<T>(keyValue);
        }
        public virtual void RemoveForm(string keyValue)
        {
            BaseRepository().Delete<T>(keyValue);
        }
        /// <summary>
        /// 有 keyValue 的行则修改，否则以 keyValue（空则新 Guid）为主键新增
        /// </summary>
        public virtual string SaveForm(string keyValue, T entity)
        {
            using (var db = new Repository())
            {
                return SaveForm(db, keyValue, entity);
            }
        }
        protected static string SaveForm(Repository db, string keyValue, T entity)
        {
            // An update needs an existing row. A non-empty keyValue with no matching row falls
            // through and inserts the entity under keyValue.
            if (!string.IsNullOrEmpty(keyValue) && db.FindEntity<T>(keyValue) != null)
            {
                KeyProperty.SetValue(entity, keyValue);
                db.Update(entity);
            }
            else
            {
                Create(entity, keyValue);
                db.Insert(entity);
            }
            // Returns the key actually stored, including a generated Guid, so callers can attach
            // child rows to it.
            return (string)KeyProperty.GetValue(entity);
        }
        /// <summary>
        /// 新增前设置主键（空则新 Guid）和 CreateDate
        /// </summary>
        protected static TRow Create<TRow>(TRow entity, string keyValue = null) where TRow : class, new()
        {
            PropertyInfo key = BaseService<TRow>.KeyProperty;
            // A supplied keyValue always wins. Otherwise the entity keeps its own key, unless that
            // key is empty, in which case a new Guid is assigned.
            if (!string.IsNullOrEmpty(keyValue) || string.IsNullOrEmpty((string)key.GetValue(entity)))
            {
                key.SetValue(entity, string.IsNullOrEmpty(keyValue) ? Guid.NewGuid().ToString() : keyValue);
            }
            PropertyInfo createDate = typeof(TRow).GetProperty("CreateDate");
            // Only a property that reads back null is filled. A nullable CreateDate gets the
            // current time, while a non-nullable DateTime is left as it is.
            if (createDate != null && createDate.GetValue(entity) == null)
            {
                createDate.SetValue(entity, DateTime.Now);
            }
            return entity;
        }
        public virtual void Save(Dictionary<OperationType, List<T>> dicListEntity)
        {
            using (var db = new Repository().BeginTrans())
            {
                Save(db, dicListEntity);
                db.Commit();
            }
        }
        protected static void Save<TRow>(Repository db, Dictionary<OperationType, List<TRow>> dicListEntity) where TRow : class, new()
        {
            if (dicListEntity == null)
            {
                return;
            }
            // Operations run in the dictionary's enumeration order. Keys other than Add, Update
            // and Delete are ignored, and only added rows pass through Create.
            foreach (var item in dicListEntity)
            {
                switch (item.Key)
                {
                    case OperationType.Add:
                        db.Insert(item.Value.Select(t => Create(t)).ToList());
                        break;
                    case OperationType.Update:
                        db.Update(item.Value);
                        break;
                    case OperationType.Delete:
                        db.Delete(item.Value);
                        break;
                }
            }
        }
        /// <summary>
        /// JSON 数组：主键已存在的行修改，其余新增
        /// </summary>
        public virtual void SaveLines(string jsondata)
        {
            List<T> list = JsonConvert.DeserializeObject<List<T>>(jsondata);
            using (var db = new Repository().BeginTrans())
            {
                foreach (T entity in list)
                {
                    // Each row's own key decides between update and insert, and all rows commit
                    // together.
                    SaveForm(db, (string)KeyProperty.GetValue(entity), entity);
                }
                db.Commit();
            }
        }
    }
}
