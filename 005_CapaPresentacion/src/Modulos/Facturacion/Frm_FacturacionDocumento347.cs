/*
 * Lists, for a chosen fiscal year and grouping mode, the quarterly and total amounts returned by
 * ConsultaFacturaCabecera, shows them in a grid, and lets the user print the whole list, export
 * it, or print a notice document for one row. The Load handler fills both combos, then sets
 * formYaCargado and calls CargarDatos. Both combo change handlers also call CargarDatos, which
 * does nothing until that flag is set. CargarDatos disables the three action buttons, rebinds the
 * grid and re-enables them only when rows came back. ImprimirDocumento resolves a client code from
 * the selected row before building the report.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public class Frm_FacturacionDocumento347 : DevExpress.XtraEditors.XtraForm
    {
        private SimpleButton BtImprimirDocumento;
        private PictureEdit pictureEdit1;
        private SimpleButton BtImprimir;
        private UserControls.Uc_TextBox TxtNumTotalEmpresas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl GridEmpresas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmpresas;
        private SimpleButton BtExportar;
        private ImageComboBoxEdit CboEjercicios;
        private ImageComboBoxEdit CboAgrupacion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.Utils.ImageCollection ImgListTotal;
        /// <summary>
        /// Read by CargarDatos; stays false until Load has filled both combos, so any
        /// SelectedIndexChanged raised while they are being filled returns without querying.
        /// </summary>
        private bool formYaCargado = false;
        private System.ComponentModel.IContainer components = null;

        public Frm_FacturacionDocumento347()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtNumTotalEmpresas);

            // COD_CLIENTE is kept as a grid column so ImprimirDocumento can read the client code
            // from the selected row in "cliente" mode; it is the only column given the extra false
            // argument.
            Utilidades.AnadirColumna(gvEmpresas, "COD_CLIENTE", string.Empty, 0, 1, false);
            Utilidades.AnadirColumna(gvEmpresas, "NIF", Utilidades.Traducir("tCIF"), 0, 100);
            Utilidades.AnadirColumna(gvEmpresas, "NOMBRE", Utilidades.Traducir("tCliente"), 1, 200);
            Utilidades.AnadirColumnaImporte(gvEmpresas, "T1", Utilidades.Traducir("tTrimestre1"), 2, 100);
            Utilidades.AnadirColumnaImporte(gvEmpresas, "T2", Utilidades.Traducir("tTrimestre2"), 3, 100);
            Utilidades.AnadirColumnaImporte(gvEmpresas, "T3", Utilidades.Traducir("tTrimestre3"), 4, 100);
            Utilidades.AnadirColumnaImporte(gvEmpresas, "T4", Utilidades.Traducir("tTrimestre4"), 5, 100);
            Utilidades.AnadirColumnaImporte(gvEmpresas, "TOTAL", Utilidades.Traducir("tTotal"), 6, 100);
        }

        private void BtImprimirDocumento_Click(object sender, EventArgs e)
        {
            ImprimirDocumento();
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // Mostramos la ventana para poner los textos en las cabeceras antes de imprimir
            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();

            // Closing the annotations dialog with cancel prints nothing.
            if (frm.cancelado)
                return;

            // Obtenemos los textos para las cabeceras e impresión
            string textoImpresion = frm.texto;

            Utilidades.MostrarWaitingForm();
            Impresion objImpresion = new Impresion();

            DataTable tabla = GridEmpresas.DataSource as DataTable;

            // Pairs of DataTable column name and translation key; COD_CLIENTE is not listed, so it
            // does not reach the printed list.
            string columnas = "NIF:tCIF,NOMBRE:tCliente,T1:tTrimestre1,T2:tTrimestre2,T3:tTrimestre3,T4:tTrimestre4,TOTAL:tTotal";
            string titulo = Utilidades.Traducir("tListadoEmpresasConFacturacionSuperiorAXEuros");
            // The translated title carries %IMPORTE% and %EJERCICIO% placeholders: the first gets
            // a fixed literal, the second the selected year, e.g. "2023".
            titulo = titulo.Replace("%IMPORTE%", "3005");
            titulo = titulo.Replace("%EJERCICIO%", Convert.ToString(CboEjercicios.EditValue));

            // Rows are printed ordered by NOMBRE ascending; the returned path is what Frm_Report
            // opens.
            string rutaInforme = objImpresion.ImpresionDataTable(tabla, titulo, columnas, "NOMBRE ASC", string.Empty, string.Empty, textoImpresion);
            Utilidades.CerrarWaitingForm();

            Frm_Report frmImpresion = new Frm_Report(rutaInforme);
            frmImpresion.ShowDialog();
        }

        private void Frm_FacturacionDocumento347_Load(object sender, EventArgs e)
        {
            // Cargamos el combo de los ejercicios
            int ejercicioActual = DateTime.Now.Year;
            // The preselected year is the previous calendar year, e.g. 2024 when the form opens
            // during 2025.
            ejercicioActual = ejercicioActual - 1;
            Utilidades.CargarComboEjerciciosEmpresa(CboEjercicios, Convert.ToString(ejercicioActual), Globals.Empresa_Activa);

            // Cargamos el combo de tipo de agrupamiento
            CboAgrupacion.Properties.Items.Clear();
            // Both items share image 0; their Value strings "cliente" and "nifcif" are the exact
            // values CargarDatos and ImprimirDocumento compare against.
            CboAgrupacion.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tAgruparPorCliente"), ImgListTotal.Images[0]));
            CboAgrupacion.Properties.Items[0].Value = "cliente";
            CboAgrupacion.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tAgruparPorNIFCIF"), ImgListTotal.Images[0]));
            CboAgrupacion.Properties.Items[1].Value = "nifcif";
            Utilidades.SeleccionarItemCombo(CboAgrupacion, "cliente");

            // Set only once both combos are filled, followed by one explicit load.
            formYaCargado = true;
            CargarDatos();
        }

        private void CargarDatos()
        {
            if (!formYaCargado)
                return;

            // Validamos
            List<string> listadoObligatorios = new List<string>();
            listadoObligatorios.Add(CboEjercicios.Name.ToString());
            listadoObligatorios.Add(CboAgrupacion.Name.ToString());

            // When validation fails, the grid keeps its previous data and the buttons keep their
            // current state.
            if (!ValidarFormularios.ValidarForm(this, listadoObligatorios.ToArray()))
                return;

            // Disabled before querying so they stay off if the new result has no rows.
            BtImprimir.Enabled = false;
            BtImprimirDocumento.Enabled = false;
            BtExportar.Enabled = false;
                       
            ConsultaFacturaCabecera oConsultaFacturaCabecera = new ConsultaFacturaCabecera();

            DataTable dtResultado = new DataTable();

            if (CboAgrupacion.EditValue.ToString() == "cliente")
            {
                dtResultado = oConsultaFacturaCabecera.Empresas347PorCliente(Convert.ToInt32(CboEjercicios.EditValue));                
            }
            else if (CboAgrupacion.EditValue.ToString() == "nifcif")
            {
                dtResultado = oConsultaFacturaCabecera.Empresas347PorNIFCIF(Convert.ToInt32(CboEjercicios.EditValue));

                // Vamos a ver si existe algún cliente con ese NIFCIF para poner su nombre
                dtResultado.Columns.Add("NOMBRE", typeof(string));                

                // Primero obtenemos un listado de todos los nif en formato pasado a la consulta SQL
                List<string> lNIFSinForm = new List<string>();
                foreach (DataRow rowAux in dtResultado.Rows)
                {
                    string sAuxNif = Convert.ToString(rowAux["NIF"]);
                    // Each NIF is wrapped in single quotes with embedded quotes doubled, e.g. A'B
                    // becomes 'A''B'; repeated NIFs are added once.
                    string sNifSql = "'" + sAuxNif.Replace("'", "''") + "'";
                    if (!lNIFSinForm.Contains(sNifSql))
                    {
                        lNIFSinForm.Add(sNifSql);
                    }
                }

                // Llamamos a la consulta
                ConsultaFacturaCabecera oAuxConsultaFacturaCabecera = new ConsultaFacturaCabecera();
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                // Joined as a comma-separated list such as 'A','B'.
                parameters["LISTA_NIFS"] = String.Join(",", lNIFSinForm);// Escapamos los nifs para consulta SQL
                // Together with FECHA_MAX this covers the whole selected year, January 1 to
                // December 31.
                parameters["FECHA_MIN"] = new DateTime(Convert.ToInt32(CboEjercicios.EditValue), 1, 1);
                parameters["FECHA_MAX"] = new DateTime(Convert.ToInt32(CboEjercicios.EditValue), 12, 31);
                // Ordered by FECHA ascending, starting at row 0 with Int32.MaxValue as the row
                // count.
                DataTable dtDatosCli = oAuxConsultaFacturaCabecera.ConsultaGrid(parameters, "FECHA", "ASC", 0, Int32.MaxValue);

                // Ahora juntamos los resultados
                for (int row = 0; row < dtResultado.Rows.Count; row++)
                {
                    // Both sides go through NormalizarNif347 so the match does not depend on how
                    // each NIF was stored; an empty normalized NIF gets a dash placeholder as its
                    // name instead of a lookup.
                    string sNifNormalizado = Capa_Negocio.Utiles.NormalizarNif347(Convert.ToString(dtResultado.Rows[row]["NIF"]));
                    if (sNifNormalizado != string.Empty)
                    {
                        bool yaEncontrado = false;
                        int rowCli = 0;
                        // Linear scan that stops at the first match, so the first matching client
                        // row in FECHA order supplies the name; the cost is result rows times
                        // client rows.
                        while (!yaEncontrado && rowCli < dtDatosCli.Rows.Count)
                        {
                            // Para el cruce, normalizamos el NIF de la base de datos si lo hubiera
                            string sAuxNifBDNormalizado = Capa_Negocio.Utiles.NormalizarNif347(Convert.ToString(dtDatosCli.Rows[rowCli]["CLI_NIF"]));
                            if (sAuxNifBDNormalizado == sNifNormalizado)
                            {
                                dtResultado.Rows[row]["NOMBRE"] = dtDatosCli.Rows[rowCli]["CLI_NOMBRE"];
                                yaEncontrado = true;
                            }
                            rowCli++;
                        }
                    }
                    else
                    {
                        dtResultado.Rows[row]["NOMBRE"] = "----------------";
                    }
                }                
            }

            // Replaces the previous table, including the result of the other grouping mode.
            GridEmpresas.DataSource = dtResultado;

            int countCli = dtResultado.Rows.Count;
            if (countCli > 0)
            {
                BtImprimir.Enabled = true;
                BtImprimirDocumento.Enabled = true;
                BtExportar.Enabled = true;
            }

            // Shows the row count, including 0 when the query returned nothing.
            TxtNumTotalEmpresas.Text = Convert.ToString(dtResultado.Rows.Count);
        }

        private void GridEmpresas_DoubleClick(object sender, EventArgs e)
        {
            ImprimirDocumento();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            Frm_Exportar frm = new Frm_Exportar(GridEmpresas, this.Text);
            frm.ShowDialog();
        }

        private void ImprimirDocumento()
        {
            // Acts only when exactly one row is selected; otherwise neither button nor
            // double-click does anything.
            if (gvEmpresas.SelectedRowsCount == 1)
            {
                Utilidades.MostrarWaitingForm();
                int[] selectRows = gvEmpresas.GetSelectedRows();
                // The grid shows an auto-filter row, which holds no data; selecting it closes the
                // waiting form and stops.
                if (selectRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    Utilidades.CerrarWaitingForm();
                    return;
                }

                int idCliente = 0;
                if (CboAgrupacion.EditValue.ToString() == "cliente")
                {
                    // Direct unboxing cast: the cell must hold an int, otherwise an
                    // InvalidCastException is thrown.
                    idCliente = (int)gvEmpresas.GetRowCellValue(selectRows[0], "COD_CLIENTE");
                }
                else if (CboAgrupacion.EditValue.ToString() == "nifcif")
                {
                    string sAuxNif = Convert.ToString(gvEmpresas.GetRowCellValue(selectRows[0], "NIF"));
                    // The NIF from the row is passed to the selection dialog; its COD_CLIENTE
                    // decides which client the document is built for, and a value of 0 or less
                    // stops here.
                    Frm_FacturacionDocumento347_SelCliente frmSelCliente = new Frm_FacturacionDocumento347_SelCliente(sAuxNif);
                    frmSelCliente.ShowDialog();                    

                    if (frmSelCliente.COD_CLIENTE > 0)
                    {
                        idCliente = frmSelCliente.COD_CLIENTE;
                    }
                    else
                    {
                        // Puede ser que el NIF haya sido modificado en el formulario y no exista
                        Utilidades.CerrarWaitingForm();
                        return;
                    }

                }
                else
                {
                    return;
                }

                // Sacamos los datos del cliente para el email
                Cliente oCliente = new ConsultaCliente().CargarFicha(idCliente);

                Impresion objImpresion = new Impresion();
                int ejercicio = Convert.ToInt32(CboEjercicios.EditValue);
                // Amounts come from the selected grid row, not from a new query, so the document
                // shows the same figures as the grid.
                decimal importeTrim1 = Convert.ToDecimal(gvEmpresas.GetRowCellValue(selectRows[0], "T1"));
                decimal importeTrim2 = Convert.ToDecimal(gvEmpresas.GetRowCellValue(selectRows[0], "T2"));
                decimal importeTrim3 = Convert.ToDecimal(gvEmpresas.GetRowCellValue(selectRows[0], "T3"));
                decimal importeTrim4 = Convert.ToDecimal(gvEmpresas.GetRowCellValue(selectRows[0], "T4"));
                decimal importeTotal = Convert.ToDecimal(gvEmpresas.GetRowCellValue(selectRows[0], "TOTAL"));
                string rutaInforme = objImpresion.DocumentoAviso347(idCliente, ejercicio, importeTrim1, importeTrim2, importeTrim3, importeTrim4, importeTotal);
                Frm_Report frmImpresion = new Frm_Report(rutaInforme);
                frmImpresion.EmailDestino = oCliente.E_MAIL;
                // Closed before the modal ShowDialog so the waiting form does not stay up while
                // the report is open.
                Utilidades.CerrarWaitingForm();
                frmImpresion.ShowDialog();
            }            
        }

        private void CboEjercicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the year reloads the grid once the form has finished loading.
            CargarDatos();
        }

        private void CboAgrupacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the grouping reloads the grid and switches between the per-client and
            // per-NIF queries.
            CargarDatos();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns ImgListTotal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_FacturacionDocumento347));
            this.BtImprimirDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.TxtNumTotalEmpresas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.GridEmpresas = new DevExpress.XtraGrid.GridControl();
            this.gvEmpresas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.CboEjercicios = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CboAgrupacion = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumTotalEmpresas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEmpresas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpresas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEjercicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboAgrupacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // BtImprimirDocumento
            // 
            this.BtImprimirDocumento.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimirDocumento.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimirDocumento.Appearance.Options.UseBackColor = true;
            this.BtImprimirDocumento.Appearance.Options.UseForeColor = true;
            this.BtImprimirDocumento.Enabled = false;
            this.BtImprimirDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirDocumento.ImageOptions.Image")));
            this.BtImprimirDocumento.Location = new System.Drawing.Point(836, 484);
            this.BtImprimirDocumento.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtImprimirDocumento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimirDocumento.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimirDocumento.Name = "BtImprimirDocumento";
            this.BtImprimirDocumento.Size = new System.Drawing.Size(138, 24);
            this.BtImprimirDocumento.TabIndex = 688;
            this.BtImprimirDocumento.Tag = "tImprimirDocumento";
            this.BtImprimirDocumento.Text = "tImprimirDocumento";
            this.BtImprimirDocumento.Click += new System.EventHandler(this.BtImprimirDocumento_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(3, 7);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 686;
            // 
            // BtImprimir
            // 
            this.BtImprimir.Enabled = false;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(686, 484);
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(136, 24);
            this.BtImprimir.TabIndex = 685;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // TxtNumTotalEmpresas
            // 
            this.TxtNumTotalEmpresas.Activar = true;
            this.TxtNumTotalEmpresas.EnterMoveNextControl = true;
            this.TxtNumTotalEmpresas.Location = new System.Drawing.Point(127, 476);
            this.TxtNumTotalEmpresas.Name = "TxtNumTotalEmpresas";
            this.TxtNumTotalEmpresas.Properties.AllowFocused = false;
            this.TxtNumTotalEmpresas.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.TxtNumTotalEmpresas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtNumTotalEmpresas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumTotalEmpresas.Properties.Appearance.Options.UseFont = true;
            this.TxtNumTotalEmpresas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumTotalEmpresas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumTotalEmpresas.Size = new System.Drawing.Size(96, 32);
            this.TxtNumTotalEmpresas.TabIndex = 678;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 487);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 13);
            this.labelControl1.TabIndex = 677;
            this.labelControl1.Tag = "tNumeroDeEmpresas";
            this.labelControl1.Text = "tNumeroDeEmpresas";
            // 
            // GridEmpresas
            // 
            this.GridEmpresas.Location = new System.Drawing.Point(3, 65);
            this.GridEmpresas.MainView = this.gvEmpresas;
            this.GridEmpresas.Name = "GridEmpresas";
            this.GridEmpresas.Size = new System.Drawing.Size(983, 403);
            this.GridEmpresas.TabIndex = 676;
            this.GridEmpresas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmpresas});
            this.GridEmpresas.DoubleClick += new System.EventHandler(this.GridEmpresas_DoubleClick);
            // 
            // gvEmpresas
            // 
            this.gvEmpresas.Appearance.EvenRow.Options.UseImage = true;
            this.gvEmpresas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvEmpresas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvEmpresas.GridControl = this.GridEmpresas;
            this.gvEmpresas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvEmpresas.Name = "gvEmpresas";
            this.gvEmpresas.OptionsBehavior.Editable = false;
            this.gvEmpresas.OptionsCustomization.AllowGroup = false;
            this.gvEmpresas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEmpresas.OptionsView.ShowAutoFilterRow = true;
            this.gvEmpresas.OptionsView.ShowGroupPanel = false;
            // 
            // BtExportar
            // 
            this.BtExportar.Enabled = false;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(539, 484);
            this.BtExportar.Margin = new System.Windows.Forms.Padding(1);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(136, 24);
            this.BtExportar.TabIndex = 689;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // CboEjercicios
            // 
            this.CboEjercicios.Location = new System.Drawing.Point(165, 23);
            this.CboEjercicios.Name = "CboEjercicios";
            this.CboEjercicios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEjercicios.Size = new System.Drawing.Size(85, 20);
            this.CboEjercicios.TabIndex = 690;
            this.CboEjercicios.SelectedIndexChanged += new System.EventHandler(this.CboEjercicios_SelectedIndexChanged);
            // 
            // CboAgrupacion
            // 
            this.CboAgrupacion.Location = new System.Drawing.Point(360, 23);
            this.CboAgrupacion.Name = "CboAgrupacion";
            this.CboAgrupacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboAgrupacion.Size = new System.Drawing.Size(138, 20);
            this.CboAgrupacion.TabIndex = 691;
            this.CboAgrupacion.SelectedIndexChanged += new System.EventHandler(this.CboAgrupacion_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(281, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 13);
            this.labelControl2.TabIndex = 692;
            this.labelControl2.Tag = "tAgruparPor";
            this.labelControl2.Text = "tAgruparPor";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(82, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(43, 13);
            this.labelControl3.TabIndex = 693;
            this.labelControl3.Tag = "tEjercicio";
            this.labelControl3.Text = "tEjercicio";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "user.png");
            this.ImgListTotal.Images.SetKeyName(2, "steering_wheel.png");
            // 
            // Frm_FacturacionDocumento347
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(986, 515);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.CboAgrupacion);
            this.Controls.Add(this.CboEjercicios);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.BtImprimirDocumento);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.TxtNumTotalEmpresas);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.GridEmpresas);
            this.Name = "Frm_FacturacionDocumento347";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tListadoDeEmpresasParaDocumento347";
            this.Text = "tListadoDeEmpresasParaDocumento347";
            this.Load += new System.EventHandler(this.Frm_FacturacionDocumento347_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumTotalEmpresas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEmpresas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpresas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEjercicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboAgrupacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
