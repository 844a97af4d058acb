/*
 * Pure string tests on record numbers. They detect the kind of number by its length and first
 * letter, check the format against the import/export flag, and test permission by comparing an
 * embedded customs code with the client's registered customs.
 */
using System;
using TelraLia.SuperPass.Framework.ApplicationContext;

namespace TelraLia.SuperPass.DEC.Common
{
    /// <summary>
    /// 备案号（手册/账册编号）规则
    /// </summary>
    public static class ManualTool
    {
        /// <summary>
        /// 是否E账册备案号：至少12位且以 E 开头（与上载检查中的内联规则相同）
        /// </summary>
        public static bool IsEEmsManualNo(string manualNo)
        {
            // Only a lower length bound applies, so longer numbers also qualify; the shortest
            // match is "E" followed by eleven characters.
            return manualNo != null && manualNo.Length >= 12 && manualNo[0] == 'E';
        }

        /// <summary>
        /// 是否受部门控制的E账册备案号。
        /// 取E账册的规则（至少12位且以 E 开头）。
        /// </summary>
        public static bool IsEHKJEmsManualNo(string manualNo)
        {
            return IsEEmsManualNo(manualNo);
        }

        /// <summary>
        /// 是否PTS（加工贸易手册）备案号。
        /// 12位且以 B（来料加工）或 C（进料加工）开头。
        /// </summary>
        public static bool IsPtsManualNo(string manualNo)
        {
            // Exactly 12 characters are required here, unlike the E-number test, which only sets a
            // minimum.
            return manualNo != null && manualNo.Length == 12 && (manualNo[0] == 'B' || manualNo[0] == 'C');
        }

        /// <summary>
        /// 备案号格式检查（规则同绑定通关申请单时的检查）：空号通过；否则须为12位，
        /// 首字母为 A–T 或 Z，进口另可为 Y。
        /// </summary>
        public static bool ManualNoFormatCheck(string manualNo, string ieFlag)
        {
            if (string.IsNullOrEmpty(manualNo)) return true;
            if (manualNo.Length != 12) return false;
            char first = manualNo[0];
            bool common = (first >= 'A' && first <= 'T') || first == 'Z';
            // Example: "Y12345678901" passes for "I" but fails for "E"; "U12345678901" fails for
            // both.
            if (ieFlag == "I") return common || first == 'Y';
            if (ieFlag == "E") return common;
            // 其他进出口标志不检查首字母（同绑定时的检查）
            return true;
        }

        /// <summary>
        /// 当前客户端是否有该账册的报关权（人工审单：账册须在本部门下）。
        /// 账册编号第2至5位为主管海关，须是客户端注册关区之一（以 $ 分隔）。
        /// </summary>
        public static bool IsManualNoCanDeclare(string manualNo)
        {
            if (manualNo == null || manualNo.Length < 5) return false;
            string registerCustoms = Instance.PasInfo == null ? null : Instance.PasInfo.RegisterCustoms;
            if (string.IsNullOrEmpty(registerCustoms)) return false;
            // Example: "B12345678901" yields "1234", which is allowed when the registered customs
            // are "1234$5678".
            return Array.IndexOf(registerCustoms.Split('$'), manualNo.Substring(1, 4)) >= 0;
        }
    }
}
