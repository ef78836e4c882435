using System;
using System.IO;
using System.Net;

namespace CymeVia.Update.Helpers
{
    /// <summary>
    /// 下载进度处理函数
    /// </summary>
    /// <param name="e">下载进度事件参数</param>
    public delegate void DownloadProgressHandler(DownloadProgressEventArgs e);

    /// <summary>
    /// 下载进度事件参数
    /// </summary>
    public class DownloadProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets 完成百分比（0 到 100）
        /// </summary>
        public float PercentComplete { get; set; }
    }

    /// <summary>
    /// HTTP 帮助类
    /// </summary>
    public static class HttpHelper
    {
        /// <summary>
        /// Gets or sets a value indicating whether 停止下载
        /// </summary>
        public static bool StopDownload { get; set; }

        /// <summary>
        /// 下载文件到指定目录，文件名取地址的最后一段
        /// </summary>
        /// <param name="url">文件地址</param>
        /// <param name="directory">保存目录</param>
        /// <param name="handler">下载进度处理函数</param>
        /// <returns>写入的字节数</returns>
        public static long Download(string url, string directory, DownloadProgressHandler handler)
        {
            Uri uri = new Uri(url);
            string filePath = Path.Combine(directory, Path.GetFileName(Uri.UnescapeDataString(uri.AbsolutePath)));
            Directory.CreateDirectory(directory);

            long written = 0;
            WebRequest request = WebRequest.Create(uri);
            using (WebResponse response = request.GetResponse())
            using (Stream input = response.GetResponseStream())
            using (FileStream output = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                long length = response.ContentLength;
                byte[] buffer = new byte[8192];
                int read;
                while (!StopDownload && (read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    output.Write(buffer, 0, read);
                    written += read;
                    if (handler != null && length > 0)
                    {
                        handler(new DownloadProgressEventArgs { PercentComplete = (float)written * 100 / length });
                    }
                }
            }

            return written;
        }

        /// <summary>
        /// 以单个 / 连接地址前缀与相对文件名
        /// </summary>
        /// <param name="prefix">地址前缀</param>
        /// <param name="name">相对文件名（可含 \ 或 /）</param>
        /// <returns>完整地址</returns>
        public static string Combine(string prefix, string name)
        {
            return prefix.TrimEnd('/') + "/" + name.Replace('\\', '/').TrimStart('/');
        }
    }
}
