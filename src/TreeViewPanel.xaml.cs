using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Xml;

namespace App.Login{

	/// <summary>
	/// TreeViewPanel.xaml 的交互逻辑
	/// </summary>
    public partial class TreeViewPanel : UserControl , IComponentConnector {
        private TreeView tv;
        public TreeViewPanel(TreeView tv){
            InitializeComponent();
            this.tv = tv;
            var xe = tv.SelectedItem as XmlElement;
            nameBlock.Text = xe.GetAttribute(AppPaths.NameAttribute);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            var binding = new Binding();
            var ds = TreeViewHelper.GetDataProvider();
            binding.Source = ds;
            binding.XPath = string.Format(AppPaths.ChildrenXPath, tv.Resources[AppPaths.SelectElement]);
            this.SetBinding(UserControl.DataContextProperty, binding);
        }

        private void btnInsert_Click(object sender, RoutedEventArgs e)
        {
            var sourceNode = elementBox.SelectedItem as XmlElement;
            TreeViewHelper.InsertNode(tv, sourceNode, indexBox.SelectedIndex);
        }
    }
}
