// Stand-in settings of the client's shared libraries (TelraLia.SuperPass.Framework): where the stand-ins keep their data, read from App.config; tests point them at temporary folders.
using System;
using System.Configuration;
using System.IO;

namespace TelraLia.SuperPass.Framework
{
    public static class StubSettings
    {
        /// <summary>数据中心存储目录</summary>
        public static string DataCentreFolder { get; set; } = Setting("DataCentreFolder", "store");
        /// <summary>代码表、商品表、海关参数等数据目录</summary>
        public static string DataFolder { get; set; } = Setting("StubDataFolder", Path.Combine("stubs", "data"));
        /// <summary>打印输出目录</summary>
        public static string PrintFolder { get; set; } = Setting("PrintFolder", "print");
        /// <summary>IC 卡文件</summary>
        public static string CardFile { get; set; } = Setting("CardFile", Path.Combine("stubs", "data", "card.txt"));

        private static string Setting(string key, string fallback)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (string.IsNullOrEmpty(value)) value = fallback;
            return Path.IsPathRooted(value) ? value : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, value);
        }
    }
}
