// 替身：代替 MahApps.Metro 控件库（此处取不到该包）。MetroWindow 只是普通的 Window，
// 没有 Metro 样式；真正的客户端引用 MahApps.Metro 包即可替换本项目。
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]

namespace MahApps.Metro.Controls
{
    /// <summary>
    /// Metro 风格窗口的替身：普通窗口
    /// </summary>
    public class MetroWindow : Window
    {
    }
}
