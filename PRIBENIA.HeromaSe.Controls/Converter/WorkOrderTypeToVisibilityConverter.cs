/*
 * Shows or hides a WPF element by work-order type id, returning Visible only when the bound
 * value's text exactly equals one entry of the pipe-separated converter parameter, and Collapsed
 * otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Windows;

namespace PRIBENIA.HeromaSe.Controls.Converter
{
    public class WorkOrderTypeToVisibilityConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object workOrderTypeId, Type targetType, object acceptedTypeIds, System.Globalization.CultureInfo culture)
        {
            // Validation
            if ((null == workOrderTypeId) || (null == acceptedTypeIds))
                return Visibility.Collapsed;

            // Separate different ids
            string acceptedTypeIdsString = acceptedTypeIds.ToString();
            // For parameter "1|3|7", a bound 3 becomes "3" and matches, but 13 does not because
            // whole strings are compared; entries are not trimmed, so "1| 3" does not match 3.
            List<string> acceptedTypeIdList = acceptedTypeIdsString.Split('|').ToList();

            // Value found -> Visible
            if (acceptedTypeIdList.Contains(workOrderTypeId.ToString()))
                return Visibility.Visible;

            // Value not found -> Collapsed
            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
