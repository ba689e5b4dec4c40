/*
 * Shows, in a dialog, the services of one conductor on one day. The constructor defines the grid
 * columns and stores the conductor code and day. Load fills the label with the conductor's name
 * and binds the grid to ConsultaVServUnificada. A double-click opens the chosen service in its own
 * form, picked by TIPO. After that form closes, the grid reloads and focus returns to the same row
 * position.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraWaitForm;
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_ConductorDiasTrabajados_ListadoServicios : DevExpress.XtraEditors.XtraForm
    {
        private int CodConductor;
        private DateTime Dia;

        public Frm_ConductorDiasTrabajados_ListadoServicios(int CodConductor, DateTime Dia)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.CodConductor = CodConductor;
            this.Dia = Dia;

            // TIPO is added with an empty caption so its value stays readable in the view; the
            // image handler and AbrirFicha both read it.
            Utilidades.AnadirColumna(gvConductores, "TIPO", "", 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvConductores, "IMG_EDITAR", Utilidades.Traducir("tAbrir"), 0, 20);
            Utilidades.AnadirColumnaFecha(gvConductores, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 0, 10);
            Utilidades.AnadirColumnaHora(gvConductores, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 1, 10);
            Utilidades.AnadirColumnaFecha(gvConductores, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), 2, 10);
            Utilidades.AnadirColumnaHora(gvConductores, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), 3, 10);            
            // IMG_TIPO has no data of its own; gvConductores_CustomUnboundColumnData supplies its
            // picture from TIPO.
            Utilidades.AnadirColumnaImagen(gvConductores, "IMG_TIPO", Utilidades.Traducir("tTipo"), 4, 17);
            Utilidades.AnadirColumna(gvConductores, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 5, 150, true, true);
            Utilidades.AnadirColumna(gvConductores, "MATRICULA", Utilidades.Traducir("tMatricula"), 6, 90, true, true);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE_CLIENTE", Utilidades.Traducir("tCliente"), 7, 10);
            gvConductores.CustomUnboundColumnData += gvConductores_CustomUnboundColumnData;
        }

        private void gvConductores_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // This branch matches on the column Name, while the IMG_EDITAR branch matches on
            // FieldName.
            if (e.Column.Name == "colIMG_TIPO")
            {
                object tipo = gvConductores.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                String img = Convert.ToString(tipo);
                // "REITERACION" gets image 0 (graph.png) and "DISCRE" gets image 1
                // (inbox_into.png); any other TIPO leaves e.Value unset, so the cell shows no
                // picture.
                if (img == "REITERACION")
                    e.Value = ImgListTotal.Images[0];
                else if (img == "DISCRE")
                    e.Value = ImgListTotal.Images[1];
            }
            else if (e.Column.FieldName == "IMG_EDITAR")
            {
                // Every row gets the same image, edit.png, as its open marker.
                e.Value = ImgListTotal.Images[5];
            }
        }


        private void Frm_ConductorDiasTrabajados_ListadoServicios_Load(object sender, EventArgs e)
        {
            // Expects the name query to return at least one row and takes the NOMBRE of the first.
            LblConductor.Text = new ConsultaConductor().ConsultaNombre(CodConductor).Rows[0]["NOMBRE"].ToString();
            CargarDatos();
        }

        private void CargarDatos()
        {
            // Replaces the whole data source on each call; it runs on load and again after a
            // detail form closes.
            GridConductores.DataSource = new ConsultaVServUnificada().ConsultaServiciosDelConductorEnElDia(CodConductor,Dia);
        }

        private void BtCerrar_Click(object sender, EventArgs e){this.Close();}

        #region EVENTOS DEL GRID
        private void GridConductores_DoubleClick(object sender, EventArgs e){AbrirFicha();}
        #endregion

        #region FUNCIONES
        private void AbrirFicha()
        {
            // Acts only when exactly one row is selected; otherwise the double-click does nothing.
            if (gvConductores.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles;
                selectedRowHandles = gvConductores.GetSelectedRows();
                // An invalid handle means no data row is selected, so nothing is opened.
                if (selectedRowHandles[0] == GridControl.InvalidRowHandle) return;
                // Only "REITERACION" opens the reiteration form; every other TIPO goes to the
                // discretionary form.
                if (Convert.ToString(gvConductores.GetRowCellValue(selectedRowHandles[0], "TIPO")) == "REITERACION") //Reiteracion
                {
                    int codserv = Convert.ToInt32(gvConductores.GetRowCellValue(selectedRowHandles[0], "COD_SERV"));
                    new Capa_Presentacion.Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion(codserv).ShowDialog();
                }
                else //Discrecional
                {
                    // The direct cast needs the cell to hold a boxed Int32, whereas the branch
                    // above converts with Convert.ToInt32.
                    int cod_serv = (Int32)gvConductores.GetRowCellValue(selectedRowHandles[0], "COD_SERV");
                    String modulo = Convert.ToString(gvConductores.GetRowCellValue(selectedRowHandles[0], "SERIE_FACT"));
                    new Frm_Discrecional(cod_serv, modulo).ShowDialog();
                }
                // The handle is taken before reloading, so the same row position is restored, not
                // necessarily the same service.
                int id = gvConductores.FocusedRowHandle;
                Utilidades.CerrarWaitingForm();
                CargarDatos();
                PosicionarRegistro(id);
            }
        }

        private void PosicionarRegistro(Int32 id)
        {
            gvConductores.FocusedRowHandle = id;
            // Focusing the view after setting FocusedRowHandle sends keyboard input back to the
            // grid.
            this.gvConductores.Focus();
        }
        #endregion
    }
}
