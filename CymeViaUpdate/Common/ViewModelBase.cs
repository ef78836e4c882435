/*
 * Base for view models that raise PropertyChanged after checking each name. A blank name throws
 * ArgumentNullException, and a name with no matching public property on the runtime type throws
 * ArgumentException.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace CymeVia.Update.Common
{
    /// <summary>
    /// View Model 基类
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// 属性修改事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 引发属性修改事件
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            if (string.IsNullOrWhiteSpace(propertyName))
            {
                throw new ArgumentNullException();
            }

            // GetProperty finds public properties even when their setter is private, so
            // UpdateViewModel's private-set properties pass; a misspelled name string fails here.
            if (GetType().GetProperty(propertyName) == null)
            {
                throw new ArgumentException();
            }

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
