using System.IO;
using System.Windows.Controls;
using System.Xml;

namespace App.Login
{
    /// <summary>
    /// 一个元素的编辑页，显示其文本文件的内容
    /// </summary>
    public class EditableItem : TabItem
    {
        public TextBox Editor = new TextBox { AcceptsReturn = true };

        public EditableItem(XmlElement xe)
        {
            Header = xe.GetAttribute(AppPaths.NameAttribute);
            string path = Catalog.JustGetPath(xe.GetAttribute(AppPaths.ValueAttribute));
            if (File.Exists(path)) Editor.Text = File.ReadAllText(path);
            Content = Editor;
        }
    }
}
