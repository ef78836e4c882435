namespace CymeVia.Update.Properties
{
    using System.Configuration;

    /// <summary>
    /// 应用程序设置
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Gets 默认设置实例
        /// </summary>
        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Gets 主程序文件名（位于安装目录，升级后重启）
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("CymeVia.exe")]
        public string MainAppName
        {
            get { return (string)this["MainAppName"]; }
        }
    }
}
