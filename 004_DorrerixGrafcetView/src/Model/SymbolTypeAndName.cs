/*
 * Pairs a SymbolTypeEnum value with a display name, held as two plain properties.
 */
namespace Dorrerix.Grafcet.View.Model
{
    /// <summary>
    /// a symbol type together with its display name
    /// </summary>
    public class SymbolTypeAndName
    {
        #region === region [private parts] ===
        private SymbolTypeEnum _symbolType;

        private string _symbolTypeName;
        #endregion

        #region ============ [public parts ------ field ]
        public SymbolTypeEnum SymbolType
        {
            get { return _symbolType; }
            set { _symbolType = value; }
        }

        public string SymbolTypeName
        {
            // Free text stored as given; nothing here checks that it matches SymbolType.
            get { return _symbolTypeName; }
            set { _symbolTypeName = value; }
        }
        #endregion
    }
}
