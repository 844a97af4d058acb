/*
 * Three IBizCheck implementations validate a customs declaration before it is saved, declared or
 * deleted. Each returns a ResultTip: on a pass it is Succeed and carries the original entity; on a
 * failure it is Failed with a null payload and a message, several of them in a "code$text" layout.
 * The save and declare checks expect a DecMessage. The delete check expects a Hashtable keyed by
 * "SeqNo" and also asks DecStore whether that declaration exists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using TelraLia.SuperPass.AppFramework2.BusinessInterface;
using TelraLia.SuperPass.AppFramework2.Common;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.PubService.DataCentre;

namespace TelraLia.SuperPass.DEC.Biz
{
    /// <summary>
    /// 暂存前检查：申报地海关须为4位关区代码
    /// </summary>
    public class DecSaveCheck : IBizCheck
    {
        public ResultTip Check(object entity)
        {
            DecMessage message = entity as DecMessage;
            // A null message or null header collapses to a null code, so one test below covers all
            // three missing cases.
            string customs = message == null || message.DecHead == null ? null : message.DecHead.CustomMaster;
            // The trimmed length is tested, so " 1234 " passes while "123" or "12345" fails; the
            // header value itself is left as it is.
            if (customs == null || customs.Trim().Length != 4)
            {
                return new ResultTip(OperateResult.Failed, null, "-1$申报地海关必须是4位关区代码");
            }
            return new ResultTip(OperateResult.Succeed, entity, null);
        }
    }

    /// <summary>
    /// 申报前检查：预检查时，申报总价与成交数量×申报单价（保留两位小数）不一致的商品项
    /// 给出 "-181018$说明$统一编号"；不做预检查时直接通过
    /// </summary>
    public class DecDeclareCheck : IBizCheck
    {
        /// <summary>
        /// Fixed at construction; when false, Check passes every entity without looking at the
        /// goods lines.
        /// </summary>
        private readonly bool isPreCheck;

        public DecDeclareCheck(bool isPreCheck)
        {
            this.isPreCheck = isPreCheck;
        }

        public ResultTip Check(object entity)
        {
            DecMessage message = entity as DecMessage;
            if (!this.isPreCheck || message == null || message.DecLists == null)
            {
                return new ResultTip(OperateResult.Succeed, entity, null);
            }
            List<string> lines = new List<string>();
            foreach (DecListItemType item in message.DecLists)
            {
                decimal qty, price, total;
                // Null lines are skipped rather than reported, and so are lines whose quantity,
                // price or total won't parse as an invariant-culture number. Only fully numeric
                // lines are compared.
                if (item == null || !Parse(item.GQty, out qty) || !Parse(item.DeclPrice, out price) || !Parse(item.DeclTotal, out total))
                    continue;
                // Both sides are rounded to two places, away from zero. For example, qty 3 × price
                // 1.005 = 3.015 → 3.02; a declared total of 3.02 or 3.015 then matches, but 3.01
                // does not.
                decimal expected = Math.Round(qty * price, 2, MidpointRounding.AwayFromZero);
                if (Math.Round(total, 2, MidpointRounding.AwayFromZero) != expected)
                {
                    // The message quotes the total as entered (the raw DeclTotal text) next to the
                    // expected amount formatted with exactly two decimals.
                    lines.Add("第" + item.GNo + "项商品申报总价" + item.DeclTotal + "与成交数量×申报单价"
                        + expected.ToString("0.00", CultureInfo.InvariantCulture) + "不一致");
                }
            }
            if (lines.Count == 0)
            {
                return new ResultTip(OperateResult.Succeed, entity, null);
            }
            string seqNo = message.DecHead == null ? null : message.DecHead.SeqNo;
            // All mismatches are joined with full-width semicolons into one description; the third
            // field is empty when the header is missing, because concatenating a null string adds
            // nothing.
            return new ResultTip(OperateResult.Failed, null, "-181018$" + string.Join("；", lines) + "。$" + seqNo);
        }

        private static bool Parse(string text, out decimal value)
        {
            // NumberStyles.Number accepts a sign, thousands separators and a decimal point, but
            // not exponents or currency symbols. The invariant culture fixes '.' as the decimal
            // separator whatever the client locale is.
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out value);
        }
    }

    /// <summary>
    /// 删除前检查：统一编号不能为空，且须是数据中心已存的报关单
    /// </summary>
    public class DecDeleteCheck : IBizCheck
    {
        public ResultTip Check(object entity)
        {
            Hashtable cond = entity as Hashtable;
            // A missing table, a missing key or a non-string value all yield null and fail the
            // empty test below.
            string seqNo = cond == null ? null : cond["SeqNo"] as string;
            if (string.IsNullOrEmpty(seqNo))
            {
                return new ResultTip(OperateResult.Failed, null, "报关单尚未暂存，没有统一编号，不能删除");
            }
            // The data centre is asked only once the key is known to be non-empty; a null load
            // means no stored declaration.
            if (DecStore.Load(seqNo) == null)
            {
                return new ResultTip(OperateResult.Failed, null, "统一编号为" + seqNo + "的报关单不存在");
            }
            return new ResultTip(OperateResult.Succeed, entity, null);
        }
    }
}
