/*
 * Static helpers for the declaration forms: they lock text boxes according to each panel's
 * EnableOrReadonly setting, validate scaled numeric input, and copy or clone objects.
 * SetTextBoxReadOnly is the shared lock primitive that ManualBase applies to header and goods-line
 * boxes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TelraLia.Pub.Forms;
using TelraLia.SuperPass.AppFramework2.UIPresent;

namespace TelraLia.SuperPass.DEC.Common
{
    /// <summary>
    /// 界面公用工具
    /// </summary>
    public static class CommonTools
    {
        #region 录入框
        /// <summary>
        /// 锁定或打开面板上的一个录入框：readOnly 为 true 时锁定，为 false 时打开。
        /// 锁定方式由面板的 TestBoxEorR 决定（Enable 置 Enabled = false，ReadOnly 置 ReadOnly = true）；
        /// 打开时两者都恢复。
        /// </summary>
        public static void SetTextBoxReadOnly(BaseControl owner, TextBox box, bool readOnly)
        {
            // Unlocking clears both mechanisms, so a box locked under either panel setting is
            // reopened.
            if (!readOnly)
            {
                box.Enabled = true;
                box.ReadOnly = false;
            }
            else if (owner.TestBoxEorR == EnableOrReadonly.Enable)
            {
                // Locking sets only one property; a box locked through Enabled keeps its ReadOnly
                // flag unchanged.
                box.Enabled = false;
            }
            else
            {
                box.ReadOnly = true;
            }
        }

        /// <summary>
        /// 比例框的内容是否符合其整数位数与小数位数（空也算符合）
        /// </summary>
        public static bool CheckScaleTextBox(SpScaleTextBox box)
        {
            string text = box.Text.Trim();
            if (text.Length == 0) return true;
            // At most one leading minus is stripped, and only when the box allows negatives;
            // otherwise a '-' fails the pattern below.
            if (box.AllowNegative && text.StartsWith("-")) text = text.Substring(1);
            // A trailing point is allowed ("12." passes), but a leading one (".5") is not.
            if (!Regex.IsMatch(text, @"^[0-9]+(\.[0-9]*)?$")) return false;
            string[] parts = text.Split('.');
            // An IntLength of 0 or less means no limit on integer digits. Example: with IntLength
            // 3 and DecLength 2, "123.45" passes while "1234" and "1.234" fail.
            if (box.IntLength > 0 && parts[0].Length > box.IntLength) return false;
            return parts.Length == 1 || parts[1].Length <= box.DecLength;
        }

        /// <summary>
        /// 提示音
        /// </summary>
        public static void Beep()
        {
            Console.Beep();
        }
        #endregion

        #region 对象
        /// <summary>
        /// 把 src 的公共属性值复制到 dst 的同名可写属性；src 或 dst 为 null 时什么也不做
        /// </summary>
        public static void CopyObject(object src, object dst)
        {
            if (src == null || dst == null) return;
            foreach (PropertyInfo p in src.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Write-only properties and indexers are skipped, since neither can be read
                // without arguments.
                if (!p.CanRead || p.GetIndexParameters().Length > 0) continue;
                PropertyInfo q = dst.GetType().GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance);
                // The target property's type must accept the source type. For example, a string
                // source can fill an object property but not an int one.
                if (q == null || !q.CanWrite || !q.PropertyType.IsAssignableFrom(p.PropertyType)) continue;
                q.SetValue(dst, p.GetValue(src, null), null);
            }
        }

        /// <summary>
        /// 深复制一个可序列化对象；null 返回 null
        /// </summary>
        public static object CloneObject(object obj)
        {
            if (obj == null) return null;
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, obj);
                // The stream is rewound so that deserialization starts at the first byte written.
                stream.Position = 0;
                return formatter.Deserialize(stream);
            }
        }
        #endregion

        /// <summary>
        /// input 中是否有与正则 pattern 匹配的部分
        /// </summary>
        public static bool CheckStringIsMatch(string pattern, string input)
        {
            // A null input returns false without reaching Regex.IsMatch; the pattern is not
            // anchored, so a match anywhere in the input counts.
            return input != null && Regex.IsMatch(input, pattern);
        }
    }
}
