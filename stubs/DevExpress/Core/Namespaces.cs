// Stand-in for the DevExpress WinForms library: namespaces the screens import by using directives alone;
// each holds one empty marker so that the directive resolves.
namespace DevExpress.Data.Browsing { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Builders { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Linq { internal static class NamespaceMarker { } }
namespace DevExpress.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.Drawing.Internal.Fonts { internal static class NamespaceMarker { } }
namespace DevExpress.UserSkins { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Commands { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Controls { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.DPI { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.DragDrop { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Editors { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Extensions { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Filtering.Internal { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Frames { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.MVVM.Services { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Taskbar.Core { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Calendar { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Container { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Filtering.Templates { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Internal { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Popup { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Registrator { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.TextEditController { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTab.ViewInfo { internal static class NamespaceMarker { } }
