using System.Collections.Generic;

using ict = System.Collections;
using sys = System;
using tom = System.ComponentModel;
using win = System.Windows;

using so = Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using soic = Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses;

namespace Dorrerix.SpsVisu.Ui.Views.ParameterClasses
{
    /// <summary>
    /// This class is used if methods or the view model of the specific
    /// canvas need additional parameters, for instance if the user presses
    /// a menu item. Prism provides already the possibility to commit additional
    /// data to the view model, but as long as Prism is't used here in this project
    /// I propose to do this OUTSIDE of the existing architecture.
    /// </summary>
    public class GroupGivenObjectsParams
    {
        // If the flags SubGroupBecomesAGroup or InsertNewObjectsInASubGroup or
        // InsertNewObjectsInExistingSubGroup are set to true, this is the objects
        // list to work with. It is the submitted objects list, on which the given
        // GroupSpecificData is based. It is the list, on which the given Startrotate-
        // angle of the given GroupSpecifiData is based.
        private List<so.SpsVisuObject> _newGroupObjectsList;

        // If the flags SubGroupBecomesAGroup or InsertNewObjectsInASubGroup or
        // InsertNewObjectsInExistingSubGroup are set to true, this is the
        // GroupSpecificData of objects. It is the list of objects in the given order.
        private List<so.ObjectSpecificClasses.GroupSpecificData> _givenSubGroupsSpecificData;

        // If the flags SubGroupBecomesAGroup or InsertNewObjectsInASubGroup or
        // InsertNewObjectsInExistingSubGroup are set to true, this is the rotation angle
        // for the given objects list.
        private double _startRotateAngleDegreesGroup;

        // If true, the given objects must be inserted inside a
        // subgroup object and this subgroup object must be inserted
        // inside a existing group object. Afterwards the group behaves
        // correctly. If this flag is set to true, the standard
        // behaiviour of submitting objects to a group should be overruled.
        private bool _subGroupBecomesAGroup;

        // The target top level group object in which the sub group, which will be
        // generated should be inserted. So insert a list of Visuals which represent
        // the group to the owner canvas. The group object must then be created and
        // the selected objects must be inserted in that object.
        // Afterwards the group can be inserted into the drawing with the selected
        // objects inside!
        private so.SpsVisuObject _givenTargetTopLevelGroup;

        // If true, the given objects must be inserted inside a
        // new subgroup object and this subgroup object must be inserted
        // inside a existing group objects. Afterwards the group behaves
        // correctly. If this flag is set to true, the standard
        // behaiviour of submitting objects to a group should be overruled.
        private bool _insertNewObjectsInANewSubGroup;

        // If the flags SubGroupBecomesAGroup or InsertNewObjectsInASubGroup or
        // InsertNewObjectsInExistingSubGroup are set to true, this is the
        // GroupSpecificData for the new subgroup.
        private soic.GroupSpecificData _newSubGroupGroupSpecificData;

        // If true, the given objects must be inserted inside an existing
        // subgroup inside an existing group. So the existing subgroup has to
        // be provided with a new list. If this flag is set to true, the standard
        // behaiviour of submitting objects to a group should be overruled.
        private bool _insertNewObjectsInExistingSubGroup;

        // If the flags SubGroupBecomesAGroup or InsertNewObjectsInASubGroup or
        // InsertNewObjectsInExistingSubGroup are set to true, this is the
        // GroupSpecificData for the existing subgroup.
        private soic.GroupSpecificData _existingSubGroupGroupSpecificData;

        /// <summary>
        /// This is the only list here with a setter; the subgroup data, start angle, subgroup flag
        /// and target group below are read-only, and no code here assigns their fields, so they
        /// keep their defaults (null, 0 and false).
        /// </summary>
        public List<so.SpsVisuObject> NewGroupObjectsList
        {
            get { return _newGroupObjectsList; }
            set { _newGroupObjectsList = value; }
        }

        /// <summary>
        /// This list follows the order of the objects, so its entries must stay aligned with
        /// NewGroupObjectsList.
        /// </summary>
        public List<soic.GroupSpecificData> GivenSubGroupsSpecificData
        {
            get { return _givenSubGroupsSpecificData; }
        }

        public double StartRotateAngleDegreesGroup
        {
            get { return _startRotateAngleDegreesGroup; }
        }

        /// <summary>
        /// The three flags SubGroupBecomesAGroup, InsertNewObjectsInANewSubGroup and
        /// InsertNewObjectsInExistingSubGroup each override the normal grouping behaviour; nothing
        /// here stops more than one of them being true at the same time.
        /// </summary>
        public bool SubGroupBecomesAGroup
        {
            get { return _subGroupBecomesAGroup; }
        }

        public so.SpsVisuObject GivenTargetTopLevelGroup
        {
            get { return _givenTargetTopLevelGroup; }
        }

        public bool InsertNewObjectsInANewSubGroup
        {
            get { return _insertNewObjectsInANewSubGroup; }
        }

        public soic.GroupSpecificData NewSubGroupGroupSpecificData
        {
            get { return _newSubGroupGroupSpecificData; }
            set { _newSubGroupGroupSpecificData = value; }
        }

        public bool InsertNewObjectsInExistingSubGroup
        {
            get { return _insertNewObjectsInExistingSubGroup; }
            set { _insertNewObjectsInExistingSubGroup = value; }
        }

        public soic.GroupSpecificData ExistingSubGroupGroupSpecificData
        {
            get { return _existingSubGroupGroupSpecificData; }
            set { _existingSubGroupGroupSpecificData = value; }
        }
    }
}
