/*
 * Lists the services linked to one collaborator within a date range and opens any of them for
 * editing. Both constructors run Init, which builds the controls, applies translations and input
 * masks, defines the grid columns and hooks the code-change handler. The int constructor fixes and
 * locks the collaborator code, while the parameterless one lets the user pick it with F3 or the
 * search button. On Load the range is set to the current year and CargarServicios queries
 * ConsultaProveedor and rebinds the grid. The per-row open button shows a reiteration or
 * discretionary dialog, then reloads the grid and refocuses that service.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraCharts;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;


namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_Colaborador_ServiciosColaborador : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Code passed to the query. It starts at 0 without a preset collaborator and is refreshed
        /// from TxtCodProveedor only when that box is non-empty, so clearing the box keeps the
        /// previous value.
        /// </summary>
        private int codProveedor;

        public Frm_Colaborador_ServiciosColaborador(int cod_proveedor)
        {
            Init();

            // Init must run first, because the text boxes and button only exist after
            // InitializeComponent.
            codProveedor = cod_proveedor;
            TxtCodProveedor.Text = Convert.ToString(codProveedor);
            Utilidades.BloquearTxt(TxtCodProveedor);
            BtBuscarProveedor.Visible = false;

            // Fills the name box for the preset code, or alerts and clears both boxes when no such
            // provider exists.
            CambioCodigoProveedor();
        }

        public Frm_Colaborador_ServiciosColaborador()
        {
            Init();

            // F3 lookup is wired only here, because the other constructor locks the code box.
            TxtCodProveedor.KeyDown += TxtCodProveedor_KeyDown;

            codProveedor = 0;
        }

        void TxtCodProveedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
                Utilidades.FormBuscar(TxtCodProveedor, TxtDesProveedor, "PROVEEDOR_ALL");
        }

        void TxtCodProveedor_EditValueChanged(object sender, EventArgs e)
        {
            CambioCodigoProveedor();
        }

        #region Init

        private void Init()
        {
            InitializeComponent();
            
            Utilidades.AplicarIdiomaFormulario((DevExpress.XtraEditors.XtraForm)this);
            Utilidades.EstiloFocus((DevExpress.XtraEditors.XtraForm)this);

            // The integer mask is what lets CambioCodigoProveedor and CargarServicios call
            // Convert.ToInt32 on the text.
            Utilidades.AplicarMascaraEntero(TxtCodProveedor);
            Utilidades.BloquearTxt(TxtDesProveedor);

            Utilidades.AplicarMascaraFecha(this.TxtFechaIni);
            Utilidades.AplicarMascaraFecha(this.TxtFechaFin);

            TxtCodProveedor.EditValueChanged += new EventHandler(TxtCodProveedor_EditValueChanged);

            InicializarServicios();
        }

        private void InicializarServicios()
        {
            // Hidden zero-width column holding the raw type that the icon column and the open
            // logic branch on.
            Utilidades.AnadirColumna(this.gvServicios, "TIPO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO", Utilidades.Traducir("tTipo"), 0, 20);
            Utilidades.AnadirColumna(gvServicios, "CODIGO_DISPLAY", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(this.gvServicios, "SERIE_FACT", Utilidades.Traducir("tSerieFact"), 10, 50, false);
            Utilidades.AnadirColumna(this.gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 80);
            Utilidades.AnadirColumnaHora(this.gvServicios, "HORA_PRESENTACION", Utilidades.Traducir("tHoraPresentacion"), 60, 70);
            Utilidades.AnadirColumnaHora(this.gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 70, 70);
            Utilidades.AnadirColumnaHora(this.gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), 80, 70);

            // Image 5 of Imgs is the "edit.png" entry keyed in the designer.
            Utilidades.AnadirColumnaBoton(this.GridServicios, gvServicios, "BTN_ABRIR_SERVICIO", Utilidades.Traducir("tAbrir"), 150, 20, Imgs.Images[5]);
            // All rows share one repository button, so the handler works from the selected row
            // rather than from the sender.
            GridServicios.RepositoryItems["BTN_ABRIR_SERVICIO"].Click += new EventHandler(Frm_Colaborador_ServiciosColaborador_Click);
            // The view is set non-editable, so the button column has to be made editable
            // explicitly for clicks to reach it.
            Utilidades.ColumnasEditables(this.gvServicios, new List<string>() { "BTN_ABRIR_SERVICIO" });

            // Supplies the values of the unbound IMG_TIPO column.
            this.gvServicios.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(GvServicios_CustomUnboundColumnData);
        }

        private void CargarServicios()
        {
            List<string> ctrlsa_Validar = new List<string>();
            ctrlsa_Validar.Add(TxtFechaIni.Name.ToString());
            ctrlsa_Validar.Add(TxtFechaFin.Name.ToString());

            // If either date editor fails validation, the method returns and the grid keeps its
            // previous data.
            if (!ValidarFormularios.ValidarForm(this, ctrlsa_Validar.ToArray()))
                return;

            if (TxtCodProveedor.Text != string.Empty)
                codProveedor = Convert.ToInt32(TxtCodProveedor.Text);

            DateTime fecha_ini = TxtFechaIni.DateTime;
            DateTime fecha_fin = TxtFechaFin.DateTime;
            // Replaces the grid's data source on each call, which resets the focused row.
            GridServicios.DataSource = new ConsultaProveedor().ConsultaServiciosColaboradores(codProveedor, fecha_ini, fecha_fin);
        }

        void GvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_TIPO")
            {
                object tipo = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                // "DISCRE" maps to Imagenes[1] ("inbox_into.png"); any other type, including
                // "REITERACION", maps to Imagenes[2] ("graph.png").
                if (tipo.ToString() == "DISCRE") e.Value = Imagenes.Images[1];
                else e.Value = Imagenes.Images[2];
            }
        }

        #endregion

        #region Eventos

        private void Frm_Colaborador_ServiciosColaborador_Load(object sender, EventArgs e)
        {
            // Default range covers the whole current calendar year, from January 1 to December 31.
            TxtFechaIni.DateTime = new DateTime(DateTime.Now.Year, 1, 1);
            TxtFechaFin.DateTime = new DateTime(DateTime.Now.Year, 12, 31);

            CargarServicios();
        }

        private void Frm_Colaborador_ServiciosColaborador_Click(object sender, EventArgs e)
        {
            AbrirFichaServicio();
        }

        private void AbrirFichaServicio()
        {
            string tipo = string.Empty;
            // If not exactly one row is selected, these defaults carry through, so the overload
            // takes the non-reiteration branch with code -1 and an empty series.
            int cod_serv = -1;
            string serie_fact = string.Empty;

            if (gvServicios.SelectedRowsCount == 1)
            {
                int[] rows = this.gvServicios.GetSelectedRows();                
                if (rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

                tipo = Convert.ToString(gvServicios.GetRowCellValue(rows[0], "TIPO"));
                // Reiteration rows are keyed by code alone; other rows also need the invoice
                // series.
                if (tipo == "REITERACION")
                {
                    cod_serv = Convert.ToInt32(gvServicios.GetRowCellValue(rows[0], "CODIGO"));
                }
                else
                {
                    // A direct cast requires the cell to hold a boxed int, whereas Convert.ToInt32
                    // above also accepts other numeric types.
                    cod_serv = (int)gvServicios.GetRowCellValue(rows[0], "CODIGO");
                    serie_fact = Convert.ToString(gvServicios.GetRowCellValue(rows[0], "SERIE_FACT"));
                }
            }

            AbrirFichaServicio(tipo, cod_serv, serie_fact);
        }

        private void AbrirFichaServicio(string Tipo, int CodServ, string SerieFact)
        {
            if (Tipo == "REITERACION")
            {
                Capa_Presentacion.Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion frm = new Capa_Presentacion.Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion(CodServ);
                frm.ShowDialog();
            }
            else
            {
                Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional frm = new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Discrecional(CodServ, SerieFact);
                frm.ShowDialog();
            }
            
            // Reloading after the dialog closes shows any edits, and positioning then restores the
            // user's place by code.
            CargarServicios();
            GridServicios_PosicionarRegistro(CodServ);

            Utilidades.CerrarWaitingForm();
        }

        private void GridServicios_PosicionarRegistro(int Codigo)
        {
            // LocateByValue returns the first row whose CODIGO matches; if a reiteration and a
            // discretionary service share a code, whichever comes first is focused.
            int rowIndex = gvServicios.LocateByValue("CODIGO", Codigo);
            // int.MinValue is treated as the not-found result, which leaves focus where the reload
            // put it.
            if (rowIndex == int.MinValue) return;

            gvServicios.FocusedRowHandle = rowIndex;
            gvServicios.Focus();
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarServicios();
        }

        private void CambioCodigoProveedor()
        {
            // An empty code only clears the name. A known code shows the provider's NOMBRE, and an
            // unknown one raises an alert, clears both boxes and returns focus to the code box.
            if (TxtCodProveedor.Text != string.Empty)
            {
                int cod_proveedor = Convert.ToInt32(TxtCodProveedor.Text);
                ConsultaProveedor consultaProveedor = new ConsultaProveedor();
                if (consultaProveedor.Existe(cod_proveedor))
                {
                    Capa_Negocio.Proveedor proveedor = consultaProveedor.CargarFicha(cod_proveedor);
                    TxtDesProveedor.Text = proveedor.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);

                    TxtCodProveedor.Text = string.Empty;
                    TxtDesProveedor.Text = string.Empty;
                    TxtCodProveedor.Focus();
                }
            }
            else
            {
                TxtDesProveedor.Text = string.Empty;
            }
        }

        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            // Opens the "PROVEEDOR_ALL" search, the same lookup that F3 triggers, filling both the
            // code and name boxes.
            Utilidades.FormBuscar(TxtCodProveedor, TxtDesProveedor, "PROVEEDOR_ALL");
        }

        #endregion
    }
}
