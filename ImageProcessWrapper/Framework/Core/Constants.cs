/*
 * Holds fixed paths grouped by nested class; the exam-results folder is computed once on first
 * use, as CymeVia/ExamResults under the user's roaming application-data folder.
 */
using System;
using System.IO;

namespace CymeVia.Framework.Core
{
    /// <summary>
    /// 常量
    /// </summary>
    public static class Constants
    {
        public static class Paths
        {
            public static class Local
            {
                /// <summary>
                /// 本机保存考试结果的目录
                /// </summary>
                public static readonly string ExamResultsDirectory = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CymeVia", "ExamResults");
            }
        }
    }
}
