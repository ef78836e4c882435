using System.Windows;

namespace CymeVia.Update
{
    /// <summary>
    /// 文件被占用（Chrome 运行中）提示窗口
    /// </summary>
    public partial class FileUsedWarningWindow
    {
        /// <summary>
        /// 初始化 <see cref="FileUsedWarningWindow"/> 类的一个新实例
        /// </summary>
        public FileUsedWarningWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 处理关闭并继续按钮单击事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件数据</param>
        private void btnContinue_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        /// <summary>
        /// 处理取消按钮单击事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件数据</param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
