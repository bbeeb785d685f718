/*
 * One Date and its Count; the DateTime type also holds a time part.
 */
using System;

namespace ObmeVex.Application.WCF.Entity.Client
{
    /// <summary>
    /// 每日激活数
    /// </summary>
    public class ResRpActivateCountEntity
    {
        public DateTime Date { get; set; }
        public int Count { get; set; }
    }
}
