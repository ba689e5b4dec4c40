/*
 * Lists a client's route services in an editable grid with a tick-box column, and on accept links
 * each ticked route to one aggregation service. The constructor stores the aggregation and client
 * codes. The Load handler builds the columns, binds the client's routes and closes the waiting
 * form. The accept button opens a transaction on a ConsultaServAgregacion object and calls
 * AsignarRutaEnAgregacion once per ticked row. It rolls back and stops at the first result other
 * than 1, and otherwise commits and closes the form.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Agregacion_SeleccionRutas : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Target aggregation service that every ticked route is assigned to in BtAceptar_Click,
        /// while CodCliente only selects which routes Load shows; both are set once in the
        /// constructor.
        /// </summary>
        int CodServAgregacion;
        int CodCliente;

        public Frm_Agregacion_SeleccionRutas(int CodServAgregacion, int CodCliente)
        {
            InitializeComponent();
            // Language and focus styling run after InitializeComponent so they reach the controls
            // the designer has just created.
            Utilidades.AplicarIdiomaFormulario((XtraForm)this);
            Utilidades.EstiloFocus((XtraForm)this);

            this.CodServAgregacion = CodServAgregacion;
            this.CodCliente = CodCliente;

        }

        private void Frm_Agregacion_SeleccionRutas_Load(object sender, EventArgs e)
        {

            // The view is made editable as a whole so the tick-box column can be changed; the
            // per-column settings below then lock every other column.
            gvServicios.OptionsBehavior.Editable = true;

            // The tick-box column sits at index 0, and its field name ANADIR_AGREGACION is the
            // value BtAceptar_Click reads for each row.
            Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "ANADIR_AGREGACION", Utilidades.Traducir("tAnadir"), true, false, 0, 20);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), 1, 55);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 310);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_INICIO", Utilidades.Traducir("tFechaInicio"), 3, 80);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_FIN", Utilidades.Traducir("tFechaFin"), 4, 80);
            Utilidades.AnadirColumna(gvServicios, "LUNES", Utilidades.Traducir("tL"), 5, 5);
            Utilidades.AnadirColumna(gvServicios, "MARTES", Utilidades.Traducir("tM"), 6, 5);
            Utilidades.AnadirColumna(gvServicios, "MIERCOLES", Utilidades.Traducir("tX"), 7, 5);
            Utilidades.AnadirColumna(gvServicios, "JUEVES", Utilidades.Traducir("tJ"), 8, 5);
            Utilidades.AnadirColumna(gvServicios, "VIERNES", Utilidades.Traducir("tV"), 9, 5);
            Utilidades.AnadirColumna(gvServicios, "SABADO", Utilidades.Traducir("tS"), 10, 5);
            Utilidades.AnadirColumna(gvServicios, "DOMINGO", Utilidades.Traducir("tD"), 11, 5);

            this.gvServicios.Columns["ANADIR_AGREGACION"].OptionsColumn.AllowEdit = true;
            this.gvServicios.Columns["COD_SERV_RUTA"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["DESCRIPCION"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["FECHA_INICIO"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["FECHA_FIN"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["DOMINGO"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["LUNES"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["MARTES"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["MIERCOLES"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["JUEVES"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["VIERNES"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["SABADO"].OptionsColumn.AllowEdit = false;

            this.gvServicios.Columns["COD_SERV_RUTA"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gvServicios.Columns["DESCRIPCION"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gvServicios.Columns["FECHA_INICIO"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

            // The data is bound only after the columns exist, so its fields fill these predefined
            // columns.
            GridServicios.DataSource = new ConsultaServAgregacion().ConsultaAnadirRutasAgregacion(CodCliente);

            Utilidades.CerrarWaitingForm();

        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {

            ConsultaServAgregacion C_Agregacion = new ConsultaServAgregacion();
            C_Agregacion.TRANS = InterfaceSQL.AbrirTransaccion();
            bool hayError = false;

            // i is used as the row handle, from 0 up to RowCount minus one; a row is handled only
            // when its tick converts to true.
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                bool Anadir = Convert.ToBoolean(gvServicios.GetRowCellValue(i, "ANADIR_AGREGACION"));


                if (Anadir)
                {
                    int CodServOrigen= Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_SERV_RUTA")); 
                    int insertaOk = C_Agregacion.AsignarRutaEnAgregacion(CodServOrigen, CodServAgregacion);

                    // Any return other than 1 counts as a failure: the error message is shown, the
                    // whole transaction is rolled back, the loop stops, and the form stays open.
                    if (insertaOk != 1)
                    {
                        hayError = true;
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                        InterfaceSQL.RollbackTransaccion(C_Agregacion.TRANS);
                        break;
                    }
                }
            }
            // With nothing ticked, the loop makes no calls, yet the empty transaction is still
            // committed and the form closes.
            if (!hayError)
            {
                InterfaceSQL.CommitTransaccion(C_Agregacion.TRANS);
                this.Close();
            }
        }
    }
}
