using Microsoft.Practices.ServiceLocation;
using GalaSoft.MvvmLight.Ioc;

namespace LicensingTestApp.ViewModel
{
    public class ViewModelLocator
    {
        /// <summary>
        /// Resolves on every read through ServiceLocator.Current, whose provider must be set first.
        /// </summary>
        public MainViewModel Main => ServiceLocator.Current.GetInstance<MainViewModel>();
    }
}
