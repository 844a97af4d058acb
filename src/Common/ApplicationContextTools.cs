/*
 * Thin read-only accessors over the framework's Instance session object. Each returns null, or
 * false, when the part of the session it needs (company, card or client registration) is absent.
 */
using System;
using TelraLia.SuperPass.Framework.ApplicationContext;

namespace TelraLia.SuperPass.DEC.Common
{
    /// <summary>
    /// 从当前会话（IC卡、企业、客户端注册信息）取值
    /// </summary>
    public static class ApplicationContextTools
    {
        /// <summary>
        /// 企业海关编码（以 $ 分隔的多个编码）
        /// </summary>
        public static string GetCopCustomsCode()
        {
            return Instance.CopInfo == null ? null : Instance.CopInfo.CopCustomsCode;
        }

        /// <summary>
        /// 企业组织机构代码
        /// </summary>
        public static string GetCopOrgCode()
        {
            return Instance.CopInfo == null ? null : Instance.CopInfo.CopOrgCode;
        }

        /// <summary>
        /// 报关员注册号
        /// </summary>
        public static string GetDecNo()
        {
            return Instance.CardInfo == null ? null : Instance.CardInfo.DecNo;
        }

        /// <summary>
        /// 报关员异地报关授权（"1" 可在任何海关申报）
        /// </summary>
        public static string GetDecFromAthers()
        {
            return Instance.CardInfo == null ? null : Instance.CardInfo.DecFromAthers;
        }

        /// <summary>
        /// 申报地海关是否为客户端注册关区之一（注册关区以 $ 分隔）
        /// </summary>
        public static bool IsDeclareCustomsAllowed(string masterCustoms)
        {
            // An empty customs code, or missing registration info, is never allowed.
            if (string.IsNullOrEmpty(masterCustoms) || Instance.PasInfo == null) return false;
            string registerCustoms = Instance.PasInfo.RegisterCustoms;
            if (string.IsNullOrEmpty(registerCustoms)) return false;
            // Matching is exact against whole $-separated entries. With "1234$5678", the code
            // "5678" is allowed, but "567" or " 5678" is not.
            return Array.IndexOf(registerCustoms.Split('$'), masterCustoms) >= 0;
        }
    }
}
