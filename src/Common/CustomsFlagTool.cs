namespace TelraLia.SuperPass.DEC.Common
{
    /// <summary>
    /// 申报地海关标志（CustomFlagStatus，由 '0'/'1' 组成，位置从 0 起算）的规则
    /// </summary>
    public static class CustomsFlagTool
    {
        /// <summary>
        /// 是否要求规范申报（规格型号按申报要素录入）。
        /// 取第 17 位（下标 16）。该位为 '1' 时，商品录入中由要素对话框得到的
        /// 规格型号被锁定，与规范申报时规格型号只读、经要素录入的做法相同。
        /// </summary>
        public static bool NeedStandardDeclare(string customsFlagStatus)
        {
            return IsSet(customsFlagStatus, 16);
        }

        /// <summary>
        /// 是否允许录入E账册报关单：第 19 位（下标 18）为 '1' 时不允许（必须由清单生成）
        /// </summary>
        public static bool AllowEmsEInput(string customsFlagStatus)
        {
            return !IsSet(customsFlagStatus, 18);
        }

        /// <summary>
        /// 是否控制E账册的报关权（不可以跨部门）：第 18 位（下标 17）为 '1'
        /// </summary>
        public static bool EmsEHKJPermissionControl(string customsFlagStatus)
        {
            return IsSet(customsFlagStatus, 17);
        }

        /// <summary>
        /// 标志串在下标 index 处是否为 '1'（串太短时为否）
        /// </summary>
        private static bool IsSet(string flags, int index)
        {
            return flags != null && flags.Length > index && flags[index] == '1';
        }
    }
}
