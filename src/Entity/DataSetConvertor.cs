/*
 * Flattens a DecMessage into a DecEntity for printing. Header fields go into the entity's Head
 * row, each goods line becomes a new row in Lists, and containers and documents are collapsed into
 * comma-separated strings. Coded fields are replaced by display names from CodeListSet, falling
 * back to the raw code. Freight, insurance and other charges are each composed into a
 * "currency/amount/mark" string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TelraLia.SuperPass.DEC.Message;
using TelraLia.SuperPass.FrameModule.CodeList;

namespace TelraLia.SuperPass.DEC.Entity
{
    /// <summary>
    /// 报文与打印数据的转换
    /// </summary>
    public static class DataSetConvertor
    {
        /// <summary>
        /// 报文转为打印数据，代码栏目转为代码表中的名称
        /// </summary>
        public static DecEntity Message2Entity(DecMessage message)
        {
            DecEntity entity = new DecEntity();
            // A missing header is replaced by an empty DecHeadType, so the assignments below need
            // no null check on each field.
            DecHeadType h = message.DecHead ?? new DecHeadType();
            DataRow head = entity.Head;
            head["IEFlag"] = h.IEFlag;
            // Both customs fields, master customs and IE port, are resolved through the "Customs"
            // list.
            head["CustomMaster"] = Name("Customs", h.CustomMaster);
            head["SeqNo"] = h.SeqNo;
            head["PreEntryId"] = h.PreEntryId;
            head["EntryId"] = h.EntryId;
            head["IEPort"] = Name("Customs", h.IEPort);
            head["IEDate"] = h.IEDate;
            head["ManualNo"] = h.ManualNo;
            head["ContrNo"] = h.ContrNo;
            head["TradeCode"] = h.TradeCode;
            head["TradeName"] = h.TradeName;
            head["OwnerCode"] = h.OwnerCode;
            head["OwnerName"] = h.OwnerName;
            head["AgentCode"] = h.AgentCode;
            head["AgentName"] = h.AgentName;
            head["TrafMode"] = Name("TrafMode", h.TrafMode);
            head["TrafName"] = h.TrafName;
            head["BillNo"] = h.BillNo;
            head["TradeMode"] = Name("TradeMode", h.TradeMode);
            head["CutMode"] = Name("CutMode", h.CutMode);
            head["PaymentMark"] = Name("PaymentMark", h.PaymentMark);
            head["PayWay"] = Name("PayWay", h.PayWay);
            head["LicenseNo"] = h.LicenseNo;
            head["TradeCountry"] = Name("Country", h.TradeCountry);
            head["DistinatePort"] = Name("Port", h.DistinatePort);
            head["DistrictCode"] = Name("DistrictCode", h.DistrictCode);
            head["ApprNo"] = h.ApprNo;
            head["TransMode"] = Name("TransMode", h.TransMode);
            // Each charge becomes "currency name/rate/mark name", or an empty cell when no rate
            // was entered.
            head["Fee"] = Charge(h.FeeCurr, h.FeeRate, "MoneyMark", h.FeeMark);
            head["Insur"] = Charge(h.InsurCurr, h.InsurRate, "InsuranceMark", h.InsurMark);
            // Other charges reuse the "InsuranceMark" list for their mark.
            head["Other"] = Charge(h.OtherCurr, h.OtherRate, "InsuranceMark", h.OtherMark);
            head["PackNo"] = h.PackNo;
            head["WrapType"] = Name("WrapType", h.WrapType);
            head["GrossWet"] = h.GrossWet;
            head["NetWt"] = h.NetWt;
            head["NoteS"] = h.NoteS;
            head["InputerName"] = h.InputerName;
            head["CopName"] = h.CopName;

            // Goods lines are appended in message order; a null list adds no rows.
            if (message.DecLists != null)
            {
                foreach (DecListItemType item in message.DecLists)
                {
                    DataRow row = entity.Lists.NewRow();
                    row["GNo"] = item.GNo;
                    row["ContrItem"] = item.ContrItem;
                    row["CodeTS"] = item.CodeTS;
                    row["GName"] = item.GName;
                    row["GModel"] = item.GModel;
                    row["GQty"] = item.GQty;
                    row["GUnit"] = Name("Unit", item.GUnit);
                    row["FirstQty"] = item.FirstQty;
                    row["FirstUnit"] = Name("Unit", item.FirstUnit);
                    row["SecondQty"] = item.SecondQty;
                    row["SecondUnit"] = Name("Unit", item.SecondUnit);
                    row["OriginCountry"] = Name("Country", item.OriginCountry);
                    row["DeclPrice"] = item.DeclPrice;
                    row["DeclTotal"] = item.DeclTotal;
                    row["TradeCurr"] = Name("Currency", item.TradeCurr);
                    row["DutyMode"] = Name("DutyMode", item.DutyMode);
                    row["WorkUsd"] = item.WorkUsd;
                    entity.Lists.Rows.Add(row);
                }
            }

            // One buffer serves both joins; it is cleared after the containers so the documents
            // string doesn't include container IDs.
            List<string> texts = new List<string>();
            if (message.DecContainers != null)
            {
                foreach (DecContainerType container in message.DecContainers)
                    texts.Add(container.ContainerId);
            }
            entity.Containers = string.Join(",", texts.ToArray());
            texts.Clear();
            if (message.DecLicenseDocus != null)
            {
                foreach (DecLicenseType docu in message.DecLicenseDocus)
                    texts.Add(docu.DocuCode + ":" + docu.CertCode);
            }
            entity.Documents = string.Join(",", texts.ToArray());
            return entity;
        }

        /// <summary>代码转名称；代码表中没有的代码原样返回</summary>
        private static string Name(string listName, string code)
        {
            // Null or empty codes become an empty string without a code-table lookup.
            if (string.IsNullOrEmpty(code))
                return string.Empty;
            // An empty name from Code2Value is treated as not found.
            string name = CodeListSet.Instance[listName].Code2Value(code);
            return string.IsNullOrEmpty(name) ? code : name;
        }

        /// <summary>运费、保费、杂费：币制/金额/标记，没有金额时为空</summary>
        private static string Charge(string curr, string rate, string markList, string mark)
        {
            // The rate alone decides whether a charge is printed; a currency or mark without a
            // rate is dropped.
            if (string.IsNullOrEmpty(rate))
                return string.Empty;
            // Currency and mark may still be empty here, giving for example "/5/" when only the
            // rate is present.
            return Name("Currency", curr) + "/" + rate + "/" + Name(markList, mark);
        }
    }
}
