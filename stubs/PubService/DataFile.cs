// Stand-in helper of the maker's service libraries (TelraLia.SuperPass.PubService): reads the tab-separated data files in stubs/data that the service stand-ins serve.
using System.Collections.Generic;
using System.IO;
using System.Text;
using TelraLia.SuperPass.Framework;

namespace TelraLia.SuperPass.PubService
{
    /// <summary>
    /// 数据文件：每行一条记录，字段以制表符分隔；空行和以 # 开头的行不计
    /// </summary>
    internal static class DataFile
    {
        /// <summary>读取数据目录下的文件，返回各行的字段</summary>
        public static List<string[]> Read(string fileName)
        {
            List<string[]> rows = new List<string[]>();
            foreach (string line in File.ReadAllLines(Path.Combine(StubSettings.DataFolder, fileName), Encoding.UTF8))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#")) continue;
                rows.Add(line.Split('\t'));
            }
            return rows;
        }

        /// <summary>取第 i 个字段，缺少时为空串</summary>
        public static string Field(string[] row, int i)
        {
            return i < row.Length ? row[i].Trim() : string.Empty;
        }
    }
}
