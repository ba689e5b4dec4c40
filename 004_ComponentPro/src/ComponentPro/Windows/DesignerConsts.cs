/*
 * Holds assembly-qualified type names, as compile-time string constants, for the designers, UI
 * type editors, type converters, collection editors and CodeDom serializers used at Windows Forms
 * design time. Most entries name a type in the ComponentPro.Windows.UI.Design assembly. They are
 * built by appending the shared KeyToken suffix to a type name, an assembly name and a version.
 * Six entries name framework types in System.Design and spell out their culture and token inline.
 * Every member is const, so each value is folded at compile time and can be passed to attribute
 * constructors that take a type name string, with no compile-time reference to the assembly that
 * defines the type. Nothing here runs or holds state; a name is resolved only when something looks
 * a type up by it.
 */
using System;
using System.ComponentModel;

namespace ComponentPro.Windows
{
    /// <summary>
    /// Constants used by Winforms designtime.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class DesignerConsts
    {
        /// <summary>
        /// Begins with a comma and a space so it can be appended straight after a Version value,
        /// supplying the Culture and PublicKeyToken parts of a strong name. Every ComponentPro
        /// entry below ends with it, so changing it changes all of them at once. A strong-named
        /// lookup binds only when this token matches the key the target assembly was signed with.
        /// </summary>
        public const string KeyToken = ", Culture=neutral, PublicKeyToken=5bb2a467cbec794e";
        /// <summary>
        /// Traced, the concatenation gives the type's full namespace and name, a comma, the
        /// assembly simple name ComponentPro.Windows.UI.Design, then Version=2013.3.1016.20, and
        /// finally the KeyToken text. That is the standard order: type, assembly, version, culture,
        /// token. The version text is repeated in each entry rather than shared, so retargeting
        /// means editing every ComponentPro line to the same value.
        /// </summary>
        public const string ProItemDesignerString = "ComponentPro.Windows.UI.Design.ProItemDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProControlDesignerString = "ComponentPro.Windows.UI.Design.ProControlDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProControlDesignerLiteString = "ComponentPro.Windows.UI.Design.ProControlDesignerLite, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProControlAutoSizeDesignerString = "ComponentPro.Windows.UI.Design.ProControlAutoSizeDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProScreenTipDocumentDesignerString = "ComponentPro.Windows.UI.Design.ProScreenTipDocumentDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// The type named here sits in namespace ComponentPro.Windows, not
        /// ComponentPro.Windows.UI.Design, but the assembly part is still
        /// ComponentPro.Windows.UI.Design. Lookup uses the string alone, so the type must exist
        /// under exactly that namespace in that assembly for the name to resolve.
        /// </summary>
        public const string CustomShapeDesignerString = "ComponentPro.Windows.OldShapeEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string InputBindingEditorString = "ComponentPro.Windows.UI.Design.InputBindingEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// A property can carry both a TypeConverter attribute and an Editor attribute, so
        /// converter names such as this one are kept as separate entries from the editor names, for
        /// example the shadow settings editor further down.
        /// </summary>
        public const string ShadowSettingsConverterString = "ComponentPro.Windows.UI.Design.ShadowSettingsConverter, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProItemCollectionEditorString = "ComponentPro.Windows.UI.Design.ProItemCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ShortcutsDesignerString = "ComponentPro.Windows.UI.Design.ShortcutsDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// This and the DataPoint and ProItem serializer names below point to custom CodeDom
        /// serializers in the design assembly; the framework base serializer name that follows can
        /// be paired with them in attributes that take both a serializer type and a base serializer
        /// type.
        /// </summary>
        public const string ProControlCodeDomSerializerString = "ComponentPro.Windows.UI.Design.ProControlCodeDomSerializer, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string DataPointCodeDomSerializerString = "ComponentPro.Windows.UI.Design.DataPointCodeDomSerializer, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string CodeDomSerializerString = "System.ComponentModel.Design.Serialization.CodeDomSerializer, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
        public const string ProItemCodeDomSerializerString = "ComponentPro.Windows.UI.Design.ProItemCodeDomSerializer, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProBreadCrumbDesignerString = "ComponentPro.Windows.UI.Design.ProBreadCrumbDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProThemeComponentBaseDesignerString = "ComponentPro.Windows.UI.Design.ProThemeComponentBaseDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProThemeManagerDesignerString = "ComponentPro.Windows.UI.Design.ProThemeManagerDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProDesktopAlertDesignerString = "ComponentPro.Windows.UI.Design.ProDesktopAlertDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// Unlike its neighbors, the assembly part here is ComponentPro.Windows while the namespace
        /// is ComponentPro.Windows.UI.Design. The type is therefore looked up in the
        /// ComponentPro.Windows assembly. The split across two lines is layout only, since the
        /// literal and KeyToken are still joined into one constant.
        /// </summary>
        public const string ImageTypeConverterString =
            "ComponentPro.Windows.UI.Design.ImageTypeConverter, ComponentPro.Windows, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ThemeNameEditorString =
            "ComponentPro.Windows.UI.Design.ThemeNameEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// Same pattern as ThemeNameEditorString above: type name, design assembly, version and
        /// KeyToken. The two names are separate constants, so either can be changed without
        /// affecting the other.
        /// </summary>
        public const string PivotFieldListThemeNameEditorString = "ComponentPro.Windows.UI.Design.PivotFieldListThemeNameEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// The index and key editors are distinct types with separate constants. A property that
        /// stores an image by index and one that stores it by key can each name its own editor.
        /// </summary>
        public const string ImageIndexEditorString =
            "ComponentPro.Windows.UI.Design.ImageIndexEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ImageKeyEditorString =
            "ComponentPro.Windows.UI.Design.ImageKeyEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// The NoneExcludedImageIndexConverter and ProImageKeyConverter entries are converters
        /// rather than editors. They go in TypeConverter-style attributes and resolve from the
        /// design assembly like the editors around them.
        /// </summary>
        public const string NoneExcludedImageIndexConverterString = "ComponentPro.Windows.UI.Design.NoneExcludedImageIndexConverter, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProImageKeyConverterString = "ComponentPro.Windows.UI.Design.ProImageKeyConverter, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// Framework entry in System.Design with the culture and token inline. Its value does not
        /// depend on KeyToken or the ComponentPro version text.
        /// </summary>
        public const string FileNameEditorString =
            "System.Windows.Forms.Design.FileNameEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
        public const string ShadowSettingsEditorString =
            "ComponentPro.Windows.UI.Design.ShadowSettingsEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// Entries are looked up only by field name, so their order carries no meaning and new
        /// names can be added anywhere in the class. The spacing around the plus sign also varies
        /// between lines without changing any value.
        /// </summary>
        public const string ProSplitButtonElementDesignerString = "ComponentPro.Windows.UI.Design.ProSplitButtonElementDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProPanelBarGroupDesignerString = "ComponentPro.Windows.UI.Design.ProPanelBarGroupDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProPanelBarDesignerString = "ComponentPro.Windows.UI.Design.ProPanelBarDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProTabItemDesignerString = "ComponentPro.Windows.UI.Design.ProTabItemDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20"+DesignerConsts.KeyToken;
        public const string ProButtonItemDesignerString = "ComponentPro.Windows.UI.Design.ProButtonItemDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20"+DesignerConsts.KeyToken;
        public const string ProGalleryElementDesignerString = "ComponentPro.Windows.UI.Design.ProGalleryElementDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20"+DesignerConsts.KeyToken;
        public const string ProRotatorDesignerString = "ComponentPro.Windows.UI.Design.ProRotatorDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20"+DesignerConsts.KeyToken;
        public const string ProRibbonBarButtonGroupDesignerString = "ComponentPro.Windows.UI.Design.ProRibbonBarButtonGroupDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// Field names here drop the Pro prefix only where the type name itself lacks it.
        /// ContextualTabGroupDesigner and ContextualTabGroupTabsEditor below are spelled the same
        /// way in the string and in the field.
        /// </summary>
        public const string ContextualTabGroupDesignerString = "ComponentPro.Windows.UI.Design.ContextualTabGroupDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProTabStripDesignerString = "ComponentPro.Windows.UI.Design.ProTabStripDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProGroupBoxDesignerString = "ComponentPro.Windows.UI.Design.ProGroupBoxDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProScrollablePanelDesignerString = "ComponentPro.Windows.UI.Design.ProScrollablePanelDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProRibbonBarGroupDesignerString = "ComponentPro.Windows.UI.Design.ProRibbonBarGroupDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProMenuItemDesignerString = "ComponentPro.Windows.UI.Design.ProMenuItemDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ContextualTabGroupTabsEditorString = "ComponentPro.Windows.UI.Design.ContextualTabGroupTabsEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProDropDownButtonDesignerString = "ComponentPro.Windows.UI.Design.ProDropDownButtonDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProMenuDesignerString = "ComponentPro.Windows.UI.Design.ProMenuDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20"+DesignerConsts.KeyToken;
        public const string ProRibbonBarDesignerString = "ComponentPro.Windows.UI.Design.ProRibbonBarDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProDropDownButtonElementDesignerString = "ComponentPro.Windows.UI.Design.ProDropDownButtonElementDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProApplicationMenuDesignerString = "ComponentPro.Windows.UI.Design.ProApplicationMenuDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProContextMenuDesignerString = "ComponentPro.Windows.UI.Design.ProContextMenuDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProImageTypeEditorString =
            "ComponentPro.Windows.UI.Design.ProImageTypeEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// Collection editors such as this one sit among the designer names. Editors are looked up
        /// through Editor-style attributes, designers through Designer-style attributes, so mixing
        /// them in one class has no effect on resolution.
        /// </summary>
        public const string CommandTabsCollectionEditorString = "ComponentPro.Windows.UI.Design.CommandTabsCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string LayoutElementDesignerString = "ComponentPro.Windows.UI.Design.LayoutElementDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string DockingManagerDesignerString = "ComponentPro.Windows.UI.Design.DockingManagerDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProSchedulerNavigatorDesignerString = "ComponentPro.Windows.UI.Design.ProSchedulerNavigatorDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string DockSiteDesignerString = "ComponentPro.Windows.UI.Design.DockSiteDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string DockThemeNameEditorString = "ComponentPro.Windows.UI.Design.DockThemeNameEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProContextMenuManagerDesignerString = "ComponentPro.Windows.UI.Design.ProContextMenuManagerDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// Namespace and assembly are independent parts of the name. This type lives in namespace
        /// System.ComponentModel.Design but is loaded from the System.Design assembly, with the
        /// culture and token given inline as for the other framework entries.
        /// </summary>
        public const string MultilineStringEditorString =
            "System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
        public const string ProPageViewPageCollectionEditorString = "ComponentPro.Windows.UI.Design.ProPageViewPageCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProPageViewDesignerString = "ComponentPro.Windows.UI.Design.ProPageViewDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProPageViewPageDesignerString = "ComponentPro.Windows.UI.Design.ProPageViewPageDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// The field name ends in DesignerString, but the string names
        /// ProListControlCollectionEditor. Any attribute that uses this field receives that editor
        /// type name.
        /// </summary>
        public const string ProListControlDataItemCollectionDesignerString = "ComponentPro.Windows.UI.Design.ProListControlCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProImageShapeEditorString = "ComponentPro.Windows.UI.Design.ProImageShapeEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProListControlDesignerString = "ComponentPro.Windows.UI.Design.ProListControlDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProCommandBarDesignerString = "ComponentPro.Windows.UI.Design.ProCommandBarDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string CommandBarStripElementDesignerString = "ComponentPro.Windows.UI.Design.CommandBarStripElementDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// The field name includes Panel, while the type named is
        /// ProCommandBarToolstripsHolderDesigner. Only the string is used for lookup, so the field
        /// name has no effect on which type loads.
        /// </summary>
        public const string ProCommandBarToolstripsHolderPanelDesignerString = "ComponentPro.Windows.UI.Design.ProCommandBarToolstripsHolderDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string CommandBarStripElementCollectionEditorString = "ComponentPro.Windows.UI.Design.CommandBarStripElementCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string CommandBarRowElementCollectionEditorString = "ComponentPro.Windows.UI.Design.CommandBarRowElementCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;        
        public const string ProCommandBarBaseItemCollectionEditorString = "ComponentPro.Windows.UI.Design.ProCommandBarBaseItemCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProWizardDesignerString = "ComponentPro.Windows.UI.Design.ProWizardDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProCalculatorDropDownDesignerString = "ComponentPro.Windows.UI.Design.ProCalculatorDropDownDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProWizardPageCollectionEditorString = "ComponentPro.Windows.UI.Design.ProWizardPageCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// The field says Items while the type is ProRibbonBarBackstageItemCollectionEditor.
        /// Similarly, the ListView entries below end in DesignerString but name collection editor
        /// types.
        /// </summary>
        public const string ProRibbonBarBackstageItemsCollectionEditorString = "ComponentPro.Windows.UI.Design.ProRibbonBarBackstageItemCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProRibbonBarBackstageViewDesignerString = "ComponentPro.Windows.UI.Design.ProRibbonBarBackstageViewDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string BackstageViewPageDesignerString = "ComponentPro.Windows.UI.Design.BackstageViewPageDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ListViewItemCollectionDesignerString = "ComponentPro.Windows.UI.Design.ListViewItemCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ListViewGroupCollectionDesignerString = "ComponentPro.Windows.UI.Design.ListViewGroupCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ListViewColumnCollectionDesignerString = "ComponentPro.Windows.UI.Design.ListViewColumnCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProListViewDesignerString = "ComponentPro.Windows.UI.Design.ProListViewDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProMaskEditBoxDesignerString = "ComponentPro.Windows.UI.Design.ProMaskEditBoxDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProPropertyGridDesignerString = "ComponentPro.Windows.UI.Design.ProPropertyGridDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string FormattingObjectCollectionEditorString = "ComponentPro.Windows.UI.Design.FormattingObjectCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProCarouselDesignerString = "ComponentPro.Windows.UI.Design.ProCarouselDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProSplitterDesignerString = "ComponentPro.Windows.UI.Design.ProSplitterDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProSplitContainerDesignerString = "ComponentPro.Windows.UI.Design.ProSplitContainerDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// The type named is SplitPanelDesigner, without the Pro prefix that the field name
        /// carries. Lookup depends only on this string.
        /// </summary>
        public const string ProSplitPanelDesignerString = "ComponentPro.Windows.UI.Design.SplitPanelDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProTreeViewDesignerString = "ComponentPro.Windows.UI.Design.ProTreeViewDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProGridViewDesignerString = "ComponentPro.Windows.UI.Design.ProGridViewDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProChartViewDesignerString = "ComponentPro.Windows.UI.Design.ProChartViewDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProDockDesignerString = "ComponentPro.Windows.UI.Design.ProDockDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProSchedulerDesignerString = "ComponentPro.Windows.UI.Design.ProSchedulerDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProMultiColumnComboDesignerString = "ComponentPro.Windows.UI.Design.ProMultiColumnComboDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// The type named is TextOrHtmlSelector in the design assembly, while the field name ends
        /// in EditorString.
        /// </summary>
        public const string TextOrHtmlSelectorEditorString = "ComponentPro.Windows.UI.Design.TextOrHtmlSelector, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProStatusStripDesignerString = "ComponentPro.Windows.UI.Design.ProStatusStripDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProTilePanelDesignerString = "ComponentPro.Windows.UI.Design.ProTilePanelDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProTileElementDesignerString = "ComponentPro.Windows.UI.Design.ProTileElementDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string TileGroupElementDesignerString = "ComponentPro.Windows.UI.Design.TileGroupElementDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string LiveTileFrameCollectionEditorString = "ComponentPro.Windows.UI.Design.LiveTileFrameCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProPrintDocumentDesignerString = "ComponentPro.Windows.UI.Design.ProPrintDocumentDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProTextBoxControlDesignerString = "ComponentPro.Windows.UI.Design.ProTextBoxControlDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProAutoCompleteBoxControlDesignerString = "ComponentPro.Windows.UI.Design.ProAutoCompleteBoxControlDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProGanttViewDesignerString = "ComponentPro.Windows.UI.Design.ProGanttViewDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// This field has no String suffix, unlike most entries, but its value is an
        /// assembly-qualified name like the others. It names the framework StringArrayEditor in
        /// System.Design with the culture and token inline.
        /// </summary>
        public const string StringArrayEditor =
            "System.Windows.Forms.Design.StringArrayEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
        public const string ProTextBoxControlAutoCompleteDataMemberFieldEditorString =
            "ComponentPro.Windows.UI.Design.AutoCompleteDataMemberFieldEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// Framework converter from System.Windows.Forms.Design in the System.Design assembly. It
        /// is independent of KeyToken and of the ComponentPro version text.
        /// </summary>
        public const string DataFieldTypeConverterString =
            "System.Windows.Forms.Design.DataMemberFieldConverter, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
        /// <summary>
        /// The pivot group, aggregate and filter collection editors are three separate types. Each
        /// gets its own constant so that each collection property can name its own editor.
        /// </summary>
        public const string PivotGroupsEditorCollectionEditorString =
            "ComponentPro.Windows.UI.Design.PivotGroupsCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string PivotAggregatesCollectionEditorString =
            "ComponentPro.Windows.UI.Design.PivotAggregatesCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string PivotFiltersCollectionEditorString =
            "ComponentPro.Windows.UI.Design.PivotFiltersCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProPivotGridDesignerString =
            "ComponentPro.Windows.UI.Design.ProPivotGridDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string PivotFieldListDesignerString = "ComponentPro.Windows.UI.Design.PivotFieldListDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// Another entry without the String suffix. It names a design-assembly type and uses
        /// KeyToken like the other ComponentPro entries.
        /// </summary>
        public const string PivotPropertyNamesEditor =
            "ComponentPro.Windows.UI.Design.PivotPropertyNameEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// Framework DataMemberListEditor in System.Design, with the culture and token inline.
        /// Changing KeyToken does not affect it.
        /// </summary>
        public const string DataMemberListEditor =
            "System.Windows.Forms.Design.DataMemberListEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
        /// <summary>
        /// The PDF viewer and track bar entries follow the standard pattern. Only the type name
        /// changes from line to line, so each resolves against the same assembly and version as the
        /// rest.
        /// </summary>
        public const string PdfViewerNavigatorDesignerString = "ComponentPro.Windows.UI.Design.PdfViewerNavigatorDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string PdfViewerDesignerString = "ComponentPro.Windows.UI.Design.PdfViewerDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// The field name says Range, while the type named is ProTrackBarControlCollectionEditor.
        /// Lookup depends only on the string.
        /// </summary>
        public const string ProTrackBarRangeCollectionEditorString = "ComponentPro.Windows.UI.Design.ProTrackBarControlCollectionEditor, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProTrackBarDesignerString = "ComponentPro.Windows.UI.Design.ProTrackBarDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        public const string ProRatingDesignerString = "ComponentPro.Windows.UI.Design.ProRatingDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
        /// <summary>
        /// The last entry follows the same pattern, so retargeting the design assembly needs this
        /// line edited along with all the others that repeat the version text.
        /// </summary>
        public const string ProRangeSelectorDesignerString = "ComponentPro.Windows.UI.Design.ProRangeSelectorDesigner, ComponentPro.Windows.UI.Design, Version=2013.3.1016.20" + DesignerConsts.KeyToken;
    }
}
