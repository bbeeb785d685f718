/*
 * Manages customer records through ICustomerService and keeps each customer's place in a parent
 * tree. Most methods forward arguments straight to the service, including lookups by key and by
 * EnCode, top-level customers, and lists filtered by a classList string. SaveForm is the
 * exception. It reads all customers and checks that the parent exists. It then sets Layer to the
 * parent's Layer plus one and builds ClassList as the comma-joined ancestor ids ending with the
 * customer's own key. Finally it saves together with the optional brands, UserName and
 * UserPassword. Wrapped methods rethrow with a bare throw, so exceptions reach callers unchanged.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.Service.CustomerManage;
using ObmeVex.Util.WebControl;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Busines.CustomerManage
{
    public class CustomerBLL
    {
        /// <summary>
        /// Concrete CustomerService built per CustomerBLL instance and shared by all its methods.
        /// </summary>
        private ICustomerService service = new CustomerService();
        // 获取列表
        public IEnumerable<CustomerEntity> GetList()
        {
            // Parameterless overload; SaveForm uses it to get every customer for the ancestor
            // walk.
            return service.GetList();
        }
        // 获取列表
        public IEnumerable<CustomerEntity> GetList(ObmeVex.Application.WCF.Entity.ClientUser.ReqClientEditCustomerEntity Domain)
        {
            try
            {
                return service.GetList(Domain);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取列表
        public IEnumerable<CustomerEntity> GetWebPageList(Pagination pagination,string queryJson)
        {
            try
            {
                // Maps to the service's GetPageList with a JSON query string; this class's own
                // GetPageList takes a typed request instead.
                return service.GetPageList(pagination, queryJson);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取列表
        public IEnumerable<CustomerEntity> GetStorePageList(Pagination pagination, string queryJson)
        {
            try
            {
                return service.GetStorePageList(pagination, queryJson);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取列表
        public IEnumerable<CustomerEntity> GetPageList(Pagination pagination, ObmeVex.Application.WCF.Entity.ClientUser.ReqClientGetListCustomerEntity data)
        {
            try
            {
                return service.GetPageList(pagination, data);
            }
            catch (Exception)
            {
                throw;
            }
        }
        // 获取实体类
        public CustomerEntity GetEntity(string keyValue)
        {
            return service.GetEntity(keyValue);
        }
        // 获取顶级客户信息
        public CustomerEntity GetTopEntity(string keyValue)
        {
            return service.GetTopEntity(keyValue);
        }
        // 获取实体类
        public CustomerEntity GetEntityByEnCode(string EnCode)
        {
            return service.GetEntityByEnCode(EnCode);
        }
        // 获取顶级客户列表
        public IEnumerable<CustomerEntity> GetTopCustomerList()
        {
            return service.GetTopCustomerList();
        }
        // 获取列表
        public IEnumerable<CustomerEntity> GetManageList(string classList)
        {
            return service.GetManageList(classList);
        }
        //是否有重复的公司名称
        public bool ExistFullName(string fullName, string keyValue)
        {
            try
            {
                return service.ExistFullName(fullName, keyValue);
            }
            catch (Exception)
            {
                throw;
            }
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
        // 开启/关闭审核
        public void OpenCheckMark(string keyValue,int checkmark)
        {
            try
            {
                // checkmark goes to the service as given; this class does not restrict its values.
                service.OpenCheckMark(keyValue,checkmark);
            }
            catch (Exception)
            {
                throw;
            }
        }
        //保存表单
        public void SaveForm(string keyValue, CustomerEntity entity,string brands=null,string UserName=null, string UserPassword=null)
        {
            try
            {
                List<CustomerEntity> customerList = GetList().ToList();
                List<string> customerListParent = new List<string>();
                // A null, empty or "0" ParentId means a root: Layer 1, ParentId normalised to "0",
                // and ClassList set to keyValue alone.
                if (entity.ParentId == "0" || string.IsNullOrEmpty(entity.ParentId))
                {
                    entity.Layer = 1;
                    entity.ParentId = "0";
                    entity.ClassList = keyValue;
                }
                else
                {
                    string parentId = entity.ParentId;

                    var custom = GetEntity(entity.ParentId);
                    // A missing parent stops the save with an exception before the service is
                    // called, so no customer is stored under an unknown parent.
                    if (custom == null)
                    {
                        throw new Exception("当前企业ParentId不存在。");
                    }
                    // Layer is a plain int here; a parent Layer of 0 or below leaves entity.Layer
                    // as it came in, and that value then decides how many ancestors are walked.
                    int layer = custom.Layer;
                    if (layer > 0)
                    {
                        entity.Layer = layer + 1;
                    }
                    // Runs Layer - 1 times, following ParentId upward through customerList and
                    // collecting ids, so every ancestor on the path must be in that list. Example:
                    // C saved under B (Layer 2) under root A gets Layer 3 and collects [B, A].
                    for (int i = 1; i < entity.Layer; i++)
                    {
                        var objCustomer = customerList.FirstOrDefault(p => p.CustomerId == parentId);
                        parentId = objCustomer.ParentId;
                        customerListParent.Add(objCustomer.CustomerId);
                    }
                    //兄弟ID
                    for (int i = customerListParent.Count - 1; i > -1; i--)
                    {
                        entity.ClassList = entity.ClassList + customerListParent[i] + ",";
                    }
                    entity.ClassList += keyValue;
                }
                // brands, UserName and UserPassword default to null and are passed along untouched
                // with the computed entity.
                service.SaveForm(keyValue, entity, brands,UserName, UserPassword);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 更新状态
        /// </summary>
        /// <param name="keyValue"></param>
        /// <param name="State"></param>
        public void UpdateState(string keyValue, int State)
        {
            try
            {
                service.UpdateState(keyValue, State);
            }
            catch (Exception)
            {
                throw;

            }
        }


        /// <summary>
        /// 更新APP 注册地址
        /// </summary>
        /// <param name="keyValue"></param>
        public void UpdateRegUrl(string keyValue)
        {
            try
            {
                // Only the key is passed; the caller supplies no URL value.
                service.UpdateRegUrl(keyValue);
            }
            catch (Exception)
            {
                throw;

            }
        }

        // 获取列表
        public IEnumerable<CustomerEntity> GetSonOfCustomer(ObmeVex.Application.WCF.Entity.Client.ReqClientReportEntity data)
        {
            try
            {
                return service.GetSonOfCustomer(data);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
