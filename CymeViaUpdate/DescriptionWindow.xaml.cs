using System.Windows;

using CymeVia.Update.ViewModels;

namespace CymeVia.Update
{
    /// <summary>
    /// 升级说明窗口
    /// </summary>
    public partial class DescriptionWindow
    {
        /// <summary>
        /// 升级视图模型
        /// </summary>
        private UpdateViewModel _updateViewModel;

        /// <summary>
        /// 初始化 <see cref="DescriptionWindow"/> 类的一个新实例
        /// </summary>
        /// <param name="updateViewModel">升级视图模型</param>
        public DescriptionWindow(UpdateViewModel updateViewModel)
        {
            InitializeComponent();

            _updateViewModel = updateViewModel;
            DataContext = updateViewModel;
        }

        /// <summary>
        /// 处理立即更新按钮单击事件
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件数据</param>
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            _updateViewModel.QuickUpdate.Execute(null);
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
