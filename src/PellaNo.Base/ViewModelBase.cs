/*
 * Base class for view models. A subclass calls RaisePropertyChanged with a property's name after
 * changing it, so WPF bindings read that property again.
 */
using System.ComponentModel;

namespace PellaNo.Base
{
    /// <summary>
    /// 视图模型基类，通知界面属性已改变
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 通知属性已改变
        /// </summary>
        /// <param name="propertyName">属性名</param>
        public void RaisePropertyChanged(string propertyName)
        {
            // With no subscribers the event is null and the call does nothing.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
