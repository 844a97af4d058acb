// Stand-in for the maker's business interfaces (TelraLia.SuperPass.AppFramework2.BusinessInterface) that the frame's templates run.
using TelraLia.SuperPass.AppFramework2.Common;

namespace TelraLia.SuperPass.AppFramework2.BusinessInterface
{
    /// <summary>操作前的业务检查</summary>
    public interface IBizCheck
    {
        ResultTip Check(object entity);
    }

    /// <summary>业务操作（保存、申报、上载、删除）</summary>
    public interface IBizOperate
    {
        ResultTip Operate(object entity);
    }
}
