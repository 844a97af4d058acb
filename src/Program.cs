using System;

namespace TelraLia.SuperPass.DEC
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
        }
    }
}
