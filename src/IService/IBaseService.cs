/*
 * Generic contract extended by most entity services here. T must be a reference type with a public
 * parameterless constructor. Its members cover paged and plain listing from a query JSON string,
 * fetch and remove by key, single save and grouped batch save.
 */
using ObmeVex.Application.Code;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;

namespace ObmeVex.Application.IService
{
    /// <summary>
    /// 各服务共有的标准成员
    /// </summary>
    /// <typeparam name="T">实体类型</typeparam>
    public interface IBaseService<T> where T : class, new()
    {
        List<T> GetPageList(Pagination pagination, string queryJson);
        /// <summary>
        /// queryJson defaults to null, so GetList() may be called with no argument.
        /// </summary>
        List<T> GetList(string queryJson = null);
        T GetEntity(string keyValue);
        void RemoveForm(string keyValue);
        /// <summary>
        /// Returns a string result, which derived services with void SaveForm overloads do not.
        /// </summary>
        string SaveForm(string keyValue, T entity);
        /// <summary>
        /// Entities are grouped in lists keyed by OperationType, so one call can carry several
        /// kinds of change.
        /// </summary>
        void Save(Dictionary<OperationType, List<T>> dicListEntity);
        /// <summary>
        /// Receives rows as a single JSON string rather than typed entities.
        /// </summary>
        void SaveLines(string jsondata);
    }
}
