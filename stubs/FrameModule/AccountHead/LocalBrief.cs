// Stand-in for the maker's local enterprise register (TelraLia.SuperPass.FrameModule.AccountHead): enterprise names by customs code, read from stubs/data/enterprises.txt.
using TelraLia.SuperPass.PubService;

namespace TelraLia.SuperPass.FrameModule.AccountHead
{
    /// <summary>
    /// 本地企业简要信息（enterprises.txt：企业海关编码、企业名称）
    /// </summary>
    public class LocalBrief
    {
        private static readonly LocalBrief instance = new LocalBrief();

        private LocalBrief() { }

        public static LocalBrief Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 按企业海关编码取企业名称；没有登记时为空串
        /// </summary>
        public string GetEntName(string code)
        {
            if (string.IsNullOrEmpty(code)) return string.Empty;
            foreach (string[] row in DataFile.Read("enterprises.txt"))
            {
                if (DataFile.Field(row, 0) == code.Trim()) return DataFile.Field(row, 1);
            }
            return string.Empty;
        }
    }
}
