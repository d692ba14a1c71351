using System.Windows;

namespace PellaNo.Base
{
    /// <summary>
    /// 客户端统一的消息框
    /// </summary>
    public static class MessageBoxExt
    {
        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="message">提示内容</param>
        public static void Show(string message)
        {
            // Modal: blocks the caller until the user closes the box.
            MessageBox.Show(message);
        }
    }
}
