using ObmeVex.Application.Entity.FlowManage;
using ObmeVex.Application.IService.FlowManage;
using ObmeVex.Util.WebControl;
using System;
using System.Data;

namespace ObmeVex.Application.Service.FlowManage
{
    public class WFFrmMainService : WFFrmMainIService
    {
        public DataTable GetPageList(Pagination pagination, string queryJson)
        {
            throw new NotImplementedException();
        }

        public DataTable GetAllList()
        {
            throw new NotImplementedException();
        }

        public WFFrmMainEntity GetForm(string keyValue)
        {
            throw new NotImplementedException();
        }

        public void RemoveForm(string keyValue)
        {
            throw new NotImplementedException();
        }

        public int SaveForm(string keyValue, WFFrmMainEntity entity)
        {
            throw new NotImplementedException();
        }

        public void UpdateState(string keyValue, int state)
        {
            throw new NotImplementedException();
        }
    }
}
