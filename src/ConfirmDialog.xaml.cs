using System.Windows;
using System.Windows.Markup;
using System.Xml;

namespace App.Login{

	/// <summary>
	/// ConfirmDialog.xaml 的交互逻辑
	/// </summary>
    public partial class ConfirmDialog : Window , IComponentConnector {
        public XmlElement TargetElement;
        public ConfirmDialog(XmlElement _xml) {
            InitializeComponent();
            TargetElement = _xml;
            targetNameBlock.Text = _xml.GetAttribute(AppPaths.NameAttribute);
        }

        private void btnConfirm_Click(object sender, RoutedEventArgs e)
        {
            bool bl = false;
            foreach(Window item in Application.Current.Windows) {
                if (item.Title == targetNameBlock.Text) {
                    bl = true;
                    break;
                }
            }
            if (!bl)
            {
                TreeViewHelper.RemoveNode(TargetElement);
                this.Close();
            }
            else {
                MessageBox.Show("名字重了！已不能添加！");
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e) { this.Close(); }
    }
}
