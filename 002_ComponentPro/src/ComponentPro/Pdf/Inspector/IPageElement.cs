/*
 * Declares a page element that exposes its owner, typed as c_J3B.
 */
namespace ComponentPro.Pdf.Inspector
{
    internal interface IPageElement
    {
        c_J3B Owner
        {
            get;
        }
    }
}
