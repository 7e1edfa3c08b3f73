using System;
using System.IO;
using System.Threading;
using System.Windows;

namespace App.Login
{
    static class Catalog
    {
        /// <summary>
        /// 在后台线程运行 start，运行期间禁用 owner
        /// </summary>
        public static void RunInBackground(Window owner, ThreadStart start)
        {
            owner.IsEnabled = false;
            Thread thread = new Thread(() =>
            {
                try { start(); }
                finally { owner.Dispatcher.BeginInvoke(new Action(() => owner.IsEnabled = true)); }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// 文本文件的路径：相对路径以 Data.xml 所在的文件夹为准
        /// </summary>
        public static string JustGetPath(string value)
        {
            return Path.Combine(Path.GetDirectoryName(AppPaths.DataFilePath), value);
        }
    }
}
