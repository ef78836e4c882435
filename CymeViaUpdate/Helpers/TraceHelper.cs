using System;
using System.Diagnostics;

namespace CymeVia.Update.Helpers
{
    /// <summary>
    /// 跟踪帮助类
    /// </summary>
    public static class TraceHelper
    {
        /// <summary>
        /// 写入错误
        /// </summary>
        /// <param name="ex">异常</param>
        public static void Error(Exception ex)
        {
            Trace.TraceError(ex.ToString());
        }

        /// <summary>
        /// 写入警告
        /// </summary>
        /// <param name="ex">异常</param>
        public static void Warning(Exception ex)
        {
            Trace.TraceWarning(ex.ToString());
        }
    }
}
