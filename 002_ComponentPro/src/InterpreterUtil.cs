/*
 * Adjusts content elements read from a page stream and builds view-side pages, annotations and
 * actions from PDF objects. FixCommand walks element trees, changing the matrices of image
 * elements and text glyphs and recursing into containers. CreatePdfViewPage derives a page's size,
 * matrix and bounds from its crop rectangle and rotation. CreateAnnotation handles only c_DSD
 * annotations, turning them into links whose destinations are resolved through the provider's page
 * map, so the provider's pages must exist first.
 */
using System;
using ComponentPro.Documents.FormatProviders;
using ComponentPro.Drawing;
static class InterpreterUtil
{

    /// <summary>
    /// Image elements are tested first and end the call. Containers recurse into their children,
    /// and text groups adjust each of their characters. Any other element type is left as it is.
    /// </summary>
    public static void FixCommand(ContentElement command)
    {
        ImageElement beginText = command as ImageElement;
        if (beginText != null)
        {
            FixBeginText(beginText);
            return;
        }

        ContentContainer drawForm = command as ContentContainer;
        if (drawForm != null)
        {
            FixDrawForm(drawForm);
            return;
        }

        TextGroupElement drawString = command as TextGroupElement;
        if (drawString != null)
        {
            var dsc = command as TextGroupElement;
            foreach (var lsc in dsc.TextCharacters)
            {
                FixDrawStringLine(lsc);
            }
        }
    }

    public static ComponentPro.Documents.PdfViewPage CreatePdfViewPage(ComponentPro.Documents.PdfViewDocument document, PdfPageObject page)
    {
        var viewPage = new ComponentPro.Documents.PdfViewPage(document);
        viewPage.CropRect = page.CropRect.ToRect();

        // The rotation is reduced modulo 360 and keeps its sign, so -90 stays -90 and 450 becomes
        // 90; a missing entry means 0.
        var rotation = page.c_SZ == null ? 0 : page.c_SZ.PrimitiveValue % 360;
        SetPageTransform(viewPage, viewPage.CropRect.Width, viewPage.CropRect.Height, rotation);
        return viewPage;
    }

    public static ComponentPro.Documents.Annotations.Annotation CreateAnnotation(PdfAnnotationObject annotation, ComponentPro.Documents.FormatProviders.PdfFormatProvider provider)
    {
        ComponentPro.Documents.Annotations.Annotation result = null;
        // Only c_DSD annotations produce a result; for any other type null is returned, and the
        // caller skips it.
        if (annotation is c_DSD)
        {
            result = CreateLink(annotation as c_DSD, provider);
        }

        if (result != null)
        {
            result.c_FSD = annotation.c_FSD.ToRect();
        }

        return result;
    }

    private static void FixBeginText(ImageElement command)
    {
        // The matrix is read, changed with c_JK(1, -1, 0, 1) and assigned back to the element.
        TransformMatrix matrix = command.TransformationMatrix;
        matrix.c_JK(1, -1, 0, 1);
        command.TransformationMatrix = matrix;
    }

    private static void FixDrawForm(ContentContainer form)
    {
        foreach (ContentElement child in form.ContentElements)
        {
            FixCommand(child);
        }
    }

    private static void FixDrawStringLine(CharacterGlyph line)
    {
        TransformMatrix matrix = line.TransformationMatrix;
        // The shift is the font ascent divided by 1000, so an ascent of 750 passes (0, -0.75) to
        // c_KK.
        matrix.c_KK(0, -line.FontAscent / 1000d);
        line.TransformationMatrix = matrix;
    }

