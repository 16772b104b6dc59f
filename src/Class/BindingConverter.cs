/*
 * WPF value converter that maps a language-type number to an image path under the Images pack
 * folder. Only the VoiceInput and Translation types get a path, and ConvertBack always returns
 * null.
 */
using System;
using System.Windows.Data;

namespace RaldaVel.Class
{
    internal class BindingConverter : IValueConverter
    {
        const string imgRoot = "/RaldaVel;component/Images/";
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The unboxing cast throws unless the bound value is a boxed int. Any number other
            // than the two listed cases leaves localImgPath null, so the binding gets null.
            int languageType = (int)value;

            string localImgPath = null;
            switch (languageType)
            {
                case (int)ViaConfigFile.LanguageType.VoiceInput:
                    localImgPath = imgRoot + "底-語音輸入.png";
                    break;
                case (int)ViaConfigFile.LanguageType.Translation:
                    localImgPath = imgRoot + "底-語音翻譯.png";
                    break;
            }

            return localImgPath;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
