using System;
using System.IO;

namespace App.Login
{
    public static class AppPaths
    {
        public const string NameAttribute = "Name";
        public const string ValueAttribute = "Value";
        /// <summary>
        /// 选出名为 {0} 的元素的子元素
        /// </summary>
        public const string ChildrenXPath = "//*[@Name='{0}']/*";
        /// <summary>
        /// ExportDialog 的项模板的资源键
        /// </summary>
        public const string ItemTemplateKey = "ItemTemplate";
        /// <summary>
        /// 主窗口的树在其 Resources 中保存所选元素名字的键
        /// </summary>
        public const string SelectElement = "SelectElement";
        public static readonly string DataFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.xml");
    }
}
