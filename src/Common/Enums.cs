namespace TelraLia.SuperPass.DEC.Common
{
    /// <summary>
    /// 报关单系统类型（报关单表头 DeclTrnRel 存其整数值）
    /// </summary>
    public enum enumSystemType
    {
        Normal = 0,
        TRN = 1,
        // 别名：进口与相关系统即一般报关单，出口即转关
        Import = Normal,
        Export = TRN,
        相关系统 = Normal
    }

    /// <summary>
    /// 转关模式（海关标志位第二位为 1 时为 Normal）
    /// </summary>
    public enum enumTrnModel
    {
        Normal = 0,
        SpeedEdi = 1,
        // 别名：GBF 即 Normal，NORMAL 即 SpeedEdi
        GBF = Normal,
        NORMAL = SpeedEdi
    }

    /// <summary>
    /// 签名时的操作类型
    /// </summary>
    public enum enumOperationType
    {
        Save = 0,
        Report = 1,
        Delay = 2,
        // 别名：申报即 Report，上载即 Delay
        申报 = Report,
        上载 = Delay,
        upload = Delay
    }

    /// <summary>
    /// 报关单类型（报关单表头 Type 存其整数值）
    /// </summary>
    public enum enumDecType
    {
        CommonDec = 0,
        ZoneDec = 1,
        BonderRecord = 2
    }

    /// <summary>
    /// 手册类型
    /// </summary>
    public enum enumManualType
    {
        None = 0,
        EMS,
        ProcEntry,
        NoneProcOrderA,
        NoneProcOrderH,
        半成品,
        料件,
        QYD,
        QWD
    }

    /// <summary>
    /// 操作权限
    /// </summary>
    public enum Operation
    {
        Add = 0,
        Print,
        ManualInput,
        Declare,
        DEC_Save,
        TransShop,
        // 别名：Declaration 即 Declare，DataUpload 即 DEC_Save（上载权限）
        Declaration = Declare,
        DataUpload = DEC_Save
    }
}
