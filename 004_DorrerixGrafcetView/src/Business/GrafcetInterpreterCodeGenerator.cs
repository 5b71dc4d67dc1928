/*
 * Holds a symbol collection, a ushort array and error details (an index, an item text and a
 * TermErrorEnum value) as auto-properties; setting any of them runs no logic and checks nothing.
 */
using Dorrerix.Grafcet.View.Model;

namespace Dorrerix.Grafcet.View.Business;

public class GrafcetInterpreterCodeGenerator
    {
        #region details

        readonly string _nopOpCode = "0";
        string _generateSuccess;
        int _errorIndex;
        GrafcetItemPropertiesCollection _token;
        bool _isInputNot;
        SymbolItemCollection _symbolsWithStepsTime;
        ushort[] _codeReturn;
        int _codeReturnIndex;
        string _errorItem;
        TermErrorEnum _errorEnum;

        #endregion

        #region properties

        public SymbolItemCollection SymbolsWithSteps { get; set; }

        /// <summary>
        /// Null until assigned, so readers must check it before indexing into it.
        /// </summary>
        public ushort[] CodeReturn { get; set; }

        public int ErrorIndex { get; set; }

        public string ErrorItem { get; set; }

        public TermErrorEnum ErrorEnum { get; set; }
        #endregion



    }
