/*
 * Message settings panel bound to the shared MessageConfigViewModel instance, so its settings stay
 * the same when the panel is recreated.
 */
using System.Windows.Controls;

namespace PellaNo.MenuConfig.View
{
    /// <summary>
    /// MessageConfigView.xaml 的交互逻辑
    /// </summary>
    public partial class MessageConfigView : ContentControl
    {
        public MessageConfigView()
        {
            InitializeComponent();
            this.DataContext= PellaNo.MenuConfig.ViewModel.MessageConfigViewModel.This;
        }
    }
}
