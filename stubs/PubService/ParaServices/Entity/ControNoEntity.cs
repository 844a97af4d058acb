// Stand-in for the maker's parameter entities (TelraLia.SuperPass.PubService.ParaServices.Entity): the contract-ratio record.
namespace TelraLia.SuperPass.PubService.ParaServices.Entity
{
    /// <summary>
    /// 贸易方式、运输方式对应的比例系数
    /// </summary>
    public class ControNoEntity
    {
        /// <summary>取值对象：3 取进口比例，4 取出口比例</summary>
        public string DuObject { get; set; }
        /// <summary>进口比例</summary>
        public string ContrIn { get; set; }
        /// <summary>出口比例</summary>
        public string ContrOut { get; set; }
    }
}
