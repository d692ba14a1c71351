/*
 * Subscription settings control bound to the shared SubscribeConfigViewModel instance, whose flag
 * OptionConfigViewModel writes out on save.
 */
using System.Windows;
using System.Windows.Controls;
using PellaNo.MenuConfig.ViewModel;

namespace PellaNo.MenuConfig.View
{
    /// <summary>
    /// SubscribeConfigView.xaml 的交互逻辑
    /// </summary>
    public partial class SubscribeConfigView : UserControl
    {
        public SubscribeConfigView()
        {
            InitializeComponent();
            this.DataContext = SubscribeConfigViewModel.This;
        }
    }
}
