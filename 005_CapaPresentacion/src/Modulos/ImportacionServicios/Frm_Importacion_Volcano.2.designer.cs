using Capa_Negocio;
namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    partial class Frm_Importacion_Volcano
    {
    }
}
