/*
 * Shows the services for a chosen date and service type in a grid, and hands the picked row back
 * to the caller through public fields once the form closes. The constructor sets the date before
 * it attaches the date-change handler. On Load the saved type is restored by checking one of three
 * boxes. Each box's CheckedChanged handler unchecks the other two, runs Buscar and saves the type.
 * Aceptar copies the selected row into CodServicio, SerieFact and Tipo. Cancel leaves them at
 * their defaults.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Reclamaciones
{
    public partial class Frm_Reclamacion_SeleccionarServicio : DevExpress.XtraEditors.XtraForm
    {
        public int CodServicio;
        public string SerieFact;
        /// <summary>
        /// Tipo stays empty unless Aceptar accepts a row, so the caller can tell a cancelled dialog
        /// from a selection.
        /// </summary>
        public String Tipo = String.Empty;

        public Frm_Reclamacion_SeleccionarServicio(DateTime FechaReclamacion)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            // DateTime.MinValue means no claim date was given, so the date falls back to today.
            // The change handler is attached only after this, so this assignment does not trigger
            // a search.
            if (FechaReclamacion > DateTime.MinValue) TxtFecha.DateTime = FechaReclamacion; else TxtFecha.DateTime = DateTime.Today;
            TxtFecha.EditValueChanged += TxtFecha_EditValueChanged;
        }

        private void Frm_Reclamacion_SeleccionarServicio_Load(object sender, EventArgs e)
        {
            // An empty setting defaults to Ruta. A value other than the three known codes checks
            // nothing, so no search runs until the user picks a type.
            if (String.IsNullOrEmpty(Inicio.LogIn.Default.RECLAMACION_BUSCAR_TIPO_SERVICIO)) ChkRuta.Checked = true;
            else
            {
                if (Inicio.LogIn.Default.RECLAMACION_BUSCAR_TIPO_SERVICIO == "DISCRE") ChkDiscre.Checked = true;
                else if (Inicio.LogIn.Default.RECLAMACION_BUSCAR_TIPO_SERVICIO == "RUTA") ChkRuta.Checked = true;
                else if (Inicio.LogIn.Default.RECLAMACION_BUSCAR_TIPO_SERVICIO == "LINEA") ChkLinea.Checked = true;
            }
        }

        private void BtAyer_Click(object sender, EventArgs e)
        {
            // If the date box is empty, the step is taken from today instead. For example, an
            // empty box plus the Ayer click gives yesterday.
            if (TxtFecha.Text.Length > 0) TxtFecha.DateTime = TxtFecha.DateTime.AddDays(-1); else TxtFecha.DateTime = DateTime.Today.AddDays(-1);
            Buscar();
        }

        private void BtMañana_Click(object sender, EventArgs e)
        {
            if (TxtFecha.Text.Length > 0) TxtFecha.DateTime = TxtFecha.DateTime.AddDays(1); else TxtFecha.DateTime = DateTime.Today.AddDays(1);
            Buscar();
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void RadioTipoServicio_SelectedIndexChanged(object sender, EventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            List<String> ErroresCampos = new List<String>();

            ErroresCampos.Add(TxtFecha.Name);

            // The date editor is the only field passed for validation. If validation fails, the
            // grid keeps its previous contents.
            if (!ValidarFormularios.ValidarForm(this, ErroresCampos.ToArray())) return;

            String Tipo = string.Empty;

            // This local variable hides the Tipo field. If no box is checked, an empty type is
            // sent to the query and the non-discrecional column layout is used.
            if (ChkDiscre.Checked) Tipo = "DISCRECIONAL"; else if (ChkRuta.Checked) Tipo = "RUTA"; else if (ChkLinea.Checked) Tipo = "LINEA";

            DataTable Table = new ConsultaReclamacion().ConsultaBuscarServicios(TxtFecha.DateTime, Tipo);

            // The columns are rebuilt on every search because the two layouts show different code
            // columns.
            gvServicios.Columns.Clear();
            GridServicios.RepositoryItems.Clear();

            // Aceptar reads CODIGO in both layouts. In the discrecional layout it is the visible
            // code and SERIE_FACT is hidden. In the other layout it is hidden and COD_SERV_RUTA is
            // shown instead.
            if (Tipo == "DISCRECIONAL")
            {
                Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", "", 0, 0, false);
                Utilidades.AnadirColumna(gvServicios, "CODIGO", Utilidades.Traducir("tCodigo"), 10, 85);
            }
            else
            {
                Utilidades.AnadirColumna(gvServicios, "CODIGO", "", 0, 0, false);
                Utilidades.AnadirColumna(gvServicios, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), 10, 85);
            }
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 20, 70);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_PRESENTACION", Utilidades.Traducir("tHoraPresentacion"), 30, 70);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 40, 70);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), 50, 70);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), 60, 70);
            Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), 65, 70);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 70, 120);
            Utilidades.AnadirColumna(gvServicios, "CLIENTE", Utilidades.Traducir("tCliente"), 80, 100);
            Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 90, 70);
            Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tMatricula"), 100, 90);
            Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR", Utilidades.Traducir("tCodConductor"), 110, 70);
            Utilidades.AnadirColumna(gvServicios, "CONDUCTOR", Utilidades.Traducir("tConductor"), 120, 90);

            GridServicios.DataSource = Table;
        }

        private void ChkDiscre_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkDiscre.Checked)
            {
                // Unchecking the other boxes fires their handlers, but those handlers only act
                // when their own box becomes checked, so no extra search runs. The saved code is
                // what Load reads the next time the form opens.
                ChkLinea.Checked = false;
                ChkRuta.Checked = false;
                Buscar();
                Inicio.LogIn.Default.RECLAMACION_BUSCAR_TIPO_SERVICIO = "DISCRE"; Inicio.LogIn.Default.Save();
            }
        }

        private void ChkRuta_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkRuta.Checked)
            {
                ChkDiscre.Checked = false;
                ChkLinea.Checked = false;
                Buscar();
                Inicio.LogIn.Default.RECLAMACION_BUSCAR_TIPO_SERVICIO = "RUTA"; Inicio.LogIn.Default.Save();
            }
        }

        private void ChkLinea_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkLinea.Checked)
            {
                ChkDiscre.Checked = false;
                ChkRuta.Checked = false;
                Buscar();
                Inicio.LogIn.Default.RECLAMACION_BUSCAR_TIPO_SERVICIO = "LINEA"; Inicio.LogIn.Default.Save();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void Aceptar()
        {
            // GetSelectedRows returns an int[] of row handles.
            Object RowSelect = gvServicios.GetSelectedRows();

            Int32[] RowSelection = (int[])RowSelect;
            // A row is accepted only when exactly one row is selected and that row is not the
            // auto-filter row, which the grid shows above the data. Otherwise the form stays open.
            if (RowSelection.Length == 1 && RowSelection[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                // Linea is reported as RUTA too. SerieFact is filled only for discrecional
                // services and otherwise keeps its previous value.
                if (ChkDiscre.Checked) Tipo = "DISCRECIONAL"; else Tipo = "RUTA";

                CodServicio = Convert.ToInt32(gvServicios.GetRowCellValue(RowSelection[0], "CODIGO"));
                if (Tipo == "DISCRECIONAL")
                {
                    SerieFact = Convert.ToString(gvServicios.GetRowCellValue(RowSelection[0], "SERIE_FACT"));
                }
                this.Close();
            }
        }

        private void TxtFecha_Properties_Click(object sender, EventArgs e)
        {
            // Clicking the editor body opens the calendar, not just the drop-down button.
            TxtFecha.ShowPopup();
        }

        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            // This fires for every change of the date, including those made by the day buttons.
            Buscar();
        }
    }
}
