/*
 * Loads services for a date period into a grid with an added tick column, lets the user pick a
 * rate card, a service node in the tree and a vehicle type, and writes that rate's concept lines
 * and codes onto every ticked service. Aceptar fills GridServicios, CboTarifa and the tree drive
 * the vehicle-type grid, and Asignar captures codes plus a copy of the service table for a
 * BackgroundWorker. The worker's completion restores the button and calls Aceptar again, so the
 * grid is re-read after each run. Choosing a client may preselect that client's rate card.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_Tarifa_AsignacionMasiva : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Node taken when an assignment starts. Its codes are passed to the worker and it is reset on completion.
        /// </summary>
        TreeNode NodoSeleccionado = null;

        /// <summary>
        /// The wait form opened here is closed in the Shown handler, so it stays up through column
        /// setup, Load and the first layout.
        /// </summary>
        public Frm_Tarifa_AsignacionMasiva()
        {
            InitializeComponent();

            #region Inicio
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            #region Propiedades campos
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
                        
            Utilidades.BloquearTxt(TxtDesCliente);

            #endregion

            #region Grid Servicios
            Utilidades.AnadirColumna(gvServicios, "COUNT_INCIDENCIAS", "", 17, 1, false);
            Utilidades.AnadirColumna(gvServicios, "AVISO_SERVICIO", "", 19, 1, false);
            Utilidades.AnadirColumna(gvServicios, "SERVICIO_INTERNO", "", 20, 1, false);
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", Utilidades.Traducir("tCodigo"), 5, 1, false);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), 4, 45);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 4, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHora"), 5, 50);            
            Utilidades.AnadirColumna(gvServicios, "NOMBRE", Utilidades.Traducir("tCliente"), 7, 150);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), 8, 50,true,true);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 11, 200);
            Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), 12, 75);
            Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL", Utilidades.Traducir("tTotal"), 18, 60);

            // The checkbox column binds to SELECCIONADO, which is not returned by the service
            // query: Aceptar adds it as an int column and sets it to 0, and Asignar and the worker
            // read it back as 1 for ticked rows.
            Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 20, 20);

            // SELECCIONADO is the only column listed here as editable, while the designer sets the
            // view itself to non-editable.
            List<string> clE = new List<string>();
            clE.Add("SELECCIONADO");
            Utilidades.ColumnasEditables(gvServicios, clE);

            #endregion

            #region Grid Vehiculos
            // Asignar reads COD_VEHICULO_TIPO from the selected row by field name, so this column
            // must stay in the grid's data.
            Utilidades.AnadirColumna(gvTipoVehiculo, "COD_VEHICULO_TIPO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvTipoVehiculo, "DESCRIPCION", Utilidades.Traducir("tTipoVehiculo"), 0, 100);
            Utilidades.AnadirColumnaImporte(gvTipoVehiculo, "TOTAL_IMPORTE", Utilidades.Traducir("tSumaImportes"), 1, 75);
            Utilidades.AnadirColumnaImporte(gvTipoVehiculo, "TOTAL", Utilidades.Traducir("tTotal"), 2, 75);
            #endregion
            #endregion
        }

        /// <summary>
        /// Setting Size raises SizeChanged, which also resizes the services grid and the splitter.
        /// For a 1920x1040 working area the form becomes 1728x936, and CenterToScreen then decides
        /// the final position.
        /// </summary>
        private void Frm_Tarifa_AsignacionMasiva_Load(object sender, EventArgs e)
        {
            CargarComboTarifas();

            Screen scn = Screen.FromPoint(Location);
            Size = new Size((int)(scn.WorkingArea.Width * 0.9), (int)(scn.WorkingArea.Height * 0.9));
            Location = new Point((scn.WorkingArea.Width - this.Width) / 2, (scn.WorkingArea.Height - this.Height) / 2);
            CenterToScreen();
        }

        private void Frm_Tarifa_AsignacionMasiva_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
                        
            // The button sits at x = 11, so a 378 px panel gives a 358 px button with a similar
            // margin on the right.
            BtAsignar.Width = PanelAsignar.Width - 20;
        }

        private void Frm_Tarifa_AsignacionMasiva_SizeChanged(object sender, EventArgs e)
        {
            // Integer arithmetic: at 1077x607 the grid becomes 507 high and the splitter
            // 1077*75/100 = 807, giving the left panel about three quarters of the width.
            GridServicios.Height = this.Height - 100;
            SplitControlGeneral.SplitterPosition = Convert.ToInt32((this.Width * 75) / 100);
        }

        private void CargarComboTarifas()
        {
            Utilidades.CargarComboTarifas(CboTarifa, imgList, 0, -1);
        }

        private void CboTarifa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tree and the vehicle grid are emptied when the selection is cleared, but both
            // are still reloaded below; the vehicle grid then follows whatever node is selected
            // after the rebuild.
            if (CboTarifa.SelectedIndex == -1)
            {
                TreeCategoriasTarifa.Nodes.Clear();
                GridTipoVehiculo.DataSource = null;
            }
            

            CargarTree();
            CargarGridTipoVehiculo();            
        }

        /// <summary>
        /// Builds two levels, categories and their services. Each node's Name is its numeric code
        /// and its Tag is its level, and CargarGridTipoVehiculo and Asignar parse Name and
        /// Parent.Name back to ints, so keys must stay numeric codes.
        /// </summary>
        private void CargarTree()
        {
            TreeCategoriasTarifa.ImageList = Imagenes;

            TreeCategoriasTarifa.BeginUpdate();
            TreeCategoriasTarifa.Nodes.Clear();

            // Both tables are read in full once, and children are matched to each parent in memory
            // rather than with one query per category.
            DataTable dtTipo = new ConsultaTarifaTipoServicio().ConsultaGrid();
            DataTable dtServicio = new ConsultaTarifaServicio().ConsultaGrid();

            foreach (DataRow dr in dtTipo.Rows)
            {
                int cod_tarifa_tipo_servicio = Convert.ToInt32(dr["COD_TARIFA_TIPO_SERVICIO"]);

                TreeNode nodoPadre = TreeCategoriasTarifa.Nodes.Add(Convert.ToString(dr["COD_TARIFA_TIPO_SERVICIO"]), Convert.ToString(dr["DESCRIPCION"]));                
                nodoPadre.Tag = "TARIFA_TIPO_SERVICIO";
                nodoPadre.ImageIndex = 0;
                nodoPadre.SelectedImageIndex = 0;
                Font f = new Font("Tahoma", 10);
                nodoPadre.NodeFont = f;

                // The filter is built from an int, for example "COD_TARIFA_TIPO_SERVICIO = 3". A
                // category with no matching rows stays a leaf node.
                DataRow[] dr2 = dtServicio.Select("COD_TARIFA_TIPO_SERVICIO = " + cod_tarifa_tipo_servicio.ToString());
                foreach (DataRow dr3 in dr2)
                {                    
                    TreeNode nodoHijo = nodoPadre.Nodes.Add(Convert.ToString(dr3["COD_TARIFA_SERVICIO"]), Convert.ToString(dr3["DESCRIPCION"]));
                    nodoHijo.Tag = "TARIFA_SERVICIO";
                    nodoHijo.ImageIndex = 1;
                    nodoHijo.SelectedImageIndex = 1;
                }

                nodoPadre.ExpandAll();
            }

            TreeCategoriasTarifa.EndUpdate();
        }

        /// <summary>
        /// Only TARIFA_SERVICIO nodes have a parent holding the category code, so a category node
        /// or no selection clears the grid before Parent.Name is touched. For example, service node
        /// "7" under category "3" with rate card 12 queries (12, 3, 7).
        /// </summary>
        private void CargarGridTipoVehiculo()
        {
            if (TreeCategoriasTarifa.SelectedNode == null || Convert.ToString(TreeCategoriasTarifa.SelectedNode.Tag) != "TARIFA_SERVICIO")
            {
                GridTipoVehiculo.DataSource = null;
                
            }
            else
            {
                Utilidades.MostrarWaitingForm();
                // With no rate card chosen, EditValue is null and Convert.ToInt32 yields 0.
                int cod_tarifa = Convert.ToInt32(CboTarifa.EditValue);
                int cod_tarifa_tipo_servicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Parent.Name);
                int cod_tarifa_servicio = Convert.ToInt32(TreeCategoriasTarifa.SelectedNode.Name);
                
                GridTipoVehiculo.DataSource = new ConsultaTarifaImporte().ConsultaGrid(cod_tarifa, cod_tarifa_tipo_servicio, cod_tarifa_servicio);

                if (gvTipoVehiculo.RowCount == 0)
                {
                    Utilidades.CerrarWaitingForm();
                    return;
                }
                
                Utilidades.CerrarWaitingForm();
            }            
        }

        #region Aceptar
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }
        /// <summary>
        /// Rebuilds the services grid from the period, the active invoice series, the amount
        /// checkbox and an optional client. It also runs after every assignment, so replacing the
        /// DataSource resets all ticks to 0.
        /// </summary>
        private void Aceptar()
        {
            List<string> cont = new List<string>();
            // Controls are identified to ValidarForm by Name. If validation fails, the grid keeps
            // its current data.
            cont.Add(TxtFechaIni.Name.ToString());
            cont.Add(TxtFechaFin.Name.ToString());           

            if (ValidarFormularios.ValidarForm(this, cont.ToArray()))
            {
                Utilidades.MostrarWaitingForm();

                Dictionary<string, object> diccionarioParametros = new Dictionary<string, object>();
                diccionarioParametros.Add("PeriodoIni", TxtFechaIni.DateTime);
                diccionarioParametros.Add("PeriodoFin", TxtFechaFin.DateTime);
                diccionarioParametros.Add("BAnulado", 0);
                diccionarioParametros.Add("SerieFact", Globals.SerieFact_Activa);
                // The checkbox becomes 1 or 0 for BImporte, while BAnulado is fixed at 0.
                diccionarioParametros.Add("BImporte", (ChkMostrarServiciosConPrecio.Checked) ? 1:0);

                // The raw client text is passed only when non-empty; with empty text no client key
                // is added at all.
                if (TxtCodCliente.Text.Length > 0)
                    diccionarioParametros.Add("CodCliente", TxtCodCliente.Text);

                DataTable dt = new ConsultaServicioDiscrecional().CargarGrid(diccionarioParametros, "S.FECHA_SALIDA ASC, CONVERT(NVARCHAR(5),S.HORA_SALIDA,108) ", "ASC", 0, 9999999);
                // The tick column is added after the query and every row starts at 0, so
                // Convert.ToInt32 in the worker never meets DBNull on it.
                dt.Columns.Add("SELECCIONADO", typeof(int));
                foreach (DataRow dr in dt.Rows) dr["SELECCIONADO"] = 0;
                GridServicios.DataSource = dt;

                Utilidades.CerrarWaitingForm();
            }
        }
        #endregion
        /// <summary>
        /// Any node selection, including a category node, reloads the vehicle grid; for a category
        /// it is cleared.
        /// </summary>
        private void TreeCategoriasTarifa_AfterSelect(object sender, TreeViewEventArgs e)
        {
            CargarGridTipoVehiculo();

        }

        #region Asignar Tarifa
        private void BtAsignar_Click(object sender, EventArgs e)
        {
            Asignar();
        }
        /// <summary>
        /// Needs rows in both grids and at least one ticked service; otherwise it returns silently.
        /// With 40 services and 5 ticked, SeleccionadosCount is 5.
        /// </summary>
        private void Asignar()
        {
            if (gvServicios.RowCount == 0 || gvTipoVehiculo.RowCount == 0) return;

            DataTable dt = GridServicios.DataSource as DataTable;
            int SeleccionadosCount = dt.Select("SELECCIONADO = '1'").Length;
            if (SeleccionadosCount <= 0) return;

            // The vehicle grid only has rows when CargarGridTipoVehiculo last ran with a service
            // node selected, which is what gives this node a Parent holding the category code.
            NodoSeleccionado = TreeCategoriasTarifa.SelectedNode;
            
            int cod_tarifa = Convert.ToInt32(CboTarifa.EditValue);
            int cod_tarifa_tipo_servicio = Convert.ToInt32(NodoSeleccionado.Parent.Name);
            int cod_tarifa_servicio = Convert.ToInt32(NodoSeleccionado.Name);
            // The vehicle type comes from the first selected row of the vehicle grid.
            int cod_vehiculo_tipo = Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(gvTipoVehiculo.GetSelectedRows()[0], "COD_VEHICULO_TIPO"));

            #region Comprobaciones
            //Comprobaciones
            if (new ConsultaTarifaImporte().ExisteTarifaConImporte(cod_tarifa, cod_tarifa_tipo_servicio, cod_tarifa_servicio, cod_vehiculo_tipo) == false)
            {
                // Nothing has been changed or hidden yet, so returning here leaves the form as it
                // was.
                Uc_MessageBox.Alert("tAtencion", "MTarifaSinImporteDefinido", Uc_MessageBox.Tipo.Error);
                return;
            }
            #endregion


            #region Barra Progreso
            // The progress bar takes the button's exact bounds and is found later only by the name
            // "ProgressBarAsignacion". The button stays hidden until completion, so it cannot
            // start a second run meanwhile.
            ProgressBar pb = new ProgressBar();

            PanelAsignar.Controls.Add(pb);
            pb.Name = "ProgressBarAsignacion";
            pb.Width = BtAsignar.Width;
            pb.Height = BtAsignar.Height;
            pb.Location = BtAsignar.Location;
            pb.Visible = true;
            BtAsignar.Visible = false;

            // A new worker is made for each run. Started from the UI thread, its ProgressChanged
            // and RunWorkerCompleted handlers run back on that thread.
            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            // The array order must match the indexes read in bw_DoWork. dt.Copy() gives the worker
            // a snapshot separate from the table the grid is bound to.
            bw.RunWorkerAsync(new object[] { dt.Copy(), SeleccionadosCount, cod_tarifa, cod_tarifa_tipo_servicio, cod_tarifa_servicio, cod_vehiculo_tipo });
            #endregion
        }

        /// <summary>
        /// Runs on the worker thread. It uses the rate card, vehicle type, node codes and a copy of
        /// the rows captured in Asignar rather than the controls' current state.
        /// </summary>
        void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] args = (object[])e.Argument;
            DataTable dt = (DataTable)args[0];
            int SeleccionadosCount = (int)args[1];

            int cod_tarifa = (int)args[2];
            int cod_tarifa_tipo_servicio = (int)args[3];
            int cod_tarifa_servicio = (int)args[4];
            int cod_vehiculo_tipo = (int)args[5];

            int i2 = 0;
            // For each ticked row, the existing amount lines are replaced by the rate's concepts
            // and the service is stamped with the four rate codes.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int Seleccionado = Convert.ToInt32(dt.Rows[i]["SELECCIONADO"]);
                if (Seleccionado == 1)
                {
                    int cod_serv_discre = Convert.ToInt32(dt.Rows[i]["COD_SERV_DISCRE"]);
                    ServicioDiscrecional Servicio = new ConsultaServicioDiscrecional().CargarFicha(cod_serv_discre, Globals.SerieFact_Activa);
                    // The query depends only on the four codes, so it returns the same concepts
                    // for every service in the loop.
                    DataTable dtConceptos = new ConsultaTarifaImporte().RecuperarConceptos(cod_tarifa, cod_tarifa_tipo_servicio, cod_tarifa_servicio, cod_vehiculo_tipo);

                    // Old lines are deleted only when there is at least one concept to replace
                    // them. With none, the service keeps its lines but still gets the rate codes
                    // below.
                    if (dtConceptos.Rows.Count > 0)
                    {
                        DataTable dtImportes = new ConsultaServicioDiscrecionalImporte().ConsultaGrid(cod_serv_discre, Globals.SerieFact_Activa);
                        foreach (DataRow dr in dtImportes.Rows)
                        {
                            ServicioDiscrecionalImporte SDI = new ServicioDiscrecionalImporte();
                            SDI.COD_SERV_DISCRE = cod_serv_discre;
                            SDI.SERIE_FACT = Globals.SerieFact_Activa;
                            SDI.COD_CONCEPTO = Convert.ToInt32(dr["COD_CONCEPTO"]);
                            // Each old line is removed by service code, series and concept code.
                            SDI.Delete();
                        }
                    }
                    foreach (DataRow dr in dtConceptos.Rows)
                    {
                        ServicioDiscrecionalImporte SDI = new ServicioDiscrecionalImporte();
                        SDI.COD_SERV_DISCRE = cod_serv_discre;
                        SDI.SERIE_FACT = Globals.SerieFact_Activa;
                        SDI.CONCEPTO = Convert.ToString(dr["CONCEPTO"]);
                        SDI.IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
                        SDI.COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
                        SDI.Insert();
                    }
                    TarifaServicio TAS = new ConsultaTarifaServicio().CargarFicha(cod_tarifa_tipo_servicio, cod_tarifa_servicio);
                    Servicio.TARIFA_COD_TARIFA = cod_tarifa;
                    Servicio.TARIFA_COD_TARIFA_TIPO_SERVICIO = cod_tarifa_tipo_servicio;
                    Servicio.TARIFA_COD_TARIFA_SERVICIO = cod_tarifa_servicio;
                    Servicio.TARIFA_COD_VEHICULO_TIPO = cod_vehiculo_tipo;
                    Servicio.Update();

                    i2 = i2 + 1;
                    // Only ticked rows advance the counter, and the percentage is taken against
                    // the ticked count. With 5 ticked, the second one reports 2*100/5 = 40 and the
                    // last one reports 100.
                    int progressPercentage = Convert.ToInt32(i2 * 100 / SeleccionadosCount);
                    var sndr = sender as BackgroundWorker;
                    sndr.ReportProgress(progressPercentage);
                }
            }
        }

        /// <summary>
        /// Runs whether DoWork finished or threw, with the exception in e.Error. Either way the bar
        /// is removed, the button returns, and Aceptar re-reads the services, which also clears
        /// every tick.
        /// </summary>
        void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ProgressBar pb = (ProgressBar)PanelAsignar.Controls.Find("ProgressBarAsignacion", true)[0] as ProgressBar;
            PanelAsignar.Controls.Remove(pb);
            pb.Dispose();


            NodoSeleccionado = null;
            BtAsignar.Visible = true;

            if (e.Error != null)
                XtraMessageBox.Show(e.Error.Message, Utilidades.Traducir("tError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                Uc_MessageBox.Alert("tAtencion", "MProcesoDeAsignacionDeTarifasFinalizado", Uc_MessageBox.Tipo.Info);

            Aceptar();
        }

        void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Percentages stay within 0 to 100, matching a ProgressBar's default range.
            ProgressBar pb = (ProgressBar)PanelAsignar.Controls.Find("ProgressBarAsignacion", true)[0] as ProgressBar;
            pb.Value = e.ProgressPercentage;
        }
        #endregion
        #region Cliente
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the client search filling the code and name fields, then tries to preselect
            // that client's rate card.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
                SeleccionarTarifaCliente();
            }
        }
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            // The code is read with Convert.ToInt32, so the text is expected to be numeric.
            var TbuscarCli = (TxtCodCliente) as TextEdit;

            if (TbuscarCli.Text != "")
            {
                int cod = Convert.ToInt32(TbuscarCli.Text);
                ConsultaCliente CC = new ConsultaCliente();
                if (CC.Existe(cod))
                {
                    Cliente C = CC.CargarFicha(cod);
                    TxtDesCliente.Text = C.NOMBRE;

                    SeleccionarTarifaCliente();
                }
                else
                {
                    // An unknown code clears both fields and returns focus so another code can be
                    // typed.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TbuscarCli.Text = "";
                    TxtDesCliente.Text = "";
                    TbuscarCli.Focus();
                }
            }
            else
                TxtDesCliente.Text = "";
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            // Same path as F3 in the code field.
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);

            SeleccionarTarifaCliente();
        }

        /// <summary>
        /// An empty code returns before any client lookup. Only a positive COD_TARIFA selects an
        /// item, so 0 keeps the current rate card; if the selection changes,
        /// CboTarifa_SelectedIndexChanged rebuilds the tree and the vehicle grid.
        /// </summary>
        private void SeleccionarTarifaCliente()
        {
            if (TxtCodCliente.Text.Length == 0)
                return;

            int cod = Convert.ToInt32(TxtCodCliente.Text);

            Cliente C = new ConsultaCliente().CargarFicha(cod);

            if (C.COD_TARIFA > 0)
                Utilidades.SeleccionarItemCombo(CboTarifa, Convert.ToString(C.COD_TARIFA));
        }
        #endregion

    }
}
