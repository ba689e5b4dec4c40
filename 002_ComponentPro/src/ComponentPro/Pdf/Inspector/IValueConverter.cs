/*
 * Declares a converter that turns a value into a requested target Type.
 */
using System;

namespace ComponentPro.Pdf.Inspector
{
    internal interface IValueConverter
    {
        object Convert(Type targetType, object value);
    }
}
