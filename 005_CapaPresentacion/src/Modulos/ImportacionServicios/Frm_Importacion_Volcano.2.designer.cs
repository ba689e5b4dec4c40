using Capa_Negocio;
namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    partial class Frm_Importacion_Volcano
    {
        System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            
            base.Dispose(disposing);
        }
    }
}
