using System.Windows;

namespace LicensingTestApp.Dialogs
{
    public static class UiDependencies
    {
        /// <summary>
        /// Hands the view model to every control below the given one that has a public writable
        /// property of exactly the view model's type, e.g. a child control with its own Vm property.
        /// </summary>
        public static void AssignAnyPropertyToAllUiDependingCtrls(DependencyObject parent, object vm)
        {
            if (parent == null || vm == null)
                return;
            foreach (var child in LogicalTreeHelper.GetChildren(parent))
            {
                if (!(child is DependencyObject element))
                    continue;
                foreach (var property in element.GetType().GetProperties())
                {
                    if (property.CanWrite && property.GetIndexParameters().Length == 0 && property.PropertyType == vm.GetType())
                        property.SetValue(element, vm);
                }
                AssignAnyPropertyToAllUiDependingCtrls(element, vm);
            }
        }
    }
}
