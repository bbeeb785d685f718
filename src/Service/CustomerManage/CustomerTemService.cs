/*
 * Answers queries on pending customer registrations: it pages one customer's records, checks
 * whether a company name or mobile number is already taken, and counts registrations per day for a
 * report.
 */
using ObmeVex.Application.Entity.CustomerManage;
using ObmeVex.Application.IService.CustomerManage;
using ObmeVex.Application.WCF.Entity.Client;
using ObmeVex.Util.WebControl;
using System.Collections.Generic;
using System.Linq;

namespace ObmeVex.Application.Service.CustomerManage
{
    public class CustomerTemService : BaseService<CustomerTemEntity>, ICustomerTemService
    {
        public IEnumerable<CustomerTemEntity> GetPageList(Pagination pagination, ReqClientGetListCustomerTemEntity data)
        {
            return BaseRepository().FindList<CustomerTemEntity>(t => t.CustomerId == data.CustomerId, pagination);
        }

        // 公司名称或手机号已申请过
        public bool ExistTemFullName(string fullName, string mobile)
        {
            // An empty or null argument drops its half of the test, so when both are empty the
            // result is always false. A match on either field alone is enough.
            return BaseRepository().IQueryable<CustomerTemEntity>(t => (!string.IsNullOrEmpty(fullName) && t.FullName == fullName) || (!string.IsNullOrEmpty(mobile) && t.Mobile == mobile)).Any();
        }

        // 报表客户在日期范围内每日的注册数
        public IEnumerable<ResRpRegisterCountEntity> GetRpRegisterCount(ReqClientReportEntity data)
        {
            // Filters by customer in the database, applies the date range in memory, then buckets
            // rows by calendar day; for example, rows at 09:00 and 17:30 on the same day give one
            // entry with Count 2.
            return BaseRepository().FindList<CustomerTemEntity>(t => t.CustomerId == data.CustomerId).Where(t => InRange(t.CreateDate, data.StartTime, data.EndTime))
                .GroupBy(t => t.CreateDate.Value.Date).OrderBy(t => t.Key)
                .Select(t => new ResRpRegisterCountEntity { Date = t.Key, Count = t.Count() }).ToList();
        }
    }
}
