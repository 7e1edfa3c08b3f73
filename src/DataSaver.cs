namespace App.Login
{
    static class DataSaver
    {
        public static void SaveDocument(string path)
        {
            TreeViewHelper.GetDataProvider().Document.Save(path);
        }
    }
}
