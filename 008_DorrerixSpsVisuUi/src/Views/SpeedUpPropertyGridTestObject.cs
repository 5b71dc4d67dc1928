/*
 * A plain object with three int properties, each 0 until set, that implements
 * INotifyPropertyChanged. Its setters store values without raising PropertyChanged, so bound views
 * get no notice of changes.
 */
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using System.ComponentModel;

namespace Dorrerix.SpsVisu.Ui.Views
{
    public class SpeedUpPropertyGridTestObject : INotifyPropertyChanged
    {
        private int myInt01;
        private int myInt02;
        private int myInt03;

        public int Int01
        {
            get { return myInt01; }
            set { myInt01=value; }
        }
        public int Int02
        {
            get { return myInt02; }
            set { myInt02=value; }
        }
        public int Int03
        {
            get { return myInt03; }
            set { myInt03=value; }
        }


        public event PropertyChangedEventHandler PropertyChanged;

    }

}
