using System;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;

namespace Dorrerix.SpsVisu.Ui.Views.ObjectsSelectionBoard
{
    /// <summary>
    /// This is a row of the z-order board; an item counts as changed when UsedZindex differs from
    /// OriginZindex, for example 3 against 5.
    /// </summary>
    public class ObjSelectionBoardItem
    {
        private Guid _spsVisuObjGuid;

        // The true type of an object
        private SpsVisuObjectTypes _spsVisuObjectType;

        // To get a string for corresponding type
        private String _spsVisuObjectTypeStr;

        // To get the object comment
        private String _objDescription;

        // To be able to compare if this items zindex
        // has been changed to show this to the user!
        private int _originZIndex;

        // Property to select zindex from datagrid and show in datagrid
        private int _usedZIndex;

        public Guid SpsVisuObjectGuid
        {
            get { return _spsVisuObjGuid; }
            set { _spsVisuObjGuid = value; }
        }

        public SpsVisuObjectTypes SpsVisuObjectType
        {
            get { return _spsVisuObjectType; }
            set { _spsVisuObjectType = value; }
        }

        public String SpsVisuObjectTypeStr
        {
            get { return _spsVisuObjectTypeStr; }
            set { _spsVisuObjectTypeStr = value; }
        }

        public String SpsVisuObjectDescription
        {
            get { return _objDescription; }
            set { _objDescription = value; }
        }

        public int OriginZindex
        {
            get { return _originZIndex; }
            set { _originZIndex = value; }
        }

        public int UsedZindex
        {
            get { return _usedZIndex; }
            set { _usedZIndex = value; }
        }
    }
}
