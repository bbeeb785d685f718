/*
 * One Date with its registration Count, shaped like the activation rows.
 */
using System;

namespace ObmeVex.Application.WCF.Entity.Client
{
    /// <summary>
    /// 每日注册数
    /// </summary>
    public class ResRpRegisterCountEntity
    {
        public DateTime Date { get; set; }
        public int Count { get; set; }
    }
}
