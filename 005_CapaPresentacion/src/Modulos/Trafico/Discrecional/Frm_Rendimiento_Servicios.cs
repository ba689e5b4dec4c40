/*
 * Shows the profit of each service for a date range and, optionally, one client. The constructor
 * defines the grid columns. BtBuscar_Click loads the services and their refuelling totals from
 * Capa_Negocio.ConsultaServicioDiscrecional, merges the two tables, works out profit, percentage
 * and kilometres, and binds the result to the grid. The client code box looks up the client name
 * when focus leaves it, and a search opens on F3 or from the side button. Printing reads the bound
 * DataTable back from the grid, so it needs an earlier search; six info buttons are kept aligned
 * over their amount columns whenever the form is shown or resized.
 */
using Capa_Presentacion.Reports;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional

{
    public partial class Frm_Rendimiento_Servicios : XtraForm
    {
        /// <summary>
        /// Runs after the designer layout. It applies the form-wide helpers, then defines the grid
        /// columns by field name. The colouring below and PosicionarBotonesInfo look columns up by
        /// those same names, so these calls must come first.
        /// </summary>
        public Frm_Rendimiento_Servicios()
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaDesde);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaHasta);
            // The code box takes numeric input only. The description box is locked because the
            // client lookup fills it, never the user.
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utiles.Utilidades.BloquearTxt(TxtDesCliente);
            
            // SERIE_FACT gets a column with no caption. Together with COD_SERV_DISCRE it is the
            // key BtBuscar_Click uses to match refuelling rows to services.
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "SERIE_FACT", string.Empty, 0, 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "COD_SERV_DISCRE", Utiles.Utilidades.Traducir("tCodigo"), 10, 65, true, true);
            Utiles.Utilidades.AnadirColumnaFecha(this.gvServicios, "FECHA_SALIDA", Utiles.Utilidades.Traducir("tFecha"), 15, 70, true);
            // KMS, SUMA_REPOSTAJES, BENEFICIO and PORCENTAJE are not in the main query result.
            // BtBuscar_Click adds them to the DataTable before binding, and the grid matches them
            // by field name.
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "KMS", Utiles.Utilidades.Traducir("tKms"), 35, 70);
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 20, 300);
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "NOMBRE", Utiles.Utilidades.Traducir("tCliente"), 30, 200);
            // The amount captions are literal text, not translation keys, so they are not passed
            // through Traducir.
            Utiles.Utilidades.AnadirColumnaImporte(this.gvServicios, "SUMA_IMPORTES", "Importe", 40, 65, true);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvServicios, "SUMA_GASTOS", "Gastos", 50, 65, true);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvServicios, "SUMA_REPOSTAJES", "Repostajes", 60, 65, true);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvServicios, "SUMA_COLABORADOR", "Colaborador", 70, 65, true);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvServicios, "SUMA_COMISIONISTA", "Comisionista", 80, 65, true);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvServicios, "SUMA_DIETAS", "Dietas", 90, 65, true);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvServicios, "BENEFICIO", "Beneficio", 100, 65, true);
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "PORCENTAJE", "%", 110, 45, true);

            // Filtering is done from the auto-filter row enabled in the designer, and the filter
            // panel is never shown.
            this.gvServicios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            // Coloreamos las columnas importe, gastos, repostajes, colaborador, comisionista, dietas y beneficios de colores específicos
            Color verde = Color.FromArgb(220, 237, 200);
            // Income is green, the five cost columns share a reddish tint, and the two result
            // columns are pale yellow.
            Color rojo = Color.FromArgb(255, 204, 188); ;
            Color amarillo = Color.LemonChiffon;
            // Looking a column up by name only works because the AnadirColumna calls above have
            // already created it.
            this.gvServicios.Columns["SUMA_IMPORTES"].AppearanceCell.BackColor = verde;
            this.gvServicios.Columns["SUMA_GASTOS"].AppearanceCell.BackColor = rojo;
            this.gvServicios.Columns["SUMA_REPOSTAJES"].AppearanceCell.BackColor = rojo;
            this.gvServicios.Columns["SUMA_COLABORADOR"].AppearanceCell.BackColor = rojo;
            this.gvServicios.Columns["SUMA_COMISIONISTA"].AppearanceCell.BackColor = rojo;
            this.gvServicios.Columns["SUMA_DIETAS"].AppearanceCell.BackColor = rojo;
            this.gvServicios.Columns["BENEFICIO"].AppearanceCell.BackColor = amarillo;
            this.gvServicios.Columns["PORCENTAJE"].AppearanceCell.BackColor = amarillo;

            // The size handler places the info buttons against these columns, so it is attached only
            // now: the form's autoscaling in InitializeComponent may already resize the form.
            this.SizeChanged += new System.EventHandler(this.Frm_Rendimiento_Servicios_SizeChanged);
        }

        /// <summary>
        /// Validates the dates, loads the services and the refuelling totals with the same
        /// arguments, and merges the totals into the services. It then fills the derived columns
        /// row by row and binds the table, which replaces any previous result.
        /// </summary>
        private void BtBuscar_Click(object sender, EventArgs e)
        {
            // Comprobamos que los campos previos estén informados
            List<string> campos = new List<string>();
            campos.Add(TxtFechaDesde.Name.ToString());
            campos.Add(TxtFechaHasta.Name.ToString());
            // ValidarForm checks the controls named in the list. If a check fails, the method
            // returns before loading anything, so the grid keeps its previous data.
            if (!Utiles.ValidarFormularios.ValidarForm(this, campos.ToArray())) return; // Si hay algún error dejamos de procesar

            // Informamos el Dictionary con los argumentos que pasaremos al procedimiento de carga del dataTable.
            Dictionary<string, object> argumentos = new Dictionary<string, object>();
            // Both loads below receive this same dictionary, so the services and the refuelling
            // totals cover the same period and client.
            argumentos.Add("PeriodoIni", TxtFechaDesde.DateTime);
            argumentos.Add("PeriodoFin", TxtFechaHasta.DateTime);
            
            // With no code, no CodCliente key is sent and every client is included. NOMBRE is then
            // shown because the rows can belong to different clients.
            if (TxtCodCliente.Text.Length > 0) 
            {
                // Código informado
                argumentos.Add("CodCliente", TxtCodCliente.Text);

                // Eliminamos información de clientes no necesario si se ha indicado un código específico
                this.gvServicios.Columns["NOMBRE"].Visible = false;
            }
            else
            {
                // Código no informado, visualizamos el campo nombre para los distintos clientes.
                this.gvServicios.Columns["NOMBRE"].Visible = true;
            }

            // The waiting form stays open until CerrarWaitingForm runs after binding.
            Utiles.Utilidades.MostrarWaitingForm();

            // Cargamos el DataTable
            Capa_Negocio.ConsultaServicioDiscrecional cs = new Capa_Negocio.ConsultaServicioDiscrecional();
            // Información del servicio
            DataTable RendimientoServicios = cs.CargarGrid_Rendimientos(argumentos);
            // The column is added empty, so every service starts with DBNull here. A service with
            // no refuelling row keeps it, and the calculations below read it as 0.
            RendimientoServicios.Columns.Add("SUMA_REPOSTAJES", typeof(decimal));

            // Sumatorios de repostajes
            DataTable RendimientoServiciosRepostajes = cs.CargarGrid_Rendimientos_Repostajes(argumentos);

            // Each refuelling row scans every service row, so the work grows with the product of
            // the two row counts. A row for service 15, series "A" updates 15/"A" only, not
            // 15/"B".
            foreach (DataRow rowRepostajes in RendimientoServiciosRepostajes.Rows)
            {
                int codServicioRepostajes = Convert.ToInt32(rowRepostajes["COD_SERV_DISCRE"]);
                string serieFactRepostajes = Convert.ToString(rowRepostajes["SERIE_FACT"]);

                // Encontrar coincidencias en ambos campos
                for (int i = 0; i < RendimientoServicios.Rows.Count; i++)
                {
                    int codServicio = Convert.ToInt32(RendimientoServicios.Rows[i]["COD_SERV_DISCRE"]);
                    string serieFact = Convert.ToString(RendimientoServicios.Rows[i]["SERIE_FACT"]);

                    // Both the code and the series must match. If two refuelling rows share a key,
                    // the later one overwrites the earlier. The source column is SUMA_REPOSTAJE,
                    // without the final S.
                    if (codServicioRepostajes == codServicio && serieFactRepostajes == serieFact)
                    {
                        // Cuando se encuentre la coincidencias en ambos campos, actualizamos el total de repostaje.
                        RendimientoServicios.Rows[i]["SUMA_REPOSTAJES"] = rowRepostajes["SUMA_REPOSTAJE"];
                    }
                }
            }

            // These are added after the merge, so they start as DBNull in every row. KMS is a
            // string column, which lets a row show a blank instead of 0.
            RendimientoServicios.Columns.Add("KMS", typeof(string));
            RendimientoServicios.Columns.Add("BENEFICIO", typeof(decimal));
            RendimientoServicios.Columns.Add("PORCENTAJE", typeof(decimal));
            // An exception in any row ends the loop. Rows already processed keep their values,
            // later rows stay empty, and the table is still bound below.
            try
            {
                for (int i = 0; i < RendimientoServicios.Rows.Count; i++)
                {
                    // These are reset for each row, so a null amount counts as 0 in that row's
                    // calculation.
                    decimal kmIni = 0;
                    decimal kmFin = 0;
                    decimal importe = 0;
                    decimal gastos = 0;
                    decimal repostajes = 0;
                    decimal colaborador = 0;
                    decimal comisionista = 0;
                    decimal dietas = 0;

                    // El comisionista se ha informado con un valor pero el campo es cero
                    object valorComisionista = RendimientoServicios.Rows[i]["SUMA_COMISIONISTA"];
                    // A zero commission is turned into DBNull so the cell shows empty. This runs
                    // for every row, including rows skipped below, and does not change the profit
                    // because it would count as 0 anyway.
                    if (valorComisionista != DBNull.Value && Convert.ToDecimal(valorComisionista) == 0)
                    {
                        RendimientoServicios.Rows[i]["SUMA_COMISIONISTA"] = DBNull.Value;
                    }

                    // Si existe un registro informado, calculamos los kms y el rendimiento
                    if (RendimientoServicios.Rows[i]["SUMA_IMPORTES"] != DBNull.Value)
                        importe = Convert.ToDecimal(RendimientoServicios.Rows[i]["SUMA_IMPORTES"]);

                    // Only rows with positive income get profit, percentage and kilometres. This
                    // also keeps the division below from using zero. Rows with null, zero or
                    // negative income leave those cells empty.
                    if (importe > 0)
                    {
                        // Recuperamos los valores necesarios para realizar los cálculos
                        if (RendimientoServicios.Rows[i]["SUMA_GASTOS"] != DBNull.Value)
                            gastos = Convert.ToDecimal(RendimientoServicios.Rows[i]["SUMA_GASTOS"]);
                        if (RendimientoServicios.Rows[i]["SUMA_REPOSTAJES"] != DBNull.Value)
                            repostajes = Convert.ToDecimal(RendimientoServicios.Rows[i]["SUMA_REPOSTAJES"]);
                        if (RendimientoServicios.Rows[i]["SUMA_COLABORADOR"] != DBNull.Value)
                            colaborador = Convert.ToDecimal(RendimientoServicios.Rows[i]["SUMA_COLABORADOR"]);
                        if (RendimientoServicios.Rows[i]["SUMA_COMISIONISTA"] != DBNull.Value)
                            comisionista = Convert.ToDecimal(RendimientoServicios.Rows[i]["SUMA_COMISIONISTA"]);
                        if (RendimientoServicios.Rows[i]["SUMA_DIETAS"] != DBNull.Value)
                            dietas = Convert.ToDecimal(RendimientoServicios.Rows[i]["SUMA_DIETAS"]);

                        // Calculamos el beneficio
                        decimal beneficio = importe - (gastos + repostajes + colaborador + comisionista + dietas);
                        // Example: income 1000, expenses 200, refuelling 150, collaborator 0,
                        // commission 50 and allowances 100 give 1000 - 500 = 500.
                        RendimientoServicios.Rows[i]["BENEFICIO"] = beneficio;

                        // Cálculo del porcentaje
                        decimal porcentaje = beneficio * 100 / importe;
                        // Example: a profit of 100 on income 300 gives 100 * 100 / 300 = 33.333…,
                        // stored as 33.33. Math.Round on decimal rounds midpoints to even by
                        // default, so 12.345 becomes 12.34.
                        porcentaje = Math.Round(porcentaje, 2);
                        RendimientoServicios.Rows[i]["PORCENTAJE"] = porcentaje;

                        // Cálculo de kms
                        if (RendimientoServicios.Rows[i]["KMS_FIN"] != DBNull.Value) kmFin = Convert.ToDecimal(RendimientoServicios.Rows[i]["KMS_FIN"]);
                        if (RendimientoServicios.Rows[i]["KMS_INICIO"] != DBNull.Value) kmIni = Convert.ToDecimal(RendimientoServicios.Rows[i]["KMS_INICIO"]);
                        // The distance is end reading minus start reading, with a null reading
                        // counted as 0. Example: 125400 - 125100 = 300; a difference of zero is
                        // written as an empty string.
                        decimal kms = kmFin - kmIni;
                        if (kms == 0) RendimientoServicios.Rows[i]["KMS"] = string.Empty;
                        else RendimientoServicios.Rows[i]["KMS"] = kms;
                    }
                }
            }
            catch (Exception)
            {
            }

            // Setting the DataSource raises RowCountChanged, which decides whether export and
            // print become visible.
            this.GridServicios.DataSource = RendimientoServicios;

            Utiles.Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// The designer starts both buttons hidden. They appear whenever the grid has at least one
        /// row and hide again when it has none.
        /// </summary>
        private void gvServicios_RowCountChanged(object sender, EventArgs e)
        {
            // Gestiona visualización de botones según exista o no resultados que mostrar en el grid
            if (this.gvServicios.RowCount == 0)
            {
                BtExportar.Visible = false;
                BtImprimir.Visible = false;
            }
            else
            {
                BtExportar.Visible = true;
                BtImprimir.Visible = true;
            }
        }

        // Todos los métodos de los controles serán iguales, no se volverán a comentar salvo que exista variaciones.
        #region Controones "TXT"
        #region Cliente
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same client search as the side button. FormBuscarCliente receives both
            // boxes so it can fill the code and the name.
            if (e.KeyCode == Keys.F3)
            {
                Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        /// <summary>
        /// Resolves the typed code into the client name. If the code is unknown or cannot be
        /// parsed, both boxes are cleared, which makes the next search cover all clients.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txtCliente = TxtCodCliente;

            if (txtCliente.Text != "")
            {
                int codcliente;
                // TryParse fails on values beyond the int range, such as 3000000000, which a
                // 20-digit mask still accepts. Such a code takes the same error path as an unknown
                // client.
                bool codigoValido = int.TryParse(txtCliente.Text, out codcliente);

                Capa_Negocio.ConsultaCliente cc = new Capa_Negocio.ConsultaCliente();
                //Si encuentra el registro devuelve un true y carga el nombre en TxtDesCliente
                if (codigoValido && cc.Existe(codcliente) == true)
                {
                    Capa_Negocio.Cliente cli = cc.CargarFicha(codcliente);
                    TxtDesCliente.Text = cli.NOMBRE;
                }
                else
                {
                    // After the error message both boxes are emptied and focus goes back to the
                    // code box, so no stale name is left beside a wrong code.
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    txtCliente.Text = "";
                    TxtDesCliente.Text = "";
                    txtCliente.Focus();
                    return;
                }
            }
            else
                TxtDesCliente.Text = "";
        }
        #endregion
        #endregion

        #region Botones Exportar - Imprimir
        /// <summary>
        /// The RowCount check repeats the visibility rule, since the button is visible only while
        /// the grid has rows. Frm_Exportar receives the grid control and the form title and opens
        /// modally.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            // Comprobamos que hay datos a mostrar
            if (this.gvServicios.RowCount == 0) return;

            Comunes.Frm_Exportar Frm_Exportar = new Comunes.Frm_Exportar(this.GridServicios, this.Text);
            Frm_Exportar.ShowDialog();
        }

        /// <summary>
        /// Builds a report from the bound table, asks for optional annotations, and shows the
        /// generated file in Frm_Report.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // Comprobamos que hay datos a mostrar
            if (this.gvServicios.RowCount == 0) return;

            //Mostramos el informe
            Reports.Impresion objImpresion = new Reports.Impresion();

            // This is the whole DataTable built in BtBuscar_Click, derived columns included. Rows
            // hidden by the grid's auto-filter are still in it.
            DataTable tabla = GridServicios.DataSource as DataTable;

            // The list is comma-separated field:caption pairs. SERIE_FACT and KMS are left out of
            // the printed report.
            string listDatos = "COD_SERV_DISCRE:tCodigo,FECHA_SALIDA:tFechaSalida,DESCRIPCION:tDescripcion,NOMBRE:tCliente,SUMA_IMPORTES:Importe,SUMA_GASTOS:Gastos,SUMA_REPOSTAJES:Repostajes,SUMA_COLABORADOR:Colaborador,SUMA_COMISIONISTA:Comisionista,SUMA_DIETAS:Dietas,BENEFICIO:Beneficio,PORCENTAJE:Porcentaje";

            //Añadir Anotaciones
            Reports.Frm_AnotacionesImpDatatables Frm_anota = new Reports.Frm_AnotacionesImpDatatables();
            Frm_anota.ShowDialog();
            // Cancelling the annotations dialog stops the method before any report file is
            // generated.
            if (Frm_anota.cancelado) return;
            string anotaciones = Frm_anota.texto;

            // ImpresionDataTable returns the file that Frm_Report then opens modally.
            string file = objImpresion.ImpresionDataTable(tabla, Utiles.Utilidades.Traducir("tRendimiento"), listDatos, "FECHA_SALIDA", string.Empty, string.Empty, anotaciones);
            Frm_Report Frm_Report = new Frm_Report(file);
            Frm_Report.ShowDialog();
        }
        #endregion
        
        /// <summary>
        /// Sizes the form to the screen it opens on and then aligns the info buttons. Doing this in
        /// Shown means the final size is already known.
        /// </summary>
        private void Frm_Rendimiento_Servicios_Shown(object sender, EventArgs e)
        {
            // Establecemos el tamaño máximo del formulario
            Screen pantallaEnUso = Screen.FromControl(this);
            // The form can never grow past the working area of its screen.
            this.MaximumSize = pantallaEnUso.WorkingArea.Size;

            Screen pantallaActual = Screen.FromPoint(this.Location);

            // Si estamos en una pantalla con más de 1366px, ajustamos el tamaño al 90%.
            if (pantallaActual.WorkingArea.Width > 1366)
            {
                // Example: a 1920 x 1040 working area gives 1728 x 988. CenterToScreen then
                // centres the form on that screen; smaller screens maximise the form instead.
                this.Size = new Size((int)(pantallaActual.WorkingArea.Width * 0.9), (int)(pantallaActual.WorkingArea.Height * 0.95));
                this.Location = new Point((pantallaActual.WorkingArea.Width - this.Width) / 2, (pantallaActual.WorkingArea.Height - this.Height) / 2);
                this.CenterToScreen();
            }
            else
                this.WindowState = FormWindowState.Maximized;

            // Maximising also raises SizeChanged, but this call makes sure the buttons are placed
            // even when the size did not change.
            PosicionarBotonesInfo();
        }

        /// <summary>
        /// Puts each info button at the right end of its column header. This works because panel1
        /// and GridServicios both start at x 0 and span the whole form width, so a column's x in
        /// the grid is also its x in the panel. Each button keeps its designer Y of 69.
        /// </summary>
        private void PosicionarBotonesInfo()
        {
            //Añadimos los botones de información
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo gridView = (this.gvServicios.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridColumnsInfo cellInfo = gridView.ColumnsInfo;

            DevExpress.XtraGrid.Drawing.GridColumnInfoArgs columnGrid = cellInfo[this.gvServicios.Columns["SUMA_IMPORTES"]];
            Rectangle rectColumna = columnGrid.Bounds;
            // Example: a column at X 400 with width 65 and a 23-pixel button gives 400 + 65 - 23 -
            // 1 = 441. The button's right edge then sits one pixel inside the column's right edge.
            BtInfoImporte.Location = new Point(rectColumna.X + rectColumna.Width - BtInfoImporte.Width - 1, BtInfoImporte.Location.Y);

            columnGrid = cellInfo[this.gvServicios.Columns["SUMA_GASTOS"]];
            rectColumna = columnGrid.Bounds;
            BtInfoGastos.Location = new Point(rectColumna.X + rectColumna.Width - BtInfoGastos.Width - 1, BtInfoGastos.Location.Y);

            columnGrid = cellInfo[this.gvServicios.Columns["SUMA_REPOSTAJES"]];
            rectColumna = columnGrid.Bounds;
            BtInfoRepostajes.Location = new Point(rectColumna.X + rectColumna.Width - BtInfoRepostajes.Width - 1, BtInfoRepostajes.Location.Y);

            columnGrid = cellInfo[this.gvServicios.Columns["SUMA_COLABORADOR"]];
            rectColumna = columnGrid.Bounds;
            BtInfoColaboradores.Location = new Point(rectColumna.X + rectColumna.Width - BtInfoColaboradores.Width - 1, BtInfoColaboradores.Location.Y);

            columnGrid = cellInfo[this.gvServicios.Columns["SUMA_COMISIONISTA"]];
            rectColumna = columnGrid.Bounds;
            BtInfoComisionistas.Location = new Point(rectColumna.X + rectColumna.Width - BtInfoComisionistas.Width - 1, BtInfoComisionistas.Location.Y);

            columnGrid = cellInfo[this.gvServicios.Columns["SUMA_DIETAS"]];
            rectColumna = columnGrid.Bounds;
            BtInfoDietas.Location = new Point(rectColumna.X + rectColumna.Width - BtInfoDietas.Width - 1, BtInfoDietas.Location.Y);
        }

        /// <summary>
        /// Maps a column field name to a translated explanation and shows it as an info message. A
        /// name that is not listed still shows the alert, but with no translated text.
        /// </summary>
        private void MostrarInfoColumna(string columna)
        {
            string textoInfo = String.Empty;
            switch (columna)
            {
                case "SUMA_IMPORTES":
                    textoInfo = Utiles.Utilidades.Traducir("MSumaDeLosImportesDelServicio");
                    break;
                case "SUMA_GASTOS":
                    textoInfo = Utiles.Utilidades.Traducir("MSumaDeLosGastosDelServicio");
                    break;
                case "SUMA_REPOSTAJES":
                    textoInfo = Utiles.Utilidades.Traducir("MSumaDelCosteDeRepostajeDelServicio");
                    break;
                case "SUMA_COLABORADOR":
                    textoInfo = Utiles.Utilidades.Traducir("MSumaDeLosImportesAColaboradoresDelServicio");
                    break;
                case "SUMA_COMISIONISTA":
                    textoInfo = Utiles.Utilidades.Traducir("MSumaDeLosImportesAComisionistaDelServicio");
                    break;
                case "SUMA_DIETAS":
                    textoInfo = Utiles.Utilidades.Traducir("MSumaDeLosImportesDeLasDietasDelServicio");
                    break;
            }
            // The title is passed as the translation key "tInfo", the same way the other Alert
            // calls pass keys.
            Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tInfo", textoInfo, UserControls.Uc_MessageBox.Tipo.Info);
        }

        /// <summary>
        /// Each info handler passes the field name of the column its button is aligned over in
        /// PosicionarBotonesInfo.
        /// </summary>
        private void BtInfoImporte_Click(object sender, EventArgs e)
        {
            MostrarInfoColumna("SUMA_IMPORTES");
        }

        private void BtInfoGastos_Click(object sender, EventArgs e)
        {
            MostrarInfoColumna("SUMA_GASTOS");
        }

        private void BtInfoRepostajes_Click(object sender, EventArgs e)
        {
            MostrarInfoColumna("SUMA_REPOSTAJES");
        }

        private void BtInfoColaboradores_Click(object sender, EventArgs e)
        {
            MostrarInfoColumna("SUMA_COLABORADOR");
        }

        private void BtInfoComisionistas_Click(object sender, EventArgs e)
        {
            MostrarInfoColumna("SUMA_COMISIONISTA");
        }

        private void BtInfoDietas_Click(object sender, EventArgs e)
        {
            MostrarInfoColumna("SUMA_DIETAS");
        }

        /// <summary>
        /// The grid fills the form, so its column bounds can move whenever the form is resized. The
        /// buttons are re-aligned each time.
        /// </summary>
        private void Frm_Rendimiento_Servicios_SizeChanged(object sender, EventArgs e)
        {
            PosicionarBotonesInfo();
        }
    }
}
