/*
 * Shares one static string-to-string Dictionary through Str across all instances. The
 * PropertyChanged event is declared, but the class raises it nowhere.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Dorrerix.Grafcet.View.Model
{
    public class StringResources : INotifyPropertyChanged
    {
        #region === region [private parts] ===


        private static Dictionary<string, string> _str;

        

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion


        #region ============ [public parts ------ field ]

        public static Dictionary<string, string> Str { get; set; }
        #endregion
    }
}
