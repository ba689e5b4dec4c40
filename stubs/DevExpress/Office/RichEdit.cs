// Stand-in for the DevExpress WinForms/Office library: the rich-text editor (DevExpress.XtraRichEdit,
// DevExpress.XtraRichEdit.API.Native, DevExpress.Office). A RichTextBox shows the document's text;
// the HTML given to it is kept and handed back until the text is edited.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Office;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.Office
{
    public enum DocumentUnit { Document, Inch, Millimeter, Centimeter, Point }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public class SectionMargins
    {
        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
    }

    public class Section
    {
        public SectionMargins Margins { get; } = new SectionMargins();
    }

    public class Document
    {
        public DocumentUnit Unit { get; set; }
        public IList<Section> Sections { get; } = new List<Section> { new Section() };
    }
}

namespace DevExpress.XtraRichEdit
{
    public enum RichEditRulerVisibility { Auto, Visible, Hidden }
    public enum RichEditScrollbarVisibility { Auto, Visible, Hidden }

    public class RulerOptions { public RichEditRulerVisibility Visibility { get; set; } }
    public class ScrollbarOptions { public RichEditScrollbarVisibility Visibility { get; set; } }

    public class RichEditControlOptions
    {
        public RulerOptions HorizontalRuler { get; } = new RulerOptions();
        public RulerOptions VerticalRuler { get; } = new RulerOptions();
        public ScrollbarOptions HorizontalScrollbar { get; } = new ScrollbarOptions();
        public ScrollbarOptions VerticalScrollbar { get; } = new ScrollbarOptions();
    }

    public class RichEditControl : RichTextBox
    {
        string html = "", htmlText = "";

        /// <summary>
        /// Ruler and scroll bar visibility set here is only stored in this stub and changes nothing
        /// on screen; DevExpress shows or hides them.
        /// </summary>
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public Document Document { get; private set; } = new Document();

        public string HtmlText
        {
            get
            {
                if (Text == htmlText) return html;
                return "<html><body>" + WebUtility.HtmlEncode(Text).Replace("\r\n", "\n").Replace("\n", "<br>") + "</body></html>";
            }
            set
            {
                html = value ?? "";
                Document = new Document();
                string body = Regex.Replace(html, @"<(script|style|head)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                body = Regex.Replace(body, @"\s*[\r\n]+\s*", " ");
                body = Regex.Replace(body, @"<br\s*/?>|</p>|</div>|</tr>|</h\d>|</li>", "\n", RegexOptions.IgnoreCase);
                Text = WebUtility.HtmlDecode(Regex.Replace(body, "<[^>]*>", "")).Trim();
                htmlText = Text;
            }
        }
    }
}

namespace DevExpress.XtraRichEdit.Mail
{
    /// <summary>Puts the editor's HTML in the mail as its body.</summary>
    public class RichEditMailMessageExporter
    {
        readonly RichEditControl control;
        readonly MailMessage message;

        public RichEditMailMessageExporter(RichEditControl control, MailMessage message)
        {
            this.control = control;
            this.message = message;
        }

        public void Export()
        {
            message.IsBodyHtml = true;
            message.BodyEncoding = Encoding.UTF8;
            message.Body = control.HtmlText;
        }
    }

    // The same export into an Outlook mail item's HTML body.
    public class RichEditMailMessageExporterOutlook
    {
        readonly RichEditControl control;
        readonly Microsoft.Office.Interop.Outlook.MailItem message;

        public RichEditMailMessageExporterOutlook(RichEditControl control, Microsoft.Office.Interop.Outlook.MailItem message)
        {
            this.control = control;
            this.message = message;
        }

        public void Export()
        {
            message.HTMLBody = control.HtmlText;
        }
    }
}