    /// <summary>
    /// Scales the page size by 4/3 and chooses a c_SZ and c_KK setup for each right-angle rotation,
    /// then applies c_JK with 4/3 and -4/3 last in every case. For a 612 by 792 page at rotation
    /// 90, width becomes 792 × 4/3 = 1056 and height becomes 612 × 4/3 = 816. At rotation 0 they
    /// are 816 and 1056, and c_KK gets (0, 1056). ViewPageSize keeps the unscaled size, and
    /// BoundsRect is derived from it through the final matrix.
    /// </summary>
    private static void SetPageTransform(ComponentPro.Documents.PdfViewPage page, double pageWidth, double pageHeight, int rotation)
    {
        // all rotations here are int; so only % can be used

        if (rotation % 90 != 0)
        {
            // A rotation that is not a multiple of 90, such as 45, falls back to 0.
            rotation = 0;
        }
        else if (rotation < 0)
        {
            // A negative right-angle value is moved into range, so -90 becomes 270.
            rotation += 360;
        }

        double width = 0;
        double height = 0;

        var m = TransformMatrix.Identity;

        switch (rotation)
        {
            case 0:
                width = pageWidth * 1.3333333333333333; // 4d/3
                height = pageHeight * 1.3333333333333333; // 4d/3
                m.c_KK(0, height);
                break;
            case 90:
                width = pageHeight * 1.3333333333333333;
                height = pageWidth * 1.3333333333333333;
                m.c_SZ(90, 0, 0);
                break;
            case 180:
                width = pageWidth * 1.3333333333333333;
                height = pageHeight * 1.3333333333333333;
                m.c_SZ(180, 0, 0);
                m.c_KK(width, 0);
                break;
            case 270:
                width = pageHeight * 1.3333333333333333;
                height = pageWidth * 1.3333333333333333;
                m.c_SZ(270, 0, 0);
                m.c_KK(width, height);
                break;
        }

        m.c_JK(1.3333333333333333, -1.3333333333333333, 0, 0);
        page.ViewPageSize = new Size(pageWidth, pageHeight);
        page.TransformationMatrix = m;
        page.BoundsRect = c_N0B.c_CXB(new Rect(new Point(0, 0), page.ViewPageSize), page.TransformationMatrix);
    }

    /// <summary>
    /// If Uri cannot parse the text, the exception is caught and the action is returned with Uri
    /// unset.
    /// </summary>
    private static ComponentPro.Documents.Actions.UriAction CreateUriAction(UriActionDictionary action)
    {
        ComponentPro.Documents.Actions.UriAction result = new ComponentPro.Documents.Actions.UriAction();
        try
        {
            result.Uri = new Uri(action.UriEntry.ToString(), UriKind.RelativeOrAbsolute);
        }
        catch
        {
        }
        return result;
    }

    private static ComponentPro.Documents.Actions.GoToAction CreateGoToAction(PdfGoToActionObject action, ComponentPro.Documents.FormatProviders.PdfFormatProvider provider)
    {
        ComponentPro.Documents.Actions.GoToAction result = new ComponentPro.Documents.Actions.GoToAction();
        result.Destination = CreateDestination(action.TargetDestination, provider);
        return result;
    }

    /// <summary>
    /// Only URI and GoTo actions are mapped; any other action type gives null, which leaves the
    /// link's Action null.
    /// </summary>
    private static ComponentPro.Documents.Actions.Action CreateAction(PdfActionObject action, ComponentPro.Documents.FormatProviders.PdfFormatProvider provider)
    {
        var uriAction = action as UriActionDictionary;
        if (uriAction != null)
        {
            return CreateUriAction(uriAction);
        }

        var goToAction = action as PdfGoToActionObject;
        if (goToAction != null)
        {
            return CreateGoToAction(goToAction, provider);
        }

        return null;
    }

    /// <summary>
    /// The page lookup goes through the provider's page map, so the target must be a page created
    /// by GetPages; the remaining fields are copied unchanged.
    /// </summary>
    private static ComponentPro.Documents.Navigation.Destination CreateDestination(PdfDestinationObject destination, ComponentPro.Documents.FormatProviders.PdfFormatProvider provider)
    {
        var result = new ComponentPro.Documents.Navigation.Destination();
        result.Page = provider.GetViewPage(destination.DestinationPage);
        result.c_FM = (c_KGE)destination.c_FM;
        result.c_K6D = destination.c_K6D;
        result.c_M6D = destination.c_M6D;
        result.c_L6D = destination.c_L6D;
        result.c_N6D = destination.c_N6D;
        result.c_O6D = destination.c_O6D;
        return result;
    }

    /// <summary>
    /// An action takes precedence over a direct destination; with neither, the link is returned
    /// with both unset.
    /// </summary>
    private static ComponentPro.Documents.Annotations.Link CreateLink(c_DSD annotation, ComponentPro.Documents.FormatProviders.PdfFormatProvider provider)
    {
        var link = new ComponentPro.Documents.Annotations.Link();
        if (annotation.LinkAction != null)
        {
            link.Action = CreateAction(annotation.LinkAction, provider);
        }
        else if (annotation.TargetDestination != null)
        {
            link.Destination = CreateDestination(annotation.TargetDestination, provider);
        }
        return link;
    }
}
