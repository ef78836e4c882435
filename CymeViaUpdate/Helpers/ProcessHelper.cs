/*
 * Finds, kills and starts processes by name or path through System.Diagnostics.Process. A name is
 * matched as GetProcessesByName expects it, without folder or ".exe" extension. KillProcess waits
 * on each match, so when it returns none of the processes it found is still running.
 */
using System.Diagnostics;

namespace CymeVia.Update.Helpers
{
    /// <summary>
    /// 进程帮助类
    /// </summary>
    public static class ProcessHelper
    {
        /// <summary>
        /// 判断指定名字的进程是否存在
        /// </summary>
        /// <param name="name">进程名字</param>
        /// <returns>是否存在</returns>
        public static bool Exist(string name)
        {
            return Process.GetProcessesByName(name).Length > 0;
        }

        /// <summary>
        /// 结束指定名字的所有进程并等待其退出
        /// </summary>
        /// <param name="name">进程名字</param>
        public static void KillProcess(string name)
        {
            foreach (Process process in Process.GetProcessesByName(name))
            {
                // Kill only starts termination, so the WaitForExit below is what makes the method
                // block until each process is gone.
                process.Kill();
                process.WaitForExit();
            }
        }

        /// <summary>
        /// 启动程序
        /// </summary>
        /// <param name="path">程序路径</param>
        /// <param name="workingDirectory">工作目录</param>
        /// <param name="arguments">参数</param>
        /// <param name="waitForExit">是否等待退出</param>
        public static void StartProcess(string path, string workingDirectory, string arguments, bool waitForExit)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(path, arguments) { WorkingDirectory = workingDirectory };
            using (Process process = Process.Start(startInfo))
            {
                // Process.Start can return null when no new process is started, so the wait is
                // skipped then; the using only disposes the Process handle, and the started
                // program keeps running.
                if (waitForExit && process != null)
                {
                    process.WaitForExit();
                }
            }
        }
    }
}
