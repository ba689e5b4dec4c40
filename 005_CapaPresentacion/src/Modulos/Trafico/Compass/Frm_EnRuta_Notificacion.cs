/*
 * Creates or edits a notification for the EnRuta record given by CodEnruta and links it to routes
 * chosen in a grid. The constructor picks INSERT or UPDATE mode through Estado. On load, the
 * editors and the route grid are filled, and in UPDATE mode the editors come from the stored
 * record. Aceptar checks the required fields, saves the notification and then writes the checked
 * routes. The generic checkbox shrinks the form to hide the grid and clears the route selection.
 * ConfirmarSeleccionDataTable commits pending grid edits so that Select("SELECCIONADO = 1") sees
 * them.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;


namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    public partial class Frm_EnRuta_Notificacion : DevExpress.XtraEditors.XtraForm
    {
        #region variables
        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors. CargarDatos and Aceptar
        /// branch on it, and any other value makes both of them skip their work.
        /// </summary>
        string Estado;
        int CodEnruta;
        /// <summary>
        /// Stays 0 in INSERT mode, including when CargarRutas passes it to ConsultaGrid. Aceptar
        /// sets it after the insert.
        /// </summary>
        int CodNotificacion;
        /// <summary>
        /// FullSize reaches the grid at y=250 (height 226) and ChkTodos at y=482. HalfSize stops
        /// just below the buttons, which end at y=233.
        /// </summary>
        private System.Drawing.Size FullSize = new System.Drawing.Size(785, 560);
        private System.Drawing.Size HalfSize = new System.Drawing.Size(785, 276);
        #endregion

        #region Inicio
        public Frm_EnRuta_Notificacion(int CodEnruta)
        {
            InitForm();
            this.CodEnruta = CodEnruta;
            Estado = "INSERT";
        }

        public Frm_EnRuta_Notificacion(int CodEnruta, int CodNotificacion)
        {
            InitForm();
            this.CodEnruta = CodEnruta;
            this.CodNotificacion = CodNotificacion;
            Estado = "UPDATE";
        }

        void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFechaYHora(TxtFechaIniPublicacion);
            Utilidades.AplicarMascaraFechaYHora(TxtFechaFinPublicacion);

            int pos = 0;
            // pos++ numbers the six columns 0 to 5 in the order they are added.
            Utilidades.AnadirColumnaCheckBox(GridRutas, gvRutas, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, pos++,20);
            Utilidades.AnadirColumna(gvRutas, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), pos++,50);
            Utilidades.AnadirColumna(gvRutas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), pos++, 100);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_SALIDA", Utilidades.Traducir("tHSalida"), pos++, 50);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_LLEGADA", Utilidades.Traducir("tHLlegada"), pos++, 50);
            Utilidades.AnadirColumna(gvRutas, "NOMBRE", Utilidades.Traducir("tCliente"), pos++, 100);

            // Only the checkbox column can be edited. Its handler commits each toggle at once, so
            // the DataTable matches the checkbox before anything reads it.
            Utilidades.ColumnasEditables(gvRutas, new List<string>() { "SELECCIONADO" });
            (GridRutas.RepositoryItems["SELECCIONADO"] as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit).CheckedChanged += new EventHandler(GvRuta_Seleccionado_CheckedChanged);
        }

        void GvRuta_Seleccionado_CheckedChanged(object sender, EventArgs e)
        {
            ConfirmarSeleccionDataTable();
        }

        private void Frm_EnRuta_Notificacion_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        void CargarDatos()
        {
            if(Estado == "UPDATE")
            {
                // UPDATE mode preselects the stored TIPO in the combo and fills the text and both
                // dates from the record.
                EnRutaNotificaciones Enconstencia = new ConsultaEnRutaNotificaciones().CargarFicha(CodEnruta,CodNotificacion);
                Utilidades.CargarComboValoresFijos(CboTipo, null, 0, Enconstencia.TIPO, "APP_TIPO_NOTIF");
                TxtNotificacion.Text = Enconstencia.NOTIFICACION;
                TxtFechaIniPublicacion.DateTime = Enconstencia.FECHA_INI_PUBLICACION;
                TxtFechaFinPublicacion.DateTime = Enconstencia.FECHA_FIN_PUBLICACION;

            }
            else if(Estado == "INSERT")
            {
                // INSERT mode defaults the type to "I" and the start date to now. The end date
                // stays empty.
                Utilidades.CargarComboValoresFijos(CboTipo, null, 0, "I", "APP_TIPO_NOTIF");
                TxtFechaIniPublicacion.DateTime = DateTime.Now;
            }

            CargarRutas();

            this.CenterToParent();
        }

        void CargarRutas()
        {
            DataTable dtRutas = new ConsultaEnRutaNotificacionesRutas().ConsultaGrid(CodEnruta, CodNotificacion);
            GridRutas.DataSource = dtRutas;

            // The generic checkbox starts checked (EditValue true). If any route is already
            // linked, unchecking it fires its CheckedChanged handler, which enlarges the form and
            // shows the grid label.
            if (dtRutas.Select("SELECCIONADO = 1").Length > 0) ChkNotificacionGenerica.Checked = false;
        }
        #endregion

        #region Botones

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        void Aceptar()
        {
            // The end date is not required, and routes are never validated.
            List<string> lista_campos_obligatorios = new List<string>();
            lista_campos_obligatorios.Add(CboTipo.Name.ToString());
            lista_campos_obligatorios.Add(TxtNotificacion.Name.ToString());
            lista_campos_obligatorios.Add(TxtFechaIniPublicacion.Name);
            
            if (!ValidarFormularios.ValidarForm(this, lista_campos_obligatorios.ToArray()))
            {
                return;
            }
            else
            {
                EnRutaNotificaciones Enconstencia = new EnRutaNotificaciones();
                Enconstencia.COD_ENRUTA = CodEnruta;
                Enconstencia.TIPO = Convert.ToString(CboTipo.EditValue);
                Enconstencia.NOTIFICACION = TxtNotificacion.Text;
                Enconstencia.FECHA_INI_PUBLICACION = TxtFechaIniPublicacion.DateTime;
                // The end date is assigned only when its editor has text. Otherwise the property
                // keeps the value EnRutaNotificaciones gives it.
                if (!string.IsNullOrEmpty(TxtFechaFinPublicacion.Text)) Enconstencia.FECHA_FIN_PUBLICACION = TxtFechaFinPublicacion.DateTime;
                if (Estado == "UPDATE")
                {
                    Enconstencia.COD_NOTIFICACION = CodNotificacion;
                    // Routes are linked whatever Update returns. The form closes only when the
                    // result is 1; otherwise an error alert is shown and the form stays open.
                    int resultado = Enconstencia.Update();
                    VincularRutas();

                    if (resultado == 1)
                        this.Close();
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                }
                else if (Estado == "INSERT")
                {
                    int resultado = Enconstencia.Insert();
                    // After Insert, the notification id is read back through CodEnruta and stored
                    // in CodNotificacion, so VincularRutas links the routes to it.
                    CodNotificacion = new ConsultaEnRutaNotificaciones().RecuperaId(CodEnruta);
                    VincularRutas();
                    if (resultado == 1)
                        this.Close();
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                }
            }
        }

        void VincularRutas()
        {
            DataTable dtRutas = GridRutas.DataSource as DataTable;
            // An empty grid writes nothing. If rows exist but none is checked, InsertRutas still
            // runs, with an empty list.
            if (dtRutas.Rows.Count == 0) return;

            DataRow[] rutas = dtRutas.Select("SELECCIONADO = 1");
            List<int> rutasList = new List<int>() ;
            foreach (DataRow dr in rutas)
            {
                rutasList.Add(Convert.ToInt32(dr["COD_SERV_RUTA"]));
            }
            EnRutaNotificacionesRutas vincularRutas = new EnRutaNotificacionesRutas();
            vincularRutas.COD_ENRUTA = CodEnruta;
            vincularRutas.COD_NOTIFICACION = CodNotificacion;
            vincularRutas.InsertRutas(rutasList);
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            MarcarTodos();
        }

        void MarcarTodos()
        {
            // The first commit keeps a pending cell edit from being applied later over the loop's
            // values. The second commit accepts the values the loop sets.
            ConfirmarSeleccionDataTable();
            for (var i = 0; i < gvRutas.RowCount; i++)
            {
                // Row handles 0 to RowCount-1 cover only the rows left visible by the auto filter
                // row. Rows hidden by the filter keep their state.
                gvRutas.SetRowCellValue(i, "SELECCIONADO", ChkTodos.Checked ? 1 : 0);

            }
            ConfirmarSeleccionDataTable();
        }
        private void ChkNotificacionGenerica_CheckedChanged(object sender, EventArgs e)
        {
            ConfirmarSeleccionDataTable();
            labelControl4.Visible = !ChkNotificacionGenerica.Checked;
            // Checked gives HalfSize, which hides the grid area; unchecked gives FullSize.
            this.Size = ChkNotificacionGenerica.Checked ? HalfSize : FullSize;

            if (ChkNotificacionGenerica.Checked)
            {
                // Setting ChkTodos to false fires its handler only if it was checked. The explicit
                // MarcarTodos still clears the rows when ChkTodos was already unchecked.
                ChkTodos.Checked = false;
                MarcarTodos();
            }
            this.CenterToParent();
        }

        void ConfirmarSeleccionDataTable()
        {
            // CloseEditor and UpdateCurrentRow push the active cell's value into the bound
            // DataTable. AcceptChanges then marks every row unchanged.
            gvRutas.CloseEditor();
            gvRutas.UpdateCurrentRow();

            (GridRutas.DataSource as DataTable).AcceptChanges();
        }


        #endregion
    }
}
