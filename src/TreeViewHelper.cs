using System.Windows.Controls;
using System.Windows.Data;
using System.Xml;

namespace App.Login
{
    static class TreeViewHelper
    {
        private static XmlDataProvider provider;

        /// <summary>
        /// Data.xml 的数据源，只加载一次
        /// </summary>
        public static XmlDataProvider GetDataProvider()
        {
            if (provider == null)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(AppPaths.DataFilePath);
                provider = new XmlDataProvider { Document = doc };
            }
            return provider;
        }

        public static void RemoveNode(XmlElement node)
        {
            node.ParentNode.RemoveChild(node);
            DataSaver.SaveDocument(AppPaths.DataFilePath);
        }

        /// <summary>
        /// 把 node 的副本插到 tv 所选元素的第 index 个子元素之前，index 越界则放在最后
        /// </summary>
        public static void InsertNode(TreeView tv, XmlElement node, int index)
        {
            if (node == null) return;
            XmlElement target = (XmlElement)tv.SelectedItem;
            XmlNode before = index >= 0 && index < target.ChildNodes.Count ? target.ChildNodes[index] : null;
            target.InsertBefore(node.CloneNode(true), before);
            DataSaver.SaveDocument(AppPaths.DataFilePath);
        }
    }
}
