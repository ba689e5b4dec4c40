/*
 * Lays out a one-row header with a label on the left and a button on the right, drawn with a
 * one-pixel top and left border. Its back and border colors are bound two-way to the owner's
 * viewer element. The label's text is hidden when the header is narrower than 100.
 */
using System;
using System.Drawing;
using ComponentPro.Windows.UI;

class ThumbnailListHeader : LightVisualElement
{
  private ProLabelElement label;

  private ProButtonElement button;

  protected override void InitializeFields()
  {
    base.InitializeFields();
    base.DrawBorder = true;
    base.DrawFill = true;
  }

  public ThumbnailListHeader(ThumbnailListElement owner, ProLabelElement label, ProButtonElement button)
  {
    this.label = label;
    this.button = button;
    StretchVertically = false;
    Children.Add(label);
    Children.Add(button);
    // owner.ViewerElement must already be set, which ThumbnailListElement does before it creates
    // this header.
    BindProperty(BackColorProperty, owner.ViewerElement, BackColorProperty, ComponentPro.Windows.PropertyBindingOptions.TwoWay);
    BindProperty(BorderColorProperty, owner.ViewerElement, BorderColorProperty, ComponentPro.Windows.PropertyBindingOptions.TwoWay);
    BindProperty(BorderLeftColorProperty, owner.ViewerElement, BorderColorProperty, ComponentPro.Windows.PropertyBindingOptions.TwoWay);
    BindProperty(BorderTopColorProperty, owner.ViewerElement, BorderColorProperty, ComponentPro.Windows.PropertyBindingOptions.TwoWay);
    BorderGradientStyle = ComponentPro.Windows.GradientStyles.Solid;
    BorderBoxStyle = ComponentPro.Windows.BorderBoxStyle.FourBorders;
    BorderTopWidth = 1f;
    BorderRightWidth = 0f;
    BorderBottomWidth = 0f;
    BorderLeftWidth = 1f;
  }

  protected override SizeF MeasureOverride(SizeF availableSize)
  {
    button.Measure(availableSize);
    // The label gets the width left of the button and the button's height, so both share one row
    // height.
    SizeF labelSize = new SizeF(availableSize.Width - button.DesiredSize.Width, button.DesiredSize.Height);
    label.Measure(labelSize);
    if (availableSize.Width < 100f)
    {
      label.LabelText.Visibility = ComponentPro.Windows.ElementVisibility.Hidden;
    }
    else
    {
      label.LabelText.Visibility = ComponentPro.Windows.ElementVisibility.Visible;
    }
    // One pixel is added above and below the taller child: a 16-high label and an 18-high button
    // give a height of 20.
    return new SizeF(availableSize.Width, Math.Max(label.DesiredSize.Height, button.DesiredSize.Height) + 2f);
  }

  protected override SizeF ArrangeOverride(SizeF finalSize)
  {
    // Children start at 1 to clear the one-pixel top and left borders: for width 200 and a 20x18
    // button, the button goes to (179,1) and the label to (1,1) with width 180.
    RectangleF buttonBounds = new RectangleF(finalSize.Width - button.DesiredSize.Width - 1f, 1f, button.DesiredSize.Width, button.DesiredSize.Height);
    button.Arrange(buttonBounds);
    RectangleF labelBounds = new RectangleF(1f, 1f, finalSize.Width - button.DesiredSize.Width, button.DesiredSize.Height);
    label.Arrange(labelBounds);
    return finalSize;
  }
}
