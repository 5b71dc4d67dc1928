/*
 * Holds the data for a cross-reference table. XRefItem is one entry: it pairs an operand object, a
 * Guid and an object-type enum value with ready-made strings for display. CrossReferenceViewModel
 * keeps a collection of such entries, a ListCollectionView over them, the selected entry, a filter
 * text, a language dictionary, two flags and a button command. Every property is a plain
 * field-backed getter and setter that raises no change notification. A view bound to them
 * therefore sees a new value only when it reads the property again.
 */
using ActiproSoftware.Windows.Controls.Grids.PropertyData;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using Dorrerix.Mvvm;

namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// One cross-reference entry. The value members (Operand, SpsVisuObjectGuid, SpsVisuObjectType)
    /// sit beside string members meant for display, and nothing here keeps the two in step. Whoever
    /// fills an item must set both the value and its string, for example SpsVisuObjectType together
    /// with SpsVisuObjectTypeStr.
    /// </summary>
    public class XRefItem
    {
        private string myDeviceStr;
        private PlcOperandBase myOperand;
        private string myOperandStr;
        private string mySymbolStr;
        private string myAccessModeStr;
        private string myPropertyStr;
        /// <summary>
        /// Guid is a struct, so this is Guid.Empty until a value is assigned.
        /// </summary>
        private Guid mySpsVisuObjectGuid;
        private SpsVisuObjectTypes mySpsVisuObjectType;
        private string mySpsVisuObjectTypeStr;
        private string mySpsVisuObjectDescription;

        public string DeviceStr
        {
            get { return myDeviceStr; }
            set { myDeviceStr = value; }
        }
        public PlcOperandBase Operand
        {
            get { return myOperand; }
            set { myOperand = value; }
        }
        public string OperandStr
        {
            get { return myOperandStr; }
            set { myOperandStr = value; }
        }
        public string SymbolStr
        {
            get { return mySymbolStr; }
            set { mySymbolStr = value; }
        }
        public string AccessModeStr
        {
            get { return myAccessModeStr; }
            set { myAccessModeStr = value; }
        }
        public string PropertyStr
        {
            get { return myPropertyStr; }
            set { myPropertyStr = value; }
        }
        public Guid SpsVisuObjectGuid
        {
            get { return mySpsVisuObjectGuid; }
            set { mySpsVisuObjectGuid = value; }
        }
        public SpsVisuObjectTypes SpsVisuObjectType
        {
            get { return mySpsVisuObjectType; }
            set { mySpsVisuObjectType = value; }
        }
        public string SpsVisuObjectTypeStr
        {
            get { return mySpsVisuObjectTypeStr; }
            set { mySpsVisuObjectTypeStr = value; }
        }
        public string SpsVisuObjectDescription
        {
            get { return mySpsVisuObjectDescription; }
            set { mySpsVisuObjectDescription = value; }
        }

    }

    /// <summary>
    /// View model of the cross-reference table. CrossReference and CrossReferenceCollectionView are
    /// independent properties: assigning a new collection does not rebuild the view. A caller that
    /// replaces one must replace the other as well, so that both stay over the same items.
    /// </summary>
    public class CrossReferenceViewModel : DorrerixViewModelBase
    {
        /// <summary>
        /// Both flags start false, since nothing here initializes them.
        /// </summary>
        private bool myCrossReferenceIsDirty;
        private XRefItemCollection myCrossReference;
        private XRefItem mySelectedReference;
        private Dictionary<string, string> myLanguageDictionary;
        /// <summary>
        /// A WPF ListCollectionView adds sorting, filtering, grouping and a current item over an
        /// IList. This class only stores it and does not build it.
        /// </summary>
        private ListCollectionView myCrossReferenceCollectionView;
        private bool myCrossReferenceTableIsReadOnly;
        private string myFilter;
        private bool myPreFilterExpanderIsExpanded;

        private ICommand myButtonCommand;

        public Dictionary<string, string> LanguageDictionary
        {
            get { return myLanguageDictionary; }
            set {myLanguageDictionary = value;}
        }

        public XRefItemCollection CrossReference
        {
            get { return myCrossReference; }
            set { myCrossReference = value; }
        }

        public ListCollectionView CrossReferenceCollectionView
        {
            get { return myCrossReferenceCollectionView; }
            set { myCrossReferenceCollectionView = value; }
        }

        /// <summary>
        /// Holds whatever the caller assigns. It is not checked to be a member of CrossReference,
        /// and it is null until set.
        /// </summary>
        public XRefItem SelectedReference
        {
            get { return mySelectedReference; }
            set { mySelectedReference = value; }
        }
        public bool CrossReferenceIsDirty
        {
            get { return myCrossReferenceIsDirty; }
            set { myCrossReferenceIsDirty = value; }
        }
        public string Filter
        {
            get { return myFilter; }
            set { myFilter = value; }
        }
        public bool CrossReferenceTableIsReadOnly
        {
            get { return myCrossReferenceTableIsReadOnly; }
            set
            {
                myCrossReferenceTableIsReadOnly = value; 
            }
        }

        public ICommand ButtonCommand
        {
            get { return myButtonCommand; }
            set { myButtonCommand = value; }
        }
    }
}
