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
            var item = this.itemsTree.Resources[AppPaths.ItemTemplateKey] as HierarchicalDataTemplate;
            this.itemsTree.ItemTemplate = item;
            itemsTree.SetBinding(ItemsControl.ItemsSourceProperty, binding);
        }

        private void btnSetPath_Click(object sender, RoutedEventArgs e)
        {
            var fb = new System.Windows.Forms.FolderBrowserDialog();
            var R= fb.ShowDialog();
            if (System.Windows.Forms.DialogResult.Cancel == R) return;
            string folderPath = fb.SelectedPath.Trim();
            if(this.concatenateRadio.IsChecked==true) mergeFile(folderPath);
            else separateFile(folderPath);
            this.Close();
        }

        private void mergeFile(string folderPath) {
            string mergerName = SourceElement.GetAttribute(AppPaths.NameAttribute);
            string str;
            str = string.Empty;
            foreach (XmlElement xe in this.itemsTree.Items)
            {
                string txt_head_when_merger = string.Format(@"{0}{1}",  xe.GetAttribute(AppPaths.NameAttribute),Environment.NewLine);
                str += txt_head_when_merger;
                foreach (XmlElement xe1 in xe.ChildNodes)
                {
                    string txt_fileName = string.Format(@"使用模板 [{0}] 制作的文本：{1}", xe.GetAttribute(AppPaths.NameAttribute),Environment.NewLine);
                    str += txt_fileName;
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
