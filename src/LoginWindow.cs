using MaterialDesignThemes.Wpf;
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace App.Login
{
    /// <summary>
    /// 登录窗口
    /// </summary>
    public sealed partial class LoginWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        internal DialogHost MainDialog;
        /// <summary>
        /// 账号输入框
        /// </summary>
        internal System.Windows.Controls.TextBox UserNameBox;
        /// <summary>
        /// 密码输入框
        /// </summary>
        internal System.Windows.Controls.PasswordBox PasswordInput;
        internal Snackbar NotificationBar;
        private bool contentLoaded;

        /// <summary>
        /// 构造
        /// </summary>
        public LoginWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 登录按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLoginClick(object sender, System.Windows.RoutedEventArgs e)
        {
            LoginContext context = new LoginContext();
            context.Owner = this;
            context.UserName = this.UserNameBox.Text;
            context.Password = this.PasswordInput.Password;
            Catalog.RunInBackground(this, new ThreadStart(context.SignIn));
        }

        /// <summary>
        /// 取消按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCancelClick(object sender, System.Windows.RoutedEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 回车登录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPasswordKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                OnLoginClick(null, null);
            }
        }

        private void OnSupportClick(object sender, System.Windows.RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(StringTable.jw(-997783500));
        }

        private void OnHelpClick(object sender, System.Windows.RoutedEventArgs e)
        {
            System.Diagnostics.Process.Start(StringTable.jw(-997783543));
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this.contentLoaded)
            {
                return;
            }
            this.contentLoaded = true;
            System.Uri resourceLocator = new System.Uri(StringTable.jw(-997783358), System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocator);
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.MainDialog = (MaterialDesignThemes.Wpf.DialogHost)target;
                    return;
                case 2:
                    this.UserNameBox = (System.Windows.Controls.TextBox)target;
                    return;
                case 3:
                    this.PasswordInput = (System.Windows.Controls.PasswordBox)target;
                    this.PasswordInput.KeyDown += new System.Windows.Input.KeyEventHandler(this.OnPasswordKeyDown);
                    return;
                case 4:
                    ((System.Windows.Controls.Button)target).Click += new System.Windows.RoutedEventHandler(this.OnLoginClick);
                    return;
                case 5:
                    ((System.Windows.Controls.Button)target).Click += new System.Windows.RoutedEventHandler(this.OnCancelClick);
                    return;
                case 6:
                    ((System.Windows.Controls.Button)target).Click += new System.Windows.RoutedEventHandler(this.OnHelpClick);
                    return;
                case 7:
                    ((System.Windows.Controls.Button)target).Click += new System.Windows.RoutedEventHandler(this.OnSupportClick);
                    return;
                case 8:
                    this.NotificationBar = (MaterialDesignThemes.Wpf.Snackbar)target;
                    return;
            }
            this.contentLoaded = true;
        }

        private sealed partial class LoginContext
        {
            public string UserName;
            public string Password;
            public LoginWindow Owner;
            public System.Action Callback;

            public LoginContext()
            {
            }
        }

        private sealed class PendingLogin
        {
            public LoginSession Session;
            public LoginContext Context;

            public PendingLogin()
            {
            }
        }
    }
}
