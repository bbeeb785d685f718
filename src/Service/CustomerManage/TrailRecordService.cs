/*
 * Lists the trail records attached to one object, newest first. This replaces the inherited
 * GetList.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class TrailRecordService : BaseService<TrailRecordEntity>, ITrailRecordService
    {
        public override List<TrailRecordEntity> GetList(string objectId)
        {
            // The ObjectId filter goes through IQueryable, and the rows are sorted by CreateDate,
            // newest first, before the list is built.
            return BaseRepository().IQueryable<TrailRecordEntity>(t => t.ObjectId == objectId).OrderByDescending(t => t.CreateDate).ToList();
        }
    }
}
