using System;
using System.Diagnostics;
using System.Windows;

namespace LicensingTestApp.Utils2
{
    public static class ExceptionExtensions
    {
        /// <summary>
        /// Reports an exception that a command caught: traces it and shows its message to the user.
        /// </summary>
        public static void HandleException(this Exception exception)
        {
            Trace.WriteLine(exception.ToString());
            MessageBox.Show(exception.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
