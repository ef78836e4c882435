namespace CymeVia.Update.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// 强类型资源类，用于查找本地化字符串
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        /// <summary>
        /// Gets 此类使用的缓存 ResourceManager 实例
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("CymeVia.Update.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        /// <summary>
        /// Gets or sets 资源查找所用的区域性
        /// </summary>
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Gets 类似于 "正在升级，确定要停止升级并退出吗？" 的字符串
        /// </summary>
        internal static string Closing_Warning_When_Update
        {
            get { return ResourceManager.GetString("Closing_Warning_When_Update", resourceCulture); }
        }

        /// <summary>
        /// Gets 类似于 "升级完成" 的字符串
        /// </summary>
        internal static string Complete_Update
        {
            get { return ResourceManager.GetString("Complete_Update", resourceCulture); }
        }

        /// <summary>
        /// Gets 类似于 "升级失败，请到官方网站下载安装最新版本。" 的字符串
        /// </summary>
        internal static string Complete_Update_But_Error
        {
            get { return ResourceManager.GetString("Complete_Update_But_Error", resourceCulture); }
        }

        /// <summary>
        /// Gets 类似于 "正在下载升级清单文件..." 的字符串
        /// </summary>
        internal static string Download_Manifest_File
        {
            get { return ResourceManager.GetString("Download_Manifest_File", resourceCulture); }
        }

        /// <summary>
        /// Gets 类似于 "正在下载安装文件..." 的字符串
        /// </summary>
        internal static string Download_Setup_File
        {
            get { return ResourceManager.GetString("Download_Setup_File", resourceCulture); }
        }

        /// <summary>
        /// Gets 类似于 "正在下载升级文件..." 的字符串
        /// </summary>
        internal static string Download_Update_File
        {
            get { return ResourceManager.GetString("Download_Update_File", resourceCulture); }
        }

        /// <summary>
        /// Gets 类似于 "CymeVia 升级" 的字符串
        /// </summary>
        internal static string Message_Window_Caption
        {
            get { return ResourceManager.GetString("Message_Window_Caption", resourceCulture); }
        }

        /// <summary>
        /// Gets 类似于 "正在更新文件..." 的字符串
        /// </summary>
        internal static string Move_Update_File
        {
            get { return ResourceManager.GetString("Move_Update_File", resourceCulture); }
        }

        /// <summary>
        /// Gets 类似于 "正在启动安装程序..." 的字符串
        /// </summary>
        internal static string Start_Update_Setup
        {
            get { return ResourceManager.GetString("Start_Update_Setup", resourceCulture); }
        }
    }
}
