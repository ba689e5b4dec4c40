/*
 * The form lists a client's routes that have attendance in a chosen year and month, lets the user
 * tick some, and hands their attendance records to an export dialog. Load fills the period combos
 * and defines both grids' columns before any data is bound. BtBuscar_Click validates the year,
 * month and client controls, then CargarDatos binds a route table with an added SELECCIONADO flag
 * to GridRutas. BtExportar_Click reads the ticked rows back from that table, builds a list of
 * route codes, and reads month, year and client again from the controls. The result goes into the
 * hidden GridExportar, which Frm_Exportar receives.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraEditors;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Ruta_ExportarAsistencias : DevExpress.XtraEditors.XtraForm
    {
        #region Constructores

        public Frm_Ruta_ExportarAsistencias()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // The code box text is later passed to Convert.ToInt32 in the Leave handler and in
            // both filter builders, so it has to hold a whole number.
            Utilidades.AplicarMascaraEntero(TxtCodCliente);
            Utilidades.BloquearTxt(TxtDescCliente);
        }
        private void Frm_Ruta_ExportarDatosAsistencia_Load(object sender, EventArgs e)
        {
            Utilidades.CargarComboAnyosGenerico(CmbAno, 5, 1);
            // The month combo starts on the current month.
            Utilidades.CargarComboMeses(CmbMes, DateTime.Today.Month);
            AnadirColumnas();
            AnadirColumnasExportar();
        }

        #endregion

        #region Metodos
        private void AnadirColumnas()
        {
            int index = 0;
            // The field name SELECCIONADO must match the column CargarDatos adds and the
            // "SELECCIONADO = 1" expression in BtExportar_Click.
            Utilidades.AnadirColumnaCheckBox(GridRutas, gvRutas, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, index++, 20);
            Utilidades.AnadirColumna(gvRutas, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), index++, 20);
            Utilidades.AnadirColumna(gvRutas, "DESCRIPCION", Utilidades.Traducir("tRuta"), index++, 200);

            List<string> Editable = new List<string>();

            //Columnas para hacer editables
            Editable.Add("SELECCIONADO");
            // Only the tick column is passed as editable; the view itself is set non-editable in
            // the designer.
            Utilidades.ColumnasEditables(gvRutas, Editable);

            //Columnas para hacer Fijas
            gvRutas.Columns["SELECCIONADO"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
        }
        private void AnadirColumnasExportar()
        {
            int index = 0;
            // GridExportar is never made visible here; these columns shape the grid that
            // BtExportar_Click passes to Frm_Exportar.
            Utilidades.AnadirColumna(gvExportar, "FECHA", Utilidades.Traducir("tDia"), index++, 80);
            Utilidades.AnadirColumna(gvExportar, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), index++, 50);
            Utilidades.AnadirColumna(gvExportar, "DESCRIPCION", Utilidades.Traducir("tRuta"), index++, 200);
            Utilidades.AnadirColumna(gvExportar, "NOMBRE", Utilidades.Traducir("tNombre"), index++, 150);
            Utilidades.AnadirColumna(gvExportar, "CURSO", Utilidades.Traducir("tCurso"), index++, 100);
            Utilidades.AnadirColumna(gvExportar, "NOTAS", Utilidades.Traducir("tEmail"), index++, 200);

        }
        #endregion

        #region Eventos

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            List<string> Controles = new List<string>();
            Controles.Add(Convert.ToString(CmbAno.Name));
            Controles.Add(Convert.ToString(CmbMes.Name));
            Controles.Add(Convert.ToString(TxtCodCliente.Name));
            // If validation of these three controls fails, the search stops and the grid keeps
            // whatever it showed before.
            if (!ValidarFormularios.ValidarForm(this, Controles.ToArray()))

                return;
            CargarDatos();
        }
        private void CargarDatos()
        {
            Dictionary<string, object> Filtro = new Dictionary<string, object>();
            Utilidades.AsignarFiltro(Filtro, Utilidades.AsignarFiltrosTipo.Texto, "MES", Convert.ToInt32(CmbMes.EditValue));
            Utilidades.AsignarFiltro(Filtro, Utilidades.AsignarFiltrosTipo.Texto, "ANO", Convert.ToInt32(CmbAno.EditValue));

            Utilidades.AsignarFiltro(Filtro, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", Convert.ToInt32(TxtCodCliente.EditValue));
            // Month, year and client code are sent as integer filters.
            DataTable Tabla = new ConsultaServicioRuta().ObtenerRutasConAsistencia(Filtro);

            //añadimos el campo SELECCIONADO y ponemos todos los valores a cero
            Tabla.Columns.Add("SELECCIONADO", typeof(int));
            // A newly added column holds DBNull in existing rows, which the "SELECCIONADO = 1"
            // filter would never match, so every row is set to 0 (unticked).
            for (int i = 0; i < Tabla.Rows.Count; i++) Tabla.Rows[i]["SELECCIONADO"] = 0;
            // Rebinding replaces the previous table, so earlier ticks are lost on each search.
            this.GridRutas.DataSource = Tabla;
        }

        private void ChkTodas_CheckedChanged(object sender, EventArgs e)
        {
            // Row handles 0 to RowCount - 1 are the rows the view currently shows, so with the
            // auto-filter row active only the filtered rows change.
            for (int i = 0; i < this.gvRutas.RowCount; i++) gvRutas.SetRowCellValue(i, "SELECCIONADO", ChkTodas.Checked ? 1 : 0);
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            DataTable Tabla = this.GridRutas.DataSource as DataTable;
            if (Tabla == null) return;
            Tabla.AcceptChanges();
            // With no ticked rows the method returns without any message.
            DataRow[] FilasSeleccionadas = Tabla.Select("SELECCIONADO = 1");
            if (FilasSeleccionadas.Length == 0) return;
            // CopyToDataTable throws on an empty row set, so the length check above is required
            // before this call.
            DataTable TablaSeleccionados = FilasSeleccionadas.CopyToDataTable();
            if (!(TablaSeleccionados.Rows.Count > 0)) return;
            string RutasSeleccionadas = string.Empty;
            // The codes of the ticked routes become one string for the query's route list.
            RutasSeleccionadas = Utilidades.ColumnasAStringParaConsultaWhereIn(TablaSeleccionados, "COD_SERV_RUTA");
            Dictionary<string, object> Filtro = new Dictionary<string, object>();
            Utilidades.AsignarFiltro(Filtro, Utilidades.AsignarFiltrosTipo.Texto, "MES", Convert.ToInt32(CmbMes.EditValue));
            Utilidades.AsignarFiltro(Filtro, Utilidades.AsignarFiltrosTipo.Texto, "ANO", Convert.ToInt32(CmbAno.EditValue));
            Utilidades.AsignarFiltro(Filtro, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", Convert.ToInt32(TxtCodCliente.EditValue));
            // The period and client come from the controls as they are now, not as they were when
            // the routes were loaded.
            DataTable Tabla2 = new ConsultaServReiteracionUsuario().ConsultaUsuariosRutasAsistencia(RutasSeleccionadas,Filtro);

            // With no records the user gets a warning and the form stays open for another choice.
            if (Tabla2 == null || !(Tabla2.Rows.Count > 0))
            {
                Uc_MessageBox.Alert("tAlert", "MNoSeHanEncontradoRegistros", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                this.GridExportar.DataSource = Tabla2;

                Frm_Exportar frmExportar = new Frm_Exportar(GridExportar, this.Text);
                frmExportar.ShowDialog();
                // This form closes once the modal export dialog returns.
                this.Close();
            }
        }
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit TxtCodigo = (TextEdit) sender;
            // An empty code clears the client name instead of querying.
            if (TxtCodigo.Text != string.Empty)
            {

                int CodCliente = Convert.ToInt32(TxtCodigo.Text);
                ConsultaCliente ClienteConsulta = new ConsultaCliente();
                // Existence is checked before CargarFicha so the name is only read for a known
                // client.
                if (ClienteConsulta.Existe(CodCliente))
                {
                    Cliente Cliente = ClienteConsulta.CargarFicha(CodCliente);
                    TxtDescCliente.Text = Cliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro",
                        Uc_MessageBox.Tipo.Error);
                    // On an unknown code both boxes are cleared and focus returns to the code box.
                    TxtCodigo.Text = string.Empty;
                    TxtDescCliente.Text = string.Empty;
                    TxtCodigo.Focus();
                }
            }
            else
                TxtDescCliente.Text = string.Empty;
        }
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // F3 opens the same client search that the search button opens.
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
            }
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
        }
        #endregion

       
    }

}
