using System;
using System.Windows; 
 

namespace Dorrerix.Grafcet.View.Model
{
    /// <summary>
    /// an individual action for undo , bring the grafcet back to a certain state 
    /// described by on of these events happen to grafcetitem
    /// 
    /// new position
    /// modified txt
    /// new size
    /// !new item was inserted ( Undo will change  to delte item ) 
    /// !pasted items were inserted 
    /// !item was deleted
    /// 
    /// </summary>
    public class UndoAction
    {
        #region === region [private parts] ===
        /// <summary>
        /// the enum that descibe the action 
        /// one of :
        ///  Reposition, 
        ///  Resize, 
        ///  ModifiedTxt ,
        ///  CheckIn ,
        ///  Add  ,
        ///  Delete  ,
        ///  Paste 
        ///  ResizeWindow,
        ///  MoveWindow,
        ///  MoveScrollBarsOfWindow,
        /// 
        /// </summary>
        private UndoType _actiontype;
        
        /// <summary>
        /// the grafcetitem of the current ession at the time the action was initiated
        /// needed for serilaization
        /// </summary>
        private string _serializedItem;
        
        /// <summary>
        /// the group grafcetitem of the current ession at the time the action was initiated
        /// needed for serilaization
        /// </summary>
        private string _serializedItems;
        /// <summary>
        /// time of action
        /// </summary>
        private DateTime _timeStamp;

        /// <summary>
        /// the margin , if the action was moving the grafcetitem 
        /// </summary>
        private Thickness _margin;

        /// <summary>
        /// the referenc to grafcetitem
        /// </summary>
        private GrafcetItemProperties _grafcetItemProperties;

        #endregion

        #region ============ [public parts ------ field ]
        public UndoType ActionType
        {
            get { return (_actiontype); }
            set { _actiontype = value; }
        }


        public string SerializedItem
        {
            get { return _serializedItem; }
            set { _serializedItem = value; }
        }


        public string SerializedItems
        {
            get { return _serializedItems; }
            set { _serializedItems = value; }
        }

        

        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            set { _timeStamp = value; }
        }

        public Thickness Margin
        {
            get { return _margin; }
            set { _margin = value; }
        }

        /// <summary>
        /// A live reference, unlike the serialized strings, so it follows later edits to the item.
        /// </summary>
        public GrafcetItemProperties GrafcetItemRef
        {
            get { return (_grafcetItemProperties); }
            set { _grafcetItemProperties = value; }
        }

        #endregion
    }
}
