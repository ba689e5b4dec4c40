namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    partial class Frm_EmpresaTextoContratoVTC
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation1 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation2 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation3 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation4 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            DevExpress.XtraBars.Ribbon.ReduceOperation reduceOperation5 = new DevExpress.XtraBars.Ribbon.ReduceOperation();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EmpresaTextoContratoVTC));
            this.stylesRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.StylesRibbonPageGroup();
            this.stylesRibbonPageGroup2 = new DevExpress.XtraRichEdit.UI.StylesRibbonPageGroup();
            this.stylesRibbonPageGroup3 = new DevExpress.XtraRichEdit.UI.StylesRibbonPageGroup();
            this.stylesRibbonPageGroup4 = new DevExpress.XtraRichEdit.UI.StylesRibbonPageGroup();
            this.stylesRibbonPageGroup5 = new DevExpress.XtraRichEdit.UI.StylesRibbonPageGroup();
            this.homeRibbonPage1 = new DevExpress.XtraRichEdit.UI.HomeRibbonPage();
            this.clipboardRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.ClipboardRibbonPageGroup();
            this.fontRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.FontRibbonPageGroup();
            this.paragraphRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.ParagraphRibbonPageGroup();
            this.editingRibbonPageGroup1 = new DevExpress.XtraRichEdit.UI.EditingRibbonPageGroup();
            this.homeRibbonPage2 = new DevExpress.XtraRichEdit.UI.HomeRibbonPage();
            this.clipboardRibbonPageGroup2 = new DevExpress.XtraRichEdit.UI.ClipboardRibbonPageGroup();
            this.fontRibbonPageGroup2 = new DevExpress.XtraRichEdit.UI.FontRibbonPageGroup();
            this.paragraphRibbonPageGroup2 = new DevExpress.XtraRichEdit.UI.ParagraphRibbonPageGroup();
            this.editingRibbonPageGroup2 = new DevExpress.XtraRichEdit.UI.EditingRibbonPageGroup();
            this.homeRibbonPage3 = new DevExpress.XtraRichEdit.UI.HomeRibbonPage();
            this.clipboardRibbonPageGroup3 = new DevExpress.XtraRichEdit.UI.ClipboardRibbonPageGroup();
            this.fontRibbonPageGroup3 = new DevExpress.XtraRichEdit.UI.FontRibbonPageGroup();
            this.paragraphRibbonPageGroup3 = new DevExpress.XtraRichEdit.UI.ParagraphRibbonPageGroup();
            this.editingRibbonPageGroup3 = new DevExpress.XtraRichEdit.UI.EditingRibbonPageGroup();
            this.richEditBarController1 = new DevExpress.XtraRichEdit.UI.RichEditBarController();
            this.pasteItem2 = new DevExpress.XtraRichEdit.UI.PasteItem();
            this.cutItem2 = new DevExpress.XtraRichEdit.UI.CutItem();
            this.copyItem2 = new DevExpress.XtraRichEdit.UI.CopyItem();
            this.pasteSpecialItem2 = new DevExpress.XtraRichEdit.UI.PasteSpecialItem();
            this.changeFontNameItem2 = new DevExpress.XtraRichEdit.UI.ChangeFontNameItem();
            this.changeFontSizeItem2 = new DevExpress.XtraRichEdit.UI.ChangeFontSizeItem();
            this.fontSizeIncreaseItem2 = new DevExpress.XtraRichEdit.UI.FontSizeIncreaseItem();
            this.fontSizeDecreaseItem2 = new DevExpress.XtraRichEdit.UI.FontSizeDecreaseItem();
            this.toggleFontBoldItem2 = new DevExpress.XtraRichEdit.UI.ToggleFontBoldItem();
            this.toggleFontItalicItem2 = new DevExpress.XtraRichEdit.UI.ToggleFontItalicItem();
            this.toggleFontUnderlineItem2 = new DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem();
            this.toggleFontDoubleUnderlineItem2 = new DevExpress.XtraRichEdit.UI.ToggleFontDoubleUnderlineItem();
            this.toggleFontStrikeoutItem2 = new DevExpress.XtraRichEdit.UI.ToggleFontStrikeoutItem();
            this.toggleFontDoubleStrikeoutItem2 = new DevExpress.XtraRichEdit.UI.ToggleFontDoubleStrikeoutItem();
            this.toggleFontSuperscriptItem2 = new DevExpress.XtraRichEdit.UI.ToggleFontSuperscriptItem();
            this.toggleFontSubscriptItem2 = new DevExpress.XtraRichEdit.UI.ToggleFontSubscriptItem();
            this.changeFontColorItem2 = new DevExpress.XtraRichEdit.UI.ChangeFontColorItem();
            this.changeFontBackColorItem2 = new DevExpress.XtraRichEdit.UI.ChangeFontBackColorItem();
            this.changeTextCaseItem2 = new DevExpress.XtraRichEdit.UI.ChangeTextCaseItem();
            this.makeTextUpperCaseItem2 = new DevExpress.XtraRichEdit.UI.MakeTextUpperCaseItem();
            this.makeTextLowerCaseItem2 = new DevExpress.XtraRichEdit.UI.MakeTextLowerCaseItem();
            this.toggleTextCaseItem2 = new DevExpress.XtraRichEdit.UI.ToggleTextCaseItem();
            this.clearFormattingItem2 = new DevExpress.XtraRichEdit.UI.ClearFormattingItem();
            this.toggleBulletedListItem2 = new DevExpress.XtraRichEdit.UI.ToggleBulletedListItem();
            this.toggleNumberingListItem2 = new DevExpress.XtraRichEdit.UI.ToggleNumberingListItem();
            this.toggleMultiLevelListItem2 = new DevExpress.XtraRichEdit.UI.ToggleMultiLevelListItem();
            this.decreaseIndentItem2 = new DevExpress.XtraRichEdit.UI.DecreaseIndentItem();
            this.increaseIndentItem2 = new DevExpress.XtraRichEdit.UI.IncreaseIndentItem();
            this.toggleParagraphAlignmentLeftItem2 = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentLeftItem();
            this.toggleParagraphAlignmentCenterItem2 = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentCenterItem();
            this.toggleParagraphAlignmentRightItem2 = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentRightItem();
            this.toggleParagraphAlignmentJustifyItem2 = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentJustifyItem();
            this.toggleShowWhitespaceItem2 = new DevExpress.XtraRichEdit.UI.ToggleShowWhitespaceItem();
            this.changeParagraphLineSpacingItem2 = new DevExpress.XtraRichEdit.UI.ChangeParagraphLineSpacingItem();
            this.setSingleParagraphSpacingItem2 = new DevExpress.XtraRichEdit.UI.SetSingleParagraphSpacingItem();
            this.setSesquialteralParagraphSpacingItem2 = new DevExpress.XtraRichEdit.UI.SetSesquialteralParagraphSpacingItem();
            this.setDoubleParagraphSpacingItem2 = new DevExpress.XtraRichEdit.UI.SetDoubleParagraphSpacingItem();
            this.showLineSpacingFormItem2 = new DevExpress.XtraRichEdit.UI.ShowLineSpacingFormItem();
            this.addSpacingBeforeParagraphItem2 = new DevExpress.XtraRichEdit.UI.AddSpacingBeforeParagraphItem();
            this.removeSpacingBeforeParagraphItem2 = new DevExpress.XtraRichEdit.UI.RemoveSpacingBeforeParagraphItem();
            this.addSpacingAfterParagraphItem2 = new DevExpress.XtraRichEdit.UI.AddSpacingAfterParagraphItem();
            this.removeSpacingAfterParagraphItem2 = new DevExpress.XtraRichEdit.UI.RemoveSpacingAfterParagraphItem();
            this.changeParagraphBackColorItem2 = new DevExpress.XtraRichEdit.UI.ChangeParagraphBackColorItem();
            this.galleryChangeStyleItem2 = new DevExpress.XtraRichEdit.UI.GalleryChangeStyleItem();
            this.findItem2 = new DevExpress.XtraRichEdit.UI.FindItem();
            this.replaceItem2 = new DevExpress.XtraRichEdit.UI.ReplaceItem();
            this.insertPageBreakItem2 = new DevExpress.XtraRichEdit.UI.InsertPageBreakItem();
            this.pasteItem3 = new DevExpress.XtraRichEdit.UI.PasteItem();
            this.cutItem3 = new DevExpress.XtraRichEdit.UI.CutItem();
            this.copyItem3 = new DevExpress.XtraRichEdit.UI.CopyItem();
            this.pasteSpecialItem3 = new DevExpress.XtraRichEdit.UI.PasteSpecialItem();
            this.changeFontNameItem3 = new DevExpress.XtraRichEdit.UI.ChangeFontNameItem();
            this.changeFontSizeItem3 = new DevExpress.XtraRichEdit.UI.ChangeFontSizeItem();
            this.fontSizeIncreaseItem3 = new DevExpress.XtraRichEdit.UI.FontSizeIncreaseItem();
            this.fontSizeDecreaseItem3 = new DevExpress.XtraRichEdit.UI.FontSizeDecreaseItem();
            this.toggleFontBoldItem3 = new DevExpress.XtraRichEdit.UI.ToggleFontBoldItem();
            this.toggleFontItalicItem3 = new DevExpress.XtraRichEdit.UI.ToggleFontItalicItem();
            this.toggleFontUnderlineItem3 = new DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem();
            this.toggleFontDoubleUnderlineItem3 = new DevExpress.XtraRichEdit.UI.ToggleFontDoubleUnderlineItem();
            this.toggleFontStrikeoutItem3 = new DevExpress.XtraRichEdit.UI.ToggleFontStrikeoutItem();
            this.toggleFontDoubleStrikeoutItem3 = new DevExpress.XtraRichEdit.UI.ToggleFontDoubleStrikeoutItem();
            this.toggleFontSuperscriptItem3 = new DevExpress.XtraRichEdit.UI.ToggleFontSuperscriptItem();
            this.toggleFontSubscriptItem3 = new DevExpress.XtraRichEdit.UI.ToggleFontSubscriptItem();
            this.changeFontColorItem3 = new DevExpress.XtraRichEdit.UI.ChangeFontColorItem();
            this.changeFontBackColorItem3 = new DevExpress.XtraRichEdit.UI.ChangeFontBackColorItem();
            this.changeTextCaseItem3 = new DevExpress.XtraRichEdit.UI.ChangeTextCaseItem();
            this.makeTextUpperCaseItem3 = new DevExpress.XtraRichEdit.UI.MakeTextUpperCaseItem();
            this.makeTextLowerCaseItem3 = new DevExpress.XtraRichEdit.UI.MakeTextLowerCaseItem();
            this.toggleTextCaseItem3 = new DevExpress.XtraRichEdit.UI.ToggleTextCaseItem();
            this.clearFormattingItem3 = new DevExpress.XtraRichEdit.UI.ClearFormattingItem();
            this.toggleBulletedListItem3 = new DevExpress.XtraRichEdit.UI.ToggleBulletedListItem();
            this.toggleNumberingListItem3 = new DevExpress.XtraRichEdit.UI.ToggleNumberingListItem();
            this.toggleMultiLevelListItem3 = new DevExpress.XtraRichEdit.UI.ToggleMultiLevelListItem();
            this.decreaseIndentItem3 = new DevExpress.XtraRichEdit.UI.DecreaseIndentItem();
            this.increaseIndentItem3 = new DevExpress.XtraRichEdit.UI.IncreaseIndentItem();
            this.toggleParagraphAlignmentLeftItem3 = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentLeftItem();
            this.toggleParagraphAlignmentCenterItem3 = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentCenterItem();
            this.toggleParagraphAlignmentRightItem3 = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentRightItem();
            this.toggleParagraphAlignmentJustifyItem3 = new DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentJustifyItem();
            this.toggleShowWhitespaceItem3 = new DevExpress.XtraRichEdit.UI.ToggleShowWhitespaceItem();
            this.changeParagraphLineSpacingItem3 = new DevExpress.XtraRichEdit.UI.ChangeParagraphLineSpacingItem();
            this.setSingleParagraphSpacingItem3 = new DevExpress.XtraRichEdit.UI.SetSingleParagraphSpacingItem();
            this.setSesquialteralParagraphSpacingItem3 = new DevExpress.XtraRichEdit.UI.SetSesquialteralParagraphSpacingItem();
            this.setDoubleParagraphSpacingItem3 = new DevExpress.XtraRichEdit.UI.SetDoubleParagraphSpacingItem();
            this.showLineSpacingFormItem3 = new DevExpress.XtraRichEdit.UI.ShowLineSpacingFormItem();
            this.addSpacingBeforeParagraphItem3 = new DevExpress.XtraRichEdit.UI.AddSpacingBeforeParagraphItem();
            this.removeSpacingBeforeParagraphItem3 = new DevExpress.XtraRichEdit.UI.RemoveSpacingBeforeParagraphItem();
            this.addSpacingAfterParagraphItem3 = new DevExpress.XtraRichEdit.UI.AddSpacingAfterParagraphItem();
            this.removeSpacingAfterParagraphItem3 = new DevExpress.XtraRichEdit.UI.RemoveSpacingAfterParagraphItem();
            this.changeParagraphBackColorItem3 = new DevExpress.XtraRichEdit.UI.ChangeParagraphBackColorItem();
            this.galleryChangeStyleItem3 = new DevExpress.XtraRichEdit.UI.GalleryChangeStyleItem();
            this.findItem3 = new DevExpress.XtraRichEdit.UI.FindItem();
            this.replaceItem3 = new DevExpress.XtraRichEdit.UI.ReplaceItem();
            this.homeRibbonPage4 = new DevExpress.XtraRichEdit.UI.HomeRibbonPage();
            this.clipboardRibbonPageGroup4 = new DevExpress.XtraRichEdit.UI.ClipboardRibbonPageGroup();
            this.fontRibbonPageGroup4 = new DevExpress.XtraRichEdit.UI.FontRibbonPageGroup();
            this.paragraphRibbonPageGroup4 = new DevExpress.XtraRichEdit.UI.ParagraphRibbonPageGroup();
            this.editingRibbonPageGroup4 = new DevExpress.XtraRichEdit.UI.EditingRibbonPageGroup();
            this.homeRibbonPage5 = new DevExpress.XtraRichEdit.UI.HomeRibbonPage();
            this.clipboardRibbonPageGroup5 = new DevExpress.XtraRichEdit.UI.ClipboardRibbonPageGroup();
            this.fontRibbonPageGroup5 = new DevExpress.XtraRichEdit.UI.FontRibbonPageGroup();
            this.paragraphRibbonPageGroup5 = new DevExpress.XtraRichEdit.UI.ParagraphRibbonPageGroup();
            this.editingRibbonPageGroup5 = new DevExpress.XtraRichEdit.UI.EditingRibbonPageGroup();
            this.RtbTextoContrato = new System.Windows.Forms.RichTextBox();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit16 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.TxtVariables = new System.Windows.Forms.RichTextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.richEditBarController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // stylesRibbonPageGroup1
            // 
            this.stylesRibbonPageGroup1.Name = "stylesRibbonPageGroup1";
            this.stylesRibbonPageGroup1.Text = null;
            // 
            // stylesRibbonPageGroup2
            // 
            this.stylesRibbonPageGroup2.Name = "stylesRibbonPageGroup2";
            this.stylesRibbonPageGroup2.Text = null;
            // 
            // stylesRibbonPageGroup3
            // 
            this.stylesRibbonPageGroup3.Name = "stylesRibbonPageGroup3";
            this.stylesRibbonPageGroup3.Text = null;
            // 
            // stylesRibbonPageGroup4
            // 
            this.stylesRibbonPageGroup4.Name = "stylesRibbonPageGroup4";
            this.stylesRibbonPageGroup4.Text = null;
            // 
            // stylesRibbonPageGroup5
            // 
            this.stylesRibbonPageGroup5.Name = "stylesRibbonPageGroup5";
            this.stylesRibbonPageGroup5.Text = null;
            // 
            // homeRibbonPage1
            // 
            this.homeRibbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.clipboardRibbonPageGroup1,
            this.fontRibbonPageGroup1,
            this.paragraphRibbonPageGroup1,
            this.editingRibbonPageGroup1,
            this.stylesRibbonPageGroup1});
            this.homeRibbonPage1.Name = "homeRibbonPage1";
            reduceOperation1.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.UntilAvailable;
            reduceOperation1.GroupName = null;
            reduceOperation1.ItemLinkIndex = 0;
            reduceOperation1.ItemLinksCount = 0;
            reduceOperation1.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.LargeButtons;
            this.homeRibbonPage1.ReduceOperations.Add(reduceOperation1);
            // 
            // clipboardRibbonPageGroup1
            // 
            this.clipboardRibbonPageGroup1.Name = "clipboardRibbonPageGroup1";
            this.clipboardRibbonPageGroup1.Text = "Portapapeles";
            // 
            // fontRibbonPageGroup1
            // 
            this.fontRibbonPageGroup1.Name = "fontRibbonPageGroup1";
            this.fontRibbonPageGroup1.Text = "Fuente";
            // 
            // paragraphRibbonPageGroup1
            // 
            this.paragraphRibbonPageGroup1.Name = "paragraphRibbonPageGroup1";
            this.paragraphRibbonPageGroup1.Text = "Párrafo";
            // 
            // editingRibbonPageGroup1
            // 
            this.editingRibbonPageGroup1.Name = "editingRibbonPageGroup1";
            this.editingRibbonPageGroup1.Text = "Edición";
            // 
            // homeRibbonPage2
            // 
            this.homeRibbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.clipboardRibbonPageGroup2,
            this.fontRibbonPageGroup2,
            this.paragraphRibbonPageGroup2,
            this.editingRibbonPageGroup2,
            this.stylesRibbonPageGroup2});
            this.homeRibbonPage2.Name = "homeRibbonPage2";
            reduceOperation2.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.UntilAvailable;
            reduceOperation2.GroupName = null;
            reduceOperation2.ItemLinkIndex = 0;
            reduceOperation2.ItemLinksCount = 0;
            reduceOperation2.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.LargeButtons;
            this.homeRibbonPage2.ReduceOperations.Add(reduceOperation2);
            // 
            // clipboardRibbonPageGroup2
            // 
            this.clipboardRibbonPageGroup2.Name = "clipboardRibbonPageGroup2";
            this.clipboardRibbonPageGroup2.Text = "Portapapeles";
            // 
            // fontRibbonPageGroup2
            // 
            this.fontRibbonPageGroup2.Name = "fontRibbonPageGroup2";
            this.fontRibbonPageGroup2.Text = "Fuente";
            // 
            // paragraphRibbonPageGroup2
            // 
            this.paragraphRibbonPageGroup2.Name = "paragraphRibbonPageGroup2";
            this.paragraphRibbonPageGroup2.Text = "Párrafo";
            // 
            // editingRibbonPageGroup2
            // 
            this.editingRibbonPageGroup2.Name = "editingRibbonPageGroup2";
            this.editingRibbonPageGroup2.Text = "Edición";
            // 
            // homeRibbonPage3
            // 
            this.homeRibbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.clipboardRibbonPageGroup3,
            this.fontRibbonPageGroup3,
            this.paragraphRibbonPageGroup3,
            this.editingRibbonPageGroup3,
            this.stylesRibbonPageGroup3});
            this.homeRibbonPage3.Name = "homeRibbonPage3";
            reduceOperation3.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.UntilAvailable;
            reduceOperation3.GroupName = null;
            reduceOperation3.ItemLinkIndex = 0;
            reduceOperation3.ItemLinksCount = 0;
            reduceOperation3.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.LargeButtons;
            this.homeRibbonPage3.ReduceOperations.Add(reduceOperation3);
            // 
            // clipboardRibbonPageGroup3
            // 
            this.clipboardRibbonPageGroup3.Name = "clipboardRibbonPageGroup3";
            this.clipboardRibbonPageGroup3.Text = "Portapapeles";
            // 
            // fontRibbonPageGroup3
            // 
            this.fontRibbonPageGroup3.Name = "fontRibbonPageGroup3";
            this.fontRibbonPageGroup3.Text = "Fuente";
            // 
            // paragraphRibbonPageGroup3
            // 
            this.paragraphRibbonPageGroup3.Name = "paragraphRibbonPageGroup3";
            this.paragraphRibbonPageGroup3.Text = "Párrafo";
            // 
            // editingRibbonPageGroup3
            // 
            this.editingRibbonPageGroup3.Name = "editingRibbonPageGroup3";
            this.editingRibbonPageGroup3.Text = "Edición";
            // 
            // richEditBarController1
            // 
            this.richEditBarController1.BarItems.Add(this.pasteItem2);
            this.richEditBarController1.BarItems.Add(this.cutItem2);
            this.richEditBarController1.BarItems.Add(this.copyItem2);
            this.richEditBarController1.BarItems.Add(this.pasteSpecialItem2);
            this.richEditBarController1.BarItems.Add(this.changeFontNameItem2);
            this.richEditBarController1.BarItems.Add(this.changeFontSizeItem2);
            this.richEditBarController1.BarItems.Add(this.fontSizeIncreaseItem2);
            this.richEditBarController1.BarItems.Add(this.fontSizeDecreaseItem2);
            this.richEditBarController1.BarItems.Add(this.toggleFontBoldItem2);
            this.richEditBarController1.BarItems.Add(this.toggleFontItalicItem2);
            this.richEditBarController1.BarItems.Add(this.toggleFontUnderlineItem2);
            this.richEditBarController1.BarItems.Add(this.toggleFontDoubleUnderlineItem2);
            this.richEditBarController1.BarItems.Add(this.toggleFontStrikeoutItem2);
            this.richEditBarController1.BarItems.Add(this.toggleFontDoubleStrikeoutItem2);
            this.richEditBarController1.BarItems.Add(this.toggleFontSuperscriptItem2);
            this.richEditBarController1.BarItems.Add(this.toggleFontSubscriptItem2);
            this.richEditBarController1.BarItems.Add(this.changeFontColorItem2);
            this.richEditBarController1.BarItems.Add(this.changeFontBackColorItem2);
            this.richEditBarController1.BarItems.Add(this.changeTextCaseItem2);
            this.richEditBarController1.BarItems.Add(this.makeTextUpperCaseItem2);
            this.richEditBarController1.BarItems.Add(this.makeTextLowerCaseItem2);
            this.richEditBarController1.BarItems.Add(this.toggleTextCaseItem2);
            this.richEditBarController1.BarItems.Add(this.clearFormattingItem2);
            this.richEditBarController1.BarItems.Add(this.toggleBulletedListItem2);
            this.richEditBarController1.BarItems.Add(this.toggleNumberingListItem2);
            this.richEditBarController1.BarItems.Add(this.toggleMultiLevelListItem2);
            this.richEditBarController1.BarItems.Add(this.decreaseIndentItem2);
            this.richEditBarController1.BarItems.Add(this.increaseIndentItem2);
            this.richEditBarController1.BarItems.Add(this.toggleParagraphAlignmentLeftItem2);
            this.richEditBarController1.BarItems.Add(this.toggleParagraphAlignmentCenterItem2);
            this.richEditBarController1.BarItems.Add(this.toggleParagraphAlignmentRightItem2);
            this.richEditBarController1.BarItems.Add(this.toggleParagraphAlignmentJustifyItem2);
            this.richEditBarController1.BarItems.Add(this.toggleShowWhitespaceItem2);
            this.richEditBarController1.BarItems.Add(this.changeParagraphLineSpacingItem2);
            this.richEditBarController1.BarItems.Add(this.setSingleParagraphSpacingItem2);
            this.richEditBarController1.BarItems.Add(this.setSesquialteralParagraphSpacingItem2);
            this.richEditBarController1.BarItems.Add(this.setDoubleParagraphSpacingItem2);
            this.richEditBarController1.BarItems.Add(this.showLineSpacingFormItem2);
            this.richEditBarController1.BarItems.Add(this.addSpacingBeforeParagraphItem2);
            this.richEditBarController1.BarItems.Add(this.removeSpacingBeforeParagraphItem2);
            this.richEditBarController1.BarItems.Add(this.addSpacingAfterParagraphItem2);
            this.richEditBarController1.BarItems.Add(this.removeSpacingAfterParagraphItem2);
            this.richEditBarController1.BarItems.Add(this.changeParagraphBackColorItem2);
            this.richEditBarController1.BarItems.Add(this.galleryChangeStyleItem2);
            this.richEditBarController1.BarItems.Add(this.findItem2);
            this.richEditBarController1.BarItems.Add(this.replaceItem2);
            this.richEditBarController1.BarItems.Add(this.insertPageBreakItem2);
            this.richEditBarController1.BarItems.Add(this.pasteItem3);
            this.richEditBarController1.BarItems.Add(this.cutItem3);
            this.richEditBarController1.BarItems.Add(this.copyItem3);
            this.richEditBarController1.BarItems.Add(this.pasteSpecialItem3);
            this.richEditBarController1.BarItems.Add(this.changeFontNameItem3);
            this.richEditBarController1.BarItems.Add(this.changeFontSizeItem3);
            this.richEditBarController1.BarItems.Add(this.fontSizeIncreaseItem3);
            this.richEditBarController1.BarItems.Add(this.fontSizeDecreaseItem3);
            this.richEditBarController1.BarItems.Add(this.toggleFontBoldItem3);
            this.richEditBarController1.BarItems.Add(this.toggleFontItalicItem3);
            this.richEditBarController1.BarItems.Add(this.toggleFontUnderlineItem3);
            this.richEditBarController1.BarItems.Add(this.toggleFontDoubleUnderlineItem3);
            this.richEditBarController1.BarItems.Add(this.toggleFontStrikeoutItem3);
            this.richEditBarController1.BarItems.Add(this.toggleFontDoubleStrikeoutItem3);
            this.richEditBarController1.BarItems.Add(this.toggleFontSuperscriptItem3);
            this.richEditBarController1.BarItems.Add(this.toggleFontSubscriptItem3);
            this.richEditBarController1.BarItems.Add(this.changeFontColorItem3);
            this.richEditBarController1.BarItems.Add(this.changeFontBackColorItem3);
            this.richEditBarController1.BarItems.Add(this.changeTextCaseItem3);
            this.richEditBarController1.BarItems.Add(this.makeTextUpperCaseItem3);
            this.richEditBarController1.BarItems.Add(this.makeTextLowerCaseItem3);
            this.richEditBarController1.BarItems.Add(this.toggleTextCaseItem3);
            this.richEditBarController1.BarItems.Add(this.clearFormattingItem3);
            this.richEditBarController1.BarItems.Add(this.toggleBulletedListItem3);
            this.richEditBarController1.BarItems.Add(this.toggleNumberingListItem3);
            this.richEditBarController1.BarItems.Add(this.toggleMultiLevelListItem3);
            this.richEditBarController1.BarItems.Add(this.decreaseIndentItem3);
            this.richEditBarController1.BarItems.Add(this.increaseIndentItem3);
            this.richEditBarController1.BarItems.Add(this.toggleParagraphAlignmentLeftItem3);
            this.richEditBarController1.BarItems.Add(this.toggleParagraphAlignmentCenterItem3);
            this.richEditBarController1.BarItems.Add(this.toggleParagraphAlignmentRightItem3);
            this.richEditBarController1.BarItems.Add(this.toggleParagraphAlignmentJustifyItem3);
            this.richEditBarController1.BarItems.Add(this.toggleShowWhitespaceItem3);
            this.richEditBarController1.BarItems.Add(this.changeParagraphLineSpacingItem3);
            this.richEditBarController1.BarItems.Add(this.setSingleParagraphSpacingItem3);
            this.richEditBarController1.BarItems.Add(this.setSesquialteralParagraphSpacingItem3);
            this.richEditBarController1.BarItems.Add(this.setDoubleParagraphSpacingItem3);
            this.richEditBarController1.BarItems.Add(this.showLineSpacingFormItem3);
            this.richEditBarController1.BarItems.Add(this.addSpacingBeforeParagraphItem3);
            this.richEditBarController1.BarItems.Add(this.removeSpacingBeforeParagraphItem3);
            this.richEditBarController1.BarItems.Add(this.addSpacingAfterParagraphItem3);
            this.richEditBarController1.BarItems.Add(this.removeSpacingAfterParagraphItem3);
            this.richEditBarController1.BarItems.Add(this.changeParagraphBackColorItem3);
            this.richEditBarController1.BarItems.Add(this.galleryChangeStyleItem3);
            this.richEditBarController1.BarItems.Add(this.findItem3);
            this.richEditBarController1.BarItems.Add(this.replaceItem3);
            // 
            // pasteItem2
            // 
            this.pasteItem2.Caption = "Pegar";
            this.pasteItem2.Enabled = false;
            this.pasteItem2.Name = "pasteItem2";
            // 
            // cutItem2
            // 
            this.cutItem2.Caption = "Cortar";
            this.cutItem2.Enabled = false;
            this.cutItem2.Name = "cutItem2";
            // 
            // copyItem2
            // 
            this.copyItem2.Caption = "Copiar";
            this.copyItem2.Enabled = false;
            this.copyItem2.Name = "copyItem2";
            // 
            // pasteSpecialItem2
            // 
            this.pasteSpecialItem2.Caption = "Pegado Especial";
            this.pasteSpecialItem2.Enabled = false;
            this.pasteSpecialItem2.Name = "pasteSpecialItem2";
            // 
            // changeFontNameItem2
            // 
            this.changeFontNameItem2.Edit = null;
            this.changeFontNameItem2.Enabled = false;
            this.changeFontNameItem2.Name = "changeFontNameItem2";
            // 
            // changeFontSizeItem2
            // 
            this.changeFontSizeItem2.Edit = null;
            this.changeFontSizeItem2.Enabled = false;
            this.changeFontSizeItem2.Name = "changeFontSizeItem2";
            // 
            // fontSizeIncreaseItem2
            // 
            this.fontSizeIncreaseItem2.Caption = "Agrandar Fuente";
            this.fontSizeIncreaseItem2.Enabled = false;
            this.fontSizeIncreaseItem2.Name = "fontSizeIncreaseItem2";
            // 
            // fontSizeDecreaseItem2
            // 
            this.fontSizeDecreaseItem2.Caption = "Encoger Fuente";
            this.fontSizeDecreaseItem2.Enabled = false;
            this.fontSizeDecreaseItem2.Name = "fontSizeDecreaseItem2";
            // 
            // toggleFontBoldItem2
            // 
            this.toggleFontBoldItem2.Caption = "Negrita";
            this.toggleFontBoldItem2.Enabled = false;
            this.toggleFontBoldItem2.Name = "toggleFontBoldItem2";
            // 
            // toggleFontItalicItem2
            // 
            this.toggleFontItalicItem2.Caption = "Cursiva";
            this.toggleFontItalicItem2.Enabled = false;
            this.toggleFontItalicItem2.Name = "toggleFontItalicItem2";
            // 
            // toggleFontUnderlineItem2
            // 
            this.toggleFontUnderlineItem2.Caption = "Subrayado";
            this.toggleFontUnderlineItem2.Enabled = false;
            this.toggleFontUnderlineItem2.Name = "toggleFontUnderlineItem2";
            // 
            // toggleFontDoubleUnderlineItem2
            // 
            this.toggleFontDoubleUnderlineItem2.Caption = "Subrayado Doble";
            this.toggleFontDoubleUnderlineItem2.Enabled = false;
            this.toggleFontDoubleUnderlineItem2.Name = "toggleFontDoubleUnderlineItem2";
            // 
            // toggleFontStrikeoutItem2
            // 
            this.toggleFontStrikeoutItem2.Caption = "Tachado";
            this.toggleFontStrikeoutItem2.Enabled = false;
            this.toggleFontStrikeoutItem2.Name = "toggleFontStrikeoutItem2";
            // 
            // toggleFontDoubleStrikeoutItem2
            // 
            this.toggleFontDoubleStrikeoutItem2.Caption = "Doble Tachado";
            this.toggleFontDoubleStrikeoutItem2.Enabled = false;
            this.toggleFontDoubleStrikeoutItem2.Name = "toggleFontDoubleStrikeoutItem2";
            // 
            // toggleFontSuperscriptItem2
            // 
            this.toggleFontSuperscriptItem2.Caption = "Superíndice";
            this.toggleFontSuperscriptItem2.Enabled = false;
            this.toggleFontSuperscriptItem2.Name = "toggleFontSuperscriptItem2";
            // 
            // toggleFontSubscriptItem2
            // 
            this.toggleFontSubscriptItem2.Caption = "Subíndice";
            this.toggleFontSubscriptItem2.Enabled = false;
            this.toggleFontSubscriptItem2.Name = "toggleFontSubscriptItem2";
            // 
            // changeFontColorItem2
            // 
            this.changeFontColorItem2.Caption = "Color de fuente";
            this.changeFontColorItem2.Enabled = false;
            this.changeFontColorItem2.Name = "changeFontColorItem2";
            // 
            // changeFontBackColorItem2
            // 
            this.changeFontBackColorItem2.Caption = "Color de resaltado del texto";
            this.changeFontBackColorItem2.Enabled = false;
            this.changeFontBackColorItem2.Name = "changeFontBackColorItem2";
            // 
            // changeTextCaseItem2
            // 
            this.changeTextCaseItem2.Caption = "Cambiar Mayúsculas/Minúsculas";
            this.changeTextCaseItem2.Enabled = false;
            this.changeTextCaseItem2.Name = "changeTextCaseItem2";
            // 
            // makeTextUpperCaseItem2
            // 
            this.makeTextUpperCaseItem2.Caption = "MUYÚSCULAS";
            this.makeTextUpperCaseItem2.Enabled = false;
            this.makeTextUpperCaseItem2.Name = "makeTextUpperCaseItem2";
            // 
            // makeTextLowerCaseItem2
            // 
            this.makeTextLowerCaseItem2.Caption = "minúsculas";
            this.makeTextLowerCaseItem2.Enabled = false;
            this.makeTextLowerCaseItem2.Name = "makeTextLowerCaseItem2";
            // 
            // toggleTextCaseItem2
            // 
            this.toggleTextCaseItem2.Caption = "cONMUTAR mAYÚSCULAS";
            this.toggleTextCaseItem2.Enabled = false;
            this.toggleTextCaseItem2.Name = "toggleTextCaseItem2";
            // 
            // clearFormattingItem2
            // 
            this.clearFormattingItem2.Caption = "Eliminar Formateo";
            this.clearFormattingItem2.Enabled = false;
            this.clearFormattingItem2.Name = "clearFormattingItem2";
            // 
            // toggleBulletedListItem2
            // 
            this.toggleBulletedListItem2.Caption = "Viñetas";
            this.toggleBulletedListItem2.Enabled = false;
            this.toggleBulletedListItem2.Name = "toggleBulletedListItem2";
            // 
            // toggleNumberingListItem2
            // 
            this.toggleNumberingListItem2.Caption = "Numeración";
            this.toggleNumberingListItem2.Enabled = false;
            this.toggleNumberingListItem2.Name = "toggleNumberingListItem2";
            // 
            // toggleMultiLevelListItem2
            // 
            this.toggleMultiLevelListItem2.Caption = "Lista Multinivel";
            this.toggleMultiLevelListItem2.Enabled = false;
            this.toggleMultiLevelListItem2.Name = "toggleMultiLevelListItem2";
            // 
            // decreaseIndentItem2
            // 
            this.decreaseIndentItem2.Caption = "Disminuir Sangría";
            this.decreaseIndentItem2.Enabled = false;
            this.decreaseIndentItem2.Name = "decreaseIndentItem2";
            // 
            // increaseIndentItem2
            // 
            this.increaseIndentItem2.Caption = "Aumentar Sangría";
            this.increaseIndentItem2.Enabled = false;
            this.increaseIndentItem2.Name = "increaseIndentItem2";
            // 
            // toggleParagraphAlignmentLeftItem2
            // 
            this.toggleParagraphAlignmentLeftItem2.Caption = "Alinear texto a la izquierda";
            this.toggleParagraphAlignmentLeftItem2.Enabled = false;
            this.toggleParagraphAlignmentLeftItem2.Name = "toggleParagraphAlignmentLeftItem2";
            // 
            // toggleParagraphAlignmentCenterItem2
            // 
            this.toggleParagraphAlignmentCenterItem2.Caption = "Centrar";
            this.toggleParagraphAlignmentCenterItem2.Enabled = false;
            this.toggleParagraphAlignmentCenterItem2.Name = "toggleParagraphAlignmentCenterItem2";
            // 
            // toggleParagraphAlignmentRightItem2
            // 
            this.toggleParagraphAlignmentRightItem2.Caption = "Alinear texto a la derecha";
            this.toggleParagraphAlignmentRightItem2.Enabled = false;
            this.toggleParagraphAlignmentRightItem2.Name = "toggleParagraphAlignmentRightItem2";
            // 
            // toggleParagraphAlignmentJustifyItem2
            // 
            this.toggleParagraphAlignmentJustifyItem2.Caption = "Justificar";
            this.toggleParagraphAlignmentJustifyItem2.Enabled = false;
            this.toggleParagraphAlignmentJustifyItem2.Name = "toggleParagraphAlignmentJustifyItem2";
            // 
            // toggleShowWhitespaceItem2
            // 
            this.toggleShowWhitespaceItem2.Caption = "Ocultar/Mostrar ¶";
            this.toggleShowWhitespaceItem2.Enabled = false;
            this.toggleShowWhitespaceItem2.Name = "toggleShowWhitespaceItem2";
            // 
            // changeParagraphLineSpacingItem2
            // 
            this.changeParagraphLineSpacingItem2.Caption = "Espaciado de Líneas";
            this.changeParagraphLineSpacingItem2.Enabled = false;
            this.changeParagraphLineSpacingItem2.Name = "changeParagraphLineSpacingItem2";
            // 
            // setSingleParagraphSpacingItem2
            // 
            this.setSingleParagraphSpacingItem2.Caption = "1.0";
            this.setSingleParagraphSpacingItem2.Enabled = false;
            this.setSingleParagraphSpacingItem2.Name = "setSingleParagraphSpacingItem2";
            // 
            // setSesquialteralParagraphSpacingItem2
            // 
            this.setSesquialteralParagraphSpacingItem2.Caption = "1.5";
            this.setSesquialteralParagraphSpacingItem2.Enabled = false;
            this.setSesquialteralParagraphSpacingItem2.Name = "setSesquialteralParagraphSpacingItem2";
            // 
            // setDoubleParagraphSpacingItem2
            // 
            this.setDoubleParagraphSpacingItem2.Caption = "2.0";
            this.setDoubleParagraphSpacingItem2.Enabled = false;
            this.setDoubleParagraphSpacingItem2.Name = "setDoubleParagraphSpacingItem2";
            // 
            // showLineSpacingFormItem2
            // 
            this.showLineSpacingFormItem2.Caption = "Opciones de Espaciado de Líneas...";
            this.showLineSpacingFormItem2.Enabled = false;
            this.showLineSpacingFormItem2.Name = "showLineSpacingFormItem2";
            // 
            // addSpacingBeforeParagraphItem2
            // 
            this.addSpacingBeforeParagraphItem2.Caption = "&Añadir Espacio Antes del Párrafo";
            this.addSpacingBeforeParagraphItem2.Enabled = false;
            this.addSpacingBeforeParagraphItem2.Name = "addSpacingBeforeParagraphItem2";
            // 
            // removeSpacingBeforeParagraphItem2
            // 
            this.removeSpacingBeforeParagraphItem2.Caption = "Quitar Espacios Antes del Párrafo";
            this.removeSpacingBeforeParagraphItem2.Enabled = false;
            this.removeSpacingBeforeParagraphItem2.Name = "removeSpacingBeforeParagraphItem2";
            // 
            // addSpacingAfterParagraphItem2
            // 
            this.addSpacingAfterParagraphItem2.Caption = "&Añadir Espacio Después del Párrafo";
            this.addSpacingAfterParagraphItem2.Enabled = false;
            this.addSpacingAfterParagraphItem2.Name = "addSpacingAfterParagraphItem2";
            // 
            // removeSpacingAfterParagraphItem2
            // 
            this.removeSpacingAfterParagraphItem2.Caption = "Quitar Espacios Después del Párrafo";
            this.removeSpacingAfterParagraphItem2.Enabled = false;
            this.removeSpacingAfterParagraphItem2.Name = "removeSpacingAfterParagraphItem2";
            // 
            // changeParagraphBackColorItem2
            // 
            this.changeParagraphBackColorItem2.Caption = "Sombreado";
            this.changeParagraphBackColorItem2.Enabled = false;
            this.changeParagraphBackColorItem2.Name = "changeParagraphBackColorItem2";
            // 
            // galleryChangeStyleItem2
            // 
            this.galleryChangeStyleItem2.Caption = "Estilos rápidos";
            this.galleryChangeStyleItem2.Enabled = false;
            this.galleryChangeStyleItem2.Gallery.ColumnCount = 10;
            this.galleryChangeStyleItem2.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryChangeStyleItem2.Gallery.ImageSize = new System.Drawing.Size(65, 46);
            this.galleryChangeStyleItem2.Name = "galleryChangeStyleItem2";
            // 
            // findItem2
            // 
            this.findItem2.Caption = "Buscar";
            this.findItem2.Enabled = false;
            this.findItem2.Name = "findItem2";
            // 
            // replaceItem2
            // 
            this.replaceItem2.Caption = "Reemplazar";
            this.replaceItem2.Enabled = false;
            this.replaceItem2.Name = "replaceItem2";
            // 
            // insertPageBreakItem2
            // 
            this.insertPageBreakItem2.Caption = "Salto de página";
            this.insertPageBreakItem2.Enabled = false;
            this.insertPageBreakItem2.Name = "insertPageBreakItem2";
            // 
            // pasteItem3
            // 
            this.pasteItem3.Caption = "Pegar";
            this.pasteItem3.Enabled = false;
            this.pasteItem3.Name = "pasteItem3";
            // 
            // cutItem3
            // 
            this.cutItem3.Caption = "Cortar";
            this.cutItem3.Enabled = false;
            this.cutItem3.Name = "cutItem3";
            // 
            // copyItem3
            // 
            this.copyItem3.Caption = "Copiar";
            this.copyItem3.Enabled = false;
            this.copyItem3.Name = "copyItem3";
            // 
            // pasteSpecialItem3
            // 
            this.pasteSpecialItem3.Caption = "Pegado Especial";
            this.pasteSpecialItem3.Enabled = false;
            this.pasteSpecialItem3.Name = "pasteSpecialItem3";
            // 
            // changeFontNameItem3
            // 
            this.changeFontNameItem3.Edit = null;
            this.changeFontNameItem3.Enabled = false;
            this.changeFontNameItem3.Name = "changeFontNameItem3";
            // 
            // changeFontSizeItem3
            // 
            this.changeFontSizeItem3.Edit = null;
            this.changeFontSizeItem3.Enabled = false;
            this.changeFontSizeItem3.Name = "changeFontSizeItem3";
            // 
            // fontSizeIncreaseItem3
            // 
            this.fontSizeIncreaseItem3.Caption = "Agrandar Fuente";
            this.fontSizeIncreaseItem3.Enabled = false;
            this.fontSizeIncreaseItem3.Name = "fontSizeIncreaseItem3";
            // 
            // fontSizeDecreaseItem3
            // 
            this.fontSizeDecreaseItem3.Caption = "Encoger Fuente";
            this.fontSizeDecreaseItem3.Enabled = false;
            this.fontSizeDecreaseItem3.Name = "fontSizeDecreaseItem3";
            // 
            // toggleFontBoldItem3
            // 
            this.toggleFontBoldItem3.Caption = "Negrita";
            this.toggleFontBoldItem3.Enabled = false;
            this.toggleFontBoldItem3.Name = "toggleFontBoldItem3";
            // 
            // toggleFontItalicItem3
            // 
            this.toggleFontItalicItem3.Caption = "Cursiva";
            this.toggleFontItalicItem3.Enabled = false;
            this.toggleFontItalicItem3.Name = "toggleFontItalicItem3";
            // 
            // toggleFontUnderlineItem3
            // 
            this.toggleFontUnderlineItem3.Caption = "Subrayado";
            this.toggleFontUnderlineItem3.Enabled = false;
            this.toggleFontUnderlineItem3.Name = "toggleFontUnderlineItem3";
            // 
            // toggleFontDoubleUnderlineItem3
            // 
            this.toggleFontDoubleUnderlineItem3.Caption = "Subrayado Doble";
            this.toggleFontDoubleUnderlineItem3.Enabled = false;
            this.toggleFontDoubleUnderlineItem3.Name = "toggleFontDoubleUnderlineItem3";
            // 
            // toggleFontStrikeoutItem3
            // 
            this.toggleFontStrikeoutItem3.Caption = "Tachado";
            this.toggleFontStrikeoutItem3.Enabled = false;
            this.toggleFontStrikeoutItem3.Name = "toggleFontStrikeoutItem3";
            // 
            // toggleFontDoubleStrikeoutItem3
            // 
            this.toggleFontDoubleStrikeoutItem3.Caption = "Doble Tachado";
            this.toggleFontDoubleStrikeoutItem3.Enabled = false;
            this.toggleFontDoubleStrikeoutItem3.Name = "toggleFontDoubleStrikeoutItem3";
            // 
            // toggleFontSuperscriptItem3
            // 
            this.toggleFontSuperscriptItem3.Caption = "Superíndice";
            this.toggleFontSuperscriptItem3.Enabled = false;
            this.toggleFontSuperscriptItem3.Name = "toggleFontSuperscriptItem3";
            // 
            // toggleFontSubscriptItem3
            // 
            this.toggleFontSubscriptItem3.Caption = "Subíndice";
            this.toggleFontSubscriptItem3.Enabled = false;
            this.toggleFontSubscriptItem3.Name = "toggleFontSubscriptItem3";
            // 
            // changeFontColorItem3
            // 
            this.changeFontColorItem3.Caption = "Color de fuente";
            this.changeFontColorItem3.Enabled = false;
            this.changeFontColorItem3.Name = "changeFontColorItem3";
            // 
            // changeFontBackColorItem3
            // 
            this.changeFontBackColorItem3.Caption = "Color de resaltado del texto";
            this.changeFontBackColorItem3.Enabled = false;
            this.changeFontBackColorItem3.Name = "changeFontBackColorItem3";
            // 
            // changeTextCaseItem3
            // 
            this.changeTextCaseItem3.Caption = "Cambiar Mayúsculas/Minúsculas";
            this.changeTextCaseItem3.Enabled = false;
            this.changeTextCaseItem3.Name = "changeTextCaseItem3";
            // 
            // makeTextUpperCaseItem3
            // 
            this.makeTextUpperCaseItem3.Caption = "MUYÚSCULAS";
            this.makeTextUpperCaseItem3.Enabled = false;
            this.makeTextUpperCaseItem3.Name = "makeTextUpperCaseItem3";
            // 
            // makeTextLowerCaseItem3
            // 
            this.makeTextLowerCaseItem3.Caption = "minúsculas";
            this.makeTextLowerCaseItem3.Enabled = false;
            this.makeTextLowerCaseItem3.Name = "makeTextLowerCaseItem3";
            // 
            // toggleTextCaseItem3
            // 
            this.toggleTextCaseItem3.Caption = "cONMUTAR mAYÚSCULAS";
            this.toggleTextCaseItem3.Enabled = false;
            this.toggleTextCaseItem3.Name = "toggleTextCaseItem3";
            // 
            // clearFormattingItem3
            // 
            this.clearFormattingItem3.Caption = "Eliminar Formateo";
            this.clearFormattingItem3.Enabled = false;
            this.clearFormattingItem3.Name = "clearFormattingItem3";
            // 
            // toggleBulletedListItem3
            // 
            this.toggleBulletedListItem3.Caption = "Viñetas";
            this.toggleBulletedListItem3.Enabled = false;
            this.toggleBulletedListItem3.Name = "toggleBulletedListItem3";
            // 
            // toggleNumberingListItem3
            // 
            this.toggleNumberingListItem3.Caption = "Numeración";
            this.toggleNumberingListItem3.Enabled = false;
            this.toggleNumberingListItem3.Name = "toggleNumberingListItem3";
            // 
            // toggleMultiLevelListItem3
            // 
            this.toggleMultiLevelListItem3.Caption = "Lista Multinivel";
            this.toggleMultiLevelListItem3.Enabled = false;
            this.toggleMultiLevelListItem3.Name = "toggleMultiLevelListItem3";
            // 
            // decreaseIndentItem3
            // 
            this.decreaseIndentItem3.Caption = "Disminuir Sangría";
            this.decreaseIndentItem3.Enabled = false;
            this.decreaseIndentItem3.Name = "decreaseIndentItem3";
            // 
            // increaseIndentItem3
            // 
            this.increaseIndentItem3.Caption = "Aumentar Sangría";
            this.increaseIndentItem3.Enabled = false;
            this.increaseIndentItem3.Name = "increaseIndentItem3";
            // 
            // toggleParagraphAlignmentLeftItem3
            // 
            this.toggleParagraphAlignmentLeftItem3.Caption = "Alinear texto a la izquierda";
            this.toggleParagraphAlignmentLeftItem3.Enabled = false;
            this.toggleParagraphAlignmentLeftItem3.Name = "toggleParagraphAlignmentLeftItem3";
            // 
            // toggleParagraphAlignmentCenterItem3
            // 
            this.toggleParagraphAlignmentCenterItem3.Caption = "Centrar";
            this.toggleParagraphAlignmentCenterItem3.Enabled = false;
            this.toggleParagraphAlignmentCenterItem3.Name = "toggleParagraphAlignmentCenterItem3";
            // 
            // toggleParagraphAlignmentRightItem3
            // 
            this.toggleParagraphAlignmentRightItem3.Caption = "Alinear texto a la derecha";
            this.toggleParagraphAlignmentRightItem3.Enabled = false;
            this.toggleParagraphAlignmentRightItem3.Name = "toggleParagraphAlignmentRightItem3";
            // 
            // toggleParagraphAlignmentJustifyItem3
            // 
            this.toggleParagraphAlignmentJustifyItem3.Caption = "Justificar";
            this.toggleParagraphAlignmentJustifyItem3.Enabled = false;
            this.toggleParagraphAlignmentJustifyItem3.Name = "toggleParagraphAlignmentJustifyItem3";
            // 
            // toggleShowWhitespaceItem3
            // 
            this.toggleShowWhitespaceItem3.Caption = "Ocultar/Mostrar ¶";
            this.toggleShowWhitespaceItem3.Enabled = false;
            this.toggleShowWhitespaceItem3.Name = "toggleShowWhitespaceItem3";
            // 
            // changeParagraphLineSpacingItem3
            // 
            this.changeParagraphLineSpacingItem3.Caption = "Espaciado de Líneas";
            this.changeParagraphLineSpacingItem3.Enabled = false;
            this.changeParagraphLineSpacingItem3.Name = "changeParagraphLineSpacingItem3";
            // 
            // setSingleParagraphSpacingItem3
            // 
            this.setSingleParagraphSpacingItem3.Caption = "1.0";
            this.setSingleParagraphSpacingItem3.Enabled = false;
            this.setSingleParagraphSpacingItem3.Name = "setSingleParagraphSpacingItem3";
            // 
            // setSesquialteralParagraphSpacingItem3
            // 
            this.setSesquialteralParagraphSpacingItem3.Caption = "1.5";
            this.setSesquialteralParagraphSpacingItem3.Enabled = false;
            this.setSesquialteralParagraphSpacingItem3.Name = "setSesquialteralParagraphSpacingItem3";
            // 
            // setDoubleParagraphSpacingItem3
            // 
            this.setDoubleParagraphSpacingItem3.Caption = "2.0";
            this.setDoubleParagraphSpacingItem3.Enabled = false;
            this.setDoubleParagraphSpacingItem3.Name = "setDoubleParagraphSpacingItem3";
            // 
            // showLineSpacingFormItem3
            // 
            this.showLineSpacingFormItem3.Caption = "Opciones de Espaciado de Líneas...";
            this.showLineSpacingFormItem3.Enabled = false;
            this.showLineSpacingFormItem3.Name = "showLineSpacingFormItem3";
            // 
            // addSpacingBeforeParagraphItem3
            // 
            this.addSpacingBeforeParagraphItem3.Caption = "&Añadir Espacio Antes del Párrafo";
            this.addSpacingBeforeParagraphItem3.Enabled = false;
            this.addSpacingBeforeParagraphItem3.Name = "addSpacingBeforeParagraphItem3";
            // 
            // removeSpacingBeforeParagraphItem3
            // 
            this.removeSpacingBeforeParagraphItem3.Caption = "Quitar Espacios Antes del Párrafo";
            this.removeSpacingBeforeParagraphItem3.Enabled = false;
            this.removeSpacingBeforeParagraphItem3.Name = "removeSpacingBeforeParagraphItem3";
            // 
            // addSpacingAfterParagraphItem3
            // 
            this.addSpacingAfterParagraphItem3.Caption = "&Añadir Espacio Después del Párrafo";
            this.addSpacingAfterParagraphItem3.Enabled = false;
            this.addSpacingAfterParagraphItem3.Name = "addSpacingAfterParagraphItem3";
            // 
            // removeSpacingAfterParagraphItem3
            // 
            this.removeSpacingAfterParagraphItem3.Caption = "Quitar Espacios Después del Párrafo";
            this.removeSpacingAfterParagraphItem3.Enabled = false;
            this.removeSpacingAfterParagraphItem3.Name = "removeSpacingAfterParagraphItem3";
            // 
            // changeParagraphBackColorItem3
            // 
            this.changeParagraphBackColorItem3.Caption = "Sombreado";
            this.changeParagraphBackColorItem3.Enabled = false;
            this.changeParagraphBackColorItem3.Name = "changeParagraphBackColorItem3";
            // 
            // galleryChangeStyleItem3
            // 
            this.galleryChangeStyleItem3.Caption = "Estilos rápidos";
            this.galleryChangeStyleItem3.Enabled = false;
            this.galleryChangeStyleItem3.Gallery.ColumnCount = 10;
            this.galleryChangeStyleItem3.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup2});
            this.galleryChangeStyleItem3.Gallery.ImageSize = new System.Drawing.Size(65, 46);
            this.galleryChangeStyleItem3.Name = "galleryChangeStyleItem3";
            // 
            // findItem3
            // 
            this.findItem3.Caption = "Buscar";
            this.findItem3.Enabled = false;
            this.findItem3.Name = "findItem3";
            // 
            // replaceItem3
            // 
            this.replaceItem3.Caption = "Reemplazar";
            this.replaceItem3.Enabled = false;
            this.replaceItem3.Name = "replaceItem3";
            // 
            // homeRibbonPage4
            // 
            this.homeRibbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.clipboardRibbonPageGroup4,
            this.fontRibbonPageGroup4,
            this.paragraphRibbonPageGroup4,
            this.editingRibbonPageGroup4,
            this.stylesRibbonPageGroup4});
            this.homeRibbonPage4.Name = "homeRibbonPage4";
            reduceOperation4.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.UntilAvailable;
            reduceOperation4.GroupName = null;
            reduceOperation4.ItemLinkIndex = 0;
            reduceOperation4.ItemLinksCount = 0;
            reduceOperation4.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.LargeButtons;
            this.homeRibbonPage4.ReduceOperations.Add(reduceOperation4);
            // 
            // clipboardRibbonPageGroup4
            // 
            this.clipboardRibbonPageGroup4.Name = "clipboardRibbonPageGroup4";
            this.clipboardRibbonPageGroup4.Text = "Portapapeles";
            // 
            // fontRibbonPageGroup4
            // 
            this.fontRibbonPageGroup4.Name = "fontRibbonPageGroup4";
            this.fontRibbonPageGroup4.Text = "Fuente";
            // 
            // paragraphRibbonPageGroup4
            // 
            this.paragraphRibbonPageGroup4.Name = "paragraphRibbonPageGroup4";
            this.paragraphRibbonPageGroup4.Text = "Párrafo";
            // 
            // editingRibbonPageGroup4
            // 
            this.editingRibbonPageGroup4.Name = "editingRibbonPageGroup4";
            this.editingRibbonPageGroup4.Text = "Edición";
            // 
            // homeRibbonPage5
            // 
            this.homeRibbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.clipboardRibbonPageGroup5,
            this.fontRibbonPageGroup5,
            this.paragraphRibbonPageGroup5,
            this.editingRibbonPageGroup5,
            this.stylesRibbonPageGroup5});
            this.homeRibbonPage5.Name = "homeRibbonPage5";
            reduceOperation5.Behavior = DevExpress.XtraBars.Ribbon.ReduceOperationBehavior.UntilAvailable;
            reduceOperation5.GroupName = null;
            reduceOperation5.ItemLinkIndex = 0;
            reduceOperation5.ItemLinksCount = 0;
            reduceOperation5.Operation = DevExpress.XtraBars.Ribbon.ReduceOperationType.LargeButtons;
            this.homeRibbonPage5.ReduceOperations.Add(reduceOperation5);
            // 
            // clipboardRibbonPageGroup5
            // 
            this.clipboardRibbonPageGroup5.Name = "clipboardRibbonPageGroup5";
            this.clipboardRibbonPageGroup5.Text = "Portapapeles";
            // 
            // fontRibbonPageGroup5
            // 
            this.fontRibbonPageGroup5.Name = "fontRibbonPageGroup5";
            this.fontRibbonPageGroup5.Text = "Fuente";
            // 
            // paragraphRibbonPageGroup5
            // 
            this.paragraphRibbonPageGroup5.Name = "paragraphRibbonPageGroup5";
            this.paragraphRibbonPageGroup5.Text = "Párrafo";
            // 
            // editingRibbonPageGroup5
            // 
            this.editingRibbonPageGroup5.Name = "editingRibbonPageGroup5";
            this.editingRibbonPageGroup5.Text = "Edición";
            // 
            // RtbTextoContrato
            // 
            this.RtbTextoContrato.Location = new System.Drawing.Point(279, 31);
            this.RtbTextoContrato.Name = "RtbTextoContrato";
            this.RtbTextoContrato.Size = new System.Drawing.Size(643, 359);
            this.RtbTextoContrato.TabIndex = 0;
            this.RtbTextoContrato.Text = "";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(716, 396);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 20;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAceptar.Location = new System.Drawing.Point(822, 396);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 19;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // pictureEdit16
            // 
            this.pictureEdit16.EditValue = ((object)(resources.GetObject("pictureEdit16.EditValue")));
            this.pictureEdit16.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit16.Name = "pictureEdit16";
            this.pictureEdit16.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit16.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit16.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit16.TabIndex = 693;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(279, 12);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(115, 13);
            this.labelControl44.TabIndex = 694;
            this.labelControl44.Tag = "tTextoContratoPieParte";
            this.labelControl44.Text = "tTextoContratoPieParte";
            // 
            // TxtVariables
            // 
            this.TxtVariables.Location = new System.Drawing.Point(61, 31);
            this.TxtVariables.Name = "TxtVariables";
            this.TxtVariables.ReadOnly = true;
            this.TxtVariables.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.TxtVariables.Size = new System.Drawing.Size(212, 359);
            this.TxtVariables.TabIndex = 695;
            this.TxtVariables.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(61, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 13);
            this.labelControl1.TabIndex = 696;
            this.labelControl1.Tag = "tVariablesPermitidas";
            this.labelControl1.Text = "tVariablesPermitidas";
            // 
            // Frm_EmpresaTextoContratoVTC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 432);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtVariables);
            this.Controls.Add(this.labelControl44);
            this.Controls.Add(this.pictureEdit16);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.RtbTextoContrato);
            this.Name = "Frm_EmpresaTextoContratoVTC";
            this.Tag = "tTextoContratoPieParte";
            this.Text = "tTextoContratoPieParte";
            this.Load += new System.EventHandler(this.Frm_EmpresaTextoContratoVTC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.richEditBarController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraRichEdit.UI.HomeRibbonPage homeRibbonPage1;
        private DevExpress.XtraRichEdit.UI.ClipboardRibbonPageGroup clipboardRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.FontRibbonPageGroup fontRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.ParagraphRibbonPageGroup paragraphRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.EditingRibbonPageGroup editingRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.StylesRibbonPageGroup stylesRibbonPageGroup1;
        private DevExpress.XtraRichEdit.UI.HomeRibbonPage homeRibbonPage2;
        private DevExpress.XtraRichEdit.UI.ClipboardRibbonPageGroup clipboardRibbonPageGroup2;
        private DevExpress.XtraRichEdit.UI.FontRibbonPageGroup fontRibbonPageGroup2;
        private DevExpress.XtraRichEdit.UI.ParagraphRibbonPageGroup paragraphRibbonPageGroup2;
        private DevExpress.XtraRichEdit.UI.EditingRibbonPageGroup editingRibbonPageGroup2;
        private DevExpress.XtraRichEdit.UI.StylesRibbonPageGroup stylesRibbonPageGroup2;
        private DevExpress.XtraRichEdit.UI.HomeRibbonPage homeRibbonPage3;
        private DevExpress.XtraRichEdit.UI.ClipboardRibbonPageGroup clipboardRibbonPageGroup3;
        private DevExpress.XtraRichEdit.UI.FontRibbonPageGroup fontRibbonPageGroup3;
        private DevExpress.XtraRichEdit.UI.ParagraphRibbonPageGroup paragraphRibbonPageGroup3;
        private DevExpress.XtraRichEdit.UI.EditingRibbonPageGroup editingRibbonPageGroup3;
        private DevExpress.XtraRichEdit.UI.StylesRibbonPageGroup stylesRibbonPageGroup3;
        private DevExpress.XtraRichEdit.UI.RichEditBarController richEditBarController1;
        private DevExpress.XtraRichEdit.UI.PasteItem pasteItem2;
        private DevExpress.XtraRichEdit.UI.CutItem cutItem2;
        private DevExpress.XtraRichEdit.UI.CopyItem copyItem2;
        private DevExpress.XtraRichEdit.UI.PasteSpecialItem pasteSpecialItem2;
        private DevExpress.XtraRichEdit.UI.ChangeFontNameItem changeFontNameItem2;
        private DevExpress.XtraRichEdit.UI.ChangeFontSizeItem changeFontSizeItem2;
        private DevExpress.XtraRichEdit.UI.FontSizeIncreaseItem fontSizeIncreaseItem2;
        private DevExpress.XtraRichEdit.UI.FontSizeDecreaseItem fontSizeDecreaseItem2;
        private DevExpress.XtraRichEdit.UI.ToggleFontBoldItem toggleFontBoldItem2;
        private DevExpress.XtraRichEdit.UI.ToggleFontItalicItem toggleFontItalicItem2;
        private DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem toggleFontUnderlineItem2;
        private DevExpress.XtraRichEdit.UI.ToggleFontDoubleUnderlineItem toggleFontDoubleUnderlineItem2;
        private DevExpress.XtraRichEdit.UI.ToggleFontStrikeoutItem toggleFontStrikeoutItem2;
        private DevExpress.XtraRichEdit.UI.ToggleFontDoubleStrikeoutItem toggleFontDoubleStrikeoutItem2;
        private DevExpress.XtraRichEdit.UI.ToggleFontSuperscriptItem toggleFontSuperscriptItem2;
        private DevExpress.XtraRichEdit.UI.ToggleFontSubscriptItem toggleFontSubscriptItem2;
        private DevExpress.XtraRichEdit.UI.ChangeFontColorItem changeFontColorItem2;
        private DevExpress.XtraRichEdit.UI.ChangeFontBackColorItem changeFontBackColorItem2;
        private DevExpress.XtraRichEdit.UI.ChangeTextCaseItem changeTextCaseItem2;
        private DevExpress.XtraRichEdit.UI.MakeTextUpperCaseItem makeTextUpperCaseItem2;
        private DevExpress.XtraRichEdit.UI.MakeTextLowerCaseItem makeTextLowerCaseItem2;
        private DevExpress.XtraRichEdit.UI.ToggleTextCaseItem toggleTextCaseItem2;
        private DevExpress.XtraRichEdit.UI.ClearFormattingItem clearFormattingItem2;
        private DevExpress.XtraRichEdit.UI.ToggleBulletedListItem toggleBulletedListItem2;
        private DevExpress.XtraRichEdit.UI.ToggleNumberingListItem toggleNumberingListItem2;
        private DevExpress.XtraRichEdit.UI.ToggleMultiLevelListItem toggleMultiLevelListItem2;
        private DevExpress.XtraRichEdit.UI.DecreaseIndentItem decreaseIndentItem2;
        private DevExpress.XtraRichEdit.UI.IncreaseIndentItem increaseIndentItem2;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentLeftItem toggleParagraphAlignmentLeftItem2;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentCenterItem toggleParagraphAlignmentCenterItem2;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentRightItem toggleParagraphAlignmentRightItem2;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentJustifyItem toggleParagraphAlignmentJustifyItem2;
        private DevExpress.XtraRichEdit.UI.ToggleShowWhitespaceItem toggleShowWhitespaceItem2;
        private DevExpress.XtraRichEdit.UI.ChangeParagraphLineSpacingItem changeParagraphLineSpacingItem2;
        private DevExpress.XtraRichEdit.UI.SetSingleParagraphSpacingItem setSingleParagraphSpacingItem2;
        private DevExpress.XtraRichEdit.UI.SetSesquialteralParagraphSpacingItem setSesquialteralParagraphSpacingItem2;
        private DevExpress.XtraRichEdit.UI.SetDoubleParagraphSpacingItem setDoubleParagraphSpacingItem2;
        private DevExpress.XtraRichEdit.UI.ShowLineSpacingFormItem showLineSpacingFormItem2;
        private DevExpress.XtraRichEdit.UI.AddSpacingBeforeParagraphItem addSpacingBeforeParagraphItem2;
        private DevExpress.XtraRichEdit.UI.RemoveSpacingBeforeParagraphItem removeSpacingBeforeParagraphItem2;
        private DevExpress.XtraRichEdit.UI.AddSpacingAfterParagraphItem addSpacingAfterParagraphItem2;
        private DevExpress.XtraRichEdit.UI.RemoveSpacingAfterParagraphItem removeSpacingAfterParagraphItem2;
        private DevExpress.XtraRichEdit.UI.ChangeParagraphBackColorItem changeParagraphBackColorItem2;
        private DevExpress.XtraRichEdit.UI.GalleryChangeStyleItem galleryChangeStyleItem2;
        private DevExpress.XtraRichEdit.UI.FindItem findItem2;
        private DevExpress.XtraRichEdit.UI.ReplaceItem replaceItem2;
        private DevExpress.XtraRichEdit.UI.InsertPageBreakItem insertPageBreakItem2;
        private DevExpress.XtraRichEdit.UI.HomeRibbonPage homeRibbonPage4;
        private DevExpress.XtraRichEdit.UI.ClipboardRibbonPageGroup clipboardRibbonPageGroup4;
        private DevExpress.XtraRichEdit.UI.FontRibbonPageGroup fontRibbonPageGroup4;
        private DevExpress.XtraRichEdit.UI.ParagraphRibbonPageGroup paragraphRibbonPageGroup4;
        private DevExpress.XtraRichEdit.UI.EditingRibbonPageGroup editingRibbonPageGroup4;
        private DevExpress.XtraRichEdit.UI.StylesRibbonPageGroup stylesRibbonPageGroup4;
        private DevExpress.XtraRichEdit.UI.HomeRibbonPage homeRibbonPage5;
        private DevExpress.XtraRichEdit.UI.ClipboardRibbonPageGroup clipboardRibbonPageGroup5;
        private DevExpress.XtraRichEdit.UI.FontRibbonPageGroup fontRibbonPageGroup5;
        private DevExpress.XtraRichEdit.UI.ParagraphRibbonPageGroup paragraphRibbonPageGroup5;
        private DevExpress.XtraRichEdit.UI.EditingRibbonPageGroup editingRibbonPageGroup5;
        private DevExpress.XtraRichEdit.UI.StylesRibbonPageGroup stylesRibbonPageGroup5;
        private DevExpress.XtraRichEdit.UI.PasteItem pasteItem3;
        private DevExpress.XtraRichEdit.UI.CutItem cutItem3;
        private DevExpress.XtraRichEdit.UI.CopyItem copyItem3;
        private DevExpress.XtraRichEdit.UI.PasteSpecialItem pasteSpecialItem3;
        private DevExpress.XtraRichEdit.UI.ChangeFontNameItem changeFontNameItem3;
        private DevExpress.XtraRichEdit.UI.ChangeFontSizeItem changeFontSizeItem3;
        private DevExpress.XtraRichEdit.UI.FontSizeIncreaseItem fontSizeIncreaseItem3;
        private DevExpress.XtraRichEdit.UI.FontSizeDecreaseItem fontSizeDecreaseItem3;
        private DevExpress.XtraRichEdit.UI.ToggleFontBoldItem toggleFontBoldItem3;
        private DevExpress.XtraRichEdit.UI.ToggleFontItalicItem toggleFontItalicItem3;
        private DevExpress.XtraRichEdit.UI.ToggleFontUnderlineItem toggleFontUnderlineItem3;
        private DevExpress.XtraRichEdit.UI.ToggleFontDoubleUnderlineItem toggleFontDoubleUnderlineItem3;
        private DevExpress.XtraRichEdit.UI.ToggleFontStrikeoutItem toggleFontStrikeoutItem3;
        private DevExpress.XtraRichEdit.UI.ToggleFontDoubleStrikeoutItem toggleFontDoubleStrikeoutItem3;
        private DevExpress.XtraRichEdit.UI.ToggleFontSuperscriptItem toggleFontSuperscriptItem3;
        private DevExpress.XtraRichEdit.UI.ToggleFontSubscriptItem toggleFontSubscriptItem3;
        private DevExpress.XtraRichEdit.UI.ChangeFontColorItem changeFontColorItem3;
        private DevExpress.XtraRichEdit.UI.ChangeFontBackColorItem changeFontBackColorItem3;
        private DevExpress.XtraRichEdit.UI.ChangeTextCaseItem changeTextCaseItem3;
        private DevExpress.XtraRichEdit.UI.MakeTextUpperCaseItem makeTextUpperCaseItem3;
        private DevExpress.XtraRichEdit.UI.MakeTextLowerCaseItem makeTextLowerCaseItem3;
        private DevExpress.XtraRichEdit.UI.ToggleTextCaseItem toggleTextCaseItem3;
        private DevExpress.XtraRichEdit.UI.ClearFormattingItem clearFormattingItem3;
        private DevExpress.XtraRichEdit.UI.ToggleBulletedListItem toggleBulletedListItem3;
        private DevExpress.XtraRichEdit.UI.ToggleNumberingListItem toggleNumberingListItem3;
        private DevExpress.XtraRichEdit.UI.ToggleMultiLevelListItem toggleMultiLevelListItem3;
        private DevExpress.XtraRichEdit.UI.DecreaseIndentItem decreaseIndentItem3;
        private DevExpress.XtraRichEdit.UI.IncreaseIndentItem increaseIndentItem3;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentLeftItem toggleParagraphAlignmentLeftItem3;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentCenterItem toggleParagraphAlignmentCenterItem3;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentRightItem toggleParagraphAlignmentRightItem3;
        private DevExpress.XtraRichEdit.UI.ToggleParagraphAlignmentJustifyItem toggleParagraphAlignmentJustifyItem3;
        private DevExpress.XtraRichEdit.UI.ToggleShowWhitespaceItem toggleShowWhitespaceItem3;
        private DevExpress.XtraRichEdit.UI.ChangeParagraphLineSpacingItem changeParagraphLineSpacingItem3;
        private DevExpress.XtraRichEdit.UI.SetSingleParagraphSpacingItem setSingleParagraphSpacingItem3;
        private DevExpress.XtraRichEdit.UI.SetSesquialteralParagraphSpacingItem setSesquialteralParagraphSpacingItem3;
        private DevExpress.XtraRichEdit.UI.SetDoubleParagraphSpacingItem setDoubleParagraphSpacingItem3;
        private DevExpress.XtraRichEdit.UI.ShowLineSpacingFormItem showLineSpacingFormItem3;
        private DevExpress.XtraRichEdit.UI.AddSpacingBeforeParagraphItem addSpacingBeforeParagraphItem3;
        private DevExpress.XtraRichEdit.UI.RemoveSpacingBeforeParagraphItem removeSpacingBeforeParagraphItem3;
        private DevExpress.XtraRichEdit.UI.AddSpacingAfterParagraphItem addSpacingAfterParagraphItem3;
        private DevExpress.XtraRichEdit.UI.RemoveSpacingAfterParagraphItem removeSpacingAfterParagraphItem3;
        private DevExpress.XtraRichEdit.UI.ChangeParagraphBackColorItem changeParagraphBackColorItem3;
        private DevExpress.XtraRichEdit.UI.GalleryChangeStyleItem galleryChangeStyleItem3;
        private DevExpress.XtraRichEdit.UI.FindItem findItem3;
        private DevExpress.XtraRichEdit.UI.ReplaceItem replaceItem3;
        private System.Windows.Forms.RichTextBox RtbTextoContrato;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit16;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private System.Windows.Forms.RichTextBox TxtVariables;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
