/*
 * Starts the declaration entry program outside its host. Main checks the requested kind, SignIn
 * reads an IC card file into the shared Instance session, and only then is a MainWindow with the
 * matching DecInput run. MainWindow acts as the ILoadControlHandler for its input: it opens
 * another window for any known kind and reports every other request through the input's status
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TelraLia.SuperPass.DEC.UIControl;
using TelraLia.SuperPass.Framework;
using TelraLia.SuperPass.Framework.ApplicationContext;
using TelraLia.SuperPass.Framework.Card;
using TelraLia.SuperPass.UIModule.Frame;

namespace TelraLia.SuperPass.DEC
{
    /// <summary>
    /// 启动：代替宿主程序读卡、建立会话，打开报关单录入界面
    /// </summary>
    public static class Program
    {
        /// <summary>报关单录入界面的标识（getObjectIdByParams 给出的各类）</summary>
        public static readonly string[] Kinds = {
            "spDecInputGeneralImForm", "spDecInputGeneralExForm", "spDecInputTrnImForm", "spDecInputTrnExForm",
            "spDecTrn2Form", "spDecInputZoneImForm", "spDecInputZoneExForm", "spDecInputBondImForm",
            "spDecInputBondExForm", "spDecInputTrnBondImForm", "spDecInputTrnBondExForm" };

        [STAThread]
        public static int Main(string[] args)
        {
            // With no argument the first entry of Kinds is used; an unknown kind exits with code 1
            // before any card is read.
            string kind = args.Length > 0 ? args[0] : Kinds[0];
            if (Array.IndexOf(Kinds, kind) < 0)
            {
                Console.Error.WriteLine("未知的报关单类型：" + kind + "。可用：" + string.Join(", ", Kinds));
                return 1;
            }
            Application.EnableVisualStyles();
            // SignIn runs before the window is created, so the session is filled when the input is
            // built.
            SignIn();
            Application.Run(new MainWindow(kind));
            return 0;
        }

        /// <summary>
        /// 读 IC 卡，填写当前会话
        /// </summary>
        public static void SignIn()
        {
            Dictionary<string, string> card = IcCardReader.Read(StubSettings.CardFile);
            // Missing keys read as empty strings, so no session field is left null.
            Func<string, string> f = key => card.ContainsKey(key) ? card[key] : string.Empty;
            Instance.CardInfo = new CardInfo
            {
                OperName = f("OperName"),
                IcCardCode = f("IcCardCode"),
                CertificateNO = f("CertificateNO"),
                DecNo = f("DecNo"),
                DecFromAthers = f("DecFromAthers"),
                Rights = f("Rights").Split(new[] { '$' }, StringSplitOptions.RemoveEmptyEntries),
                RightsCheckEnabled = f("RightsCheckEnabled") == "1",
                CopInfoFields = f("Cop_Info").Split('|')
            };
            Instance.CopInfo = new CopInfo { CopName = f("CopName"), CopOrgCode = f("CopOrgCode"), CopCustomsCode = f("CopCustomsCode") };
            Instance.PasInfo = new PasInfo { ClientID = f("ClientID"), RegisterCustoms = f("RegisterCustoms") };
            Instance.CaxSendID = f("CaxSendID");
            Instance.ClientAuthCode = f("ClientAuthCode");
        }

        /// <summary>
        /// 创建一类报关单的录入界面，并接上宿主的界面加载与状态栏
        /// </summary>
        public static DecInput CreateDecInput(string kind, ILoadControlHandler host)
        {
            // 转关类报关单带转关表头、商品和集装箱商品
            DecInput input = kind.Contains("Trn") ? new DecTrnInput(kind) : new DecInput(kind);
            input.LoadControlHandler = host;
            input.Dock = DockStyle.Fill;
            return input;
        }
    }

    /// <summary>
    /// 宿主主窗口：显示一个录入界面，并按请求打开其他界面
    /// </summary>
    public class MainWindow : Form, ILoadControlHandler
    {
        public MainWindow(string kind)
        {
            this.Input = Program.CreateDecInput(kind, this);
            this.Controls.Add(this.Input);
            this.Text = this.Input.Title;
            this.ClientSize = new Size(1030, 860);
        }

        /// <summary>窗口中的录入界面</summary>
        public DecInput Input { get; private set; }

        /// <summary>最近一次打开界面请求在状态栏显示的文字</summary>
        public string StatusText { get; private set; }

        public void LoadControl(LoadControlArgs args)
        {
            // Known kinds open a further independent window each time, even when a window of the
            // same kind is already open.
            if (Array.IndexOf(Program.Kinds, args.ObjectId) >= 0)
            {
                new MainWindow(args.ObjectId).Show();
                return;
            }
            // A null parameter list counts as empty, and each parameter goes through
            // Convert.ToString before the parameters are joined with commas.
            string[] parameters = Array.ConvertAll(args.Parameter ?? new object[0], p => Convert.ToString(p));
            this.StatusText = "请求打开界面 " + args.ObjectId + "，参数：" + string.Join(",", parameters);
            this.Input.StatusHandler(this.StatusText);
        }
    }
}
