using DevExpress.XtraEditors;
using Capa_Presentacion.Comunes;

namespace Capa_Presentacion.Modulos.Taller
{
    /// <summary>
    /// Mecánico y periodo para imprimir las actuaciones por mecánico; añade a la selección común
    /// la opción de mostrar la descripción de cada operación (mostrarDescripcion).
    /// </summary>
    public class Frm_SeleccionConductorPeriodoImpresionOrdenes : Frm_SeleccionConductorPeriodo
    {
        public bool mostrarDescripcion = false;
        private readonly CheckEdit ChkMostrarDescripcion = new CheckEdit();

        public Frm_SeleccionConductorPeriodoImpresionOrdenes()
        {
            ChkMostrarDescripcion.Name = "ChkMostrarDescripcion";
            ChkMostrarDescripcion.Tag = "tMostrarDescripcion";
            ChkMostrarDescripcion.Properties.Caption = Utiles.Utilidades.Traducir("tMostrarDescripcion");
            ChkMostrarDescripcion.Location = new System.Drawing.Point(12, ClientSize.Height);
            ChkMostrarDescripcion.Size = new System.Drawing.Size(250, 20);
            ChkMostrarDescripcion.CheckedChanged += (s, e) => mostrarDescripcion = ChkMostrarDescripcion.Checked;
            ClientSize = new System.Drawing.Size(ClientSize.Width, ClientSize.Height + 28);
            Controls.Add(ChkMostrarDescripcion);
        }
    }
}
