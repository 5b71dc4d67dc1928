/*
 * Keeps the symbol table, chart collection, item list and runtime steps it is given, together with
 * a list of 16-bit interpreter code words and an engine version number. Each property reads or
 * writes its field directly, so the collections are the caller's own objects, not copies.
 */
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Controls;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;
using System.Collections.Generic;
using System.Windows;

namespace Dorrerix.Grafcet.View.Business.rt
{
    public class DetectGrafcetStructure
    {
        SymbolItemCollection _symbols;
        GrafcetCollection _grafcets;
        GrafcetItemPropertiesCollection _runtimeSteps;
        public List<ushort> InterpreterCode;

        int _grafcetEngineVersion;

        GrafcetInterpreterCodeGenerator _grafcetInterpreterCodeGenerator;

        GrafcetItemPropertiesCollection _grafcetItemProperties;

        public int GrafcetEngineVersion { get => _grafcetEngineVersion; set => _grafcetEngineVersion = value; }
        public SymbolItemCollection Symbols { get => _symbols; set => _symbols = value; }
        public GrafcetCollection Grafcets { get => _grafcets; set => _grafcets = value; }
        public GrafcetItemPropertiesCollection GrafcetItemsProperties { get => _grafcetItemProperties; set => _grafcetItemProperties = value; }
        public GrafcetItemPropertiesCollection RuntimeSteps { get => _runtimeSteps; set => _runtimeSteps = value; }

        public static int StaticCounterProcessAllSynchronizationsAfterVerticalLine { get; set; }
        public bool TimerSymbolsUsed { get; set; }


        /// <summary>
        /// _sCounterId is static and starts at 1, so every instance shares it, while each instance
        /// has its own _counterId; StaticCounterProcessAllSynchronizationsAfterVerticalLine is
        /// likewise shared by all instances.
        /// </summary>
        static int _sCounterId = 1;
        int _counterId;

        bool _addCurrentConsumerByCounterNotUsed;
    }       
}
