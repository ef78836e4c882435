/*
 * Hosts the update progress window and reacts to UpdateViewModel's events. Loading the window
 * starts PrepareUpdate. Once the manifest has been downloaded, the window hides, asks the user to
 * let processes named ChromeProcessName be ended, ends any QuestionStoreHostProcessName process,
 * and shows a DescriptionWindow over the same view model. Accepting that dialog brings the
 * progress window back. Declining, an exception or an update failure shuts the application down;
 * the failure path first shows an error and opens the site from the manifest.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Input;

using CymeVia.Update.Helpers;
using CymeVia.Update.Properties;
using CymeVia.Update.ViewModels;

namespace CymeVia.Update
{
    /// <summary>
    /// 应用程序升级窗口
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>
        /// chrome进程名字
        /// </summary>
        internal const string ChromeProcessName = "chrome";

        /// <summary>
        /// 题库进程名字
        /// </summary>
        internal const string QuestionStoreHostProcessName = "qhost";

        /// <summary>
        /// 升级视图模型
        /// </summary>
        private UpdateViewModel _updateViewModel;

        /// <summary>
        /// 初始化 <see cref="MainWindow"/> 类的一个新实例
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            // Handlers are attached in the constructor, before Window_Loaded starts preparation,
            // so events raised by that preparation find a subscriber.
            _updateViewModel = new UpdateViewModel();
            _updateViewModel.ManifestFileDownloaded += _updateViewModel_ManifestFileDownloaded;
            _updateViewModel.UpdateFailed += _updateViewModel_UpdateFailed;

            DataContext = _updateViewModel;
        }

        /// <summary>
        /// 升级失败事件处理函数
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件数据</param>
        private void _updateViewModel_UpdateFailed(object sender, EventArgs e)
        {
            MessageBox.Show(this, Properties.Resources.Complete_Update_But_Error, Properties.Resources.Message_Window_Caption, MessageBoxButton.OK, MessageBoxImage.Error);

            // OfficialSite is filled only while parsing the manifest, so if the failure happened
            // earlier this command starts nothing before shutdown.
            _updateViewModel.ToOfficialSite.Execute(null);
            Application.Current.Shutdown();
        }

        /// <summary>
        /// 升级视图模型清单文件下载事件处理函数
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件数据</param>
        private void _updateViewModel_ManifestFileDownloaded(object sender, EventArgs e)
        {
            // Stays collapsed while the dialogs below are shown; it becomes visible again only if
            // the description dialog returns true.
            this.Visibility = Visibility.Collapsed;

            try
            {
                bool? dialogResult = null;
                // While such a process runs, the warning dialog is shown again each time it closes
                // with a null DialogResult, and true or false leaves the loop. If the process ends
                // meanwhile, the loop exits with dialogResult still null and nothing is killed.
                while (ProcessHelper.Exist(ChromeProcessName))
                {
                    FileUsedWarningWindow fileUsedWarningWindow = new FileUsedWarningWindow { Owner = this };
                    fileUsedWarningWindow.ShowDialog();
                    dialogResult = fileUsedWarningWindow.DialogResult;
                    if (dialogResult.HasValue)
                    {
                        break;
                    }
                }

                if (dialogResult.HasValue)
                {
                    if (dialogResult.Value)
                    {
                        ProcessHelper.KillProcess(ChromeProcessName);
                    }
                    else
                    {
                        Application.Current.Shutdown();
                        return;
                    }
                }

                if (ProcessHelper.Exist(QuestionStoreHostProcessName))
                {
                    // Waits one second before ending this process, and the user is not asked
                    // first.
                    Thread.Sleep(1000);
                    ProcessHelper.KillProcess(QuestionStoreHostProcessName);
                }
            }
            catch(Exception ex)
            {
                // A failure while checking or ending processes is logged and the updater closes,
                // so the description dialog is not shown.
                TraceHelper.Error(ex);
                Application.Current.Shutdown();
                return;
            }

            DescriptionWindow descriptionWindow = new DescriptionWindow(_updateViewModel) { Owner = this };
            // GetValueOrDefault treats a null result like false, so closing the dialog without a
            // result also shuts down.
            if (descriptionWindow.ShowDialog().GetValueOrDefault())
            {
                this.Visibility = Visibility.Visible;
            }
            else
            {
                Application.Current.Shutdown();
            }
        }

        /// <summary>
        /// 处理窗口加载事件，开始升级准备
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件数据</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Returns at once; the work runs on a pool thread and reports back through the view
            // model's events.
            _updateViewModel.PrepareUpdate.Execute(null);
        }

        /// <summary>
        /// 处理标题栏的左击拖动
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件数据</param>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        /// <summary>
        /// 处理最小化按钮单击事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件数据</param>
        private void btnMinimize_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }
    }
}
