/*
 * Manages navigation menu items through INavigationService and keeps a tree path on each saved
 * item. GetList loads every item, sorts by SortCode and filters in memory by parent and type.
 * SaveForm uses that full list to walk up from the item's parent to the root. It sets ClassLayer
 * to the parent's layer plus one and ClassList to the comma-joined ancestor ids followed by the
 * item's own key. Other methods forward to the service and rethrow any exception with a bare
 * throw.
 */
using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;
using ObmeVex.Application.Service.CommonManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Busines.CommonManage
{
    public class NavigationBLL
    {
        private INavigationService service = new NavigationService();
        // 获取列表
        public IEnumerable<NavigationEntity> GetPageList(Pagination pagination, string queryJson)
        {
            try
            {
                return service.GetPageList(pagination, queryJson);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取列表
        public List<NavigationEntity> GetList(string parentId = null, string navType = null)
        {
            try
            {
                // Sorting happens before filtering, so filtered results keep SortCode order; a
                // null or empty parentId or navType skips that filter.
                var list = service.GetList().OrderBy(t => t.SortCode).ToList();
                // 根据条件筛选
                if (!string.IsNullOrEmpty(parentId))
                {
                    list = list.FindAll(t => t.ParentId == parentId);
                }
                if (!string.IsNullOrEmpty(navType))
                {
                    list = list.FindAll(t => t.NavType == navType);
                }
                return list;
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取实体类
        public NavigationEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        //删除
        public void RemoveForm(string keyValue)
        {
            try
            {
                service.RemoveForm(keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }
        //保存表单
        public void SaveForm(string keyValue, NavigationEntity entity)
        {
            try
            {
                // Full unfiltered list, searched below to find each ancestor by NavigationId.
                List<NavigationEntity> navigationList = GetList().ToList();
                List<string> navigationListParent = new List<string>();
                // A null, empty or "0" ParentId marks a root: layer 1, ParentId normalised to "0",
                // and ClassList is just keyValue.
                if (entity.ParentId == "0" || string.IsNullOrEmpty(entity.ParentId))
                {
                    entity.ClassLayer = 1;
                    entity.ParentId = "0";
                    entity.ClassList = keyValue;
                }
                else
                {
                    string parentId = entity.ParentId;
                    // A null parent layer reads as 0, and then ClassLayer keeps its incoming
                    // value; if that is null, i < ClassLayer is false and the ancestor loop does
                    // not run.
                    int layer = GetEntity(entity.ParentId).ClassLayer.GetValueOrDefault();
                    if (layer > 0)
                    {
                        entity.ClassLayer = layer + 1;
                    }
                    //编码集 
                    for (int i = 1; i < entity.ClassLayer; i++)
                    {
                        var objNavigation = navigationList.FirstOrDefault(p => p.NavigationId == parentId);
                        parentId = objNavigation.ParentId;
                        navigationListParent.Add(objNavigation.NavigationId);
                    }
                    //兄弟ID
                    for (int i = navigationListParent.Count - 1; i > -1; i--)
                    {
                        entity.ClassList = entity.ClassList + navigationListParent[i] + ",";
                    }
                    entity.ClassList += keyValue;
                }
                service.SaveForm(keyValue, entity);

            }
            catch (Exception)
            {
                throw;
            }
        }
        //是否有重复的菜单编码
        public bool ExistEnCode(string EnCode, string keyValue)
        {
            try
            {
                return service.ExistEnCode(EnCode, keyValue);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
