using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Xml;

namespace App.Login{

	/// <summary>
	/// ExportDialog.xaml 的交互逻辑
	/// </summary>
	public partial class ExportDialog:Window,IComponentConnector {
		public XmlElement SourceElement;

		public ExportDialog(XmlElement _xml) {
			SourceElement = _xml;
			InitializeComponent();
			nameBlock.Text =_xml.GetAttribute(AppPaths.NameAttribute);
		}

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var binding = new Binding();
            var ds = TreeViewHelper.GetDataProvider();
            this.itemsTree.DataContext = ds;
            binding.Source = ds;
            binding.XPath = string.Format(AppPaths.ChildrenXPath, SourceElement.GetAttribute(AppPaths.NameAttribute));
            this.itemsTree.ItemTemplate = this.itemsTree.Resources[AppPaths.ItemTemplateKey] as HierarchicalDataTemplate;
            itemsTree.SetBinding(ItemsControl.ItemsSourceProperty, binding);
        }

        private void btnSetPath_Click(object sender, RoutedEventArgs e)
        {
            var fb = new System.Windows.Forms.FolderBrowserDialog();
            if (fb.ShowDialog() == System.Windows.Forms.DialogResult.Cancel) return;
            string folderPath = fb.SelectedPath.Trim();
            if(this.concatenateRadio.IsChecked==true) mergeFile(folderPath);
            else separateFile(folderPath);
            this.Close();
        }

        private void mergeFile(string folderPath) {
            string mergerName = SourceElement.GetAttribute(AppPaths.NameAttribute);
            string str = string.Empty;
            foreach (XmlElement xe in this.itemsTree.Items)
            {
                str += string.Format(@"{0}{1}",  xe.GetAttribute(AppPaths.NameAttribute),Environment.NewLine);
                foreach (XmlElement xe1 in xe.ChildNodes)
                {
                    str += string.Format(@"使用模板 [{0}] 制作的文本：{1}", xe.GetAttribute(AppPaths.NameAttribute),Environment.NewLine);
                    var FilePath = Catalog.JustGetPath(xe1.GetAttribute(AppPaths.ValueAttribute));
                    if( File.Exists( FilePath )) {
                        var fileText = File.ReadAllText(FilePath);
                        str += fileText+Environment.NewLine;
                    }
                }
            }
            File.WriteAllText(Path.Combine(folderPath,mergerName+csInitCode.txtExText),str);
        }

        private void separateFile(string folderPath)
        {
            string mergerName = SourceElement.GetAttribute(AppPaths.NameAttribute);
            foreach (XmlElement xe in this.itemsTree.Items) {
                var CombinP = Path.Combine(folderPath, mergerName,xe.GetAttribute(AppPaths.NameAttribute));
                Directory.CreateDirectory(CombinP);
                foreach (XmlElement xe1 in xe.ChildNodes)
                {
                    var FilePath= Path.Combine(CombinP, xe1.GetAttribute(AppPaths.NameAttribute));
                    var sourceFilePath = Catalog.JustGetPath(xe1.GetAttribute(AppPaths.ValueAttribute));
                    if (File.Exists(sourceFilePath))
                    {
                        File.WriteAllText(FilePath+csInitCode.txtExText, File.ReadAllText(sourceFilePath));
                    }
                }
            }
        }
	}
}
