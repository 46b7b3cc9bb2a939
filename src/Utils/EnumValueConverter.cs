/*
 * A WPF binding converter that shows an enum value as the text of its Description attribute. It
 * falls back to the enum name when the field has no attributes.
 */
using System;
using System.Windows.Data;

namespace EvtaZa.Utils
{
    public class EnumValueConverter : IValueConverter
    {
        string GetEnumDescription(Enum enumObj)
        {
            var attributes = enumObj.GetType().GetField(enumObj.ToString()).GetCustomAttributes(false);
            if (attributes.Length == 0)
                return enumObj.ToString();
            // Only the first attribute is read. If it is not a DescriptionAttribute, the as-cast
            // yields null and the property access throws, and Convert catches that.
            return (attributes[0] as System.ComponentModel.DescriptionAttribute).Description;
        }

        // Enum to Description String
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string str = string.Empty;
            try
            {
                // A null or non-enum value throws here, and the catch returns the fixed prompt
                // text instead.
                Enum enumObj = (Enum)value;
                str = GetEnumDescription(enumObj);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);

                str = "নির্বাচন করুন";
            }

            return str;
        }
        // Not Used
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return string.Empty;
        }
    }
}
