using System;

namespace CalroRia.Common
{
    /// <summary>
    /// Formats a byte count as Utils.FormatBytes does (e.g. for a size column); other values are
    /// formatted as usual.
    /// </summary>
    public class ByteFormatter : IFormatProvider, ICustomFormatter
    {
        public object GetFormat(Type formatType)
        {
            return formatType == typeof(ICustomFormatter) ? this : null;
        }

        public string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if (arg is long || arg is int || arg is short || arg is uint || arg is ulong)
            {
                return Utils.FormatBytes(Convert.ToInt64(arg));
            }

            IFormattable formattable = arg as IFormattable;
            if (formattable != null)
            {
                return formattable.ToString(format, System.Globalization.CultureInfo.CurrentCulture);
            }
            return arg == null ? String.Empty : arg.ToString();
        }
    }
}
