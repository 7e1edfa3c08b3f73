using MaterialDesignThemes.Wpf;
using System;

namespace App.Login
{
    public sealed partial class LoginWindow
    {
        private sealed partial class LoginContext
        {
            /// <summary>
            /// 登录（在后台线程运行），成功则打开主窗口
            /// </summary>
            public void SignIn()
            {
                PendingLogin pending = new PendingLogin();
                pending.Context = this;
                pending.Session = LoginSession.SignIn(UserName, Password);
                Owner.Dispatcher.Invoke(new Action(() =>
                {
                    if (pending.Session == null)
                    {
                        Owner.NotificationBar.Message = new SnackbarMessage { Content = "账号或密码错误" };
                        Owner.NotificationBar.IsActive = true;
                        return;
                    }
                    new MainWindow().Show();
                    Owner.Close();
                }));
            }
        }
    }
}
