/*
 * Drives the update on pool threads started with delegate BeginInvoke, each paired with a callback
 * that calls EndInvoke and turns exceptions into UpdateFailed. PrepareUpdate finds the package:
 * the single file in the local packages folder, or a .exe or .manifest URL downloaded there. A
 * .exe is started as an installer and the app exits. A .manifest is parsed into FileIdentity
 * entries and ManifestFileDownloaded is raised on the UI thread. QuickUpdate then downloads
 * changed files into the temp folder, verifies size and MD5, backs up installed copies, copies new
 * ones over the install folder and rolls back on failure.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;

using CymeVia.Update.Common;
using CymeVia.Update.Helpers;
using CymeVia.Update.Properties;

namespace CymeVia.Update.ViewModels
{
    /// <summary>
    /// 升级视图模型
    /// </summary>
    public class UpdateViewModel : ViewModelBase
    {
        /// <summary>
        /// 安装文件名后缀
        /// </summary>
        private const string SetupFileExtension = ".exe";

        /// <summary>
        /// 清单文件名后缀
        /// </summary>
        private const string ManifestFileExtension = ".manifest";

        /// <summary>
        /// 睡眠间隔
        /// </summary>
        private const int SleepInterval = 3000;

        /// <summary>
        /// 最大重下载次数
        /// </summary>
        private const int RedownloadCount = 3;

        /// <summary>
        /// 本地升级包路径
        /// </summary>
        private static readonly string s_updatePackagesDirectory;

        /// <summary>
        /// 下载升级文件的临时路径
        /// </summary>
        private static readonly string s_downloadFileTempDirectory;

        /// <summary>
        /// 应用程序安装目录
        /// </summary>
        private static readonly string s_appInstallDirectory;

        /// <summary>
        /// 备份文件目录
        /// </summary>
        private static readonly string s_backDirectory;

        /// <summary>
        /// 是否停止下载
        /// </summary>
        private bool _isStopDownload;

        /// <summary>
        /// 是否在升级中
        /// </summary>
        private bool _isUpdating;

        /// <summary>
        /// 是否在下载中
        /// </summary>
        private bool _isDownloading;

        /// <summary>
        /// 应用程序退出命令
        /// </summary>
        private ICommand _applicationExit;

        /// <summary>
        /// 升级准备命令
        /// </summary>
        private ICommand _prepareUpdate;

        /// <summary>
        /// 进入官方网站命令
        /// </summary>
        private ICommand _toOfficialSite;

        /// <summary>
        /// 快速升级命令
        /// </summary>
        private ICommand _quickUpdate;

        /// <summary>
        /// 升级信息
        /// </summary>
        private string _updateInfo;

        /// <summary>
        /// 更新进度
        /// </summary>
        private int _updatePercent;

        /// <summary>
        /// 更新进度信息
        /// </summary>
        private string _updatePercentString = "0.00%";

        /// <summary>
        /// 更新描述
        /// </summary>
        private string _updateDescription;

        /// <summary>
        /// 是否为安装文件
        /// </summary>
        private bool _isSetup;

        /// <summary>
        /// 升级文件标识集合
        /// </summary>
        private List<FileIdentity> _fileIdentities;

        /// <summary>
        /// 是否正在下载升级文件
        /// </summary>
        private bool _isDownloadUpdateFile;

        /// <summary>
        /// 升级文件数量
        /// </summary>
        private int _updateFileCount;

        /// <summary>
        /// 正下载的升级文件数量
        /// </summary>
        private int _downloadingUpdateFileCount;

        /// <summary>
        /// 初始化 <see cref="UpdateViewModel"/> 类的静态成员
        /// </summary>
        static UpdateViewModel()
        {
            // Packages live under the roaming application data folder; the temp download folder
            // sits inside it, so deleting the packages folder also removes downloaded update
            // files.
            s_updatePackagesDirectory = Path.Combine(
                                                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                                @"CymeVia\Packages");
            s_downloadFileTempDirectory = Path.Combine(s_updatePackagesDirectory, "temp");

            // The install directory is the parent of the updater's own folder. Example: base
            // directory C:\App\Update\ trims to C:\App\Update, so the install folder is C:\App and
            // backups go to C:\App\Update\back.
            string appDirectory = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            s_appInstallDirectory = appDirectory.Substring(0, appDirectory.LastIndexOf(Path.DirectorySeparatorChar));
            s_backDirectory = Path.Combine(appDirectory, "back");
        }

        /// <summary>
        /// Gets or sets 远端文件地址
        /// </summary>
        /// <value>远端文件地址</value>
        public static string RemoteFileUrl { private get; set; }

        /// <summary>
        /// 清单文件下载完成事件
        /// </summary>
        public event EventHandler ManifestFileDownloaded;

        /// <summary>
        /// 升级失败事件
        /// </summary>
        public event EventHandler UpdateFailed;

        /// <summary>
        /// Gets 应用程序退出命令
        /// </summary>
        public ICommand ApplicationExit
        {
            get
            {
                if (_applicationExit == null)
                {
                    // Created lazily and cached; canExecute is null, so the command is always
                    // executable and never raises CanExecuteChanged.
                    _applicationExit = new RelayCommand(
                        () =>
                        {
                            // ApplicationExitPrepare may ask the user and stop a running download;
                            // shutdown is queued only when it returns true.
                            if (ApplicationExitPrepare())
                            {
                                // Shutdown is queued on the UI dispatcher because this command is
                                // also executed from pool-thread code such as UpdatePrepare and
                                // UpdateCompleted.
                                Application.Current.Dispatcher.BeginInvoke(
                                    new Action(
                                    () =>
                                    {
                                        Application.Current.Shutdown();
                                    }),
                                    System.Windows.Threading.DispatcherPriority.Normal);
                            }
                        });
                }

                return _applicationExit;
            }
        }

        /// <summary>
        /// Gets 升级准备命令
        /// </summary>
        public ICommand PrepareUpdate
        {
            get
            {
                if (_prepareUpdate == null)
                {
                    _prepareUpdate = new RelayCommand(
                                            () =>
                                            {
                                                // Delegate BeginInvoke runs UpdatePrepare on a
                                                // thread-pool thread. The delegate itself is passed
                                                // as async state so UpdatePrepareCallback can call
                                                // EndInvoke on it and see any exception.
                                                Action updatePrepareAction = new Action(UpdatePrepare);
                                                updatePrepareAction.BeginInvoke(
                                                    new AsyncCallback(UpdatePrepareCallback),
                                                    updatePrepareAction);
                                            });
                }

                return _prepareUpdate;
            }
        }

        /// <summary>
        /// Gets 进入官方网站命令
        /// </summary>
        public ICommand ToOfficialSite
        {
            get
            {
                if (_toOfficialSite == null)
                {
                    _toOfficialSite = new RelayCommand(
                                            () =>
                                            {
                                                // OfficialSite comes from the manifest's site
                                                // element, so it is null until AnalyzeManifestFile
                                                // has run, and then nothing is started.
                                                if (!string.IsNullOrWhiteSpace(OfficialSite))
                                                {
                                                    try
                                                    {
                                                        // A failure to start the process is only logged as a
                                                        // warning, and callers continue.
                                                        Process.Start("iexplore.exe", OfficialSite);
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        TraceHelper.Warning(ex);
                                                    }
                                                }
                                            });
                }

                return _toOfficialSite;
            }
        }

        /// <summary>
        /// Gets 快速升级命令
        /// </summary>
        public ICommand QuickUpdate
        {
            get
            {
                if (_quickUpdate == null)
                {
                    _quickUpdate = new RelayCommand(
                                            () =>
                                            {
                                                // Runs HandleManifestFile on a pool thread. It
                                                // relies on _fileIdentities set by UpdatePrepare;
                                                // before that the field is null, and the resulting
                                                // exception surfaces in HandleManifestFileCallback
                                                // as an update failure.
                                                Action handleManifestFileAction = new Action(HandleManifestFile);
                                                handleManifestFileAction.BeginInvoke(
                                                    new AsyncCallback(HandleManifestFileCallback),
                                                    handleManifestFileAction);
                                            });
                }

                return _quickUpdate;
            }
        }

        /// <summary>
        /// Gets 升级信息
        /// </summary>
        public string UpdateInfo
        {
            get
            {
                return _updateInfo;
            }

            private set
            {
                // Raises PropertyChanged only on an actual change; the name string must match the
                // property or ViewModelBase throws ArgumentException.
                if (_updateInfo != value)
                {
                    _updateInfo = value;
                    RaisePropertyChanged("UpdateInfo");
                }
            }
        }

        /// <summary>
        /// Gets 更新进度
        /// </summary>
        public int UpdatePercent
        {
            get
            {
                return _updatePercent;
            }

            private set
            {
                if (_updatePercent != value)
                {
                    _updatePercent = value;
                    RaisePropertyChanged("UpdatePercent");
                }
            }
        }

        /// <summary>
        /// Gets 更新进度信息
        /// </summary>
        public string UpdatePercentString
        {
            get
            {
                return _updatePercentString;
            }

            private set
            {
                if (_updatePercentString != value)
                {
                    _updatePercentString = value;
                    RaisePropertyChanged("UpdatePercentString");
                }
            }
        }

        /// <summary>
        /// Gets 更新描述
        /// </summary>
        public string UpdateDescription
        {
            get
            {
                return _updateDescription;
            }

            private set
            {
                if (_updateDescription != value)
                {
                    _updateDescription = value;
                    RaisePropertyChanged("UpdateDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets 官方站地址
        /// </summary>
        private string OfficialSite { get; set; }

        /// <summary>
        /// 应用程序退出准备
        /// </summary>
        /// <returns>是否停止升级</returns>
        private bool ApplicationExitPrepare()
        {
            // Defaults to true, so exit goes ahead without asking when nothing is updating or
            // downloading.
            bool stopUpdate = true;

            // 是否提示用户
            if (_isUpdating || _isDownloading)
            {
                // Only OK stops the update; Cancel returns false, keeps the updater running and
                // queues no shutdown.
                stopUpdate = MessageBox.Show(
                                Resources.Closing_Warning_When_Update,
                                Resources.Message_Window_Caption,
                                MessageBoxButton.OKCancel,
                                MessageBoxImage.Warning) == MessageBoxResult.OK;
            }

            // 停止下载
            if (stopUpdate && _isDownloading)
            {
                // Sets both the shared HttpHelper.StopDownload and the local flag checked by
                // UpdatePrepare, HandleManifestFile and DownloadUpdateFile. It then waits
                // SleepInterval (3000 ms) before returning true.
                HttpHelper.StopDownload = _isStopDownload = true;
                Thread.Sleep(SleepInterval);
            }

            return stopUpdate;
        }

        /// <summary>
        /// 执行升级准备命令
        /// </summary>
        private void UpdatePrepare()
        {
            // With RemoteFileUrl set, the file is downloaded. Without it, the packages folder must
            // hold exactly one file, whose path is then assigned to RemoteFileUrl.
            bool isOfflineUpdate = false;
            string[] updateFiles = null;

            // 未指定远端地址则查找本地升级包
            if (string.IsNullOrWhiteSpace(RemoteFileUrl))
            {
                // 查找本地升级包
                if (Directory.Exists(s_updatePackagesDirectory))
                {
                    updateFiles = Directory.GetFiles(s_updatePackagesDirectory);
                }

                // 不存在升级包则退出升级程序
                if (updateFiles == null || updateFiles.Length != 1)
                {
                    // Zero local files and several local files are both treated as no package: the
                    // folder is deleted and the updater exits.
                    ClearUpdateDirectory();

                    ApplicationExit.Execute(null);
                    return;
                }

                // 离线升级
                RemoteFileUrl = updateFiles.First();
                isOfflineUpdate = true;
            }

            // Set before the type check so that closing during the download prompts the user;
            // UpdatePrepareCallback clears it again however this method ends.
            _isUpdating = true;

            // 判断升级文件类型
            string updateFileExtension = Path.GetExtension(RemoteFileUrl);
            // The extension check is ordinal and case-sensitive, so update.EXE matches neither
            // constant and ends in FileFormatException.
            if (updateFileExtension == SetupFileExtension)
            {
                _isSetup = true;
                UpdateInfo = Resources.Download_Setup_File;
            }
            else if (updateFileExtension == ManifestFileExtension)
            {
                // A local .manifest throws here, so only a downloaded manifest continues;
                // DownloadUpdateFile later builds the file URLs from RemoteFileUrl.
                if (isOfflineUpdate)
                {
                    throw new InvalidOperationException(RemoteFileUrl);
                }

                UpdateInfo = Resources.Download_Manifest_File;
            }
            else
            {
                _isUpdating = false;
                // Clears _isUpdating first; the exception then reaches UpdatePrepareCallback and
                // becomes UpdateFailed.
                throw new FileFormatException(RemoteFileUrl);
            }

            // 在线升级需要下载升级包
            if (!isOfflineUpdate)
            {
                // 清理环境
                if (!ClearUpdateDirectory())
                {
                    // If an older packages folder cannot be deleted, the update aborts through the
                    // callback's failure path.
                    throw new InvalidOperationException();
                }

                _isDownloading = true;
                // Blocks this pool thread until the helper returns. Progress arrives through
                // ShowDownloadProgress, which shows the helper's raw percentage here because
                // _isDownloadUpdateFile is still false.
                HttpHelper.Download(
                    RemoteFileUrl,
                    s_updatePackagesDirectory,
                    new DownloadProgressHandler(ShowDownloadProgress));
                _isDownloading = false;
            }

            // 清单文件下载将过程中如果被停止则直接返回
            if (_isStopDownload)
            {
                // A stopped download leaves without further work, because ApplicationExitPrepare
                // has already queued shutdown.
                return;
            }

            if (!Directory.Exists(s_updatePackagesDirectory))
            {
                return;
            }

            // The download must leave exactly one file in the packages folder. Otherwise the
            // method returns quietly; for a setup package the callback still reports completion.
            updateFiles = Directory.GetFiles(s_updatePackagesDirectory);
            if (updateFiles == null || updateFiles.Length != 1)
            {
                return;
            }

            if (_isSetup)
            {
                HandleSetupFile();
            }
            else
            {
                // _fileIdentities is kept for QuickUpdate. The event is raised on the UI thread at
                // Input priority so MainWindow's handler can show dialogs.
                _fileIdentities = AnalyzeManifestFile();

                if (ManifestFileDownloaded != null)
                {
                    Application.Current.Dispatcher.BeginInvoke(
                                                        new Action(
                                                            () =>
                                                            {
                                                                ManifestFileDownloaded(this, EventArgs.Empty);
                                                            }),
                                                        System.Windows.Threading.DispatcherPriority.Input);
                }
            }
        }

        /// <summary>
        /// 升级准备回调函数
        /// </summary>
        /// <param name="ar">异步对象</param>
        private void UpdatePrepareCallback(IAsyncResult ar)
        {
            // Both flags are cleared before EndInvoke, so a later ApplicationExit runs without the
            // closing prompt.
            _isUpdating = false;
            _isDownloading = false;

            // 判断是否需要升级
            Action updatePrepareAction = ar.AsyncState as Action;
            // AsyncState holds the delegate that BeginInvoke started; EndInvoke must be called on
            // that same delegate.
            if (updatePrepareAction != null)
            {
                // 升级
                try
                {
                    // EndInvoke rethrows any exception from UpdatePrepare here, including those
                    // for a bad extension or a failed clean-up.
                    updatePrepareAction.EndInvoke(ar);

                    // 安装文件升级完成
                    if (_isSetup)
                    {
                        // For a setup package, completion means the installer was started;
                        // UpdateCompleted skips the main-app restart and queues exit.
                        UpdateInfo = Resources.Complete_Update;
                        UpdateCompleted();
                        ApplicationExit.Execute(null);
                    }
                }
                catch (Exception ex)
                {
                    OnUpdateFailed();
                    TraceHelper.Warning(ex);
                }
            }
        }

        /// <summary>
        /// 升级失败
        /// </summary>
        private void OnUpdateFailed()
        {
            // Deletes the packages folder, including the temp folder inside it, before notifying.
            // UpdateFailed is raised on the UI thread because this runs on pool threads.
            ClearUpdateDirectory();
            if (UpdateFailed != null)
            {
                Application.Current.Dispatcher.BeginInvoke(
                                                    new Action(
                                                        () =>
                                                        {
                                                            UpdateFailed(this, EventArgs.Empty);
                                                        }),
                                                    System.Windows.Threading.DispatcherPriority.Input);
            }
        }

        /// <summary>
        /// 处理安装文件
        /// </summary>
        private void HandleSetupFile()
        {
            // 更新安装文件下载进度
            UpdatePercent = 0;
            // Progress is reset before the installer starts, replacing the download's final value.
            UpdatePercentString = "0%";

            // 查找安装文件
            string setupFilePath = Directory.GetFiles(s_updatePackagesDirectory)[0];

            // 安装安装文件
            if (!Path.HasExtension(setupFilePath) || Path.GetExtension(setupFilePath) != SetupFileExtension)
            {
                // Only a .exe is started; anything else returns without error, and the callback
                // still reports completion.
                return;
            }

            UpdateInfo = Resources.Start_Update_Setup;

            ProcessHelper.StartProcess(setupFilePath, null, null, false);
        }

        /// <summary>
        /// 处理清单文件
        /// </summary>
        private void HandleManifestFile()
        {
            // 更新安装文件下载进度
            UpdatePercent = 0;
            UpdatePercentString = "0%";

            // 找到需升级的文件标识集合
            if (_fileIdentities.Count == 0)
            {
                // With an empty manifest the method ends here, and the callback treats it as a
                // completed update, restarting the main application.
                return;
            }

            // GetUpdateFiles hashes installed files, so only entries that are dependencies,
            // missing or changed are downloaded.
            _isUpdating = true;

            // 找出需要升级的文件
            List<FileIdentity> updateFiles = GetUpdateFiles(_fileIdentities);

            // 下载升级文件
            _isDownloading = true;
            // Blocking download into the temp folder; it throws if a file fails verification,
            // which skips both backup and copy.
            DownloadUpdateFile(updateFiles);
            _isDownloading = false;

            // 升级下载中止则直接返回
            if (_isStopDownload)
            {
                // After a stop, nothing in the install folder has been touched yet.
                return;
            }

            // 移动下载文件
            UpdateInfo = Resources.Move_Update_File;

            // Runs before any copy so that Rollback has the previous versions; only files that
            // already exist are backed up. An exception here propagates before any file is copied.
            Back(updateFiles);

            try
            {
                MoveUpdateFile();
            }
            catch (Exception copyFileException)
            {
                TraceHelper.Error(copyFileException);

                // Rollback copies the backups over the install folder, then the exception is
                // rethrown so the callback raises UpdateFailed. The finally block removes the
                // backup folder on both paths.
                Rollback();

                // 抛出异常，升级失败
                throw copyFileException;
            }
            finally
            {
                DeleteBack();
            }
        }

        /// <summary>
        /// 删除备份
        /// </summary>
        private void DeleteBack()
        {
            // Recursive delete, called before each backup and after every copy attempt.
            if (Directory.Exists(s_backDirectory))
            {
                Directory.Delete(s_backDirectory, true);
            }
        }

        /// <summary>
        /// 回滚
        /// </summary>
        private void Rollback()
        {
            // Nothing is restored when no backup folder exists.
            if (Directory.Exists(s_backDirectory))
            {
                foreach (string sourceFileName in Directory.GetFiles(s_backDirectory))
                {
                    // Backed-up top-level files and folders go back to the same relative place
                    // under the install directory, overwriting what MoveUpdateFile wrote.
                    string destFileName = Path.Combine(s_appInstallDirectory, Path.GetFileName(sourceFileName));
                    File.Copy(sourceFileName, destFileName, true);
                }

                foreach (string sourceDirectoryName in Directory.GetDirectories(s_backDirectory))
                {
                    CopyDirectory(
                                    sourceDirectoryName,
                                    Path.Combine(s_appInstallDirectory, Path.GetFileName(sourceDirectoryName)));
                }
            }
        }

        /// <summary>
        /// 备份文件
        /// </summary>
        /// <param name="fileIdentities">要备份文件的文件标识集合</param>
        private void Back(List<FileIdentity> fileIdentities)
        {
            // Starts from an empty back folder so stale backups from an earlier run are not
            // restored.
            DeleteBack();

            // 备份
            Directory.CreateDirectory(s_backDirectory);
            foreach (FileIdentity fileIdentity in fileIdentities)
            {
                string sourceFileName = Path.Combine(s_appInstallDirectory, fileIdentity.Name);
                string destFileName = Path.Combine(s_backDirectory, fileIdentity.Name);
                // Names may include subfolders such as lib\a.dll, so the matching folder under
                // back is created first. A name listed twice makes the second File.Copy throw
                // IOException, because overwrite is off.
                if (File.Exists(sourceFileName))
                {
                    string destDirectory = Path.GetDirectoryName(destFileName);
                    if (!Directory.Exists(destDirectory))
                    {
                        Directory.CreateDirectory(destDirectory);
                    }

                    File.Copy(sourceFileName, destFileName);
                }
            }
        }

        /// <summary>
        /// 处理清单文件回调函数
        /// </summary>
        /// <param name="ar">异步对象</param>
        private void HandleManifestFileCallback(IAsyncResult ar)
        {
            // Flags are reset first, so the ApplicationExit inside UpdateCompleted does not
            // prompt.
            _isUpdating = false;
            _isDownloading = false;

            // 判断是否需要升级
            Action handleManifestAction = ar.AsyncState as Action;
            if (handleManifestAction != null)
            {
                // 升级
                try
                {
                    handleManifestAction.EndInvoke(ar);

                    // 如果在清单文件下载中被停止也返回
                    if (_isStopDownload)
                    {
                        // A stopped download skips the restart; ApplicationExitPrepare has already
                        // queued shutdown.
                        return;
                    }

                    // UpdateCompleted restarts the main app and queues shutdown; the packages
                    // folder is then deleted on this pool thread.
                    UpdateCompleted();
                    ClearUpdateDirectory();
                }
                catch (Exception ex)
                {
                    OnUpdateFailed();
                    TraceHelper.Warning(ex);
                }
            }
        }

        /// <summary>
        /// 清空升级文件夹
        /// </summary>
        /// <returns>是否清空成功</returns>
        private bool ClearUpdateDirectory()
        {
            // 清理环境
            if (Directory.Exists(s_updatePackagesDirectory))
            {
                try
                {
                    // Recursive delete; any failure is logged and reported as false instead of
                    // thrown.
                    Directory.Delete(s_updatePackagesDirectory, true);
                    return true;
                }
                catch (Exception ex)
                {
                    TraceHelper.Error(ex);
                    return false;
                }
            }

            // A missing folder already counts as cleared.
            return true;
        }

        /// <summary>
        /// 移动升级文件
        /// </summary>
        private void MoveUpdateFile()
        {
            // Copies the temp folder's tree over the install folder with overwrite; install files
            // not present in temp are left as they are. When nothing was downloaded the temp
            // folder does not exist and nothing is copied.
            if (Directory.Exists(s_downloadFileTempDirectory))
            {
                DirectoryInfo downloadFileDirectoryInfo = new DirectoryInfo(s_downloadFileTempDirectory);
                foreach (FileInfo downloadFileInfo in downloadFileDirectoryInfo.GetFiles())
                {
                    downloadFileInfo.CopyTo(Path.Combine(s_appInstallDirectory, downloadFileInfo.Name), true);
                }

                foreach (DirectoryInfo downloadDirectoryInfo in downloadFileDirectoryInfo.GetDirectories())
                {
                    CopyDirectory(
                                    downloadDirectoryInfo.FullName,
                                    Path.Combine(s_appInstallDirectory, downloadDirectoryInfo.Name));
                }
            }
        }

        /// <summary>
        /// 拷贝文件夹
        /// </summary>
        /// <param name="sourceDirectoryName">原目录</param>
        /// <param name="destDirectoryName">目标目录</param>
        private void CopyDirectory(string sourceDirectoryName, string destDirectoryName)
        {
            // Get information about the source directory
            DirectoryInfo sourceDirectoryInfo = new DirectoryInfo(sourceDirectoryName);

            // Check if the source directory exists
            if (!sourceDirectoryInfo.Exists)
            {
                // Thrown when the source is missing; the callers shown pass folders they have just
                // enumerated.
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: " + sourceDirectoryName);
            }

            // Create the destination directory if needed
            if (!Directory.Exists(destDirectoryName))
            {
                Directory.CreateDirectory(destDirectoryName);
            }

            // Get the files in the source directory and copy to the destination directory
            foreach (FileInfo fileInfo in sourceDirectoryInfo.GetFiles())
            {
                // Files overwrite existing ones and subfolders recurse with the same rules, so the
                // whole tree is merged into the destination.
                fileInfo.CopyTo(Path.Combine(destDirectoryName, fileInfo.Name), true);
            }

            // Recursively copy subdirectories
            foreach (DirectoryInfo directoryInfo in sourceDirectoryInfo.GetDirectories())
            {
                CopyDirectory(directoryInfo.FullName, Path.Combine(destDirectoryName, directoryInfo.Name));
            }
        }

        /// <summary>
        /// 下载升级文件
        /// </summary>
        /// <param name="fileIdentities">需更新文件的文件标识集合</param>
        private void DownloadUpdateFile(List<FileIdentity> fileIdentities)
        {
            // An empty list means every file is current. The temp folder was already removed along
            // with the packages folder before the manifest download, so MoveUpdateFile copies
            // nothing.
            if (fileIdentities.Count == 0)
            {
                return;
            }

            // 清空文件夹
            if (Directory.Exists(s_downloadFileTempDirectory))
            {
                // Removes leftovers so MoveUpdateFile copies only files from this run.
                Directory.Delete(s_downloadFileTempDirectory, true);
            }

            // These switch ShowDownloadProgress to overall progress across all files.
            _isDownloadUpdateFile = true;
            _updateFileCount = fileIdentities.Count;

            // The URL prefix is RemoteFileUrl up to its last '/'; for example a/b/update.manifest
            // gives a/b. Each manifest name is joined to it with HttpHelper.Combine.
            UpdateInfo = Resources.Download_Update_File;

            // 计算远程文件地址前缀
            string remoteFileUrlPrefix = RemoteFileUrl.Substring(0, RemoteFileUrl.LastIndexOf('/'));
            try
            {
                // 依次下载文件
                foreach (FileIdentity fileIdentity in fileIdentities)
                {
                    // Checked once per file, so a stop requested during one file lets the loop end
                    // before the next.
                    if (_isStopDownload)
                    {
                        break;
                    }

                    // 构造远程文件地址
                    string remoteFileUrl = HttpHelper.Combine(remoteFileUrlPrefix, fileIdentity.Name);

                    // 构造本地文件地址
                    string localFilePath = Path.Combine(s_downloadFileTempDirectory, fileIdentity.Name);

                    // Download receives only the folder part of localFilePath, yet the MD5 is read
                    // from localFilePath itself, so the file must be saved there under its own
                    // name.
                    int count = 1;
                    long fileSize;
                    string downloadFileMd5;

                    do
                    {
                        // 下载文件
                        fileSize = HttpHelper.Download(
                                                        remoteFileUrl,
                                                        Path.GetDirectoryName(localFilePath),
                                                        new DownloadProgressHandler(ShowDownloadProgress));

                        // 计算文件签名
                        downloadFileMd5 = CryptographyHelper.MD532FromFile(localFilePath);
                    }
                    // Retry trace: count is 1 after the first try; 1<3 retries (count 2); 2<3
                    // retries (count 3); 3<3 stops. That gives at most RedownloadCount (3)
                    // downloads while the size or MD5 differs.
                    while (count++ < RedownloadCount
                            && (fileSize != fileIdentity.Size || downloadFileMd5 != fileIdentity.MD5));
                    // If the file still mismatches after the last try, InvalidDataException aborts
                    // the whole update. The MD5 strings are compared ordinally, so letter case
                    // must match.
                    if (fileSize != fileIdentity.Size || downloadFileMd5 != fileIdentity.MD5)
                    {
                        throw new InvalidDataException();
                    }

                    // Counts only verified files; ShowDownloadProgress uses it as the number of
                    // completed files.
                    _downloadingUpdateFileCount++;
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Error(ex);
                // Logged, then rethrown to HandleManifestFile, which has not yet touched the
                // install folder.
                throw ex;
            }
        }

        /// <summary>
        /// 获取需更新文件
        /// </summary>
        /// <param name="fileIdentities">文件标识集合</param>
        /// <returns>要更新的文件集合</returns>
        private List<FileIdentity> GetUpdateFiles(List<FileIdentity> fileIdentities)
        {
            // Decides per entry, in manifest order, whether to download. The returned list keeps
            // that order and drives download, backup and progress.
            List<FileIdentity> updateFiles = new List<FileIdentity>();

            foreach (FileIdentity fileIdentity in fileIdentities)
            {
                try
                {
                    // Blank names, which AnalyzeManifestFile lets through, are skipped entirely.
                    if (string.IsNullOrWhiteSpace(fileIdentity.Name))
                    {
                        continue;
                    }

                    // Dependency entries are always downloaded, without checking the installed
                    // copy.
                    if (fileIdentity.Dependency)
                    {
                        updateFiles.Add(fileIdentity);
                        continue;
                    }

                    // 文件不存在则需更新
                    string updateFilePath = Path.Combine(s_appInstallDirectory, fileIdentity.Name);
                    if (!File.Exists(updateFilePath))
                    {
                        updateFiles.Add(fileIdentity);
                        continue;
                    }

                    // 文件存在则通过文件签名判断
                    string updateFileMd5 = CryptographyHelper.MD532FromFile(updateFilePath);
                    // Ordinal, case-sensitive comparison: the manifest's MD5 text must match
                    // MD532FromFile's output exactly, letter case included, or the file counts as
                    // changed.
                    if (updateFileMd5 != fileIdentity.MD5)
                    {
                        updateFiles.Add(fileIdentity);
                    }
                }
                catch (Exception ex)
                {
                    TraceHelper.Error(ex);
                    // Any hashing or IO error stops the scan and fails the update.
                    throw ex;
                }
            }

            return updateFiles;
        }

        /// <summary>
        /// 分析清单文件
        /// </summary>
        /// <returns>文件标识集合</returns>
        private List<FileIdentity> AnalyzeManifestFile()
        {
            List<FileIdentity> fileIdentities = new List<FileIdentity>();

            // 查找清单文件
            string manifestFilePath = Directory.GetFiles(s_updatePackagesDirectory)[0];

            // 校验清单文件
            if (!Path.HasExtension(manifestFilePath) || Path.GetExtension(manifestFilePath) != ManifestFileExtension)
            {
                // Only the first file in the packages folder is read. A non-.manifest file yields
                // an empty list, which HandleManifestFile treats as nothing to update.
                return fileIdentities;
            }

            // 加载并解析清单文件
            System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
            // A null XmlResolver stops XmlDocument from fetching external DTDs or entities
            // referenced by the manifest.
            xmlDocument.XmlResolver = null;
            // Malformed XML throws here, and the exception reaches UpdatePrepareCallback as a
            // failure.
            xmlDocument.Load(manifestFilePath);

            // Expected shape: a root update element with site, description and files children. A
            // missing element or required attribute gives a NullReferenceException, which fails
            // the update.
            System.Xml.XmlNode updateNode = xmlDocument.SelectSingleNode("update");
            OfficialSite = updateNode["site"].InnerText;
            UpdateDescription = updateNode["description"].InnerText;
            System.Xml.XmlElement filesNode = updateNode["files"];
            if (filesNode.HasChildNodes)
            {
                foreach (System.Xml.XmlNode fileNode in filesNode.ChildNodes)
                {
                    // Non-element children such as comments or whitespace are ignored, and each
                    // element becomes one entry whatever its tag name.
                    if (fileNode.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        FileIdentity fileIdentity = new FileIdentity();
                        // The entry is added before validation; a bad name makes the whole method
                        // throw, so no partial list is used.
                        fileIdentities.Add(fileIdentity);

                        fileIdentity.Name = fileNode.Attributes["name"].Value;
                        // A non-blank name must resolve inside the install, temp and back folders.
                        // Rooted paths, or names climbing out with .., throw InvalidDataException.
                        // Blank names skip this check and are ignored later.
                        if (!string.IsNullOrWhiteSpace(fileIdentity.Name)
                            && (!IsPathInsideDirectory(s_appInstallDirectory, fileIdentity.Name)
                                || !IsPathInsideDirectory(s_downloadFileTempDirectory, fileIdentity.Name)
                                || !IsPathInsideDirectory(s_backDirectory, fileIdentity.Name)))
                        {
                            throw new InvalidDataException(fileIdentity.Name);
                        }

                        fileIdentity.Version = fileNode.Attributes["version"].Value;
                        string updateTimeStr = fileNode.Attributes["updateTime"].Value;
                        DateTime updateTimeValue;
                        // updateTime must match yyyy-MM-dd HH:mm:ss exactly; blank or other
                        // formats become DateTime.MinValue. Version and UpdateTime are stored but
                        // not read anywhere in this class.
                        fileIdentity.UpdateTime = string.IsNullOrWhiteSpace(updateTimeStr)
                                                    || !DateTime.TryParseExact(
                                                                        updateTimeStr,
                                                                        "yyyy-MM-dd HH:mm:ss",
                                                                        CultureInfo.CurrentCulture,
                                                                        DateTimeStyles.None,
                                                                        out updateTimeValue)
                                                    ? DateTime.MinValue
                                                    : updateTimeValue;
                        string fileSizeStr = fileNode.Attributes["size"].Value;
                        long fileSizeValue;
                        // An unparsable size becomes long.MinValue, so DownloadUpdateFile's size
                        // check fails for that file unless the download reports that same value.
                        fileIdentity.Size = long.TryParse(fileSizeStr, out fileSizeValue)
                                                ? fileSizeValue
                                                : long.MinValue;
                        // dependency is optional; a missing or unparsable value leaves false, and
                        // bool.TryParse ignores letter case.
                        System.Xml.XmlAttribute dependencyAttribute = fileNode.Attributes["dependency"];
                        if (dependencyAttribute != null)
                        {
                            string dependencyStr = dependencyAttribute.Value;
                            bool dependencyValue;
                            if (bool.TryParse(dependencyStr, out dependencyValue))
                            {
                                fileIdentity.Dependency = dependencyValue;
                            }
                        }

                        // md5 is required too; its text is compared as-is with computed hashes.
                        fileIdentity.MD5 = fileNode.Attributes["md5"].Value;
                    }
                }
            }

            return fileIdentities;
        }

        /// <summary>
        /// 判断相对路径是否位于指定目录之内
        /// </summary>
        /// <param name="baseDirectory">基础目录</param>
        /// <param name="relativePath">相对路径</param>
        /// <returns>是否位于目录之内</returns>
        private static bool IsPathInsideDirectory(string baseDirectory, string relativePath)
        {
            // Rooted names are rejected outright, so Path.Combine cannot discard the base
            // directory.
            if (Path.IsPathRooted(relativePath))
            {
                return false;
            }

            // Appending the separator stops sibling prefixes from matching. Base C:\A becomes
            // C:\A\, so C:\AB\x.dll fails while C:\A\x.dll passes; ..\x.dll resolves to C:\x.dll
            // and fails.
            string baseFullPath = Path.GetFullPath(baseDirectory).TrimEnd(Path.DirectorySeparatorChar)
                                    + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseDirectory, relativePath));
            // OrdinalIgnoreCase lets paths that differ only in letter case still match.
            return fullPath.StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 显示文件下载进度
        /// </summary>
        /// <param name="e"> 下载事件参数 </param>
        private void ShowDownloadProgress(DownloadProgressEventArgs e)
        {
            // Outside the file-by-file phase, that is during the setup or manifest download, the
            // helper's own percentage is shown directly.
            float percentProgress = e.PercentComplete;

            if (_isDownloadUpdateFile)
            {
                // Overall progress is the finished files' share plus the current file's share.
                // Example: 4 files, 1 done, current file at 49.2% rounds up to 50, giving 25 +
                // 0.25×50 = 37.5.
                percentProgress = (float)_downloadingUpdateFileCount / _updateFileCount * 100
                                    + 1.0F / _updateFileCount * (int)Math.Ceiling(e.PercentComplete);
            }

            // 37.5 rounds to 38, because Math.Round rounds halves to even, and the string shows
            // 37.50%.
            UpdatePercent = (int)Math.Round(percentProgress, 0);
            UpdatePercentString = string.Format("{0:##0.00}%", Math.Round(percentProgress, 2));
        }

        /// <summary>
        /// 完成升级
        /// </summary>
        private void UpdateCompleted()
        {
            // 重启应用程序
            if (!_isSetup)
            {
                // The main program's file name comes from application settings. A missing file or
                // a start error only skips the restart; the app still exits.
                string mainAppPath = Path.Combine(s_appInstallDirectory, Settings.Default.MainAppName);
                if (File.Exists(mainAppPath))
                {
                    try
                    {
                        ProcessHelper.StartProcess(mainAppPath, Path.GetDirectoryName(mainAppPath), null, false);
                    }
                    catch (Exception ex)
                    {
                        TraceHelper.Warning(ex);
                    }
                }
            }

            // Reached for both setup and manifest updates; the callbacks have already cleared the
            // flags, so no prompt appears.
            ApplicationExit.Execute(null);
        }

        /// <summary>
        /// 文件标识
        /// </summary>
        private class FileIdentity
        {
            /// <summary>
            /// Gets or sets 文件名
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Gets or sets 文件版本
            /// </summary>
            public string Version { get; set; }

            /// <summary>
            /// Gets or sets 文件更新时间
            /// </summary>
            public DateTime UpdateTime { get; set; }

            /// <summary>
            /// Gets or sets 文件大小
            /// </summary>
            public long Size { get; set; }

            /// <summary>
            /// Gets or sets 是否为依赖
            /// </summary>
            public bool Dependency { get; set; }

            /// <summary>
            /// Gets or sets 文件MD5签名
            /// </summary>
            public string MD5 { get; set; }
        }
    }
}
