/*
 * Converts a UI language id from a binding into the pack path of that language's tip image in the
 * assembly's Images folder, for one-way use from XAML.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace RaldaVel.Class
{
    class TipImageConvert : IValueConverter
    {
        const string imgRoot = "/RaldaVel;component/Images/";
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast throws if the bound value is null or is not a boxed int.
            int lang = (int)value;
            //空白
            string img = null;
            switch(lang)
            {
                //繁體
                case (int)AppConfig.LangID.Chinese_Tradtional:
                    img = imgRoot + "260x240_96dpi.bmp";
                    break;

                //簡體
                case (int)AppConfig.LangID.Chinese_Simple:
                    img = imgRoot + "260x240(96dpi)_簡.bmp";
                    break;

                //英文
                case (int)AppConfig.LangID.English:
                    img = imgRoot + "260x240(96dpi)_英.bmp";
                    break;
            }

            // Any other language id returns null, so the target gets no image.
            return img;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
