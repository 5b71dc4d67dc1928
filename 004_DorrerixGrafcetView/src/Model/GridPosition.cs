/*
 * Holds an X,Y position and declares the INotifyPropertyChanged event for binding.
 */
using System.ComponentModel;

namespace Dorrerix.Grafcet.View.Model
{
    public class GridPosition : INotifyPropertyChanged
    {
        public double X { get; set; }

        public double Y { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
