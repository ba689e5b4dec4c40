/*
 * Lets the user pick one discretionary service from a grid and passes its code and billing series
 * back to the caller through public fields. The constructor defines the grid columns, and the Load
 * handler fills the grid with the services of the active billing series. A double-click on a
 * single data row stores that row's COD_SERV_DISCRE and SERIE_FACT and closes the form. The caller
 * shows the form and reads cod_serv_discre and serie_fact afterwards. If the form closes without a
 * valid double-click, they keep -1 and an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_EncuestaUsuario_Resultado_BuscarServicio : DevExpress.XtraEditors.XtraForm
    {
        public int cod_serv_discre = -1;
        public string serie_fact = string.Empty;
        public Frm_EncuestaUsuario_Resultado_BuscarServicio()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            Utiles.Utilidades.AnadirColumna(gvServicios, "COUNT_INCIDENCIAS", "", 17, 1, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "ESTADO", "", 18, 1, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "AVISO_SERVICIO", "", 19, 1, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "SERVICIO_INTERNO", "", 20, 1, false);

            Utiles.Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", Utiles.Utilidades.Traducir("tCodigo"), 5, 1, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utiles.Utilidades.Traducir("tCodigo"), 4, 45);
            Utiles.Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utiles.Utilidades.Traducir("tFechaSalida"), 4, 80);
            Utiles.Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utiles.Utilidades.Traducir("tHora"), 5, 50);
            Utiles.Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utiles.Utilidades.Traducir("tPlazas"), 8, 50);
            Utiles.Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 11, 450, true, false);
            Utiles.Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utiles.Utilidades.Traducir("tReferencia"), 12, 75);
            Utiles.Utilidades.AnadirColumna(gvServicios, "LUGAR_SALIDA", Utiles.Utilidades.Traducir("tLugarSalida"), 20, 150, true, false);
        }

        private void Frm_EncuestaUsuario_Resultado_BuscarServicio_Load(object sender, EventArgs e)
        {
            // The query takes its filter as a name/value dictionary. Only SerieFact is passed,
            // read from Capa_Negocio.Globals.SerieFact_Activa at load time, so the list shows the
            // series that is active when the form opens.
            Dictionary<String, Object> Array = new Dictionary<String, Object>();
            Array.Add("SerieFact", Capa_Negocio.Globals.SerieFact_Activa);
            Capa_Negocio.ConsultaServicioDiscrecional ConsultaServicioDiscrecional = new Capa_Negocio.ConsultaServicioDiscrecional();
            DataTable Resultado = ConsultaServicioDiscrecional.CargarGrid(Array);
            GridServicios.DataSource = Resultado;
        }

        private void gvServicios_DoubleClick(object sender, EventArgs e)
        {
            int[] Rows;
            Rows = gvServicios.GetSelectedRows();
            // Does nothing unless exactly one row is selected, so a double-click with no rows or
            // several rows selected is ignored.
            if (Rows.Length != 1)
            {
                return;
            }
            // The auto-filter row at the top of the grid has its own special handle and holds no
            // service, so double-clicking it is ignored.
            if (Rows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                return;
            }
            // Both values are stored before Close so the caller can still read them from the
            // fields once the form has closed.
            cod_serv_discre = Convert.ToInt32(gvServicios.GetRowCellValue(Rows[0], "COD_SERV_DISCRE"));
            serie_fact = Convert.ToString(gvServicios.GetRowCellValue(Rows[0], "SERIE_FACT"));
            this.Close();
        }
    }
}
