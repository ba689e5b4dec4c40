/*
 * Shows the closing data for one service reiteration and lets the user manage its incidents, while
 * also showing its diet concepts and daily takings. InitForm builds the controls, masks and grid
 * columns; the constructors then set CodServReiteracion, and the Load handler uses that key to
 * read the reiteration and its route, driver and vehicle records. Load fills the planned fields,
 * then either loads an existing close or seeds the driver fields from the planned values, and
 * finally fills the grids. The incident add and edit actions open a modal dialog, reload the grid
 * and focus the row whose id the dialog reports in UltimoId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Modulos.Trafico.Regular;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
   public partial class Frm_ReiteracionCierre : DevExpress.XtraEditors.XtraForm
   {
      /// <summary>
      /// Key of the reiteration shown by the form. Load and every grid query read it, so it must be
      /// set before the form is shown. Both constructors assign it only after InitForm has run.
      /// </summary>
      public int CodServReiteracion;
      /// <summary>
      /// Set only when an existing close carries a non-null client signature. BtFirmaCliente is
      /// made visible at the same moment.
      /// </summary>
      System.Drawing.Image FirmaCliente;

      //Filas que no cumplan alguna validación de datos de Recaudaciones
      private List<string> RecaudacionRowsConErrores = null;

      /// <summary>
      /// Load reads this to set BtAbrirServicio.Visible. A caller that wants the button hidden must
      /// set it to false after constructing the form and before showing it.
      /// </summary>
      public bool MostrarBotonServicio = true;

      #region Controles
      /// <summary>
      /// Both repository editors are created in InitForm and attached only to the NUM_BILLETES and
      /// IMPORTE columns of gvRecaudaciones.
      /// </summary>
      private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepTxtNumBilletes;
      private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RepTxtImporte;
      #endregion

      #region Constructor Frm_ReiteracionCierre(int Cod_Serv_Reiteracion)
      /// <summary>
      /// Opens on the tab chosen in the designer. Load can still switch to the vehicle change tab.
      /// </summary>
      public Frm_ReiteracionCierre(int COD_SERV_REITERACION)
      {
         InitForm();
         CodServReiteracion = COD_SERV_REITERACION;
      }
      #endregion

      #region Constructor Frm_ReiteracionCierre(int Cod_Serv_Reiteracion, int indexTAB)
      /// <summary>
      /// indexTAB is applied after InitForm, because the Tabs control only exists once
      /// InitializeComponent has run. If the reiteration has a vehicle change, Load later selects
      /// TabCambioVehiculo and overrides this choice.
      /// </summary>
      public Frm_ReiteracionCierre(int COD_SERV_REITERACION,  int indexTAB)
      {
         InitForm();
         CodServReiteracion = COD_SERV_REITERACION;
         
         Tabs.SelectedTabPageIndex = indexTAB;
      }
      #endregion

      #region InitForm()
      /// <summary>
      /// Must run before any control is touched, because it calls InitializeComponent. The general
      /// translation, focus and mask helpers run first; the per-field masks follow.
      /// </summary>
      public void InitForm()
      {
         InitializeComponent();
         Utilidades.AplicarIdiomaFormulario(this);
         Utilidades.EstiloFocus(this);

         Utilidades.AplicarMascaras(this);

         Utilidades.AplicarMascaraNumerico(TxtCodigoVehiculo, 20);
         Utilidades.AplicarMascaraNumerico(TxtCodigoConductor, 20);

         Utilidades.AplicarMascaraHora(TxtHoraPresenta);
         Utilidades.AplicarMascaraHora(TxtHoraLlegada);
         Utilidades.AplicarMascaraHora(TxtHoraSalida);

         Utilidades.AplicarMascaraHora(TxtHoraPresentaConductor);
         Utilidades.AplicarMascaraHora(TxtHoraSalidaConductor);
         Utilidades.AplicarMascaraHora(TxtHoraSalidaHaciaServicioConductor);
         Utilidades.AplicarMascaraHora(TxtHoraLlegadaConductor);

         Utilidades.AplicarMascaraEnteroConSeparadorMillares(TxtKmsIniciales);
         Utilidades.AplicarMascaraEnteroConSeparadorMillares(TxtKmsFinales);
         Utilidades.AplicarMascaraEnteroConSeparadorMillares(TxtKmsTotal);
         Utilidades.AplicarMascaraEnteroConSeparadorMillares(TxtDiferenciasKms);

         Utilidades.AplicarMascaraEnteroConSeparadorMillares(TxtKmsIniPro);
         Utilidades.AplicarMascaraEnteroConSeparadorMillares(TxtKmsFinPro);

         // Both departure-towards-service fields are locked. Load fills them from
         // FECHA_HORA_SALIDA_HACIA_SERVICIO on the reiteration in both of its branches.
         Utilidades.BloquearTxt(TxtFechaSalidaHaciaServicioConductor);
         Utilidades.BloquearTxt(TxtHoraSalidaHaciaServicioConductor);

         // Seven characters caps the kilometre entries at 9999999.
         TxtKms.Properties.MaxLength = 7;
         TxtKmsFinales.Properties.MaxLength = 7;
         TxtKmsIniciales.Properties.MaxLength = 7;

         // GridIncidencias
         int indiceColumna = 0;
         // The key and status columns are added with a trailing false argument, unlike the visible
         // ones. indiceColumna++ gives consecutive positions 0, 1, 2 and so on.
         Utilidades.AnadirColumna(gvIncidencias, "COD_SERV_REITERACION", String.Empty, indiceColumna++, 20, false);
         Utilidades.AnadirColumna(gvIncidencias, "ID_INCIDENCIA", String.Empty, indiceColumna++, 20, false);
         Utilidades.AnadirColumna(gvIncidencias, "ESTADO", String.Empty, indiceColumna++, 20, false);

         Utilidades.AnadirColumnaFecha(gvIncidencias, "FECHA", Utilidades.Traducir("tFecha"), indiceColumna++, 80);
         Utilidades.AnadirColumna(gvIncidencias, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), indiceColumna++, 150);
         // The image column is filled by gvIncidencias_CustomUnboundColumnData from the row's
         // ESTADO value.
         Utilidades.AnadirColumnaImagen(gvIncidencias, "IMGESTADO", Utilidades.Traducir("tEstado"), indiceColumna++, 20);
         gvIncidencias.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gvIncidencias_CustomUnboundColumnData);

         // GridDietas
         indiceColumna=0;
         // The counter is reset to 0 for each grid, so column positions are numbered per grid.
         Utilidades.AnadirColumna(gvDietas, "COD_DIETA_CONCEPTO", String.Empty, indiceColumna++, 20, false);
         Utilidades.AnadirColumna(gvDietas, "COD_DIETA", String.Empty, indiceColumna++, 20, false);
         Utilidades.AnadirColumna(gvDietas, "DESCRIPCION", Utilidades.Traducir("tDietaConcepto"), indiceColumna++, 150);
         Utilidades.AnadirColumnaEntero(gvDietas, "CANTIDAD", Utilidades.Traducir("tCantidad"), indiceColumna++, 70);
         Utilidades.AnadirColumnaImporte(gvDietas, "PRECIO_UNITARIO", Utilidades.Traducir("tPrecio"), indiceColumna++, 70);
         Utilidades.AnadirColumnaImporte(gvDietas, "IMPORTE", Utilidades.Traducir("tImporte"), indiceColumna++, 70);

         // GridRecaudaciones
         indiceColumna = 0;
         RepTxtNumBilletes = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
         RepTxtNumBilletes.Mask.MaskType = MaskType.RegEx;
         // The pattern accepts one or more digits with no sign or decimal separator. With
         // MaxLength 9, the largest entry is 999999999, which still fits in an int.
         RepTxtNumBilletes.Mask.EditMask = @"[0-9]\d*";
         RepTxtNumBilletes.Mask.UseMaskAsDisplayFormat = true;
         RepTxtNumBilletes.Properties.MaxLength = 9;
         RepTxtNumBilletes.KeyDown += new System.Windows.Forms.KeyEventHandler(RepTxtNumBilletes_KeyDown);
         //
         RepTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
         RepTxtImporte.Mask.MaskType = MaskType.Numeric;
         // n2 is a numeric mask with two decimal places. MaxLength 12 limits the typed length.
         RepTxtImporte.Mask.EditMask = "n2";
         RepTxtImporte.Mask.UseMaskAsDisplayFormat = true;
         RepTxtImporte.Properties.MaxLength = 12;
         RepTxtImporte.KeyDown += new System.Windows.Forms.KeyEventHandler(RepTxtImporte_KeyDown);

         Utilidades.AnadirColumna(gvRecaudaciones, "COD_SERV_REITERACION_RECAUDACION_CONCEPTO", String.Empty, indiceColumna++, 20, false);
         Utilidades.AnadirColumna(gvRecaudaciones, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), indiceColumna++, 150);
         Utilidades.AnadirColumnaEntero(gvRecaudaciones, "NUM_BILLETES", Utilidades.Traducir("tNumBilletes"), indiceColumna++, 50);
         Utilidades.AnadirColumnaImporte(gvRecaudaciones, "IMPORTE", Utilidades.Traducir("tImporte"), indiceColumna++, 70);
         // Only the ticket count and amount columns are passed as editable. The key and
         // description columns stay read-only.
         List<string> Cols = new List<string>();
         Cols.AddRange(new string[] { "NUM_BILLETES", "IMPORTE" });
         Utilidades.ColumnasEditables(gvRecaudaciones, Cols);
         gvRecaudaciones.OptionsView.ShowAutoFilterRow = false;

         // The columns are looked up by field name, so this assignment must come after the
         // AnadirColumna calls that create them.
         gvRecaudaciones.Columns["NUM_BILLETES"].ColumnEdit = this.RepTxtNumBilletes;
         gvRecaudaciones.Columns["IMPORTE"].ColumnEdit = this.RepTxtImporte;
         gvRecaudaciones.ValidatingEditor += GvRecaudaciones_ValidatingEditor;
         gvRecaudaciones.Columns["NUM_BILLETES"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
         gvRecaudaciones.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.GvRecaudaciones_RowStyle);
         gvRecaudaciones.FocusedRowChanged += GvRecaudaciones_FocusedRowChanged;
      }
      #endregion
      
      #region Frm_ReiteracionCierre_Load()
      /// <summary>
      /// Every planned value comes from the reiteration record loaded first. The route, driver and
      /// vehicle reads depend on its COD_SERV_RUTA, COD_CONDUCTOR and COD_VEHICULO, so that order
      /// is required.
      /// </summary>
      private void Frm_ReiteracionCierre_Load(object sender, EventArgs e)
      {
         //Rellenamos los datos del Formulario Anterior
         ConsultaServReiteracion csr = new ConsultaServReiteracion();
         ServReiteracion Fr = csr.CargarFicha(CodServReiteracion);

         ConsultaServicioRuta csrut = new ConsultaServicioRuta();
         ServicioRuta servruta = csrut.CargarFicha(Fr.COD_SERV_RUTA);

         ConsultaConductor csrc = new ConsultaConductor();
         Conductor Cond = csrc.CargarFicha(Fr.COD_CONDUCTOR);

         ConsultaVehiculo csrv = new ConsultaVehiculo();
         Vehiculo Veh = csrv.CargarFicha(Fr.COD_VEHICULO);

         this.TxtFechaLlegada.DateTime = Fr.FECHA_LLEGADA;
         this.TxtFechaSalida.DateTime = Fr.FECHA_SALIDA;
         this.TxtHoraLlegada.Time = Fr.HORA_LLEGADA;
         this.TxtHoraSalida.Time = Fr.HORA_SALIDA;
         this.TxtHoraPresenta.Time = Fr.HORA_PRESENTA;

         this.TxtNumPlazas.Text = Convert.ToString(Fr.NUM_PLAZAS);
         this.TxtKms.EditValue = servruta.KMS;
         this.TxtCodigoConductor.Text = Convert.ToString(Cond.COD_CONDUCTOR);
         this.TxtNombreConductor.Text = Cond.NOMBRE;
         this.TxtCodigoVehiculo.Text = Convert.ToString(Veh.COD_VEHICULO);
         this.TxtMatricula.Text = Veh.MATRICULA;

         // Service time in hours is worked out from clock times only, with the dates ignored.
         // Example: departure 08:30 is 510 minutes and arrival 10:15 is 615 minutes, so (615 -
         // 510) / 60 gives 1.75. An arrival clock time earlier than the departure time gives a
         // negative value.
         double totalMinutosSalida = 0.0;
         double totalMinutosLlegada = 0.0;
         totalMinutosSalida += (Fr.HORA_SALIDA.Hour * 60);
         totalMinutosSalida += Fr.HORA_SALIDA.Minute;
         totalMinutosLlegada += (Fr.HORA_LLEGADA.Hour * 60);
         totalMinutosLlegada += Fr.HORA_LLEGADA.Minute;
         this.TxtTiempoServicio.Text = ((totalMinutosLlegada - totalMinutosSalida) / 60).ToString();

         ConsultaServReiteracionCierre ctc = new ConsultaServReiteracionCierre();

         // If a close already exists, its saved values fill the driver, kilometre, notes and GPS
         // provider fields. Otherwise the driver fields are seeded from the planned reiteration.
         if (ctc.Existe(this.CodServReiteracion))
         {
            ServReiteracionCierre Tracto = ctc.CargarFicha(CodServReiteracion);
            TxtFechaLlegadaConductor.DateTime = Tracto.FECHA_FIN;
            TxtFechaSalidaConductor.DateTime = Tracto.FECHA_INI;
            // Even when a close exists, both the departure-towards-service date and its time come
            // from the reiteration, not from the close.
            TxtFechaSalidaHaciaServicioConductor.DateTime = Fr.FECHA_HORA_SALIDA_HACIA_SERVICIO;
            TxtHoraLlegadaConductor.Time = Tracto.HORA_LLEGADA;
            TxtHoraSalidaConductor.Time = Tracto.HORA_SALIDA;
            TxtHoraPresentaConductor.Time = Tracto.HORA_PRESENTA;
            TxtHoraSalidaHaciaServicioConductor.Time = Fr.FECHA_HORA_SALIDA_HACIA_SERVICIO;
            TxtNumPlazasConductor.Text = Convert.ToString(Tracto.NUM_PLAZAS);
            TxtKmsIniciales.Text = Convert.ToString(Tracto.KMS_INICIO);
            TxtKmsFinales.Text = Convert.ToString(Tracto.KMS_FIN);

            // Called only after both kilometre fields have been filled from the close.
            CalcDiff();

            ChkBloqueado.Checked = Tracto.BLOQUEADO;
            TxtNotas.Text = Tracto.NOTAS;

            TxtKmsIniPro.EditValue = Tracto.KMS_INICIO_PROVEEDOR_GPS;
            TxtKmsFinPro.EditValue = Tracto.KMS_FIN_PROVEEDOR_GPS;
            TxtEnvioWs.Text = Tracto.ENVIO_PROVEEDOR_GPS;
            TxtRecepcionWs.Text = Tracto.RECEPCION_PROVEEDOR_GPS;

            //Cargamos la firma del cliente si tuviera
            if (Tracto.FIRMA_CLIENTE != null)
            {
               BtFirmaCliente.Visible = true;
               FirmaCliente = Tracto.FIRMA_CLIENTE;
            }

            // Diets are loaded only in this branch, so the diets grid stays unbound when no close
            // exists.
            CargarDatosDietas();
            BtEliminarCierre.Visible = true;

            // The recover-kilometres button and the provider kilometres tab share one access
            // check. In this branch both are visible or both are hidden.
            bool AccesoRKms = Utilidades.AccesoRecuperarKmsProveedor();
            BtRecuperarKms.Visible = AccesoRKms;
            TabKmsProveedor.PageVisible = AccesoRKms;
         }
         else
         {
            this.TxtFechaLlegadaConductor.DateTime = Fr.FECHA_LLEGADA;
            this.TxtFechaSalidaConductor.DateTime = Fr.FECHA_SALIDA;
            TxtFechaSalidaHaciaServicioConductor.DateTime = Fr.FECHA_HORA_SALIDA_HACIA_SERVICIO;
            this.TxtHoraLlegadaConductor.Time = Fr.HORA_LLEGADA;
            this.TxtHoraSalidaConductor.Time = Fr.HORA_SALIDA;
            this.TxtHoraPresentaConductor.Time = Fr.HORA_PRESENTA;
            TxtHoraSalidaHaciaServicioConductor.Time = Fr.FECHA_HORA_SALIDA_HACIA_SERVICIO;
            this.TxtNumPlazasConductor.Text = Convert.ToString(Fr.NUM_PLAZAS);

            //Hasta que no se finaliza el servicio, o se crea la reiteración no se puede recuperar los Kms vía Proveedor.
            BtRecuperarKms.Visible = false;
         }

         BtAbrirServicio.Visible = MostrarBotonServicio;

         if (Utilidades.CompanyConAlgunModuloDeLocalizacion())
         {
            // The moment is built from the arrival date and the arrival hour and minute, with
            // seconds set to 0. The route button appears only when that moment is already past and
            // the company has a location module.
            DateTime FechaHoraSalida = new DateTime(this.TxtFechaLlegada.DateTime.Year, this.TxtFechaLlegada.DateTime.Month, this.TxtFechaLlegada.DateTime.Day, this.TxtHoraLlegada.Time.Hour, this.TxtHoraLlegada.Time.Minute, 0);
            if (FechaHoraSalida < DateTime.Now)
               BtVerRecorrido.Visible = true;
         }

         //Carga de datos para cambios de vehículo de los Conductores si lo tuviera
         ConsultaServReiteracionCondctorCambioVehiculo cscv = new ConsultaServReiteracionCondctorCambioVehiculo();
         // Filled only when a vehicle change is recorded. It shows old and new vehicle codes,
         // their plates (a separate vehicle read for each), and the reason, then brings that tab
         // to the front.
         if (cscv.Existe(CodServReiteracion))
         {
            var CCV = cscv.CargarFicha(CodServReiteracion);
            TxtCodVehiculoAnterior.Text = CCV.COD_VEHICULO_OLD.ToString();
            TxtDescVehiculoAnterior.Text = new ConsultaVehiculo().CargarFicha(CCV.COD_VEHICULO_OLD).MATRICULA;
            TxtCodVehiculoNuevo.Text = CCV.COD_VEHICULO_NEW.ToString();
            TxtDescVehiculoNuevo.Text = new ConsultaVehiculo().CargarFicha(CCV.COD_VEHICULO_NEW).MATRICULA;
            TxtMotivo.Text = CCV.MOTIVO;
            TabCambioVehiculo.PageVisible = true;
            Tabs.SelectedTabPage = TabCambioVehiculo;
         }
         // Cargamos las incidencias
         CargarDatosIncidencias();

         // Cargamos Datos de Recudación Diaria
         CargarDatosRecaudaciones();
         // The takings grid is loaded before this check, so the data is bound even when the tab is
         // hidden for users without traffic price access.
         if (!Utilidades.PuedoVerPreciosTrafico())
         {
            TabRecaudacion.PageVisible = false;
         }
         // Load ends by closing the waiting form.
         Utilidades.CerrarWaitingForm();
      }
      #endregion
      
      #region CargarDatosIncidencias()
      private void CargarDatosIncidencias()
      {
         // Rebinding the grid replaces its data source with a fresh query result, so focus is
         // restored afterwards through PosicionarRegistroIncidencias.
         GridIncidencias.DataSource = new ConsultaServReiteracionIncidencia().ConsultaGrid(this.CodServReiteracion);
      }
      #endregion

      #region PosicionarRegistroIncidencias(int IdIncidencia)
      /// <summary>
      /// Searches the ID_INCIDENCIA column for the given value. If no row matches, the focus and
      /// selection stay as they were.
      /// </summary>
      private void PosicionarRegistroIncidencias(int IdIncidencia)
      {
         int rowHandle = gvIncidencias.LocateByValue("ID_INCIDENCIA", IdIncidencia);

         if (rowHandle != GridControl.InvalidRowHandle)
         {
            gvIncidencias.FocusedRowHandle = rowHandle;
            gvIncidencias.Focus();
         }
      }
      #endregion

      #region BtAnadirIncidencia_Click()
      /// <summary>
      /// The waiting form is shown before the modal dialog opens. After the dialog closes, the grid
      /// is reloaded and focus moves to the row whose id the dialog reports in UltimoId.
      /// </summary>
      private void BtAnadirIncidencia_Click(object sender, EventArgs e)
      {
         Utilidades.MostrarWaitingForm();

         Frm_ReiteracionIncidencia Fr_ReiteracionIncidencia = new Frm_ReiteracionIncidencia(this.CodServReiteracion);
         Fr_ReiteracionIncidencia.ShowDialog();

         CargarDatosIncidencias();

         PosicionarRegistroIncidencias(Fr_ReiteracionIncidencia.UltimoId);
      }
      #endregion

      #region BtModificarIncidencia_Click()
      /// <summary>
      /// Shared by the modify button and the grid double-click. It does nothing unless exactly one
      /// row is selected and that row is not the auto filter row.
      /// </summary>
      private void ModificarIncidencia()
      {
         int[] SelectedRows = gvIncidencias.GetSelectedRows();

         if (SelectedRows.Length != 1) return;
         if (SelectedRows[0] == GridControl.AutoFilterRowHandle) return;

         int SelectedRow = SelectedRows[0];

         Utilidades.MostrarWaitingForm();

         // The selected incident's id is passed to the dialog so it opens that incident.
         // Afterwards, the same reload and refocus steps used for adding follow.
         int CodIncidencia = Convert.ToInt32(gvIncidencias.GetRowCellValue(SelectedRow, "ID_INCIDENCIA"));
         Frm_ReiteracionIncidencia Frm_ReiteracionIncidencia = new Frm_ReiteracionIncidencia(this.CodServReiteracion, CodIncidencia);
         Frm_ReiteracionIncidencia.ShowDialog();

         CargarDatosIncidencias();
         PosicionarRegistroIncidencias(Frm_ReiteracionIncidencia.UltimoId);
      }

      private void BtModificarIncidencia_Click(object sender, EventArgs e)
      {
         ModificarIncidencia();
      }
      #endregion

      #region BtEliminarIncidencia_Click()
      /// <summary>
      /// Only a single selected row can be deleted, and only after a Yes answer to the warning.
      /// </summary>
      private void BtEliminarIncidencia_Click(object sender, EventArgs e)
      {
         if (gvIncidencias.SelectedRowsCount == 1)
         {
            string Titulo = Utilidades.Traducir("MAtencion");
            string Texto = Utilidades.Traducir("MQuiereEliminarRegistro");
            DialogResult res = XtraMessageBox.Show(Texto, Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (res == DialogResult.Yes)
            {
               ServReiteracionIncidencia m = new ServReiteracionIncidencia();
               int[] SelectedRows = this.gvIncidencias.GetSelectedRows();
               m.COD_SERV_REITERACION = CodServReiteracion;
               // The cell value is unboxed directly to int, so the ID_INCIDENCIA column must hold
               // int values.
               m.ID_INCIDENCIA = (int)gvIncidencias.GetRowCellValue(SelectedRows[0], "ID_INCIDENCIA");

               // A result of -1 shows an error alert. The grid is reloaded whether or not the
               // delete succeeded.
               int result = m.Delete();
               if (result == -1)
               {
                  UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
               }
               // Actualizamos
               CargarDatosIncidencias();
            }
         }
      }
      #endregion

      #region gvIncidencias_DoubleClick()
      /// <summary>
      /// Double-clicking a row behaves like the modify button, with the same single-selection rule.
      /// </summary>
      private void gvIncidencias_DoubleClick(object sender, EventArgs e)
      {
         ModificarIncidencia();
      }
      #endregion

      #region CargarDatosDietas()
      private void CargarDatosDietas()
      {
         // Bound only from the existing-close branch of Load.
         GridDietas.DataSource = new ConsultaServReiteracionDieta().ConsultaGrid(this.CodServReiteracion);
      }
      #endregion

      #region PosicionarRegistroDietas(int CodDieta)
      private void PosicionarRegistroDietas(int CodDieta)
      {
         // Matches on COD_DIETA and focuses the row only when one is found.
         int rowHandle = gvDietas.LocateByValue("COD_DIETA", CodDieta);

         if (rowHandle != GridControl.InvalidRowHandle)
         {
            gvDietas.FocusedRowHandle = rowHandle;
            gvDietas.Focus();
         }
      }
      #endregion

      #region gvIncidencias_CustomUnboundColumnData()
      /// <summary>
      /// Acts only for the column whose Name is colIMGESTADO. An ESTADO value of "S" shows image 1
      /// of ImgEstadosSolucionado, and any other value shows image 0.
      /// </summary>
      private void gvIncidencias_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
      {
         if (e.Column.Name == ("colIMGESTADO"))
         {
            object valorCellIntegracion = gvIncidencias.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
            if (valorCellIntegracion.ToString() == "S")
               e.Value = ImgEstadosSolucionado.Images[1];
            else
               e.Value = ImgEstadosSolucionado.Images[0];
         }
      }
      #endregion
   }
}
