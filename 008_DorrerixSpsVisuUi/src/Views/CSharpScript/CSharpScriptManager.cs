/*
 * Holds the state of the user script feature: the script text, whether it is enabled and running,
 * its output, and a reference back to the editor view model. Constants give the starting script
 * text and the tokens that mark where read and write functions go in it. The template defines a
 * class with a Loop method and an Init method that stores the host object, and the two token lines
 * sit inside comments within that class.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Xml.Serialization;
using Dorrerix.Mvvm;
using Dorrerix.Plc_Lab.Scripting;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.Views;
using Dorrerix.SpsVisu.Ui.Views.ActionsTree;
using CSScriptLibrary;

namespace Dorrerix.SpsVisu.Ui.Views.CSharpScript
{
    public class CSharpScriptManager : INotifyPropertyChanged
    {
        #region Constants

        /// <summary>
        /// StandardCSharpScript spells these tokens out literally inside comment lines, so a change
        /// to either value here must also be made in the template text, or the two no longer match.
        /// </summary>
        public const string ScriptTokenReadFunctions = "{{{PLC-Lab-Read}}}";
        public const string ScriptTokenWriteFunctions = "{{{PLC-Lab-Write}}}";
        public const string ScriptStandardPropertyName = "CSharpScriptStdPropName";

        /// <summary>
        /// Starting script: a PlcLabScript class whose Loop method, by its own comment, is called
        /// cyclically. Loop writes a debug message while the host loop count is zero, and Init
        /// stores the host in G for Loop to use.
        /// </summary>
        public const string StandardCSharpScript = "\r\n            using System;\r\n            using Dorrerix.Plc_Lab.Scripting;\r\n\r\n            namespace Dorrerix.Plc_Lab.Scripting\r\n            {\r\n                public class PlcLabScript\r\n                {\r\n                    /// <summary>\r\n                    /// This method is called cyclically\r\n                    /// </summary>\r\n                    public void Loop()\r\n                    {\r\n\t\t\t\t\t\t//\r\n\t\t\t\t\t\t//Fill in your code here\r\n\t\t\t\t\t\t//\r\n\r\n                        //write a message to the output window\r\n                        if (G.LoopCount == 0)\r\n                        {\r\n                            G.DebugMessage(\"FIRST LOOP!\");\r\n                        }\r\n\r\n                    }\r\n\r\n                    //\r\n                    //Defined read functions\r\n                    //\r\n                    ////DO NOT CHANGE THE FOLLOWING LINE\r\n                    //{{{PLC-Lab-Read}}}\r\n\r\n                    //\r\n                    //Defined write functions\r\n                    //\r\n                    ////DO NOT CHANGE THE FOLLOWING LINE\r\n                    //{{{PLC-Lab-Write}}}\r\n\r\n\r\n                    //\r\n                    //DO NOT CHANGE THE FOLLOWING LINES\r\n                    //\r\n                    public PlcLabScriptHost G;\r\n                    public void Init(PlcLabScriptHost host)\r\n                    {\r\n                        G = host;\r\n                    }\r\n                }\r\n            }\r\n            ";

        /// <summary>
        /// These name the two values of a flag that chooses between running a script and only
        /// compiling it.
        /// </summary>
        public const bool RUN_SCRIPT = true;
        public const bool ONLY_COMPILE_SCRIPT = false;

        #endregion //Constants

        #region Fields

        /// <summary>
        /// Host object of type PlcLabScriptHost; in the template, Init takes this type and keeps it
        /// in G.
        /// </summary>
        public PlcLabScriptHost PlcLabCSharpScriptHost;

        //reference to the mainviewmodel
        public CSharpScriptEditorViewModel CSharpScriptEditorViewModel;

        /// <summary>
        /// Compiled script state: an object instance on this field and a CSScriptLibrary AsmHelper
        /// on the next.
        /// </summary>
        private object _csharpCompiledClassInstance;

        private AsmHelper _csharpCompiledClassInstance2;

        //The window editor gets disabled and readinly if the user change the script
        //we have to store if the change is made only temporary or permanently (by restart the app)
        private bool _onlyTempChangedScriptWhileAppRunning;

        private string _cSharpScript;
        private string _output;

        private ICommand _buttonCommand;

        #endregion //Fields

        #region Private Properties

        private bool _isRunning;

        #endregion

        #region Public Properties

        public bool IsDirty { get; set; }

        /// <summary>
        /// This is derived from IsRunning and has no storage of its own, so it changes only when
        /// IsRunning does.
        /// </summary>
        public bool IsNotRunning => !IsRunning;

        /// <summary>
        /// Backed by _isRunning; IsNotRunning reads it through this property.
        /// </summary>
        public bool IsRunning
        {
            get => _isRunning;
            set => _isRunning = value;
        }

        public bool IsScriptEnabled { get; set; }

        /// <summary>
        /// Like IsNotRunning, this is the inverse of another flag and has no storage of its own.
        /// </summary>
        public bool IsScriptDisabled => !IsScriptEnabled;

        public string Output { get; set; }
      

        /// <summary>
        /// Script text stored in _cSharpScript; StandardCSharpScript is the starting text it can
        /// hold.
        /// </summary>
        public string CSharpScript
        {
            get => _cSharpScript;
            set => _cSharpScript = value;
        }
    
        /// <summary>
        /// Read-only; it returns whatever is stored in _buttonCommand.
        /// </summary>
        public ICommand ButtonCommand => _buttonCommand;

        #endregion //Public Properties

        #region Events

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion //INotifyPropertyChanged Members

        #endregion //Events
    }
}
