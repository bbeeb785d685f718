using ObmeVex.Application.Entity.CommonManage;
using ObmeVex.Application.IService.CommonManage;
using System;
using System.Collections.Generic;

namespace ObmeVex.Application.Service.CommonManage
{
    public class GroupDefaultNavigationService : BaseService<GroupDefaultNavigationEntity>, IGroupDefaultNavigationService
    {
        public List<GroupByDefaultNavigationEntity> GetPageGroupList()
        {
            throw new NotImplementedException();
        }

        public IEnumerable<GroupDefaultNavigationEntity> GetGroupList(string groupId)
        {
            throw new NotImplementedException();
        }

        public override void RemoveForm(string GroupId)
        {
            throw new NotImplementedException();
        }

        public void SaveForm(string GroupId, List<GroupDefaultNavigationEntity> list)
        {
            throw new NotImplementedException();
        }

        public void Update()
        {
            throw new NotImplementedException();
        }
    }
}
