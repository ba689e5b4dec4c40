// Stands in for the DevExpress WinForms library (XtraGrid.Menu): the grid's right-click menu,
// which the screens fill in PopupMenuShowing; it opens as a Windows Forms context menu.
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
    }
}
