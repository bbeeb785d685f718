/*
 * Carries a ManageId, an Address and a list of stock Barcodes.
 */
using System.Collections.Generic;

namespace ObmeVex.Application.WCF.Entity.FactoryBase
{
    public class ReqFactoryAddStockAddress
    {
        public string ManageId { get; set; }
        public string Address { get; set; }
        public List<string> Barcodes { get; set; }
    }
}
