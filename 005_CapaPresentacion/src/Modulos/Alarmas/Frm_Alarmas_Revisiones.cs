/*
 * Lists vehicle component revision alarms in an editable grid and lets the user open a record,
 * tick rows and turn each ticked row into a workshop work order. The constructor builds the grid
 * columns and a side menu. Load fills the grid through CargarDatos, which the open, print and
 * transfer actions call again to refresh it. Menu clicks are resolved by name through
 * FuncionesMenu and reflection, so Imprimir and Exportar must stay public and take no parameters.
 * Each transfer runs in its own SQL transaction, so one failed row does not undo the others.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Alarmas
{
    public partial class Frm_Alarmas_Revisiones : DevExpress.XtraEditors.XtraForm
    {
        #region CONSTRUCTOR
        public Frm_Alarmas_Revisiones()
        {
            InitializeComponent();
            // Translation and focus styling run right after InitializeComponent, before the grid
            // is rebuilt, so they act on the designer controls as they stand.
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            {//CONFIGURAR GRID ALARMAS 
                // Designer-made columns and editors are dropped so the view holds only the columns
                // added below, in the order given by Contador.
                GridAlarmas.RepositoryItems.Clear();
                gvAlarmas.Columns.Clear();

                // The view is made editable as a whole; the list passed to ColumnasEditables below
                // then names the columns that take input.
                this.gvAlarmas.OptionsBehavior.Editable = true;
                // Contador gives each column the next position, so ID_REVISION is 0,
                // INTERVALO_TIPO 1, SELECCIONADO 2 and so on up to BT_ABRIR at 12; adding a column
                // in the middle shifts all that follow.
                int Contador = 0;
                // ID_REVISION and INTERVALO_TIPO get no caption and zero width, yet their values
                // stay readable by field name for opening and transferring rows.
                Utiles.Utilidades.AnadirColumna(gvAlarmas, "ID_REVISION", "", Contador++, 0, false);
                Utiles.Utilidades.AnadirColumna(gvAlarmas, "INTERVALO_TIPO", "", Contador++, 0, false);

                Utiles.Utilidades.AnadirColumnaCheckBox(this.GridAlarmas, gvAlarmas, "SELECCIONADO", Utiles.Utilidades.Traducir("tSeleccionar"), Contador++,0 , 0, 20);
                Utiles.Utilidades.AnadirColumna(gvAlarmas, "COD_VEHICULO", Utiles.Utilidades.Traducir("tVehiculo"), Contador++, 0);
                Utiles.Utilidades.AnadirColumna(gvAlarmas, "MATRICULA", Utiles.Utilidades.Traducir("tMatricula"), Contador++, 90,true, true);
                Utiles.Utilidades.AnadirColumna(gvAlarmas, "VEHICULO_TIPO", Utiles.Utilidades.Traducir("tTipoVehiculo"), Contador++, 90);
                Utiles.Utilidades.AnadirColumna(gvAlarmas, "MANTENIMIENTO_DESCRIPCION", Utiles.Utilidades.Traducir("tMantenimiento"), Contador++, 300);
                Utiles.Utilidades.AnadirColumna(gvAlarmas, "INTERVALO_DISPLAY", Utiles.Utilidades.Traducir("tTipo"), Contador++, 85);
                Utiles.Utilidades.AnadirColumna(gvAlarmas, "REVISION", Utiles.Utilidades.Traducir("tRevision"), Contador++, 85);
                Utiles.Utilidades.AnadirColumna(gvAlarmas, "ACTUAL", Utiles.Utilidades.Traducir("tActuales"), Contador++, 85);
                Utiles.Utilidades.AnadirColumnaEntero(gvAlarmas, "FALTAN", Utiles.Utilidades.Traducir("tFaltan"), Contador++, 85);
                Utiles.Utilidades.AnadirColumna(gvAlarmas, "KMS_VEHICULO", Utiles.Utilidades.Traducir("tKms"), Contador++, 50,false);
                Utiles.Utilidades.AnadirColumnaBoton(this.GridAlarmas, gvAlarmas, "BT_ABRIR", Utiles.Utilidades.Traducir("tAbrir"), Contador++, 20, BTimgs.BtModificar.Image);
                // Fixing the button column to the right keeps it in view when the grid is scrolled
                // sideways.
                gvAlarmas.Columns["BT_ABRIR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

                List<string> EditableColumns = new List<string>();
                EditableColumns.Add("SELECCIONADO");
                EditableColumns.Add("BT_ABRIR");

                Utiles.Utilidades.ColumnasEditables(gvAlarmas, EditableColumns);

                // The lookup by "BT_ABRIR" relies on AnadirColumnaBoton having registered a
                // repository item under the field name; the click on it goes to the same routine
                // as a row double click.
                GridAlarmas.RepositoryItems["BT_ABRIR"].Click += new EventHandler(BtnAbrir_Click);
                gvAlarmas.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gvAlarmas_CustomDrawCell);
                this.gvAlarmas.DoubleClick += new EventHandler(gvAlarmas_DoubleClick);
                // Moving or resizing a column saves the layout at once, so the user's arrangement
                // is restored the next time the form is built.
                this.gvAlarmas.ColumnPositionChanged += GvAlarmas_ColumnPositionChanged;
                this.gvAlarmas.ColumnWidthChanged += GvAlarmas_ColumnWidthChanged;
            }


            #region CONFIGURAR MENU
            {
                // The group must exist before its items are added, because AnadirUtilidad finds it
                // by the name passed here.
                AnadirGrupo("UTILIDADES", "tUtilidades", 0);
                // The last argument is the name of the public method that BarControl_LinkClicked
                // invokes by reflection when this item is clicked.
                AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
                AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "Exportar");
                BarControl.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(BarControl_LinkClicked);
            }
            #endregion

            Utiles.Utilidades.SetContainsFilter(gvAlarmas);
            // The saved layout is applied only after every column exists; it is stored under the
            // translated form title, the same key the two layout handlers save to.
            Utiles.Utilidades.ImportarGridLayout(gvAlarmas, Utiles.Utilidades.Traducir("tRevisionComponentesVehiculo"));

        }
        #endregion

        private void GvAlarmas_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            Utiles.Utilidades.ExportarGridLayout(gvAlarmas, Utiles.Utilidades.Traducir("tRevisionComponentesVehiculo"));
        }

        private void GvAlarmas_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utiles.Utilidades.ExportarGridLayout(gvAlarmas, Utiles.Utilidades.Traducir("tRevisionComponentesVehiculo"));
        }

        #region DOUBLE CLICK
        private void gvAlarmas_DoubleClick(object sender, EventArgs e)
        {
            AbrirFichaVehiculo();
        }
        #endregion

        #region PAINT GRID GVARCHIVO
        /// <summary>
        /// Paints a coloured box behind the maintenance description, whose colour is derived from
        /// the text itself, so equal descriptions share a colour.
        /// </summary>
        private void gvAlarmas_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Other columns keep default painting.
            if (e.Column.FieldName != "MANTENIMIENTO_DESCRIPCION")
                return;


            // The auto-filter row has its own handle and holds the filter text, not a description,
            // so it is skipped.
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;


            string texto = Convert.ToString(gvAlarmas.GetRowCellValue(e.RowHandle, "MANTENIMIENTO_DESCRIPCION"));

            Color columnColor = Utiles.Utilidades.ObtenerColorDesdeString(texto);
            SolidBrush brush = new SolidBrush(columnColor);

            // The box is as wide as the measured text, not the cell; for example, with cell bounds
            // at (100, 40), height 20 and text measured 79.6 px wide, the box is (102, 42, 80,
            // 16), since Convert.ToInt32 rounds 78.6 + 1 up to 80.
            SizeF xFonTamano = e.Graphics.MeasureString(texto, e.Appearance.Font);
            Rectangle r = new Rectangle(e.Bounds.Location.X + 2,
                e.Bounds.Location.Y + 2,
                Convert.ToInt32(xFonTamano.Width - 1),
                e.Bounds.Height - 4);


            r = System.Drawing.Rectangle.Round(r);

            //rellenar rectangulo
            e.Graphics.FillRectangle(brush, r);

            {//COLOR LETRA
                // Black or white text is picked from the fill colour by the helper so the
                // description stays legible on the box.
                e.Appearance.ForeColor = Utiles.Utilidades.DeterminarForeColorBlancoONegro(brush.Color);
            }

        }
        #endregion
        #region LOAD SHOWN
        private void Frm_Alarmas_Revisiones_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Rebuilds the grid's data from the business layer; every reload starts with all rows
        /// unticked, since SELECCIONADO is created fresh and set to 0.
        /// </summary>
        private void CargarDatos()
        {
            DataTable dtAlarmas= new AlarmasVehiculo().CargarAlarmasComponentesVehiculos();

            // SELECCIONADO and INTERVALO_DISPLAY do not come from the query; they are added here
            // because the grid columns bound to them were created in the constructor.
            dtAlarmas.Columns.Add("SELECCIONADO",typeof(int));
            dtAlarmas.Columns.Add("INTERVALO_DISPLAY", typeof(string));


            for (int i = 0; i < dtAlarmas.Rows.Count; i++)
            {
                dtAlarmas.Rows[i]["SELECCIONADO"]= 0;
                // A leading space is added to each description before display; the printed report
                // uses the same prefixed text.
                dtAlarmas.Rows[i]["MANTENIMIENTO_DESCRIPCION"]= " "+Convert.ToString(dtAlarmas.Rows[i]["MANTENIMIENTO_DESCRIPCION"]);

                // Only kilometre-based revisions get their REVISION value replaced by the
                // thousands-separated string from the helper; day-based ones keep their raw value.
                if (Convert.ToString(dtAlarmas.Rows[i]["INTERVALO_TIPO"]) == "KILOMETROS")
                    dtAlarmas.Rows[i]["REVISION"] = Utiles.Utilidades.SeparadorMillaresToString(Convert.ToInt32(dtAlarmas.Rows[i]["REVISION"]));


                string str = Convert.ToString(dtAlarmas.Rows[i]["INTERVALO_TIPO"]);
                // Any interval type other than KILOMETROS is shown as days.
                dtAlarmas.Rows[i]["INTERVALO_DISPLAY"]=
                    str == "KILOMETROS"
                    ? Utiles.Utilidades.Traducir("tKilometros")
                    : Utiles.Utilidades.Traducir("tDias");



            }
            // Accepting the changes leaves every row in the Unchanged state, so the edits made
            // above are not tracked as pending modifications.
            dtAlarmas.AcceptChanges();

            GridAlarmas.DataSource = dtAlarmas;
        }

        private void Frm_Alarmas_Revisiones_Shown(object sender, EventArgs e)
        {

        }
        #endregion

        #region BOTONES GRID
        private void BtnAbrir_Click(object sender, EventArgs e)
        {
            AbrirFichaVehiculo();
        }

        /// <summary>
        /// Opens the record behind the single selected row, choosing the form from the user's
        /// rights, and reloads the grid after the dialog closes.
        /// </summary>
        private void AbrirFichaVehiculo()
        {
            int[] xGridRow = gvAlarmas.GetSelectedRows();
            // Nothing happens unless exactly one row is selected.
            if (xGridRow.Length != 1) return;

            if (xGridRow[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                return;
            }

            ConsultaModulosAcceso CN = new ConsultaModulosAcceso();
            bool VistaCompleta = CN.TieneAcceso(Capa_Negocio.Modulos.MODULO.VEHICULO, Globals.ID_COMPANY);
            ConsultaUsuarioMantenimiento CN2 = new ConsultaUsuarioMantenimiento();
            // The non-short-circuit & means both permission queries always run before the choice
            // is made.
            bool PuedeAbrirTaller = CN2.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.VISUALIZAR_ORDEN_TRABAJO);

            // With access to the vehicle module and the permission to view work orders, the
            // revision form opens for the revision and vehicle codes; otherwise only the vehicle
            // form opens for the vehicle code.
            if (VistaCompleta & PuedeAbrirTaller)
            {
                int COD_REVISION = Convert.ToInt32(gvAlarmas.GetRowCellValue(xGridRow[0], "ID_REVISION"));
                int COD_VEHICULO = Convert.ToInt32(gvAlarmas.GetRowCellValue(xGridRow[0], "COD_VEHICULO"));

                Taller.Frm_VehiculoRevision xFichaRevision = new Taller.Frm_VehiculoRevision(COD_REVISION, COD_VEHICULO);
                xFichaRevision.ShowDialog();
            }
            else {
                int COD_VEHICULO = Convert.ToInt32(gvAlarmas.GetRowCellValue(xGridRow[0], "COD_VEHICULO"));
                MantPrincipales.Vehiculo.Frm_Vehiculo xFicha = new MantPrincipales.Vehiculo.Frm_Vehiculo(COD_VEHICULO);
                xFicha.ShowDialog();
            }

            CargarDatos();
            // Focus is restored by row handle, which is a position in the reloaded data, not a
            // saved key.
            gvAlarmas.FocusedRowHandle = xGridRow[0];
            gvAlarmas.Focus();
        }

        #endregion

        #region MARCAR CHECK SELCCIONAR TODOS
        /// <summary>
        /// Ticks or unticks every row the view shows; GridView.RowCount counts the rows left after
        /// the auto-filter, so hidden rows keep their value.
        /// </summary>
        private void ChkSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            int xMarcar = 0;
            if (ChkSeleccionarTodos.Checked)
                xMarcar = 1;
            

            for (int i = 0; i < gvAlarmas.RowCount; i++)
            {
                gvAlarmas.SetRowCellValue(i, "SELECCIONADO", xMarcar);
            }

        }
        #endregion

        #region TRASPASAR A TALLER
        /// <summary>
        /// Turns every ticked row into a work order with its operation lines and links the order
        /// back to its revision, one transaction per row.
        /// </summary>
        private void BtTrasapasarATaller_Click(object sender, EventArgs e)
        {

            //Comprobar que almenos haya 1 linea seleccionada
            bool xComprobar = false;
            // The first pass only checks that some row is ticked, so nothing is opened or written
            // when none is.
            for (int i = 0; i < gvAlarmas.RowCount; i++)
            {
                // SELECCIONADO holds 0 or 1, which Convert.ToBoolean maps to false and true.
                bool xSeleccionado = Convert.ToBoolean(gvAlarmas.GetRowCellValue(i, "SELECCIONADO"));
                if (xSeleccionado)
                {
                    xComprobar = true;
                    break;
                }
            }
            if (!xComprobar)
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MSeleccioneAlMenosUnaRevisionParaTraspasarATaller", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            //TRASPASAR LAS LINEAS SELECINADAS
            bool xHayErrores = false;
            for (int i = 0; i < gvAlarmas.RowCount; i++)
            {
                bool xSeleccionado = Convert.ToBoolean(gvAlarmas.GetRowCellValue(i, "SELECCIONADO"));
                if (xSeleccionado)
                {
                    int COD_VEHICULO = Convert.ToInt32(gvAlarmas.GetRowCellValue(i, "COD_VEHICULO"));
                    int ID_REVISION= Convert.ToInt32(gvAlarmas.GetRowCellValue(i, "ID_REVISION"));

                    Boolean xOKAY = true;

                    // A separate transaction per row lets earlier rows stay committed when a later
                    // one fails.
                    System.Data.SqlClient.SqlTransaction TRANS = InterfaceSQL.AbrirTransaccion();
                    try
                    {

                    ConsultaVehiculoRevision CNvr = new ConsultaVehiculoRevision();
                    CNvr.TRANS = TRANS;
                    VehiculoRevision xRevision = CNvr.CargarFicha(ID_REVISION,COD_VEHICULO);

                    ConsultaTallerOrdenTrabajo ConsultOt = new ConsultaTallerOrdenTrabajo();
                    ConsultOt.TRANS = TRANS;
                    TallerOrdenTrabajo xOT = new TallerOrdenTrabajo();
                    xOT.TRANS = TRANS;

                    ConsultaTallerMantenimiento ConsultMant = new ConsultaTallerMantenimiento();
                    ConsultMant.TRANS = TRANS;
                    // The maintenance definition referenced by the revision supplies the
                    // description, the estimated hours and minutes, and the operations copied into
                    // the order.
                    TallerMantenimiento xMant = ConsultMant.CargarFicha(xRevision.COD_TALLER_MANTENIMIENTO);
                    xMant.TRANS = TRANS;

                    //CABECERA
                    xOT.COD_TALLER_ORDEN_TRABAJO = ConsultOt.RecuperaId() + 1;
                    xOT.ESTADO = "N";
                    xOT.PRIORIDAD = "N";
                    xOT.COD_VEHICULO = COD_VEHICULO;
                    xOT.COD_TALLER_MANTENIMIENTO = xRevision.COD_TALLER_MANTENIMIENTO;
                    xOT.MANTENIMIENTO_DESCRIPCION = xMant.DESCRIPCION;
                    xOT.OBSERVACIONES = xMant.DESCRIPCION + Environment.NewLine + "------------------" + Environment.NewLine + xRevision.NOTAS;
                    xOT.FECHA_ENTRADA = DateTime.Today;
                    xOT.HORA_ENTRADA = DateTime.Now;
                    xOT.TIPO_TALLER = "I";
                    xOT.COD_REVISION_PREVENTIVA = ID_REVISION;
                    xOT.PRIORIDAD = "N";
                    xOT.TIEMPO_HORA = xMant.TIEMPO_HORA;
                    xOT.TIEMPO_MIN = xMant.TIEMPO_MIN;
                    // A header insert returning -1 marks the row as failed, but the steps below
                    // still run and the whole transaction is rolled back at the end.
                    int Result = xOT.Insert();
                    if (Result == -1)
                    {
                        xOKAY = false;
                    }

                    //LINEAS
                    var ConsultLineasMant = new ConsultaTallerMantenimiento();
                    ConsultLineasMant.TRANS = TRANS;
                    DataTable Lineas = ConsultLineasMant.ListarOperaciones(xOT.COD_TALLER_MANTENIMIENTO);
                    // Each operation row of the maintenance is copied into an order line through
                    // LlenaDatos, then tied to the new order and marked as not done; any insert
                    // result other than 1 fails the row.
                    for (int x = 0; x < Lineas.Rows.Count; x++)
                    {
                        DataRow rowOperacion = Lineas.Rows[x];
                        var xLinea = new TallerOrdenTrabajoOperacion();

                        xLinea.TRANS = TRANS;
                        xLinea.LlenaDatos(rowOperacion);

                        xLinea.COD_TALLER_ORDEN_TRABAJO = xOT.COD_TALLER_ORDEN_TRABAJO;
                        xLinea.REALIZADA = "N";
                        int ResultLinea = xLinea.Insert();

                        if (ResultLinea != 1) xOKAY= false;
                    }


                    //DAR EN REVISION LA OT CREADA
                    ConsultaVehiculoRevision CNvr2 = new ConsultaVehiculoRevision();
                    CNvr2.TRANS = TRANS;
                    // The revision is loaded a second time inside the same transaction and updated
                    // to point at the new order.
                    VehiculoRevision xRevision2 = CNvr2.CargarFicha(ID_REVISION, COD_VEHICULO);
                    xRevision2.TRANS = TRANS;
                    xRevision2.COD_TALLER_ORDEN_TRABAJO = xOT.COD_TALLER_ORDEN_TRABAJO;
                    int Result3 = xRevision2.Update();
                    if (Result3 == -1)
                    {
                        xOKAY = false;
                    }

                    if (xOKAY)
                    {
                        InterfaceSQL.CommitTransaccion(TRANS);
                    }
                    else
                    {
                        xHayErrores = true;
                        // After rollback the message names the vehicle and maintenance of the
                        // failed row, and the loop goes on with the next ticked row.
                        InterfaceSQL.RollbackTransaccion(TRANS);

                        string xMensajeDetalle = Environment.NewLine + "--------------------------";
                        xMensajeDetalle += Environment.NewLine + Utiles.Utilidades.Traducir("tVehiculo") + ": " + xRevision.COD_VEHICULO;
                        xMensajeDetalle += Environment.NewLine + Utiles.Utilidades.Traducir("tMantenimiento") + ": " + xMant.DESCRIPCION;
                        UserControls.Uc_MessageBox.Alert("tAtencion", "MSeHaProducidoUnErrorAlGenerarLaOrdenDeTrabajo", UserControls.Uc_MessageBox.Tipo.Warning, xMensajeDetalle);

                    }
                    }
                    catch (Exception ex)
                    {
                        xHayErrores = true;
                        // SqlTransaction.Connection is null once the transaction has been
                        // committed or rolled back, so this check avoids a second rollback when
                        // the exception comes after that point.
                        if (TRANS.Connection != null)
                            InterfaceSQL.RollbackTransaccion(TRANS);
                        UserControls.Uc_MessageBox.Alert("tAtencion", "MSeHaProducidoUnErrorAlGenerarLaOrdenDeTrabajo", UserControls.Uc_MessageBox.Tipo.Warning, Environment.NewLine + ex.Message);
                    }
                }
            }
            // The success message appears only when no row failed; failed rows have already shown
            // their own warning.
            if (!xHayErrores)
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MOrdenesDeTrabajoGeneradasCorrectamente", UserControls.Uc_MessageBox.Tipo.Info);
            }
            
            // The data source is cleared before reloading so the grid binds the fresh table from
            // CargarDatos.
            this.GridAlarmas.DataSource = null;
            CargarDatos();

        }
        #endregion

        #region IMPRIMIR 
        /// <summary>
        /// Prints the rows the view currently shows, after filtering and sorting, as a portrait
        /// report with optional extra header text.
        /// </summary>
        public void Imprimir()
        {
            //ABRIR POPUP PARA SABER SI SE QUIERE AÑADIR TEXTO ADICIONAL EN CABECERA DE IMPRESION
            var frmPeticionTexto = new Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables();
            frmPeticionTexto.ShowDialog();
            // Cancelling the text prompt ends printing before the waiting form appears.
            if (frmPeticionTexto.cancelado)
                return;
            string xTextoAdicional = frmPeticionTexto.texto;


            Utiles.Utilidades.MostrarWaitingForm();

            Reports.Impresion xImp = new Reports.Impresion();

            // Cloning copies only the table's columns, then each visible row is added by value;
            // the cast to DataRowView holds because the grid is bound to a DataTable.
            DataTable dtInformeImprimir = ((DataTable)GridAlarmas.DataSource).Clone();
            for (int i = 0; i < gvAlarmas.RowCount; i++)
            {
                DataRow row = ((DataRowView)gvAlarmas.GetRow(i)).Row;
                dtInformeImprimir.Rows.Add(row.ItemArray);
            }

            // Each pair is a field name and the translation key of its report caption, separated
            // by commas.
            string _ocultarColumnassNombre = "REVISION:tFecha,FALTAN:tFaltan,COD_VEHICULO:tCodigo,MATRICULA:tMatricula,MANTENIMIENTO_DESCRIPCION:tMantenimiento,KMS_VEHICULO:tKms";

            string xruta = xImp.ImpresionDataTable(dtInformeImprimir, Utiles.Utilidades.Traducir("tRevisionComponentesVehiculo"), _ocultarColumnassNombre,
                "COD_VEHICULO ASC", string.Empty, string.Empty, xTextoAdicional, "Portrait");


            Utiles.Utilidades.CerrarWaitingForm();

            Reports.Frm_Report xPrint = new Reports.Frm_Report(xruta);
            xPrint.ShowDialog();
            // The grid is reloaded after the report window closes, which also clears any ticks.
            CargarDatos();

        }
        #endregion

        #region EXPORTAR
        /// <summary>
        /// Hides the tick box and button columns while the export dialog runs, so they are left out
        /// of the export, and shows them again afterwards.
        /// </summary>
        public void Exportar()
        {
            gvAlarmas.Columns["SELECCIONADO"].Visible = false;
            gvAlarmas.Columns["BT_ABRIR"].Visible = false;

            Comunes.Frm_Exportar xExportar = new Comunes.Frm_Exportar(this.GridAlarmas, this.Text);
            xExportar.ShowDialog();

            gvAlarmas.Columns["SELECCIONADO"].Visible = true;
            gvAlarmas.Columns["BT_ABRIR"].Visible = true;
        }
        #endregion


        #region AÑADIR GRUPO MENU
        /// <summary>
        /// Adds an expanded group to the side menu, with a translated caption and a large image
        /// taken from ImgCollectionMenu by index.
        /// </summary>
        private void AnadirGrupo(string NombreGrupo, string Tag, int IndiceImagen)
        {
            DevExpress.XtraNavBar.NavBarGroup xGrupo = this.BarControl.Groups.Add();
            xGrupo.Name = NombreGrupo;
            xGrupo.Caption = Utiles.Utilidades.Traducir(Tag);
            xGrupo.Expanded = true;
            xGrupo.LargeImage = ImgCollectionMenu.Images[IndiceImagen];
        }
        #endregion
        #region AÑADIR ITEM  MENU 
        /// <summary>
        /// Adds an item to an existing group and records in FuncionesMenu the method name to call
        /// and the translated caption, keyed by the item name.
        /// </summary>
        private void AnadirUtilidad(string NombreGrupo, string NombreItem, string Tag, int IndiceImagen, string NombreFuncion)
        {
            string[] Datos = new string[2];
            DevExpress.XtraNavBar.NavBarGroup GRUPO = this.BarControl.Groups[NombreGrupo];
            DevExpress.XtraNavBar.NavBarItem xMenu = this.BarControl.Items.Add();
            xMenu.Name = NombreItem;
            xMenu.Caption = Utiles.Utilidades.Traducir(Tag);
            xMenu.SmallImage = ImgCollectionItems.Images[IndiceImagen];

            GRUPO.ItemLinks.Add(xMenu);

            Base.ObjetoMenu elemTemp = new Base.ObjetoMenu();
            elemTemp.tipo = "U";
            Datos[0] = NombreFuncion;
            Datos[1] = xMenu.Caption;
            elemTemp.valor = Datos;

            // Dictionary.Add throws if an item name is registered twice, so every item name must
            // be unique.
            FuncionesMenu.Add(NombreItem, elemTemp);

        }
        #endregion


        /// <summary>
        /// The field initializer runs before the constructor body, so the dictionary exists when
        /// the constructor registers the menu items.
        /// </summary>
        public Dictionary<string, Base.ObjetoMenu> FuncionesMenu = new Dictionary<string, Base.ObjetoMenu>();

        #region EVENTOS MENU
        /// <summary>
        /// Runs the method recorded for the clicked item; the dictionary lookup throws
        /// KeyNotFoundException for any item not registered through AnadirUtilidad.
        /// </summary>
        private void BarControl_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {


            //MENUS DE UTILIDAD
            if (FuncionesMenu[e.Link.Item.Name].tipo == "U")
            {
                Type _Tipo = this.GetType();
                // GetMethod with only a name finds public methods, so a recorded name that is
                // private or misspelled gives null and the alert below.
                MethodInfo _Method = _Tipo.GetMethod(FuncionesMenu[e.Link.Item.Name].valor[0]);
                if (_Method != null)
                {
                    // The method is invoked with no arguments, so only parameterless methods can
                    // be wired to the menu.
                    _Method.Invoke(this, null);
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tAtencion", "MFuncionNoDefinida", UserControls.Uc_MessageBox.Tipo.Error);
                }
            }

        }
        #endregion

    }
}
