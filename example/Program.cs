/*
 * Starts a WPF window whose menu opens the change-password and option-config dialogs. It first
 * fills static state that any code in the process can reach: the logon ID in the PellaNoContext
 * singleton, the trade client in MQuoteManager, and two message entries in
 * MessageConfigViewModel.This.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using PellaNo.Base;
using PellaNo.MenuConfig.Model;
using PellaNo.MenuConfig.View;
using PellaNo.MenuConfig.ViewModel;
using SlEesTrade;
using ZalroLor;

namespace PellaNo.MenuConfig.Example
{
    /// <summary>
    /// 示例：代替 PellaNo 客户端，登录替身账号后从菜单打开两个对话框
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WPF needs its UI thread to be single-threaded apartment; creating the Window or
        /// Application without this attribute throws.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            PellaNoContext.GetContext().logonID = "80001";
            // Uses the same account ID as logonID; in the stub client, "123456" is the password
            // that ChangePasswordAsync checks the old password against.
            MQuoteManager.slEesTrade = new EesTradeClient("80001", "123456");

            MessageConfigViewModel.This.MessageResultList.Add(new MessageModel { Msg = 1, MsgColor = Colors.Red, MsgFontSize = 12, MsgFonts = "宋体" });
            MessageConfigViewModel.This.MessageResultList.Add(new MessageModel { Msg = 2, MsgColor = Colors.Green, MsgFontSize = 14, MsgFonts = "微软雅黑" });

            MenuItem changePassWord = new MenuItem { Header = "修改密码" };
            // Each click builds a new view, and ShowDialog blocks until that dialog closes.
            changePassWord.Click += (sender, e) => new ChangePassWordView().ShowDialog();
            MenuItem optionConfig = new MenuItem { Header = "选项配置" };
            optionConfig.Click += (sender, e) => new OptionConfigView().ShowDialog();

            Menu menu = new Menu { VerticalAlignment = VerticalAlignment.Top };
            menu.Items.Add(changePassWord);
            menu.Items.Add(optionConfig);

            // Run blocks until the window closes, so Main returns only then.
            new Application().Run(new Window { Title = "PellaNo", Width = 400, Height = 300, Content = menu });
        }
    }
}
