/*
 * Options window that switches a detail panel between message settings and subscription settings
 * when the matching menu item is pressed. Each press builds a new view, but both views bind to
 * shared view-model instances, so settings are kept across switches.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PellaNo.MenuConfig.ViewModel;
using MahApps.Metro.Controls;

namespace PellaNo.MenuConfig.View
{
    /// <summary>
    /// OptionConfigView.xaml 的交互逻辑
    /// </summary>
    public partial class OptionConfigView : MetroWindow
    {
        public OptionConfigView()
        {
            InitializeComponent();
            this.DataContext = new OptionConfigViewModel();
        }

        private void msgConfig_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            MessageConfigView msgConfigView = new MessageConfigView();
            // Clearing the panel first keeps exactly one settings view in it.
            detailPanel.Children.Clear();
            detailPanel.Children.Add(msgConfigView);
        }

        private void subscribeConfig_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            SubscribeConfigView subscribeConfigView = new SubscribeConfigView();
            detailPanel.Children.Clear();
            detailPanel.Children.Add(subscribeConfigView);
        }
    }
}
