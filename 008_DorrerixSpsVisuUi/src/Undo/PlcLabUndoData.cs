using Dorrerix.SpsVisu.Ui.Clipboard;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorrerix.SpsVisu.Ui.Undo
{
    /// <summary>
    /// One undo entry; which of the fields below are filled depends on PlcLabUndoType.
    /// </summary>
    public class PlcLabUndoData
    {
        public PlcLabUndoTypes PlcLabUndoType;

        /// <summary>
        /// Every entry gets a fresh identifier when it is constructed.
        /// </summary>
        public Guid UndoGuid = Guid.NewGuid();

        /// <summary>
        /// Only needed for block objects
        /// </summary>
        public List<PlcLabUndoData> PlcLabUndoDataChilds;

        /// <summary>
        /// This data will applied when the old version of the SpsVisuObject will restored.
        /// </summary>
        public SpsVisuClipboardData SpsVisuClipboardData;

        /// <summary>
        /// If a complete block SpsVisuObject will be deleted. This list gather the SpsVisuObject Guids
        /// </summary>
        public List<Guid> DeleteUndoOriginalObjectsGuid;

        /// <summary>
        /// This dictionary holds the new created objects and there cloned objects that will restore the original objects
        /// </summary>
        public Dictionary<Guid, Guid> DeleteUndoOriginalsAndClonesDictionary;

        /// <summary>
        /// This data will holds data from the property changed routed event
        /// </summary>
        public UndoPropertyChangedData PropertyChangedTypeData;

        public Guid GroupObjectsUndo;

        public Dictionary<int, List<Guid>> DissolveGroupsUndoElementsGuidDictionary;

        public List<Guid> SeparateObjectsFromGroupActiveObjectsThemeGroupsObjectsGuid;

        /// <summary>
        /// Static, so this list is shared by all undo entries rather than held per entry.
        /// </summary>
        public static List<Guid> RevoluteJointGuidsInvolved = new List<Guid>();
    }



    public enum PlcLabUndoTypes
    {
        None = 0,

        /// <summary>
        /// Delete an object (like group or block).
        /// SpsVisuClipboardData holds the data to restore the object.
        /// </summary>
        DeleteObject = 1,

        ChangedProperty = 2,

        GroupObjects = 3,

        DissolveGroups = 4,

        SeparateFromGroup = 5
    }

    /// <summary>
    /// Describes one property change; the three temp theme group fields belong with
    /// SpsVisuObjectIsTempThemeGroup, which starts false.
    /// </summary>
    public class UndoPropertyChangedData
    {
        public Guid GuidOfSpsVisuObject;

        public bool SpsVisuObjectIsTempThemeGroup = false;

        public Guid GuidOfGroupParentFromTempThemeGroup;

        public Guid GuidOfActiveSpsVisuObjectFromTempThemeGroup;

        /// <summary>
        /// The new value of the data.
        /// </summary>
        public Object ValueOfProperty;

        public string PropertyNameStr;

    }
}
