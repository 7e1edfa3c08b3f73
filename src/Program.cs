using System;
using System.Windows;

namespace App.Login
{
    /// <summary>
    /// 程序入口
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            new Application().Run(new LoginWindow());
        }
    }
}
