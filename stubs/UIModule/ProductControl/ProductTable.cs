// Stand-in for the maker's commodity catalogue (TelraLia.SuperPass.UIModule.ProductControl): the commodity table behind the product boxes, the result they raise, and their enums.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using TelraLia.SuperPass.Framework;

namespace TelraLia.SuperPass.UIModule.ProductControl
{
    /// <summary>商品归类方式</summary>
    public enum ProductClassifyMode
    {
        /// <summary>已归类商品（分类标记 "*"）</summary>
        归类商品 = 0,
        /// <summary>限制使用的非归类商品：编码须由用户确认</summary>
        限制使用的非归类商品 = 1
    }

    /// <summary>规格型号框的打开方式</summary>
    public enum ProductElementOperType
    {
        None,
        Open
    }

    /// <summary>查到的商品</summary>
    public class ProductParam
    {
        public string name;
        public string code;
        /// <summary>第一法定单位（Unit 代码）</summary>
        public string unit1;
        /// <summary>第二法定单位，可为空</summary>
        public string unit2;
        /// <summary>规格型号（申报要素模板）</summary>
        public string type;
    }

    /// <summary>商品框查到商品时的参数</summary>
    public class EventArgs_Product_GotResult : EventArgs
    {
        public ProductParam param;
        /// <summary>规格型号取自规范申报的要素模板</summary>
        public bool isFromTypeDlg;
        public ProductClassifyMode classifyMode;
    }

    /// <summary>
    /// 商品表 products.txt，每行以制表符分隔：
    /// 编码、名称、第一单位、第二单位、规格型号模板、归类方式、所需监管证件代码（如 "AB"，可为空）。
    /// </summary>
    internal class ProductRecord
    {
        public ProductParam Param;
        public ProductClassifyMode ClassifyMode;
        public string DocCodes;

        /// <summary>standardized：规范申报时规格型号来自要素模板</summary>
        public EventArgs_Product_GotResult ToEventArgs(bool standardized)
        {
            EventArgs_Product_GotResult args = new EventArgs_Product_GotResult();
            args.param = this.Param;
            args.classifyMode = this.ClassifyMode;
            args.isFromTypeDlg = standardized && this.Param.type != "";
            return args;
        }
    }

    internal static class ProductTable
    {
        private static List<ProductRecord> Load()
        {
            List<ProductRecord> records = new List<ProductRecord>();
            foreach (string line in File.ReadAllLines(Path.Combine(StubSettings.DataFolder, "products.txt"), Encoding.UTF8))
            {
                if (line.Trim() == "") continue;
                string[] f = line.Split('\t');
                ProductRecord record = new ProductRecord();
                record.Param = new ProductParam();
                record.Param.code = f[0];
                record.Param.name = f[1];
                record.Param.unit1 = f[2];
                record.Param.unit2 = f[3];
                record.Param.type = f[4];
                record.ClassifyMode = (ProductClassifyMode)Enum.Parse(typeof(ProductClassifyMode), f[5]);
                record.DocCodes = f.Length > 6 ? f[6] : "";
                records.Add(record);
            }
            return records;
        }

        /// <summary>按编码查找：先全码相同；exact 为 false 时，唯一以所输内容开头的编码也算（如输入 8 位）</summary>
        public static ProductRecord FindByCode(string code, bool exact)
        {
            List<ProductRecord> records = Load();
            foreach (ProductRecord r in records)
                if (r.Param.code == code) return r;
            if (exact) return null;
            return Single(records.FindAll(delegate (ProductRecord r) { return r.Param.code.StartsWith(code); }));
        }

        /// <summary>按名称查找：先名称相同；exact 为 false 时，唯一包含所输内容的名称也算</summary>
        public static ProductRecord FindByName(string name, bool exact)
        {
            List<ProductRecord> records = Load();
            foreach (ProductRecord r in records)
                if (r.Param.name == name) return r;
            if (exact) return null;
            return Single(records.FindAll(delegate (ProductRecord r) { return r.Param.name.Contains(name); }));
        }

        private static ProductRecord Single(List<ProductRecord> found)
        {
            return found.Count == 1 ? found[0] : null;
        }
    }
}
