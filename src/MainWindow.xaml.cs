using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Xml;

namespace App.Login{

	/// <summary>
	/// MainWindow.xaml 的交互逻辑
	/// </summary>
    public partial class MainWindow : Window {
        public MainWindow() {
            InitializeComponent();
            var binding = new Binding();
            binding.Source = TreeViewHelper.GetDataProvider();
            binding.XPath = "/*/*";
            tree.SetBinding(ItemsControl.ItemsSourceProperty, binding);
        }

        private void tree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (tree.SelectedItem is XmlElement xe) tree.Resources[AppPaths.SelectElement] = xe.GetAttribute(AppPaths.NameAttribute);
        }

        private void btnOpen_Click(object sender, RoutedEventArgs e)
        {
            if (!(tree.SelectedItem is XmlElement xe)) return;
            var item = new EditableItem(xe);
            ItemsTabControl.Items.Add(item);
            ItemsTabControl.SelectedItem = item;
        }

        private void btnInsert_Click(object sender, RoutedEventArgs e)
        {
            if (!(tree.SelectedItem is XmlElement xe)) return;
            new Window { Title = xe.GetAttribute(AppPaths.NameAttribute), Content = new TreeViewPanel(tree), SizeToContent = SizeToContent.WidthAndHeight, Owner = this }.Show();
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            if (!(tree.SelectedItem is XmlElement xe)) return;
            new ConfirmDialog(xe) { Owner = this }.ShowDialog();
        }

        private void btnExport_Click(object sender, RoutedEventArgs e)
        {
            if (!(tree.SelectedItem is XmlElement xe)) return;
            new ExportDialog(xe) { Owner = this }.ShowDialog();
        }
    }
}
