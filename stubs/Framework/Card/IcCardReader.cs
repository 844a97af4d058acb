// Stand-in for the operator's IC card (sign-in device): reads the card's fields from the card file, one "name=value" line each.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TelraLia.SuperPass.Framework.Card
{
    public static class IcCardReader
    {
        /// <summary>读卡；卡文件不存在时抛出异常（未插卡）</summary>
        public static Dictionary<string, string> Read(string cardFile)
        {
            if (!File.Exists(cardFile))
                throw new IOException("未检测到IC卡：" + cardFile);
            Dictionary<string, string> card = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(cardFile, Encoding.UTF8))
            {
                int i = line.IndexOf('=');
                if (line.TrimStart().StartsWith("#") || i <= 0) continue;
                card[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
            }
            return card;
        }
    }
}
