/*
 * Stacks a header row above a PDF viewer element and drives the header's collapse button. The
 * label and button are built in CreateChildElements, then handed to a ThumbnailListHeader in the
 * constructor. The button's click and hover handlers read IsCollapsed from the nearest c_PL
 * ancestor to choose the next image and call into that panel. Expand and Collapse switch the
 * viewer's and label's visibility together with the button's resting image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentPro.Windows.Localization;
using ComponentPro.Windows.Primitives;
using ComponentPro.Windows.UI;

class ThumbnailListElement : StackLayoutElement
{
  /// <summary>
  /// Header widths below this hide the header label's text; ThumbnailListHeader checks the same
  /// value as the literal 100.
  /// </summary>
  internal const int MinHeaderTextWidth = 100;

  private ProLabelElement headerLabel;

  private ProButtonElement collapseButton;

  private readonly ThumbnailListHeader header;

  private readonly PdfViewerElement viewerElement;

  protected override void CreateChildElements()
  {
    base.CreateChildElements();
    // Vertical orientation puts the header, added first in the constructor, above the viewer.
    Orientation = System.Windows.Forms.Orientation.Vertical;
    StretchHorizontally = true;
    collapseButton = CreateButtonElement();
    collapseButton.StretchHorizontally = false;
    collapseButton.Image = c_JF.ExpandedButtonImage;
    collapseButton.Click += OnCollapseButtonClick;
    collapseButton.MouseEnter += OnCollapseButtonMouseEnter;
    collapseButton.MouseLeave += OnCollapseButtonMouseLeave;
    collapseButton.BorderElement.Visibility = ComponentPro.Windows.ElementVisibility.Hidden;
    // The button fill takes the same two header colors as the label fill below, so both fills
    // share one color pair.
    collapseButton.ButtonFillElement.SetValue(BackColorProperty, PdfViewerSettings.ThumbnailListHeaderBackColor);
    collapseButton.ButtonFillElement.BackColor2 = PdfViewerSettings.ThumbnailListHeaderBackColor2;
    headerLabel = CreateLabelElement();
    headerLabel.TextWrap = false;
    headerLabel.Text = LocalizationProvider<c_DO>.CurrentProvider.GetLocalizedString("ThumbnailListPages");
    headerLabel.TextAlignment = PdfViewerSettings.ThumbnailListHeaderAlignment;
    headerLabel.LabelFill.GradientStyle = PdfViewerSettings.ThumbnailListHeaderGradientStyle;
    // The default control font is replaced only for a non-regular style, so a regular setting
    // leaves the label's font unchanged.
    if (PdfViewerSettings.ThumbnailListHeaderFontStyle != FontStyle.Regular)
    {
      headerLabel.Font = new Font(Control.DefaultFont, PdfViewerSettings.ThumbnailListHeaderFontStyle);
    }
    headerLabel.ForeColor = PdfViewerSettings.ThumbnailListHeaderForeColor;
    headerLabel.LabelFill.SetValue(BackColorProperty, PdfViewerSettings.ThumbnailListHeaderBackColor);
    headerLabel.LabelFill.BackColor2 = PdfViewerSettings.ThumbnailListHeaderBackColor2;
    headerLabel.Padding = PdfViewerSettings.ThumbnailListHeaderPadding;
  }

  /// <summary>
  /// Factory hooks that let a subclass supply its own label and button; CreateChildElements calls
  /// each of them once.
  /// </summary>
  protected virtual ProLabelElement CreateLabelElement()
  {
    return new ProLabelElement();
  }

  protected virtual ProButtonElement CreateButtonElement()
  {
    return new ProButtonElement();
  }

  /// <summary>
  /// headerLabel and collapseButton are assigned only in CreateChildElements, so it must have run
  /// before this body passes them to the header and binds their borders.
  /// </summary>
  public ThumbnailListElement(PdfViewerElement viewerElement)
  {
    this.viewerElement = viewerElement;
    header = new ThumbnailListHeader(this, headerLabel, collapseButton);
    Children.Add(header);
    Children.Add(this.viewerElement);
    // The two-way bindings tie the label's left and top border colors to the viewer's border
    // color, so a change on either side updates the other.
    headerLabel.LabelBorder.BindProperty(BorderPrimitive.LeftColorProperty, this.viewerElement, LightVisualElement.BorderColorProperty, ComponentPro.Windows.PropertyBindingOptions.TwoWay);
    headerLabel.LabelBorder.BindProperty(BorderPrimitive.TopColorProperty, this.viewerElement, LightVisualElement.BorderColorProperty, ComponentPro.Windows.PropertyBindingOptions.TwoWay);
  }

  private void OnCollapseButtonClick(object sender, EventArgs e)
  {
    c_PL panel = FindAncestor<c_PL>();
    if (panel.IsCollapsed)
    {
      // Each branch sets the image that MouseEnter shows for the opposite IsCollapsed value, because the
      // pointer is still over the button after a click.
      panel.c_XL(true);
      collapseButton.Image = c_JF.ExpandedButtonHoverImage;
    }
    else
    {
      panel.c_WL();
      collapseButton.Image = c_JF.CollapsedButtonHoverImage;
    }
  }

  private void OnCollapseButtonMouseEnter(object sender, EventArgs e)
  {
    c_PL panel = FindAncestor<c_PL>();
    if (panel.IsCollapsed)
    {
      collapseButton.Image = c_JF.CollapsedButtonHoverImage;
    }
    else
    {
      collapseButton.Image = c_JF.ExpandedButtonHoverImage;
    }
  }

  private void OnCollapseButtonMouseLeave(object sender, EventArgs e)
  {
    c_PL panel = FindAncestor<c_PL>();
    if (panel.IsCollapsed)
    {
      // CollapsedButtonImage and ExpandedButtonImage are the images that Collapse and Expand set, so leaving the button shows the
      // same image those calls do.
      collapseButton.Image = c_JF.CollapsedButtonImage;
    }
    else
    {
      collapseButton.Image = c_JF.ExpandedButtonImage;
    }
  }

  public ThumbnailListHeader Header
  {
    get
    {
      return header;
    }
  }

  public PdfViewerElement ViewerElement
  {
    get
    {
      return viewerElement;
    }
  }

  protected override SizeF MeasureOverride(SizeF availableSize)
  {
    header.Measure(availableSize);
    // The viewer gets the height left below the header: with 300x600 available and a 22-high
    // header, it is measured at 300x578. The full available size is returned whatever the children
    // want.
    viewerElement.Measure(new SizeF(availableSize.Width, availableSize.Height - header.DesiredSize.Height));
    return availableSize;
  }

  /// <summary>
  /// Expand and Collapse touch only the viewer, the label and the button image; the header and its
  /// button stay visible, so the button can still be clicked.
  /// </summary>
  internal void Expand()
  {
    viewerElement.Visibility = ComponentPro.Windows.ElementVisibility.Visible;
    collapseButton.Image = c_JF.ExpandedButtonImage;
    headerLabel.Visibility = ComponentPro.Windows.ElementVisibility.Visible;
  }

  internal void Collapse()
  {
    viewerElement.Visibility = ComponentPro.Windows.ElementVisibility.Collapsed;
    collapseButton.Image = c_JF.CollapsedButtonImage;
    headerLabel.Visibility = ComponentPro.Windows.ElementVisibility.Collapsed;
  }
}
