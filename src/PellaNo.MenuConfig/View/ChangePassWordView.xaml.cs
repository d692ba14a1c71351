/*
 * Dialog window for changing the logged-in user's password. It checks the two new-password boxes
 * locally, then sends the old and new passwords through an asynchronous trade call and turns the
 * returned result code into a message. The window is its own DataContext, so XAML bindings such as
 * LoginId resolve against its properties.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using shengli.csharp;
using PellaNo.Base;
using SlEesTrade;
using ZalroLor;
using MahApps.Metro.Controls;

namespace PellaNo.MenuConfig.View
{
    /// <summary>
    /// ChangePassWordView.xaml 的交互逻辑
    /// </summary>
    public partial class ChangePassWordView : MetroWindow
    {
        public ChangePassWordView()
        {
            InitializeComponent();
            this.DataContext = this;
        }

        /// <summary>
        /// 当前登录ID
        /// </summary>
        public string LoginId
        {
            get
            {
                // The ID is read from the shared context on every access and is not cached.
                return PellaNoContext.GetContext().logonID;
            }
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ChangePassWord_Click(object sender, RoutedEventArgs e)
        {
            // The match check runs before the length check, so two different 20-character entries
            // get the mismatch message and both boxes are cleared.
            if (!newPassWord1.Password.Equals(newPassWord2.Password))
            {
                MessageBoxExt.Show("确认密码和新密码不一致，请重新输入!");
                newPassWord1.Password = "";
                newPassWord2.Password = "";
                return;
            }
            // Password.Length counts UTF-16 characters, so 16 passes and 17 is rejected; in this
            // case both boxes keep their contents.
            if (newPassWord1.Password.Length > 16)
            {
                MessageBoxExt.Show("密码最长16位!");
                return;
            }

            CShengliStockRespChangePwdField? ChangPwdRet = await MQuoteManager.slEesTrade.ChangePasswordAsync(oldPassWord.Password, newPassWord1.Password);
            // A null reply is shown as a general failure, separate from the coded results below.
            if (ChangPwdRet == null)
            {
                MessageBoxExt.Show("修改密码失败!");
                return;
            }
            // Only result 0 closes the window; every other code leaves it open so the user can try
            // again.
            switch (ChangPwdRet.Value.Result)
            {
                case 0:
                    {
                        MessageBoxExt.Show("修改密码成功!");
                        Close();
                        break;
                    }
                case 1:
                    {
                        MessageBoxExt.Show("原密码错误!");
                        break;
                    }
                case 2:
                    {
                        MessageBoxExt.Show("新密码无效!");
                        break;
                    }
                case 3:
                    {
                        MessageBoxExt.Show("获取用户信息失败!");
                        break;
                    }
                case 99:
                    {
                        MessageBoxExt.Show("服务器更新密码失败!");
                        break;
                    }
                default:
                    {
                        MessageBoxExt.Show("修改失败!未知原因!");
                        break;
                    }
            }
        }
    }
}
