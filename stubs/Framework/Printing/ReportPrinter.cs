// Stand-in for the printer device: draws each page of a report on an A4 bitmap (100 dpi) and saves it as a PNG file in StubSettings.PrintFolder.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace TelraLia.SuperPass.Framework.Printing
{
    /// <summary>
    /// 画一页：graphics 以 1/100 英寸为单位（同打印机页面），pageBounds 为整页，pageIndex 从 0 起；返回是否还有下一页
    /// </summary>
    public delegate bool PrintPageHandler(Graphics graphics, Rectangle pageBounds, int pageIndex);

    /// <summary>
    /// 打印机：每页画在白色 A4 位图上，存为“文档名_时间戳_页号.png”
    /// </summary>
    public static class ReportPrinter
    {
        /// <summary>A4 宽（1/100 英寸，即 100 dpi 下的像素）</summary>
        public const int PageWidth = 827;
        /// <summary>A4 高</summary>
        public const int PageHeight = 1169;

        /// <summary>逐页打印，直到报表说没有下一页；返回各页文件路径</summary>
        public static string[] Print(string documentName, PrintPageHandler printPage)
        {
            Directory.CreateDirectory(StubSettings.PrintFolder);
            string stamp = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            List<string> files = new List<string>();
            bool hasMorePages = true;
            for (int page = 0; hasMorePages; page++)
            {
                using (Bitmap bitmap = new Bitmap(PageWidth, PageHeight))
                {
                    bitmap.SetResolution(100, 100);
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.Clear(Color.White);
                        graphics.PageUnit = GraphicsUnit.Pixel;
                        graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                        hasMorePages = printPage(graphics, new Rectangle(0, 0, PageWidth, PageHeight), page);
                    }
                    string file = Path.Combine(StubSettings.PrintFolder,
                        string.Format("{0}_{1}_{2}.png", documentName, stamp, page + 1));
                    bitmap.Save(file, ImageFormat.Png);
                    files.Add(file);
                }
            }
            return files.ToArray();
        }
    }
}
