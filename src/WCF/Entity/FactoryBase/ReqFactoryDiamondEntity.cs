/*
 * Input to TemDiamondService.Save, which stamps FactoryId on each DiamondList row before insert.
 */
using System.Collections.Generic;
using ObmeVex.Application.Entity.ProductManage;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ReqFactoryDiamondEntity
    {
        public string FactoryId { get; set; }
        public List<TemDiamondEntity> DiamondList { get; set; }
    }
}
