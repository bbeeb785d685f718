/*
 * A Date with its Count, the same shape as the activation and registration rows.
 */
using System;

namespace ObmeVex.Application.WCF.Entity.Client
{
    /// <summary>
    /// 每日接口访问数
    /// </summary>
    public class ResRpInterDayCountEntity
    {
        public DateTime Date { get; set; }
        public int Count { get; set; }
    }
}
