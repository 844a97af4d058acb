// Stand-in for the maker's session context (TelraLia.SuperPass.Framework.ApplicationContext): the signed-in operator, company and client, as the host fills them from the IC card.
namespace TelraLia.SuperPass.Framework.ApplicationContext
{
    /// <summary>当前登录会话</summary>
    public static class Instance
    {
        public static CardInfo CardInfo { get; set; } = new CardInfo();
        public static CopInfo CopInfo { get; set; } = new CopInfo();
        public static PasInfo PasInfo { get; set; } = new PasInfo();
        /// <summary>客户端数字证书号</summary>
        public static string CaxSendID { get; set; }
        /// <summary>客户端按钮控制码（各位为 1 时隐藏对应按钮）</summary>
        public static string ClientAuthCode { get; set; }
    }

    /// <summary>IC 卡（操作员）信息</summary>
    public class CardInfo
    {
        public string OperName { get; set; }
        public string IcCardCode { get; set; }
        public string CertificateNO { get; set; }
        /// <summary>报关员注册号</summary>
        public string DecNo { get; set; }
        /// <summary>异地报关授权："1" 可在任何海关申报</summary>
        public string DecFromAthers { get; set; }
        /// <summary>操作员权限（Operation 名称）</summary>
        public string[] Rights { get; set; } = new string[0];
        public bool RightsCheckEnabled { get; set; }
        /// <summary>企业信息各项（Cop_Info）</summary>
        public string[] CopInfoFields { get; set; } = new string[0];
    }

    /// <summary>企业信息</summary>
    public class CopInfo
    {
        public string CopName { get; set; }
        /// <summary>组织机构代码</summary>
        public string CopOrgCode { get; set; }
        /// <summary>企业海关编码，以 $ 分隔</summary>
        public string CopCustomsCode { get; set; }
    }

    /// <summary>客户端注册信息</summary>
    public class PasInfo
    {
        public string ClientID { get; set; }
        /// <summary>客户端注册的关区，以 $ 分隔</summary>
        public string RegisterCustoms { get; set; }
    }
}
