using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace App.Login{

	/// <summary>
	/// PrefixEditor.xaml 的交互逻辑
	/// </summary>
    public partial class PrefixEditor : UserControl , IComponentConnector{
        public PrefixEditor() {
            InitializeComponent();
            var list = new List<string>();
            list.Add("TestA");
            list.Add("TestB");
            list.Add("TestC");
            inputBox.Text = string.Join(System.Environment.NewLine, list);
            formatTextBox(inputBox);
        }

        private void btnFormatTab_Click(object sender, RoutedEventArgs e)
        {
            var mainW = Window.GetWindow(this) as MainWindow;
            var item = mainW.ItemsTabControl.SelectedItem as EditableItem;
            if (item != null) formatTextBox(item.Editor);
        }

        private void FormatQuote_Click(object sender, RoutedEventArgs e) {
            DataSaver.SaveDocument(AppPaths.DataFilePath);
            formatTextBox(inputBox);
        }

        private void formatTextBox(TextBox tb) {
            List<string> cols = new List<string>();
            for (var i = 0; i < tb.Text.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries).Length;i++) {
                string str = tb.Text.Split(new string[] { System.Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)[i];
                if(str.Trim().Length>0) 
                    cols.Add(str.Trim());
            }
            if(prefixToggle.IsChecked.Value)
                for (int i = 0; i < cols.Count; i++)
                    cols[i] = $"\"{cols[i]}";
            tb.Text = string.Join(System.Environment.NewLine, cols);
        }        
    }
}
