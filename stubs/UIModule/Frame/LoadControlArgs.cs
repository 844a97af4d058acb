// Stand-in for the host's screen loader (TelraLia.SuperPass.UIModule.Frame): a request to open another screen, and the host that takes it.
namespace TelraLia.SuperPass.UIModule.Frame
{
    /// <summary>打开另一界面的请求</summary>
    public class LoadControlArgs
    {
        public string ObjectId { get; set; }
        public object[] Parameter { get; set; }
    }

    /// <summary>宿主程序：按界面编号打开界面</summary>
    public interface ILoadControlHandler
    {
        void LoadControl(LoadControlArgs args);
    }
}
