/*
 * Holds the editable settings of a built object: colours and line thickness, Z order, drawing
 * constraints, magnetism, welding, limit switches, physics body values, creator and destroyer
 * data, collision filtering and damping. Every member is an auto-property or a public field with
 * no logic, so the class enforces no range or consistency, and values are read and written only by
 * code outside it. The attributes on each property supply a category path, display-name and
 * description keys, a sort order, an optional custom editor and conditional visibility or
 * read-only tags for a property grid. The class-level LocalizedCategorySortOrder tags order the
 * categories themselves. Several settings come in pairs, a hidden PropertyOperandBase or List<int>
 * next to a visible string, and nothing here keeps the two halves of a pair in step.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using FarseerPhysics.Dynamics;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>Diese Klasse beschreibt Benutzerdaten für gebaute Objekte</summary>
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral", 1)]
    [LocalizedCategorySortOrder("MasterCat_AdvancedSettings\\Cat_DrawMode", 1)]
    [LocalizedCategorySortOrder("MasterCat_AdvancedSettings\\Cat_Physics\\SubCat_CollisionSettings", 10)]
    [LocalizedCategorySortOrder("MasterCat_AdvancedSettings\\Cat_Physics\\SubCat_DampingSettings", 11)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings", 1)]
    public class SpsVisuObjectUserDataBuiltObj : SpsVisuObjectUserDataSizePos
    {
        /// <summary>
        /// A plain public field, not a property, so it carries no grid attributes and is not
        /// returned by property-based reflection such as TypeDescriptor.GetProperties. It starts as
        /// false, and nothing in this class reads or writes it.
        /// </summary>
        public bool MasterOfPhysicsGroupCloneCopy;

        /// <summary>
        /// Also a plain field that defaults to false. MasterOfPhysicsGroup further down is an
        /// auto-property whose setter only stores the value, so any action tied to setting it, and
        /// any check of this flag to suppress that action, happens in other code.
        /// </summary>
        public bool NoActionWhenSettingMasterOfPhysicsGroup;

        #region Add additional properties -------------------------------------------------------------

        #region MainCat_Ausehen

        /// <summary>Hinzufügen der FillColorBrushLow ---------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("FillColorBrushLow"), LocalizedDescriptionAttributes("FillColorBrushLow")]
        [NotVisibleIfButton("FillColorBrushLow")]
        [NotVisibleIfSliderObject("FillColorBrushLow")]
        [SortOrder(1)]
        [Editor(typeof(BrushPropertyEditor), typeof(PropertyEditor))]
        public Brush FillColorBrushLow { get; set; }

        /// <summary>Hinzufügen der LineColorBrush ---------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("LineColorBrush"), LocalizedDescriptionAttributes("LineColorBrush")]
        [NotVisibleIfButton("LineColorBrush")]
        [NotVisibleIfSliderObject("LineColorBrush")]
        [NotVisibleIfLabelObject("LineColorBrush")]
        [NotVisibleIfLampObject("LineColorBrush")]
        [NotVisibleIfTubeObject("LineColorBrush")]
        [SortOrder(2)]
        [Editor(typeof(BrushPropertyEditor), typeof(PropertyEditor))]
        public Brush LineColorBrush { get; set; }

        /// <summary>Hinzufügen der LineThickness-----------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("LineThickness"), LocalizedDescriptionAttributes("LineThickness")]
        [SortOrder(3)]
        [Editor(typeof(DorrerixPositiveDoublePropertyEditor), typeof(PropertyEditor))]
        [NotVisibleIfButton("LineThickness")]
        [NotVisibleIfSliderObject("LineThickness")]
        [NotVisibleIfLabelObject("LineThickness")]
        [NotVisibleIfLampObject("LineThickness")]

        [NotVisibleIfGraphicButton("LineThickness")]
        [NotVisibleIfTacho("LineThickness")]
        [NotVisibleIfTubeObject("LineThickness")]
        [NotVisibleIfFrameObject("LineThickness")]
        public double LineThickness
        {
            // Edited through DorrerixPositiveDoublePropertyEditor, but the auto-property itself
            // accepts any double assigned in code, zero and negatives included, and it defaults to
            // 0. It carries eight NotVisibleIf tags (Button, SliderObject, LabelObject,
            // LampObject, GraphicButton, Tacho, TubeObject, FrameObject), more than any other
            // member here. It sits directly under Cat_Appearance rather than Cat_ColorSettings.
            get; set;
        }

        /// <summary>Hinzufügen der ZIndex ------------------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes(nameof(ZIndex)), LocalizedDescriptionAttributes(nameof(ZIndex))]
        [SortOrder(4)]
        [Editor(typeof(DorrerixZOrderIntPropertyEditor), typeof(PropertyEditor))]
        public int ZIndex
        {
            // An int that defaults to 0 and is edited via DorrerixZOrderIntPropertyEditor; no
            // bounds or uniqueness are kept here, so two objects may hold the same value. Its keys
            // use nameof, so renaming the property also changes its localization keys.
            // FillColorBrushLow and LineColorBrush instead spell their keys as string literals.
            get; set;
        }

        #endregion MainCat_Ausehen ---------------------------------------------------------

        #region Cat_DrawMode  Horizontal, Vertikal  Gradient

        /// <summary>Hinzufügen der DrawMoveTemplateOnlyHorizontal -----------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_AdvancedSettings\\Cat_DrawMode")]
        [LocalizedDisplayNameAttributes(nameof(DrawMoveTemplateOnlyHorizontal)), LocalizedDescriptionAttributes(nameof(DrawMoveTemplateOnlyHorizontal))]
        [SortOrder(1)]
        public bool DrawMoveTemplateOnlyHorizontal
        {
            // Independent of DrawMoveTemplateOnlyVertical: nothing here stops both from being true
            // at once, so code that reads them must handle that combination. Both default to
            // false.
            get; set;
        }

        /// <summary>Hinzufügen der DrawMoveTemplateOnlyVertical -------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_AdvancedSettings\\Cat_DrawMode")]
        [LocalizedDisplayNameAttributes(nameof(DrawMoveTemplateOnlyVertical)), LocalizedDescriptionAttributes(nameof(DrawMoveTemplateOnlyVertical))]
        [SortOrder(2)]
        public bool DrawMoveTemplateOnlyVertical
        {
            // The vertical counterpart, at sort order 2 in Cat_DrawMode. The class-level tag gives
            // that category order 1 under MasterCat_AdvancedSettings, ahead of collision (10) and
            // damping (11).
            get; set;
        }

        /// <summary>Hinzufügen der DrawMoveGradientTemplate -----------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_AdvancedSettings\\Cat_DrawMode")]
        [LocalizedDisplayNameAttributes(nameof(DrawMoveGradientTemplate)), LocalizedDescriptionAttributes(nameof(DrawMoveGradientTemplate))]
        [SortOrder(3)]
        public double DrawMoveGradientTemplate
        {
            // Unlike its two bool neighbours this is a double, and it has no Editor tag. Any
            // value, negatives included, can be stored, and it defaults to 0.
            get; set;
        }

        #endregion Cat_DrawMode ------------------------------------------------------------

        #region Cat_Magnetism

        /// <summary>Hinzufügen der MagnetPropertyOperand --------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Magnetism")]
        [LocalizedDisplayNameAttributes(nameof(MagnetPropertyOperand)), LocalizedDescriptionAttributes(nameof(MagnetPropertyOperand))]
        [FixedNotVisible(nameof(MagnetPropertyOperand))]
        [SortOrder(100)]
        public PropertyOperandBase MagnetPropertyOperand
        {
            // Tagged FixedNotVisible with SortOrder(100), the pattern shared by all seven
            // PropertyOperandBase members here (magnet, weld-joint remover, welder, limit switch,
            // change collision category, density, destroyer). Each is paired with a string edited
            // through DorrerixOperandEditorForPropertyEditor. The operand object stays null until
            // other code assigns it, and setting the paired string does not update it.
            get; set;
        }

        /// <summary>Hinzufügen der MagnetPropertyOperandStr -----------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Magnetism")]
        [LocalizedDisplayNameAttributes(nameof(MagnetPropertyOperandStr)), LocalizedDescriptionAttributes(nameof(MagnetPropertyOperandStr))]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [NotVisibleIfLiquidObject(nameof(MagnetPropertyOperandStr))]
        [SortOrder(1)]
        public string MagnetPropertyOperandStr
        {
            // The visible half of the magnet pair, first in Cat_Magnetism at sort order 1.
            // NotVisibleIfLiquidObject is on this string, IsMagnetic, the two welder strings and
            // the destroyer string, but not on the limit-switch, collision-category or density
            // strings.
            get; set;
        }

        /// <summary>Hinzufügen der IsMagnetic --------------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Magnetism")]
        [LocalizedDisplayNameAttributes(nameof(IsMagnetic)), LocalizedDescriptionAttributes(nameof(IsMagnetic))]
        [SortOrder(2)]
        [NotVisibleIfLiquidObject(nameof(IsMagnetic))]
        public bool IsMagnetic
        {
            // A plain flag that defaults to false and is stored independently of the operand
            // string above. A null operand string and a true flag can coexist, and this class does
            // not resolve that.
            get; set;
        }

        #endregion Cat_Magnetism -----------------------------------------------------------

        #region Cat_Welder

        /// <summary>Hinzufügen der WeldJointRemoverOperandPropertyOperand --------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Welder")]
        [LocalizedDisplayNameAttributes(nameof(WeldJointRemoverOperandPropertyOperand)), LocalizedDescriptionAttributes(nameof(WeldJointRemoverOperandPropertyOperand))]
        [FixedNotVisible(nameof(WeldJointRemoverOperandPropertyOperand))]
        [SortOrder(100)]
        public PropertyOperandBase WeldJointRemoverOperandPropertyOperand
        {
            // The hidden (FixedNotVisible) half of the weld-joint-remover pair; it is null until
            // assigned elsewhere.
            get; set;
        }

        /// <summary>Hinzufügen der WeldJointRemoverOperandStr -----------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Welder")]
        [LocalizedDisplayNameAttributes(nameof(WeldJointRemoverOperandStr)), LocalizedDescriptionAttributes(nameof(WeldJointRemoverOperandStr))]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [NotVisibleIfLiquidObject(nameof(WeldJointRemoverOperandStr))]
        [SortOrder(2)]
        public string WeldJointRemoverOperandStr
        {
            // Sort order 2, so within Cat_Welder it is meant to follow WelderOperandStr (order 1)
            // even though it is declared earlier. The SortOrder values, not the declaration order,
            // carry the intended sequence.
            get; set;
        }

        /// <summary>Hinzufügen der WelderOperandPropertyOperand --------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Welder")]
        [LocalizedDisplayNameAttributes(nameof(WelderOperandPropertyOperand)), LocalizedDescriptionAttributes(nameof(WelderOperandPropertyOperand))]
        [FixedNotVisible(nameof(WelderOperandPropertyOperand))]
        [SortOrder(100)]
        public PropertyOperandBase WelderOperandPropertyOperand
        {
            // The hidden operand for the welder itself. It is kept separate from the remover
            // operand, so an object can hold both, neither or just one of them.
            get; set;
        }

        /// <summary>Hinzufügen der WelderOperandStr -----------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Welder")]
        [LocalizedDisplayNameAttributes(nameof(WelderOperandStr)), LocalizedDescriptionAttributes(nameof(WelderOperandStr))]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [NotVisibleIfLiquidObject(nameof(WelderOperandStr))]
        [SortOrder(1)]
        public string WelderOperandStr
        {
            // The visible welder string, first in Cat_Welder. Changing its text leaves
            // WelderOperandPropertyOperand untouched.
            get; set;
        }

        #endregion Cat_Welder

        #region Cat_LimitSwitches

        /// <summary>Hinzufügen der LimitSwitchPropertyOperand --------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LimitSwitchSettings")]
        [LocalizedDisplayNameAttributes(nameof(LimitSwitchPropertyOperand)), LocalizedDescriptionAttributes(nameof(LimitSwitchPropertyOperand))]
        [FixedNotVisible(nameof(LimitSwitchPropertyOperand))]
        [SortOrder(100)]
        public PropertyOperandBase LimitSwitchPropertyOperand
        {
            // The hidden operand of the limit-switch pair, null by default and not derived from
            // LimitSwitchPropertyOperandStr within this class.
            get; set;
        }

        /// <summary>
        /// Follows the same operand-string pattern as the others, at sort order 1 in
        /// Cat_LimitSwitchSettings. Unlike LimitSwitchIsOpener and IsSensor, it carries no
        /// NotVisibleIfConvBelt tag.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LimitSwitchSettings")]
        [LocalizedDisplayNameAttributes(nameof(LimitSwitchPropertyOperandStr)), LocalizedDescriptionAttributes(nameof(LimitSwitchPropertyOperandStr))]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(1)]
        public string LimitSwitchPropertyOperandStr
        {
            // Stored exactly as given, null by default. Turning the text into
            // LimitSwitchPropertyOperand is not done anywhere in this class.
            get; set;
        }

        /// <summary>Hinzufügen der LimitSwitchIsOpener ------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LimitSwitchSettings")]
        [LocalizedDisplayNameAttributes(nameof(LimitSwitchIsOpener)), LocalizedDescriptionAttributes(nameof(LimitSwitchIsOpener))]
        [SortOrder(2)]
        [NotVisibleIfConvBelt(nameof(LimitSwitchIsOpener))]
        public bool LimitSwitchIsOpener
        {
            // A bool that defaults to false and carries a NotVisibleIfConvBelt tag. No link to
            // IsSensor is kept here, so both may be set together.
            get; set;
        }

        /// <summary>Hinzufügen der IsSensor ------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LimitSwitchSettings")]
        [LocalizedDisplayNameAttributes(nameof(IsSensor)), LocalizedDescriptionAttributes(nameof(IsSensor))]
        [SortOrder(3)]
        [NotVisibleIfConvBelt(nameof(IsSensor))]
        public bool IsSensor
        {
            // Shares Cat_LimitSwitchSettings and the conveyor-belt tag with LimitSwitchIsOpener.
            // DoNotCopyIsSensor in the creator and destroyer group is a separate flag and does not
            // change this value here.
            get; set;
        }

        /// <summary>Hinzufügen der DoNotInfluenceLimitSwitches --------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LimitSwitchSettings")]
        [LocalizedDisplayNameAttributes(nameof(DoNotInfluenceLimitSwitches)), LocalizedDescriptionAttributes(nameof(DoNotInfluenceLimitSwitches))]
        [SortOrder(4)]
        public bool DoNotInfluenceLimitSwitches
        {
            // Has no NotVisibleIf tag, so no object kind is excluded from it; it defaults to
            // false.
            get; set;
        }

        /// <summary>Hinzufügen der LimitSwitchChangeCollisionCategory -------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LimitSwitchSettings")]
        [LocalizedDisplayNameAttributes(nameof(LimitSwitchChangeCollisionCategory)), LocalizedDescriptionAttributes(nameof(LimitSwitchChangeCollisionCategory))]
        [SortOrder(5)]
        public bool LimitSwitchChangeCollisionCategory
        {
            // A flag at sort order 5, followed at 6 by ChangeCollisionCategoryStr. The flag and
            // the string are separate auto-properties, so enabling one neither fills nor clears
            // the other.
            get; set;
        }



        /// <summary>Hinzufügen der ChangeCollisionCategoryPropertyOperand --------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LimitSwitchSettings")]
        [LocalizedDisplayNameAttributes(nameof(ChangeCollisionCategoryPropertyOperand)), LocalizedDescriptionAttributes(nameof(ChangeCollisionCategoryPropertyOperand))]
        [FixedNotVisible(nameof(ChangeCollisionCategoryPropertyOperand))]
        [SortOrder(100)]
        public PropertyOperandBase ChangeCollisionCategoryPropertyOperand
        {
            // The hidden operand at order 100, null by default. It lives in the limit-switch
            // category, not in the collision sub-category under the advanced settings.
            get; set;
        }

        /// <summary>
        /// The visible string of the change-collision-category pair, at sort order 6 after
        /// LimitSwitchChangeCollisionCategory. It uses the same operand editor as the other operand
        /// strings.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_LimitSwitchSettings")]
        [LocalizedDisplayNameAttributes(nameof(ChangeCollisionCategoryStr)), LocalizedDescriptionAttributes(nameof(ChangeCollisionCategoryStr))]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(6)]
        public string ChangeCollisionCategoryStr
        {
            // Stored unchanged; it does not alter CollisionCategorie, which is a separate int in
            // the advanced collision settings.
            get; set;
        }
        #endregion Cat_LimitSwitches--------------------------------------------------------

        #region Add physics properties and operands

        /// <summary>Hinzufügen der BodyTypeOfObject -------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics")]
        [LocalizedDisplayNameAttributes(nameof(BodyTypeOfObject)), LocalizedDescriptionAttributes(nameof(BodyTypeOfObject))]
        [SortOrder(1)]
        [SetToFixedReadOnlyIfNotMasterObject(nameof(BodyTypeOfObject))]
        public BodyType BodyTypeOfObject { get; set; }

        /// <summary>Hinzufügen der IsPhysicObject -------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics")]
        [LocalizedDisplayNameAttributes(nameof(IsPhysicObject)), LocalizedDescriptionAttributes(nameof(IsPhysicObject))]
        [SortOrder(2)]
        [SetToFixedReadOnlyIfNotMasterObject(nameof(IsPhysicObject))]
        public bool IsPhysicObject { get; set; }

        /// <summary>Hinzufügen der DependsOnGravity -------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics")]
        [LocalizedDisplayNameAttributes(nameof(DependsOnGravity)), LocalizedDescriptionAttributes(nameof(DependsOnGravity))]
        [SortOrder(3)]
        [SetToFixedReadOnlyIfNotMasterObject(nameof(DependsOnGravity))]
        public bool DependsOnGravity { get; set; }

        /// <summary>Hinzufügen der RestitutionOfObject ----------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics")]
        [LocalizedDisplayNameAttributes(nameof(RestitutionOfObject)), LocalizedDescriptionAttributes(nameof(RestitutionOfObject))]
        [SortOrder(5)]
        [Editor(typeof(DorrerixRestitutionPropertyEditor), typeof(PropertyEditor))]
        [NotVisibleIfConvBelt(nameof(RestitutionOfObject))]

        public double RestitutionOfObject { get; set; }

        /// <summary>Hinzufügen der FrictionOfObject -------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics")]
        [LocalizedDisplayNameAttributes(nameof(FrictionOfObject)), LocalizedDescriptionAttributes(nameof(FrictionOfObject))]
        [SortOrder(6)]
        [Editor(typeof(DorrerixFrictionPropertyEditor), typeof(PropertyEditor))]
        public double FrictionOfObject { get; set; }

        /// <summary>Hinzufügen der DensityOfObjectPropertyOperand --------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics")]
        [LocalizedDisplayNameAttributes(nameof(DensityOfObjectPropertyOperand)), LocalizedDescriptionAttributes(nameof(DensityOfObjectPropertyOperand))]
        [FixedNotVisible(nameof(DensityOfObjectPropertyOperand))]
        [SortOrder(100)]
        public PropertyOperandBase DensityOfObjectPropertyOperand
        {
            // The hidden operand of the density pair. MassOfObject below is a separately stored
            // double, and nothing here recalculates it when density changes.
            get; set;
        }

        /// <summary>Hinzufügen der DensityOfObjectPropertyOperandStr -----------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics")]
        [LocalizedDisplayNameAttributes(nameof(DensityOfObjectPropertyOperandStr)), LocalizedDescriptionAttributes(nameof(DensityOfObjectPropertyOperandStr))]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(7)]
        public string DensityOfObjectPropertyOperandStr
        {
            // Sort order 7 in Cat_Physics, between FrictionOfObject (6) and MassOfObject (8). It
            // carries no NotVisibleIf tag for liquids or conveyor belts.
            get; set;
        }

        /// <summary>Hinzufügen der MassOfObject -----------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics")]
        [LocalizedDisplayNameAttributes(nameof(MassOfObject)), LocalizedDescriptionAttributes(nameof(MassOfObject))]
        [SortOrder(8)]
        [FixedReadOnly(nameof(MassOfObject))]
        public double MassOfObject { get; set; }
        #endregion Add physics properties and operands

        #region TransportObj-Signals und ConvBelt


        /// <summary>Hinzufügen des MasterOfPhysicsGroup ---------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics")]
        [LocalizedDisplayNameAttributes(nameof(MasterOfPhysicsGroup)), LocalizedDescriptionAttributes(nameof(MasterOfPhysicsGroup))]
        [FixedNotVisible(nameof(MasterOfPhysicsGroup))]
        [FixedReadOnly(nameof(MasterOfPhysicsGroup))]
        public bool MasterOfPhysicsGroup { get; set; }
        /// <summary>Hinzufügen der Signale für TransportObjs auf dem ConvBelt</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ConveyorBeltDependency")]
        [LocalizedDisplayNameAttributes(nameof(DependsOnConvBelt)), LocalizedDescriptionAttributes(nameof(DependsOnConvBelt))]
        [NotVisibleIfConvBelt(nameof(DependsOnConvBelt))]
        [SortOrder(9)]
        [SetToFixedReadOnlyIfNotMasterObject(nameof(DependsOnConvBelt))]
        public bool DependsOnConvBelt
        {
            // Declared in the TransportObj region but placed under Cat_ConveyorBeltDependency at
            // sort order 9, and tagged NotVisibleIfConvBelt. It is one of ten members tagged
            // SetToFixedReadOnlyIfNotMasterObject: BodyTypeOfObject, IsPhysicObject,
            // DependsOnGravity, this one, CreatorId, DoNotCopyIsSensor, IsDestroyer, DestroyerIds,
            // LinearDampingBuiltObject and RotationDampingBuiltObject. MasterOfPhysicsGroup just
            // above is tagged both FixedNotVisible and FixedReadOnly and has no sort order.
            get; set;
        }

        #endregion TransportObj-Signals und ConvBelt

        #region MainCat_CreatorDestroyer

        /// <summary>Hinzufügen der CreatorId --------------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorDestroyerSettings")]
        [LocalizedDisplayNameAttributes(nameof(CreatorId)), LocalizedDescriptionAttributes(nameof(CreatorId))]
        [NotVisibleIfConvBelt(nameof(CreatorId))]
        [NotVisibleIfLiquidObject(nameof(CreatorId))]
        [SortOrder(10)]
        [Editor(typeof(DorrerixCreatorIdPropertyEditor), typeof(PropertyEditor))]
        [SetToFixedReadOnlyIfNotMasterObject(nameof(CreatorId))]

        public int CreatorId
        {
            // An int that defaults to 0 and is edited via DorrerixCreatorIdPropertyEditor, with
            // tags for conveyor belts and liquid objects. The class keeps no uniqueness or range
            // rule for it.
            get; set;
        }

        /// <summary>Hinzufügen der DoNotCopyIsSensor-------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorDestroyerSettings")]
        [LocalizedDisplayNameAttributes(nameof(DoNotCopyIsSensor)), LocalizedDescriptionAttributes(nameof(DoNotCopyIsSensor))]
        [NotVisibleIfConvBelt(nameof(DoNotCopyIsSensor))]
        [SortOrder(11)]
        [SetToFixedReadOnlyIfNotMasterObject(nameof(DoNotCopyIsSensor))]
        public bool DoNotCopyIsSensor
        {
            // A flag at sort order 11 in the creator and destroyer group. Within this class it is
            // independent of IsSensor.
            get; set;
        }

        /// <summary>Hinzufügen der IsDestroyer-------------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorDestroyerSettings")]
        [LocalizedDisplayNameAttributes(nameof(IsDestroyer)), LocalizedDescriptionAttributes(nameof(IsDestroyer))]
        [NotVisibleIfConvBelt(nameof(IsDestroyer))]
        [SortOrder(12)]
        [SetToFixedReadOnlyIfNotMasterObject(nameof(IsDestroyer))]
        public bool IsDestroyer
        {
            // A flag at sort order 12. DestroyerIds and DestroyerPropertyOperandStr are stored
            // whatever its value.
            get; set;
        }

        /// <summary>Hinzufügen der DestroyerIdValues-------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorDestroyerSettings")]
        [FixedNotVisible(nameof(DestroyerIdValues))]
        public List<int> DestroyerIdValues
        {
            // The hidden list partnered with the DestroyerIds string, with no display-name,
            // description or sort-order tags. It is null until assigned, so callers must create it
            // before adding to it, and it is not rebuilt when DestroyerIds changes.
            // CollideWithValues and CollideWith below form the same kind of pair.
            get; set;
        }

        /// <summary>Hinzufügen der DestroyerIds -----------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorDestroyerSettings")]
        [LocalizedDisplayNameAttributes(nameof(DestroyerIds)), LocalizedDescriptionAttributes(nameof(DestroyerIds))]
        [NotVisibleIfConvBelt(nameof(DestroyerIds))]
        [SortOrder(13)]
        [SetToFixedReadOnlyIfNotMasterObject(nameof(DestroyerIds))]
        public string DestroyerIds
        {
            // The visible text form of the destroyer id list, null by default. No parsing into
            // DestroyerIdValues happens here, so the two can disagree if only one is updated.
            get; set;
        }

        /// <summary>Hinzufügen der DestroyerPropertyOperand --------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorDestroyerSettings")]
        [LocalizedDisplayNameAttributes(nameof(DestroyerPropertyOperand)), LocalizedDescriptionAttributes(nameof(DestroyerPropertyOperand))]
        [FixedNotVisible(nameof(DestroyerPropertyOperand))]
        [SortOrder(100)]
        public PropertyOperandBase DestroyerPropertyOperand
        {
            // The hidden operand of the destroyer pair, null by default and separate from
            // DestroyerIdValues.
            get; set;
        }

        /// <summary>Hinzufügen der DestroyerPropertyOperandStr -----------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_CreatorDestroyerSettings")]
        [LocalizedDisplayNameAttributes(nameof(DestroyerPropertyOperandStr)), LocalizedDescriptionAttributes(nameof(DestroyerPropertyOperandStr))]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [NotVisibleIfLiquidObject(nameof(DestroyerPropertyOperandStr))]
        [SortOrder(14)]
        public string DestroyerPropertyOperandStr
        {
            // Last in the creator and destroyer group at sort order 14, tagged
            // NotVisibleIfLiquidObject. Unlike DestroyerIds and IsDestroyer, it has no
            // conveyor-belt tag and no SetToFixedReadOnlyIfNotMasterObject tag.
            get; set;
        }
        #endregion MainCat_CreatorDestroyer

        #region Add CatPhysicsAdvanced

        #region SubCat_CollisionSettings

        /// <summary>Hinzufügen der CollisionCategorie -----------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_AdvancedSettings\\Cat_Physics\\SubCat_CollisionSettings")]
        [LocalizedDisplayNameAttributes(nameof(CollisionCategorie)), LocalizedDescriptionAttributes(nameof(CollisionCategorie))]
        [SortOrder(1)]
        [NotVisibleIfConvBelt(nameof(CollisionCategorie))]
        [Editor(typeof(DorrerixCollisionCategoryPropertyEditor), typeof(PropertyEditor))]
        public int CollisionCategorie { get; set; }

        /// <summary>Hinzufügen der CollideWithValues -------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_AdvancedSettings\\Cat_Physics\\SubCat_CollisionSettings")]
        [FixedNotVisible(nameof(CollideWithValues))]
        public List<int> CollideWithValues { get; set; }

        /// <summary>Hinzufügen der CollideWith --------------------------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_AdvancedSettings\\Cat_Physics\\SubCat_CollisionSettings")]
        [LocalizedDisplayNameAttributes(nameof(CollideWith)), LocalizedDescriptionAttributes(nameof(CollideWith))]
        [SortOrder(2)]

        public string CollideWith { get; set; }
        #endregion SubCat_CollisionSettings

        #region SubCat_DampingSettings

        /// <summary>Hinzufügen der  LinearDampingBuiltObject-----------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_AdvancedSettings\\Cat_Physics\\SubCat_DampingSettings")]
        [LocalizedDisplayNameAttributes(nameof(LinearDampingBuiltObject)), LocalizedDescriptionAttributes(nameof(LinearDampingBuiltObject))]
        [SetToFixedReadOnlyIfNotMasterObject(nameof(LinearDampingBuiltObject))]
        [Editor(typeof(DorrerixDoubleLinearDampingPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(1)]
        public double LinearDampingBuiltObject { get; set; }

        /// <summary>Hinzufügen der RotationDampingBuiltObject ---------------------------</summary>
        [LocalizedCategoryAttributes("MasterCat_AdvancedSettings\\Cat_Physics\\SubCat_DampingSettings")]
        [LocalizedDisplayNameAttributes(nameof(RotationDampingBuiltObject)), LocalizedDescriptionAttributes(nameof(RotationDampingBuiltObject))]
        [SortOrder(4)]
        [SetToFixedReadOnlyIfNotMasterObject(nameof(RotationDampingBuiltObject))]
        [Editor(typeof(DorrerixDoubleRotationDampingPropertyEditor), typeof(PropertyEditor))]
        public double RotationDampingBuiltObject { get; set; }


        #endregion SubCat_DampingSettings
        #endregion Add CatPhysicsAdvanced

        #endregion Add additional properties ---------------------------------------------------------
    }

}
