// Stand-in for the DevExpress WinForms/Office library: the rich-text editor's ribbon pages, groups
// and bar items (DevExpress.XtraRichEdit.UI). They are plain bar items of the bars stand-in; the
// screens that place them leave them disabled and bind them to no editor.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraRichEdit.UI
{
    /// <summary>
    /// BeginInit and EndInit do nothing here and the controller holds no editor, so its items run
    /// no commands; in DevExpress the controller links its bar items to a RichEditControl whose
    /// commands they run.
    /// </summary>
    public class RichEditBarController : Component, ISupportInitialize
    {
        public List<BarItem> BarItems { get; } = new List<BarItem>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class HomeRibbonPage : RibbonPage
    {
        public List<ReduceOperation> ReduceOperations { get; } = new List<ReduceOperation>();
    }

    public class ClipboardRibbonPageGroup : RibbonPageGroup { }
    public class FontRibbonPageGroup : RibbonPageGroup { }
    public class ParagraphRibbonPageGroup : RibbonPageGroup { }
    public class EditingRibbonPageGroup : RibbonPageGroup { }
    public class StylesRibbonPageGroup : RibbonPageGroup { }

    public class ChangeFontNameItem : BarItem { public RepositoryItem Edit { get; set; } }
    public class ChangeFontSizeItem : BarItem { public RepositoryItem Edit { get; set; } }
    public class GalleryChangeStyleItem : RibbonGalleryBarItem { }
    public class ChangeTextCaseItem : BarSubItem { }
    public class ChangeParagraphLineSpacingItem : BarSubItem { }

    public class PasteItem : BarButtonItem { }
    public class CutItem : BarButtonItem { }
    public class CopyItem : BarButtonItem { }
    public class PasteSpecialItem : BarButtonItem { }
    public class FontSizeIncreaseItem : BarButtonItem { }
    public class FontSizeDecreaseItem : BarButtonItem { }
    public class ChangeFontColorItem : BarButtonItem { }
    public class ChangeFontBackColorItem : BarButtonItem { }
    public class ChangeParagraphBackColorItem : BarButtonItem { }
    public class MakeTextUpperCaseItem : BarButtonItem { }
    public class MakeTextLowerCaseItem : BarButtonItem { }
    public class ToggleTextCaseItem : BarButtonItem { }
    public class ClearFormattingItem : BarButtonItem { }
    public class DecreaseIndentItem : BarButtonItem { }
    public class IncreaseIndentItem : BarButtonItem { }
    public class SetSingleParagraphSpacingItem : BarButtonItem { }
    public class SetSesquialteralParagraphSpacingItem : BarButtonItem { }
    public class SetDoubleParagraphSpacingItem : BarButtonItem { }
    public class ShowLineSpacingFormItem : BarButtonItem { }
    public class AddSpacingBeforeParagraphItem : BarButtonItem { }
    public class RemoveSpacingBeforeParagraphItem : BarButtonItem { }
    public class AddSpacingAfterParagraphItem : BarButtonItem { }
    public class RemoveSpacingAfterParagraphItem : BarButtonItem { }
    public class FindItem : BarButtonItem { }
    public class ReplaceItem : BarButtonItem { }
    public class InsertPageBreakItem : BarButtonItem { }

    public class ToggleFontBoldItem : BarCheckItem { }
    public class ToggleFontItalicItem : BarCheckItem { }
    public class ToggleFontUnderlineItem : BarCheckItem { }
    public class ToggleFontDoubleUnderlineItem : BarCheckItem { }
    public class ToggleFontStrikeoutItem : BarCheckItem { }
    public class ToggleFontDoubleStrikeoutItem : BarCheckItem { }
    public class ToggleFontSuperscriptItem : BarCheckItem { }
    public class ToggleFontSubscriptItem : BarCheckItem { }
    public class ToggleBulletedListItem : BarCheckItem { }
    public class ToggleNumberingListItem : BarCheckItem { }
    public class ToggleMultiLevelListItem : BarCheckItem { }
    public class ToggleParagraphAlignmentLeftItem : BarCheckItem { }
    public class ToggleParagraphAlignmentCenterItem : BarCheckItem { }
    public class ToggleParagraphAlignmentRightItem : BarCheckItem { }
    public class ToggleParagraphAlignmentJustifyItem : BarCheckItem { }
    public class ToggleShowWhitespaceItem : BarCheckItem { }
}
