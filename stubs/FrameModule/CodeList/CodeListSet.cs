// Stand-in for the maker's code-list service (TelraLia.SuperPass.FrameModule.CodeList): the named code lists (code and name), read from stubs/data/codelists.txt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using TelraLia.SuperPass.Framework;

namespace TelraLia.SuperPass.FrameModule.CodeList
{
    /// <summary>一条代码：代码与名称</summary>
    public class CodeRecord
    {
        public string Code { get; set; }
        public string Value { get; set; }
    }

    /// <summary>一张代码表</summary>
    public class CodeList
    {
        private readonly List<CodeRecord> records = new List<CodeRecord>();

        internal void Add(CodeRecord record)
        {
            this.records.Add(record);
        }

        /// <summary>代码转名称，代码不在表中时返回空串</summary>
        public string Code2Value(string code)
        {
            foreach (CodeRecord r in this.records)
            {
                if (r.Code == code) return r.Value;
            }
            return string.Empty;
        }

        /// <summary>全部代码</summary>
        public CodeRecord[] EnumRecords()
        {
            return this.records.ToArray();
        }
    }

    /// <summary>
    /// 代码表集合。数据文件每行一条：表名、代码、名称，以制表符分隔。
    /// 数据目录改变后重新读取。
    /// </summary>
    public class CodeListSet
    {
        private static readonly CodeListSet instance = new CodeListSet();
        private Dictionary<string, CodeList> lists;
        private string loadedFrom;

        public static CodeListSet Instance
        {
            get { return instance; }
        }

        /// <summary>按名称取代码表，没有的表返回空表</summary>
        public CodeList this[string name]
        {
            get
            {
                string file = Path.Combine(StubSettings.DataFolder, "codelists.txt");
                if (this.lists == null || this.loadedFrom != file) this.Load(file);
                CodeList list;
                return name != null && this.lists.TryGetValue(name, out list) ? list : new CodeList();
            }
        }

        private void Load(string file)
        {
            Dictionary<string, CodeList> all = new Dictionary<string, CodeList>();
            foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
            {
                string[] parts = line.Split('\t');
                if (parts.Length < 3) continue;
                CodeList list;
                if (!all.TryGetValue(parts[0], out list))
                {
                    list = new CodeList();
                    all.Add(parts[0], list);
                }
                list.Add(new CodeRecord { Code = parts[1], Value = parts[2] });
            }
            this.lists = all;
            this.loadedFrom = file;
        }
    }
}
