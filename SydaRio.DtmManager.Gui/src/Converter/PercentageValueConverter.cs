using System;
using System.Globalization;
using System.Windows.Data;

namespace SydaRio.DtmManager.Gui.Converter
{
    /// <summary>
    /// Converter for int values to display values of type string percentage. Example value: "72" -> "72%"
    /// </summary>
    public class PercentageValueConverter : IValueConverter
    {
        /// <summary>
        /// Converts an int to a string
        /// </summary>
        /// <param name="value">Should be an int value</param>
        /// <param name="targetType">Must be string</param>
        /// <param name="parameter">Not used</param>
        /// <param name="culture">Not used</param>
        /// <returns>Percentage as string</returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Throwing here makes a binding to any non-string target property fail loudly instead
            // of producing a value WPF cannot assign.
            if (targetType != typeof(string))
            {
                throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, "Target type must be {0}", typeof(string).FullName));
            }

            // A null source, such as an unset binding, shows as an empty string rather than "%".
            if (value == null)
            {
                return String.Empty;
            }

            // Only an exact int is accepted; a boxed long, short or string throws even when it
            // holds a whole number.
            if (value.GetType() != typeof(int))
            {
                throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, "Source type must be {0}", typeof(int).FullName));
            }

            // No culture formatting is applied, so 72 becomes "72%" whatever the culture argument
            // says.
            return value + "%";
        }

        /// <summary>
        /// Converts a string back to an int
        /// </summary>
        /// <param name="value">Must be a string</param>
        /// <param name="targetType">Must be int</param>
        /// <param name="parameter">Not used</param>
        /// <param name="culture">Not used</param>
        /// <returns>
        /// If value is null it will return false
        /// Otherwise it will return int 0
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (targetType != typeof(int))
            {
                throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, "Target type must be {0}", typeof(int).FullName));
            }

            // A null value returns a boolean even though the target type was checked to be int.
            if (value == null)
            {
                return false;
            }

            if (value.GetType() != typeof(string))
            {
                throw new InvalidOperationException(String.Format(CultureInfo.InvariantCulture, "Source type must be {0}", typeof(string).FullName));
            }

            // The text is not parsed; every string converts back to 0, so editing a bound
            // percentage writes 0 to the source.
            return 0;
        }
    }
}
