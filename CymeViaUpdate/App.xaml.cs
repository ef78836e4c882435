/*
 * Start-up handler: when exactly one command-line argument is given, it becomes
 * UpdateViewModel.RemoteFileUrl. Otherwise the URL stays unset and the updater looks for a local
 * package instead.
 */
using System.Windows;
using CymeVia.Update.ViewModels;

namespace CymeVia.Update
{
    /// <summary>
    /// 应用程序入口
    /// </summary>
    public partial class App
    {
        /// <summary>
        /// 处理应用程序启动事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件数据</param>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            if (e.Args != null && e.Args.Length == 1)
            {
                UpdateViewModel.RemoteFileUrl = e.Args[0];
            }
        }
    }
}
