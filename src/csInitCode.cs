namespace App.Login
{
    public static class csInitCode
    {
        public const string txtExText = ".txt";
        public const string valueScriptPurpose_ZH = "脚本用途";
        public const string valueScriptPurpose_EN = "Script Purpose";
        public const string valueScript4Triple_ZH = "三元组脚本";
        public const string valueScript4Triple_EN = "Script for Triples";
    }
}
