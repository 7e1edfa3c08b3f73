using System;
using System.Globalization;
using System.Windows.Data;

namespace App.Login{
    [ValueConversion(typeof(string), typeof(int))]
    class LabelIndexConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            switch (value as string) {
                case csInitCode.valueScriptPurpose_ZH:
                    return 0;
                case csInitCode.valueScriptPurpose_EN:
                    return 1;
                case csInitCode.valueScript4Triple_ZH:
                    return 2;
                case csInitCode.valueScript4Triple_EN:
                    return 3;
                default:
                    return 0;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            int data = 0;
            if (value != null) data = (int)value;
            switch (data) {
                case 0:
                    return csInitCode.valueScriptPurpose_ZH;
                case 1:
                    return csInitCode.valueScriptPurpose_EN;
                case 2:
                    return csInitCode.valueScript4Triple_ZH;
                case 3:
                    return csInitCode.valueScript4Triple_EN;
                default:
                    return csInitCode.valueScriptPurpose_ZH;
            }
        }
    }
}
