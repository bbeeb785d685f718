/*
 * Serves form records for the flow module and works on Repository directly rather than through
 * BaseService. The list methods return DataTables built by ToTable. GetPageList filters rows in
 * memory by matching queryJson members to properties, then pages them. SaveForm updates when a row
 * with the key exists and inserts otherwise.
 */
using Newtonsoft.Json.Linq;
using ObmeVex.Application.Entity.FlowManage;
using ObmeVex.Application.IService.FlowManage;
using ObmeVex.Data.Repository;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ObmeVex.Application.Service.FlowManage
{
    public class WFFrmMainService : WFFrmMainIService
    {
        /// <summary>
        /// 行转为 DataTable，每个属性一列
        /// </summary>
        private static DataTable ToTable(IEnumerable<WFFrmMainEntity> rows)
        {
            var table = new DataTable();
            var properties = typeof(WFFrmMainEntity).GetProperties();
            foreach (var property in properties)
            {
                // DataTable columns cannot use Nullable types, so the underlying type is used. For
                // example, int? becomes an int column.
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            foreach (var row in rows)
            {
                // Values are taken in the same property order as the columns, so each value lands
                // in its own column. Nulls become DBNull.
                table.Rows.Add(properties.Select(p => p.GetValue(row) ?? DBNull.Value).ToArray());
            }
            return table;
        }

        /// <summary>
        /// queryJson 的每个成员按同名属性相等筛选
        /// </summary>
        public DataTable GetPageList(Pagination pagination, string queryJson)
        {
            IEnumerable<WFFrmMainEntity> rows = new Repository().FindList<WFFrmMainEntity>();
            // An empty or whitespace queryJson adds no filters.
            foreach (var member in string.IsNullOrWhiteSpace(queryJson) ? new List<JProperty>() : JObject.Parse(queryJson).Properties())
            {
                // Names are matched case-sensitively, and members with no property of that name
                // are ignored.
                var property = typeof(WFFrmMainEntity).GetProperty(member.Name);
                if (property != null)
                {
                    object value = member.Value.ToObject(property.PropertyType);
                    // Example: {"State":1} keeps rows whose State equals 1. Each Where captures
                    // its own property and value, and all the filters run when the rows are paged.
                    rows = rows.Where(t => Equals(property.GetValue(t), value));
                }
            }
            return ToTable(Repository.FindList(rows, pagination));
        }

        public DataTable GetAllList()
        {
            return ToTable(new Repository().FindList<WFFrmMainEntity>());
        }

        public WFFrmMainEntity GetForm(string keyValue)
        {
            return new Repository().FindEntity<WFFrmMainEntity>(keyValue);
        }

        public void RemoveForm(string keyValue)
        {
            new Repository().Delete<WFFrmMainEntity>(keyValue);
        }

        /// <summary>
        /// 有 keyValue 的行则修改，否则新增；返回写入行数
        /// </summary>
        public int SaveForm(string keyValue, WFFrmMainEntity entity)
        {
            using (var db = new Repository())
            {
                bool exists = !string.IsNullOrEmpty(keyValue) && db.FindEntity<WFFrmMainEntity>(keyValue) != null;
                // A given keyValue with no stored row is inserted under that keyValue. An empty
                // keyValue gets a new GUID.
                entity.WFFrmMainId = string.IsNullOrEmpty(keyValue) ? Guid.NewGuid().ToString() : keyValue;
                // Returns the count that Update or Insert reports.
                return exists ? db.Update(entity) : db.Insert(entity);
            }
        }

        public void UpdateState(string keyValue, int state)
        {
            new Repository().Update(new WFFrmMainEntity { WFFrmMainId = keyValue, State = state });
        }
    }
}
