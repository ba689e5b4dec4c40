/*
 * Holds two small data classes: a user with a numeric code and a name, and an equipment item with
 * a description. Their constructors preset 0 and empty strings, so the properties are never null
 * right after construction.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Capa_Presentacion.Utiles;
using System.Security.Principal;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

namespace Capa_Presentacion.Modulos.Sistema
{
    public class TaskContent_Usuario
    {
        public TaskContent_Usuario()
        {
            CodUsuario = 0;
            Nombre = string.Empty;
        }

        public int CodUsuario { get; set; }

        public string Nombre { get; set; }
    }

    public class TaskContent_Equipo
    {
        public TaskContent_Equipo()
        {
            Descripcion = string.Empty;
        }

        public string Descripcion { get; set; }
    }
}
