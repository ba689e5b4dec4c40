/*
 * Windows form for creating or editing one vehicle's scheduled maintenance revision. The
 * maintenance type picked in CboMantenimiento decides which kilometre or date fields show, loads
 * that type's operations into a grid and totals their time. The constructor fixes the mode
 * (_sEstado is INSERT or UPDATE), and the fields _idRevision, _idVehiculo and _idMant carry the
 * keys that the loads and saves use through the Capa_Negocio query and record classes. When a
 * revision is marked done, a panel computes the next revision's kilometres or date, and
 * BtAceptarRepetir_Click saves that as a new pending revision and copies its articles.
 * BtTraspasarTaller_Click turns the revision into a workshop order inside one SQL transaction, and
 * a second tab attaches or removes articles for the revision.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Capa_Negocio;
using Capa_Presentacion.Modulos.MantPrincipales.Vehiculo;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;


namespace Capa_Presentacion.Modulos.Taller
{
    public class Frm_VehiculoRevision : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Mode string: "INSERT" from the parameterless constructor or "UPDATE" from the keyed one.
        /// Load_Formulario and BtAceptar_Click branch on it, and any other value makes them load
        /// and save nothing.
        /// </summary>
        public string _sEstado;
        /// <summary>
        /// Key of the revision being edited, paired with _idVehiculo in every CargarFicha call. In
        /// INSERT mode it stays 0 until a save succeeds, so articles attached before saving are
        /// written with revision 0.
        /// </summary>
        public int _idRevision;
        public int _idVehiculo;
        /// <summary>
        /// Maintenance type code. Only a change of CboMantenimiento's value sets it, and
        /// InsertarOrdenTaller, MostrarOcultarPaneles and TxtFechaRevision_Leave read it to reload
        /// that type.
        /// </summary>
        public int _idMant;
        /// <summary>
        /// Cleared by AsignarVenhiculo; only the F3 lookup in TxtCodVehiculo_KeyDown checks it.
        /// </summary>
        bool permiteCambiarVehiculo = true;
        /// <summary>
        /// Both flags come from the chosen maintenance type in SeleccionarIntervaloTipo and decide
        /// which kilometre and date controls are shown and required; both may be true at once.
        /// </summary>
        bool intervaloPorKms = false;
        bool intervaloPorDias = false;
        /// <summary>
        /// Public result left for the caller: the ID_REGISTRO of the record after a successful save
        /// or repeat.
        /// </summary>
        public int iUltimoIdInsertado;
        /// <summary>
        /// Code of the work order built by InsertarOrdenTaller. It is assigned before the commit or
        /// rollback, so it names a stored order only when that method returned true.
        /// </summary>
        public int Cod_NewOrdenTrabajo;
        /// <summary>
        /// Prefix (the runtime type name) put before exception messages stored in sErrorAlCargar.
        /// </summary>
        public string sOrigenError;
        /// <summary>
        /// Holds the last error caught while loading operations for a maintenance type; it is
        /// stored, not shown.
        /// </summary>
        public string sErrorAlCargar = string.Empty;
        /// <summary>
        /// New-revision mode. The work-order transfer button is hidden because InsertarOrdenTaller
        /// needs a stored revision to load and link.
        /// </summary>
        public Frm_VehiculoRevision()
        {
            InicializarForm();

            _sEstado = "INSERT";

            BtTraspasarTaller.Visible = false;
         
        }

        /// <summary>
        /// Edit mode for revision id of vehicle CodVehiculo. The vehicle code, plate and lookup
        /// button are locked because every later save reloads the record by these same two keys.
        /// </summary>
        public Frm_VehiculoRevision(int id, int CodVehiculo)
        {
            
            InicializarForm();

            _sEstado = "UPDATE";

            _idRevision = id;
            _idVehiculo = CodVehiculo;

            Utilidades.BloquearTxt(TxtCodVehiculo);
            Utilidades.BloquearTxt(TxtMatricula);
            BtBuscarVehiculo.Visible = false;

        }

        /// <summary>
        /// Shared setup for both constructors. It opens the waiting form that
        /// Frm_VehiculoRevision_Load closes, so the two must stay paired. InitializeComponent has
        /// to run before the other lines because they all touch designer controls.
        /// </summary>
        private void InicializarForm()
        {
            
            Utilidades.MostrarWaitingForm();

            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The totals, the work-order number and the current and next kilometre boxes are
            // read-only because the code fills them.
            Utilidades.BloquearTxt(txtHoras);
            Utilidades.BloquearTxt(txtMinutos);
            Utilidades.BloquearTxt(TxtNumParteTaller);
            Utilidades.BloquearTxt(txtKmsActuales_Panel);
            Utilidades.BloquearTxt(txtKmsProxima_Panel);
            

            Utilidades.AplicarMascaraNumerico(txtKmsActuales_Panel, 20);
            Utilidades.AplicarMascaraNumerico(TxtKmsAviso, 20);
            Utilidades.AplicarMascaraNumerico(txtKmsProxima_Panel, 20);
            Utilidades.AplicarMascaraNumerico(txtKmsProximos_Panel, 20);
            Utilidades.AplicarMascaraNumerico(TxtKmsRevision, 20);
            Utilidades.AplicarMascaraFecha(TxtDias);
            Utilidades.AplicarMascaraFecha(TxtFechaRevision);
            Utilidades.AplicarMascaraNumerico(TxtKmsRevisionRealizada, 20);

            // Used by the exception handler in CboMantenimiento_Properties_EditValueChanged to tag
            // stored errors.
            sOrigenError = this.GetType().ToString();

            txtHoras.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtMinutos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TxtNumParteTaller.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtKmsActuales_Panel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtKmsProxima_Panel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtKmsProximos_Panel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // Feeds the TIPOREV image column. It is attached once here because that column is
            // rebuilt on every type change, while the view and this handler stay.
            gvRevision.CustomUnboundColumnData += gvRevision_CustomUnboundColumnData;

        }


        /// <summary>
        /// Fills the form, then closes the waiting form opened in InicializarForm.
        /// </summary>
        private void Frm_VehiculoRevision_Load(object sender, EventArgs e)
        {
            Load_Formulario();

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// In INSERT mode only the maintenance-type list is loaded, with nothing selected. In
        /// UPDATE mode the stored revision, its vehicle and its maintenance type are read and
        /// copied into the controls.
        /// </summary>
        private void Load_Formulario()
        {
            if (_sEstado == "INSERT")
            {
                Utilidades.CargarCombo(CboMantenimiento, "TALLER_MANTENIMIENTO", "COD_TALLER_MANTENIMIENTO", "DESCRIPCION", "");
            }
            else if (_sEstado == "UPDATE")
            {
                ConsultaVehiculoRevision cM = new ConsultaVehiculoRevision();

                VehiculoRevision dM = cM.CargarFicha(_idRevision, _idVehiculo);

                if (dM.COD_TALLER_ORDEN_TRABAJO != 0)
                {
                    //ya esta traspasado a taller=> no dejar traspasar 
                    BtTraspasarTaller.Visible = false;
                    // Shows the linked order number next to a button that opens that order through
                    // BtParteTaller_Click.
                    panelParteTaller.Visible = true;
                    TxtNumParteTaller.Text = dM.COD_TALLER_ORDEN_TRABAJO.ToString();
                }

                TxtCodVehiculo.Text = Convert.ToString(dM.COD_VEHICULO);
                ConsultaVehiculo cVeh = new ConsultaVehiculo();
                Vehiculo dVeh = cVeh.CargarFicha(dM.COD_VEHICULO);

                TxtMatricula.Text = Convert.ToString(dVeh.MATRICULA);
                lbMarca.Text = dVeh.MARCA.ToString();
                lbModelo.Text = dVeh.MODELO.ToString();

                ChkRealizado.Checked = dM.REALIZADO;

                // DateTime.MinValue marks a revision with no completion date, as
                // BtAceptarRepetir_Click writes for the new pending one. It is skipped so the
                // editor stays blank instead of showing that value.
                if (dM.FECHA_REVISION != DateTime.MinValue)
                    TxtFechaRevision.DateTime = dM.FECHA_REVISION;

                TxtKmsRevisionRealizada.Text = dM.KMS_REVISION_REALIZADA.ToString();

                // The completed kilometres seed the current box of the next-revision panel, which
                // is the base of CargarKmsProximaRevision's sum.
                if (TxtKmsRevisionRealizada.Text != string.Empty)
                    txtKmsActuales_Panel.Text = TxtKmsRevisionRealizada.Text;

                // The combo is loaded with the stored type selected before the kilometre fields
                // are filled. CboMantenimiento_Properties_EditValueChanged empties TxtKmsRevision
                // and TxtKmsAviso, so if this load raises that event, values filled earlier would
                // be wiped.
                Utilidades.CargarCombo(CboMantenimiento, "TALLER_MANTENIMIENTO", "COD_TALLER_MANTENIMIENTO", "DESCRIPCION", dM.COD_TALLER_MANTENIMIENTO.ToString()); 

                TxtKmsRevision.Text = Convert.ToString(dM.KMS_REVISION);
                TxtKmsAviso.Text = Convert.ToString(dM.KMS_AVISO);
                TxtDias.DateTime = dM.FECHA_AVISO;
                TxtDiasAvisoAntelacion.Text = dM.DIAS_AVISO_ANTELACION.ToString();
                
                // The stored type's own time is shown and replaces any total that CalcularTiempo
                // computed from the grid.
                ConsultaTallerMantenimiento cTM = new ConsultaTallerMantenimiento();
                TallerMantenimiento dTM = cTM.CargarFicha(dM.COD_TALLER_MANTENIMIENTO);

                txtHoras.Text = Convert.ToString(dTM.TIEMPO_HORA);
                txtMinutos.Text = Convert.ToString(dTM.TIEMPO_MIN);

                TxtNumParteTaller.Text = Convert.ToString(dM.COD_TALLER_ORDEN_TRABAJO);

                TxtObservaciones.Text = Convert.ToString(dM.NOTAS);

                // Runs after the checkbox and date are set, because the panel layout and its
                // defaults depend on ChkRealizado and the interval flags.
                MostrarOcultarPaneles();

                // For an existing revision the repeat panel starts hidden even when the revision
                // is already done. Toggling ChkRealizado brings it back through
                // MostrarOcultarPaneles.
                panelRepetir.Visible = false;
              
            }

        }


        /// <summary>
        /// Lets a caller fix the vehicle for a new revision. It fills the code and plate, then
        /// locks the code box and hides the lookup button so the vehicle cannot be changed from the
        /// form. The brand and model labels are not filled here.
        /// </summary>
        public void AsignarVenhiculo(int codVehiculo)
        {
            permiteCambiarVehiculo = false;
            TxtCodVehiculo.Text = Convert.ToString(codVehiculo);
            TxtMatricula.Text = new ConsultaVehiculo().CargarCodigoMatricula(codVehiculo).DESCRIPCION;
            Utilidades.BloquearTxt(TxtCodVehiculo);
            BtBuscarVehiculo.Visible = false;
        }
       
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validates and saves the revision. Required fields follow what is visible: the kilometre
        /// boxes only for kilometre intervals, the date pair only for day intervals, and the
        /// completion date and kilometres only when the revision is marked done.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> sCampos = new List<string>();
            sCampos.Add(TxtCodVehiculo.Name.ToString());

            if (TxtKmsRevision.Visible)
                sCampos.Add(TxtKmsRevision.Name.ToString());

            if (TxtKmsAviso.Visible)
                sCampos.Add(TxtKmsAviso.Name.ToString());

            if(TxtDias.Visible)
                sCampos.Add(TxtDias.Name);

            // Checks TxtDias.Visible, which is always switched together with
            // TxtDiasAvisoAntelacion, so the result matches that box's own visibility.
            if(TxtDias.Visible)
                sCampos.Add(TxtDiasAvisoAntelacion.Name);
            

            sCampos.Add(CboMantenimiento.Name.ToString());

            if (ChkRealizado.Checked)
            {
                sCampos.Add(TxtFechaRevision.Name);
                sCampos.Add(TxtKmsRevisionRealizada.Name);
            }

            if (!ValidarFormularios.ValidarForm(this, sCampos.ToArray()))
                return;

            VehiculoRevision dM = new VehiculoRevision();

            // Editing starts from the stored record, so columns the form does not show, such as
            // COD_TALLER_ORDEN_TRABAJO, keep their values on Update.
            if (_sEstado == "UPDATE")
                dM = new ConsultaVehiculoRevision().CargarFicha(_idRevision, _idVehiculo);
            
            dM.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);

            dM.ID_REGISTRO = _idRevision;

            // An empty box leaves the field as loaded, or at the new record's default, instead of
            // writing zero.
            if (TxtKmsRevision.Text.Length > 0)
                dM.KMS_REVISION = Convert.ToInt32(TxtKmsRevision.Text);

            if (TxtKmsAviso.Text.Length > 0)
                dM.KMS_AVISO = Convert.ToInt32(TxtKmsAviso.Text);

            if (TxtDias.Text.Length > 0 && TxtDias.DateTime != DateTime.MinValue)
                dM.FECHA_AVISO = TxtDias.DateTime;

            if (TxtDiasAvisoAntelacion.Text.Length > 0)
                dM.DIAS_AVISO_ANTELACION = Convert.ToInt32(TxtDiasAvisoAntelacion.Text);

            dM.COD_TALLER_MANTENIMIENTO = Convert.ToInt32(CboMantenimiento.EditValue);

            dM.REALIZADO = ChkRealizado.Checked;

            // Completion date and kilometres are written only when the revision is done. Unticking
            // the box keeps the previously stored values and changes only REALIZADO.
            if (ChkRealizado.Checked)
            {
                dM.FECHA_REVISION = TxtFechaRevision.DateTime;
                dM.KMS_REVISION_REALIZADA = Convert.ToInt32(TxtKmsRevisionRealizada.Text);
            }

            dM.NOTAS = TxtObservaciones.Text;

            // Update and Insert return -1 on failure, and the dialog then stays open with an
            // alert. On success the keys are kept in the public fields and the form closes.
            if (_sEstado == "UPDATE")
            {
                int valorUpd = dM.Update();

                if (valorUpd == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = dM.ID_REGISTRO;
                    _idRevision = dM.ID_REGISTRO;
                    _idVehiculo = dM.COD_VEHICULO;
                    this.Close();
                }


            }
            else if (_sEstado == "INSERT")
            {
                int Valor = dM.Insert();

                if (Valor == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    // ID_REGISTRO is read back from the record after Insert so the saved id can be
                    // reported.
                    iUltimoIdInsertado = dM.ID_REGISTRO;
                    _idRevision = dM.ID_REGISTRO;
                    _idVehiculo = dM.COD_VEHICULO;
                    this.Close();
                }
            }
        }


        /// <summary>
        /// Checks a typed vehicle code when focus leaves the box. An existing vehicle fills the
        /// plate, brand and model. An unknown one shows a warning, clears the box and puts focus
        /// back. An empty box passes here and is caught by form validation on save.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            if (TxtCodVehiculo.Text.Length == 0)
                return;

            int CodVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);

            ConsultaVehiculo cVeh = new ConsultaVehiculo();
            bool bExisteVeh = cVeh.Existe(CodVehiculo);

            if (bExisteVeh)
            {
                Vehiculo dVeh = cVeh.CargarFicha(CodVehiculo);

                TxtMatricula.Text = dVeh.MATRICULA.ToString();
                lbMarca.Text = dVeh.MARCA.ToString();
                lbModelo.Text = dVeh.MODELO.ToString();

            }
            else
            {
                Uc_MessageBox.Alert("MAtencion", "MRegistroNoExisteEnBD", UserControls.Uc_MessageBox.Tipo.Warning);
                TxtCodVehiculo.Text = "";
                TxtCodVehiculo.Focus();
                TxtCodVehiculo.SelectAll();
                return;
            }
            
        }

        /// <summary>
        /// Vehicle lookup dialog. An empty sCodigo means nothing was chosen, and the form is left
        /// as it is.
        /// </summary>
        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Frm_Vehiculo_Lupa frm = new Frm_Vehiculo_Lupa();
            frm.ShowDialog();
            if (frm.sCodigo != string.Empty)
            {
                TxtCodVehiculo.Text = frm.sCodigo.ToString();
                ConsultaVehiculo cVeh = new ConsultaVehiculo();
                Vehiculo dVeh = cVeh.CargarFicha(Convert.ToInt32(TxtCodVehiculo.Text));

                TxtMatricula.Text = dVeh.MATRICULA.ToString();
                lbMarca.Text = dVeh.MARCA.ToString();
                lbModelo.Text = dVeh.MODELO.ToString();
            }
        }

        /// <summary>
        /// Supplies the unbound TIPOREV image. Rows whose OPERACION_VISUAL is "S" get image 8 of
        /// ImgColumnas, and all other rows get image 9.
        /// </summary>
        private void gvRevision_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colTIPOREV")
            {
                Object oCA = gvRevision.GetListSourceRowCellValue(e.ListSourceRowIndex, "OPERACION_VISUAL");
                if (oCA.ToString() == "S")
                    e.Value = ImgColumnas.Images[8];
                else
                    e.Value = ImgColumnas.Images[9];
            }
        }


        /// <summary>
        /// Adds up TIEMPO_HORA and TIEMPO_MIN over the operation rows and carries whole hours out
        /// of the minutes. Example: rows of 1 h 40 min and 0 h 35 min sum to 1 h and 75 min; 75 /
        /// 60 adds 1 hour and 75 % 60 leaves 15, so the form shows 2 h 15 min.
        /// </summary>
        public void CalcularTiempo()
        {
            int horas = 0;
            int minutos = 0;

            for (int i = 0; i <= gvRevision.RowCount; i++)
            {
                horas += Convert.ToInt32(gvRevision.GetRowCellValue(i, "TIEMPO_HORA"));
                minutos += Convert.ToInt32(gvRevision.GetRowCellValue(i, "TIEMPO_MIN"));
            }

            if (minutos >= 60)
            {
                txtHoras.Text = Convert.ToString(horas + (minutos / 60));

                minutos = (minutos % 60);

                txtMinutos.Text = Convert.ToString(minutos);
            }
            else
            {
                txtHoras.Text = Convert.ToString(horas);
                txtMinutos.Text = Convert.ToString(minutos);
            }
        }

        /// <summary>
        /// Runs whenever the maintenance type changes. It stores _idMant, reads the type's interval
        /// flags, rebuilds the operations grid, loads the type's operations and resets the warning
        /// fields. While the combo has no selected item, nothing happens.
        /// </summary>
        private void CboMantenimiento_Properties_EditValueChanged(object sender, EventArgs e)
        {
            if (CboMantenimiento.SelectedItem == null)
                return;

            _idMant= Convert.ToInt32(CboMantenimiento.EditValue);

            
            // Must run before the visibility lines below, which read the flags it sets.
            SeleccionarIntervaloTipo();

            // Columns are cleared and added again, so each type change starts from the same layout
            // before the new data source is bound.
            gvRevision.Columns.Clear();

            Utilidades.AnadirColumna(gvRevision, "COD_TALLER_OPERACION", "", 0, 10, false);
            Utilidades.AnadirColumna(gvRevision, "OPERACION_VISUAL", "", 1, 30, false);
            Utilidades.AnadirColumnaImagen(gvRevision, "TIPOREV", Utilidades.Traducir("tRevision"), 1, 30);
            Utilidades.AnadirColumna(gvRevision, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 4, 600);
            Utilidades.AnadirColumna(gvRevision, "TIEMPO_HORA", Utilidades.Traducir("tHoras"), 5, 125);
            Utilidades.AnadirColumna(gvRevision, "TIEMPO_MIN", Utilidades.Traducir("tMinutos"), 6, 125);

            try
            {
                ConsultaTallerMantenimiento cM = new ConsultaTallerMantenimiento();

                gridRevision.DataSource = cM.ListarOperaciones(_idMant);

                LblDia.Visible = intervaloPorDias;
                TxtDias.Visible = intervaloPorDias;
                LblDiasAvisoAntelacion.Visible = intervaloPorDias;
                TxtDiasAvisoAntelacion.Visible = intervaloPorDias;
               
                LblKMS1.Visible = intervaloPorKms;
                LblKMS2.Visible = intervaloPorKms;
                LblKMSDes1.Visible = intervaloPorKms;
                LblKMSDes2.Visible = intervaloPorKms;
                TxtKmsRevision.Visible = intervaloPorKms;
                TxtKmsAviso.Visible = intervaloPorKms;
                // The planned and warning kilometres are emptied on every type change, so values
                // typed for a previous type are not saved with the new one.
                TxtKmsRevision.Text = string.Empty;
                TxtKmsAviso.Text = string.Empty;
                
              
                // Recomputes the displayed time from the newly loaded rows.
                CalcularTiempo();
            }
            catch(Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Closes a completed revision and schedules the next one. Required fields follow
        /// visibility as in BtAceptar_Click, plus the computed next kilometres and next date. A new
        /// pending revision is inserted from a copy of the stored one, the articles are duplicated
        /// onto it, and then the current revision is updated as done.
        /// </summary>
        private void BtAceptarRepetir_Click(object sender, EventArgs e)
        {
            List<string> sCampos = new List<string>();
            sCampos.Add(TxtCodVehiculo.Name.ToString());

            if (TxtKmsRevision.Visible)
                sCampos.Add(TxtKmsRevision.Name.ToString());

            if (TxtKmsAviso.Visible)
                sCampos.Add(TxtKmsAviso.Name.ToString());

            if (txtKmsProxima_Panel.Visible)
                sCampos.Add(txtKmsProxima_Panel.Name);

            if (TxtDias.Visible)
                sCampos.Add(TxtDias.Name);

            if (TxtFechaProximaRevision.Visible)
                sCampos.Add(TxtFechaProximaRevision.Name);

            if (TxtDiasAvisoAntelacion.Visible)
                sCampos.Add(TxtDiasAvisoAntelacion.Name);

            sCampos.Add(CboMantenimiento.Name.ToString());
            
            if (!ValidarFormularios.ValidarForm(this, sCampos.ToArray()))
                return;

           
            VehiculoRevision dM = new VehiculoRevision();

            ConsultaVehiculoRevision cVR = new ConsultaVehiculoRevision();
            // Starts from the stored current revision so the new one inherits its other fields.
            // The assignments below turn it into the next, pending revision.
            dM = cVR.CargarFicha(_idRevision, _idVehiculo);

            dM.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);

            // The next revision's target kilometres come from the panel sum, not from
            // TxtKmsRevision. Its warning date comes from the computed next date.
            if (txtKmsProxima_Panel.Visible)
                dM.KMS_REVISION = Convert.ToInt32(txtKmsProxima_Panel.Text);

            if (TxtKmsAviso.Visible)
                dM.KMS_AVISO = Convert.ToInt32(TxtKmsAviso.Text);

            if (TxtFechaProximaRevision.Visible)
                dM.FECHA_AVISO = TxtFechaProximaRevision.DateTime;

            if (TxtDiasAvisoAntelacion.Visible)
                dM.DIAS_AVISO_ANTELACION = Convert.ToInt32(TxtDiasAvisoAntelacion.Text);

            // The new revision has no work order, is not done and has no completion date
            // (DateTime.MinValue, which Load_Formulario treats as blank).
            dM.COD_TALLER_ORDEN_TRABAJO = 0;

            dM.COD_TALLER_MANTENIMIENTO = Convert.ToInt32(CboMantenimiento.EditValue);

            dM.NOTAS = TxtObservaciones.Text;

            dM.REALIZADO = false;

            dM.FECHA_REVISION = DateTime.MinValue;

            int Valor = dM.Insert();

            if (Valor == -1)
                Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
            else
            {
                ConsultaVehiculoRevision cCVRDAN = new ConsultaVehiculoRevision();

                // The value of RecuperaId for the vehicle is used as the id of the revision just
                // inserted, and the current revision's articles are copied onto it.
                int RecuperaUltimoId = cCVRDAN.RecuperaId(_idVehiculo);

                VehiculoRevisionArticulo cVRADan = new VehiculoRevisionArticulo();

                bool Valor2 = cVRADan.DuplicarMaterialNuevaRevision(_idVehiculo, _idRevision, RecuperaUltimoId);

                if (Valor2)
                {
                    iUltimoIdInsertado = dM.ID_REGISTRO;
                    // Close does not leave the method, so the update of the current revision below
                    // still runs after a successful insert.
                    this.Close();
                }
            }

            // Reloaded because dM now holds the new revision. This read gets the current revision
            // back so it can be marked done with its completion date and kilometres.
            dM  = new ConsultaVehiculoRevision().CargarFicha(_idRevision, _idVehiculo);

            if (TxtKmsRevisionRealizada.Text.Length > 0)
                dM.KMS_REVISION_REALIZADA = Convert.ToInt32(TxtKmsRevisionRealizada.Text);

            dM.FECHA_REVISION = TxtFechaRevision.DateTime;
            dM.REALIZADO = ChkRealizado.Checked;

            Valor = dM.Update();

            if (Valor == -1)
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
            else
                Uc_MessageBox.Alert("MAtencion", "MProximaRevisionGuardadaCorrectamente", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Info);


            // The panel is hidden whatever the outcome; toggling ChkRealizado shows it again.
            panelRepetir.Visible = false;


        }

        /// <summary>
        /// Hides the repeat panel without saving anything.
        /// </summary>
        private void BtCancelarRepetir_Click(object sender, EventArgs e)
        {
            panelRepetir.Visible = false;
        }

        /// <summary>
        /// Turns the revision into a workshop order after the user confirms. Only the vehicle code
        /// is validated, and the waiting form is closed on every path before any message box
        /// appears. On success the order number panel appears and the transfer button is hidden, so
        /// a second order cannot be started from this form.
        /// </summary>
        private void BtTraspasarTaller_Click(object sender, EventArgs e)
        {
            if (Uc_MessageBox.Confirm("tAtencion", "MDeseaCrearOrdenDeTallerDesdeMantenimiento"))
            {
                Utilidades.MostrarWaitingForm("tTraspasandoATaller");

                List<string> sCampos = new List<string>();
                sCampos.Add(TxtCodVehiculo.Name.ToString());

                if (!ValidarFormularios.ValidarForm(this, sCampos.ToArray()))
                {
                    Utilidades.CerrarWaitingForm();
                    return;
                }

                bool ok = InsertarOrdenTaller();

                Utilidades.CerrarWaitingForm();

                if (!ok)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else
                {
                    panelParteTaller.Visible = true;

                    ConsultaTallerOrdenTrabajo CTOT = new ConsultaTallerOrdenTrabajo();
                    TxtNumParteTaller.Text = Cod_NewOrdenTrabajo.ToString();
                    BtTraspasarTaller.Visible = false;

                    Uc_MessageBox.Alert("MAtencion", "MGeneradoParteTrabajo",UserControls.Uc_MessageBox.Tipo.Info);
                    
                }
                    
            }

        }

        /// <summary>
        /// Builds a work order from the revision inside one SQL transaction. Every query and record
        /// object gets the same TRANS, so all their reads and writes share it. The order is
        /// inserted, each operation of the maintenance type is copied into an order operation, and
        /// the revision is updated to point at the order. A failed step sets ok to false, but later
        /// steps still run. At the end the transaction is committed only if every step succeeded,
        /// otherwise it is rolled back, and ok is returned.
        /// </summary>
        public bool InsertarOrdenTaller()
        {
            bool ok = true;
            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();

            ConsultaTallerOrdenTrabajo ctot = new ConsultaTallerOrdenTrabajo();
            ctot.TRANS = trans;

            TallerOrdenTrabajo dM = new TallerOrdenTrabajo();
            dM.TRANS = trans;
            // The new order code is one more than the value RecuperaId returns inside the
            // transaction; for example, 41 gives 42.
            dM.COD_TALLER_ORDEN_TRABAJO = ctot.RecuperaId() + 1;
            dM.ESTADO = "N";
            dM.PRIORIDAD = "N";
            dM.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
            dM.COD_TALLER_MANTENIMIENTO = _idMant;
            // The observations are the maintenance description, a newline, a line of dashes,
            // another newline, then the revision's notes.
            dM.MANTENIMIENTO_DESCRIPCION = CboMantenimiento.SelectedItem.ToString();
            dM.OBSERVACIONES = CboMantenimiento.SelectedItem.ToString() + Environment.NewLine + "------------------" + Environment.NewLine + TxtObservaciones.Text;
            dM.FECHA_ENTRADA = DateTime.Today;
            dM.HORA_ENTRADA = DateTime.Now;
            dM.TIPO_TALLER = "I";
            dM.COD_REVISION_PREVENTIVA = _idRevision;
            dM.PRIORIDAD = "N";

            ConsultaTallerMantenimiento cTM = new ConsultaTallerMantenimiento();
            cTM.TRANS = trans;
            TallerMantenimiento dTM = cTM.CargarFicha(_idMant);
            dTM.TRANS = trans;

            // The order's time comes from the maintenance type record, not from the grid totals on
            // screen.
            dM.TIEMPO_HORA = dTM.TIEMPO_HORA;
            dM.TIEMPO_MIN = dTM.TIEMPO_MIN;

            int Valor = dM.Insert();
            if (Valor == -1)
            { ok = false; }  //error al insertar

            //Una vez creado el pArte de trabajo , pasar las operaciones a realizar
            ConsultaTallerMantenimiento cTM2 = new ConsultaTallerMantenimiento();
            cTM2.TRANS = trans;
            DataTable dt = cTM2.ListarOperaciones(dM.COD_TALLER_MANTENIMIENTO);
            // Each row of the type's operations becomes an order operation with REALIZADA "N".
            // LlenaDatos copies the row, then the order code is overwritten so the operation
            // belongs to the new order. Any result other than 1 from Insert counts as a failure
            // here, unlike the -1 checks elsewhere.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                TallerOrdenTrabajoOperacion dMTOT = new TallerOrdenTrabajoOperacion();
                dMTOT.TRANS = trans;
                dMTOT.LlenaDatos(row);

                dMTOT.COD_TALLER_ORDEN_TRABAJO = dM.COD_TALLER_ORDEN_TRABAJO;
                dMTOT.REALIZADA = "N";
                int Valorr = dMTOT.Insert();
                if (Valorr != 1)
                {
                    ok =false;
                }
            }

            ConsultaVehiculoRevision cCVRDAN = new ConsultaVehiculoRevision();
            cCVRDAN.TRANS = trans;
            // The revision is reloaded within the transaction and linked to the order. That link
            // is what makes Load_Formulario hide the transfer button the next time this revision
            // is opened.
            VehiculoRevision dVRDAN = cCVRDAN.CargarFicha(_idRevision, _idVehiculo);
            dVRDAN.TRANS = trans;

            Cod_NewOrdenTrabajo = dM.COD_TALLER_ORDEN_TRABAJO;
            dVRDAN.COD_TALLER_ORDEN_TRABAJO = Cod_NewOrdenTrabajo;
            

            int Valor2 = dVRDAN.Update();
            if (Valor2 == -1)
                ok = false;


            if (ok)
                InterfaceSQL.CommitTransaccion(trans);
            else
                InterfaceSQL.RollbackTransaccion(trans);
            
            return ok;

        }

        /// <summary>
        /// Opens the linked work order, and closes this form too if that form sets
        /// CerrarFormRevisiones. Nothing happens while no order number is shown.
        /// </summary>
        private void BtParteTaller_Click(object sender, EventArgs e)
        {
            if(this.TxtNumParteTaller.Text.Length > 0)
            {
                Frm_TallerOrdenTrabajo frm = new Frm_TallerOrdenTrabajo(Convert.ToInt32(TxtNumParteTaller.Text));
                frm.ShowDialog();
                if (frm.CerrarFormRevisiones)
                    this.Close();
            }
  
        }

        /// <summary>
        /// F3 in the vehicle code box opens the same lookup as BtBuscarVehiculo, but only while
        /// permiteCambiarVehiculo is true.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3 && permiteCambiarVehiculo)
            {
                Frm_Vehiculo_Lupa frm = new Frm_Vehiculo_Lupa();
                frm.ShowDialog();
                if (frm.sCodigo != string.Empty)
                {
                    TxtCodVehiculo.Text = frm.sCodigo.ToString();
                    ConsultaVehiculo cVeh = new ConsultaVehiculo();
                    Vehiculo dVeh = cVeh.CargarFicha(Convert.ToInt32(TxtCodVehiculo.Text));

                    TxtMatricula.Text = dVeh.MATRICULA.ToString();
                    lbMarca.Text = dVeh.MARCA.ToString();
                    lbModelo.Text = dVeh.MODELO.ToString();
                }
            }
        }

        /// <summary>
        /// Recomputes the next-revision kilometres after the interval box is edited.
        /// </summary>
        private void txtKmsProximos_Panel_Leave(object sender, EventArgs e)
        {
            CargarKmsProximaRevision();
            
        }

        /// <summary>
        /// Next-revision kilometres are the interval plus the current kilometres, with an empty box
        /// counted as 0. Example: current 120000 and interval 15000 give 135000; with the interval
        /// empty, the result equals the current kilometres.
        /// </summary>
        private void CargarKmsProximaRevision()
        {
            int KmsProximos1 = (txtKmsProximos_Panel.Text != string.Empty) ? Convert.ToInt32(txtKmsProximos_Panel.Text): 0;
            int KmsActualesPanel = (txtKmsActuales_Panel.Text != string.Empty) ? Convert.ToInt32(txtKmsActuales_Panel.Text): 0;
            int Suma = KmsProximos1 + KmsActualesPanel;

            txtKmsProxima_Panel.Text = Convert.ToString(Suma);

        }

        /// <summary>
        /// Copies the planned kilometres into the panel's current box, so the next target is
        /// counted from them until completed kilometres replace them.
        /// </summary>
        private void TxtKmsRevision_Leave(object sender, EventArgs e)
        {
            txtKmsActuales_Panel.Text = TxtKmsRevision.Text; 
        }

        private void ChkRealizado_CheckedChanged(object sender, EventArgs e)
        {
            MostrarOcultarPaneles();
        }

        /// <summary>
        /// Syncs the form with ChkRealizado and the interval flags. Completion fields and the
        /// repeat panel show only when the revision is done, day and kilometre controls only for
        /// their interval kind, and the next date only when both apply. When done, an empty
        /// completion date defaults to today and empty next values default from the maintenance
        /// type.
        /// </summary>
        private void MostrarOcultarPaneles()
        {
            if (ChkRealizado.Checked && TxtFechaRevision.Text.Length == 0)
                TxtFechaRevision.DateTime = DateTime.Today;

           panelRepetir.Visible = ChkRealizado.Checked;

            LblKmsRevisionRealizada.Visible = ChkRealizado.Checked;
            TxtKmsRevisionRealizada.Visible = ChkRealizado.Checked;
            BtRecuperarKmsVehiculo.Visible = ChkRealizado.Checked;

            TxtFechaRevision.Visible = ChkRealizado.Checked;
            LblFechaRevision.Visible = ChkRealizado.Checked;

            LblFechaProximaRevision.Visible = ChkRealizado.Checked && intervaloPorDias;
            TxtFechaProximaRevision.Visible = ChkRealizado.Checked && intervaloPorDias;

            LblDia.Visible = intervaloPorDias;
            TxtDias.Visible = intervaloPorDias;
            LblDiasAvisoAntelacion.Visible = intervaloPorDias;
            TxtDiasAvisoAntelacion.Visible = intervaloPorDias;

            bool mostrarKms = intervaloPorKms;
            LblKmsAlcanzarProximaRevision.Visible = mostrarKms;
            lbKmsRevisionActual.Visible = mostrarKms;
            txtKmsActuales_Panel.Visible = mostrarKms;
            lbNumKmsProximos.Visible = mostrarKms;
            txtKmsProximos_Panel.Visible = mostrarKms;
            lbKmsProximaRevision.Visible = mostrarKms;
            txtKmsProxima_Panel.Visible = mostrarKms;

            if (ChkRealizado.Checked && intervaloPorKms && txtKmsProximos_Panel.Text.Length == 0)
            {
                // Default interval from the type's INTERVALO_KMS_PRO, filled only while the box is
                // empty so a value the user typed is kept.
                txtKmsProximos_Panel.Text = new ConsultaTallerMantenimiento().CargarFicha(_idMant).INTERVALO_KMS_PRO.ToString();
            }

            if (ChkRealizado.Checked && intervaloPorDias && TxtFechaProximaRevision.Text.Length == 0)
            {
                int IntervaloDiasPro = new ConsultaTallerMantenimiento().CargarFicha(_idMant).INTERVALO_DIAS_PRO;
                // The next date is the completion date plus INTERVALO_DIAS_PRO days; a 90-day
                // interval puts it 90 days after the completion date. The completion date was
                // defaulted above, so it is not blank here.
                TxtFechaProximaRevision.DateTime = TxtFechaRevision.DateTime.AddDays(IntervaloDiasPro);
            }

            // Always refreshes the computed kilometres, even when the kilometre panel is hidden.
            CargarKmsProximaRevision();

        }

        /// <summary>
        /// Fills the completed kilometres from the vehicle record, which needs a completion date
        /// first. The value is then passed on to the next-revision panel.
        /// </summary>
        private void BtRecuperarKmsVehiculo_Click(object sender, EventArgs e)
        {
            if(ChkRealizado.Checked && TxtFechaRevision.Text.Length ==0)
            {
                Uc_MessageBox.Alert("tError", "MDebeIndicarLaFecha", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            int CodVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);

            TxtKmsRevisionRealizada.Text = new ConsultaVehiculo().RecuperarKmsVehiculo(CodVehiculo).ToString();

            CargarDatosProximaRevision();

        }

        /// <summary>
        /// The article grids are rebuilt each time the Articles tab is selected, so they reflect
        /// the current vehicle code and revision.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page == TabArticulos)
            {
                CargarDatosArticulos();
            }
        }

        /// <summary>
        /// Rebuilds the catalog grid from scratch. The data source, columns and repository items
        /// are cleared first, so repeated tab visits do not stack columns or button Click handlers.
        /// </summary>
        private void CargarDatosArticulos()
        {
            GridArticulos.DataSource = null;
            gvArticulos.Columns.Clear();
            GridArticulos.RepositoryItems.Clear();

            Utilidades.AnadirColumna(gvArticulos, "COD_ARTICULO", Utilidades.Traducir("tCodigo"), 1, 60, true, true);
            Utilidades.AnadirColumna(gvArticulos, "REFERENCIA", Utilidades.Traducir("tReferencia"), 1, 50);
            Utilidades.AnadirColumna(gvArticulos, "ARTICULO", Utilidades.Traducir("tDescripcion"), 1, 150);
            
            // Button column for adding an article; its Click handler is attached below through the
            // repository item registered as "BTN_ANADIR".
            Utilidades.AnadirColumnaBoton(GridArticulos, gvArticulos, "BTN_ANADIR", Utilidades.Traducir("tAnadir"), 90, 20, ImgListTotal.Images[0]);
            
            Utilidades.SetContainsFilter(gvArticulos);

            GridArticulos.RepositoryItems["BTN_ANADIR"].Click += GridArticulos_AnadirClick;

            Utilidades.ColumnasEditables(gvArticulos, new List<string> { "BTN_ANADIR" });
            
            ConsultaTallerArticulo cM = new ConsultaTallerArticulo();
            DataTable dt = cM.ConsultaGrid();
            GridArticulos.DataSource = dt;

            // The revision's own list is reloaded together with the catalog.
            CargarDatosArticulosUtilizar();

        }

        /// <summary>
        /// Rebuilds the grid of articles attached to this vehicle and revision. The columns are
        /// always set up, but rows load only when a vehicle code is entered.
        /// </summary>
        private void CargarDatosArticulosUtilizar()
        {
            GridArticulosUtilizar.DataSource = null;
            gvArticulosUtilizar.Columns.Clear();
            GridArticulosUtilizar.RepositoryItems.Clear();

            Utilidades.AnadirColumna(gvArticulosUtilizar, "COD_ARTICULO", Utilidades.Traducir("tCodigo"), 1, 60, true, true);
            Utilidades.AnadirColumna(gvArticulosUtilizar, "REFERENCIA", Utilidades.Traducir("tReferencia"), 1, 50);
            Utilidades.AnadirColumna(gvArticulosUtilizar, "ARTICULO", Utilidades.Traducir("tDescripcion"), 1, 150);

            Utilidades.AnadirColumnaBoton(GridArticulosUtilizar, gvArticulosUtilizar, "BTN_ELIMINAR", Utilidades.Traducir("tEliminar"), 90, 20, ImgListTotal.Images[1]);

            Utilidades.SetContainsFilter(gvArticulosUtilizar);

            GridArticulosUtilizar.RepositoryItems["BTN_ELIMINAR"].Click += GridArticulosUtilizar_EliminarClick;

            Utilidades.ColumnasEditables(gvArticulosUtilizar, new List<string> { "BTN_ELIMINAR" });

            if (TxtCodVehiculo.Text.Length == 0)
                return;


            int CodVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);

            ConsultaVehiculoRevisionArticulo cM = new ConsultaVehiculoRevisionArticulo();
            // Keyed by the typed vehicle code and _idRevision, the same keys that AnadirArticulo
            // inserts with and QuitarArticulo deletes by.
            DataTable dt = cM.ConsultaGrid(CodVehiculo, _idRevision);
            GridArticulosUtilizar.DataSource = dt;

        }

        private void GridArticulosUtilizar_EliminarClick(object sender, EventArgs e)
        {
            QuitarArticulo();
        }

        private void GridArticulos_AnadirClick(object sender, EventArgs e)
        {
            AnadirArticulo();
        }



        /// <summary>
        /// Focuses the attached-article row with the given code; nothing happens when LocateByValue
        /// finds no such row.
        /// </summary>
        private void PosicionarRegistroArticulosUtilizar(int CodArticulo)
        {
            int fila = gvArticulosUtilizar.LocateByValue("COD_ARTICULO", CodArticulo);
            if (fila != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvArticulosUtilizar.FocusedRowHandle = fila;
                gvArticulosUtilizar.Focus();
            }
        }

        private void gvArticulos_DoubleClick(object sender, EventArgs e)
        {
            AnadirArticulo();
        }
        /// <summary>
        /// Enter or the right arrow adds the selected article toward the attached grid on the
        /// right. The attached grid uses the left arrow or Delete to remove one.
        /// </summary>
        private void gvArticulos_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Right)
                AnadirArticulo();
        }

        /// <summary>
        /// Attaches the single selected catalog article to the revision. It does nothing with zero
        /// or several rows selected, on the auto-filter row, without a vehicle code, or when Existe
        /// reports the article already attached, so the same article is not inserted twice from
        /// here.
        /// </summary>
        private void AnadirArticulo()
        {
            int[] rowHandles = gvArticulos.GetSelectedRows();
            if (rowHandles.Length != 1 || rowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            if (TxtCodVehiculo.Text.Length == 0)
                return;

            int codVeh = Convert.ToInt32(TxtCodVehiculo.Text);
            int CodArticulo = Convert.ToInt32(gvArticulos.GetRowCellValue(rowHandles[0], "COD_ARTICULO"));
            ConsultaVehiculoRevisionArticulo cM = new ConsultaVehiculoRevisionArticulo();
            bool bExiste = cM.Existe(codVeh, _idRevision, CodArticulo);
            if (!bExiste)
            {
                VehiculoRevisionArticulo dM = new VehiculoRevisionArticulo();
                dM.COD_VEHICULO = codVeh;
                dM.ID_REVISION = _idRevision;
                dM.COD_ARTICULO = CodArticulo;
                // Only a return of 1 refreshes the attached list, focuses the new row and hands
                // focus back to the catalog for the next pick; any other result is silent.
                int Valor = dM.Insert();
                if (Valor == 1)
                {
                    CargarDatosArticulosUtilizar();
                    PosicionarRegistroArticulosUtilizar(CodArticulo);
                    GridArticulos.Focus();
                }
            }

        }

        /// <summary>
        /// Removes the single selected attached article, with the same guards as AnadirArticulo. It
        /// deletes by vehicle, revision and article code, and refreshes the list only when Delete
        /// returns 1.
        /// </summary>
        private void QuitarArticulo()
        {
            int[] rowHandles = gvArticulosUtilizar.GetSelectedRows();
            if (rowHandles.Length != 1 || rowHandles[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;
            if (TxtCodVehiculo.Text.Length == 0)
                return;


            int CodVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);
            int CodArticulo = Convert.ToInt32(gvArticulosUtilizar.GetRowCellValue(rowHandles[0], "COD_ARTICULO"));



            VehiculoRevisionArticulo dM = new VehiculoRevisionArticulo();
            dM.COD_VEHICULO = CodVehiculo;
            dM.ID_REVISION = _idRevision;
            dM.COD_ARTICULO = CodArticulo;

            int Valor = dM.Delete();
            if (Valor == 1)
            {
                CargarDatosArticulosUtilizar();
                GridArticulosUtilizar.Focus();
            }
        }

        private void gvArticulosUtilizar_DoubleClick(object sender, EventArgs e)
        {
            QuitarArticulo();
        }
        private void gvArticulosUtilizar_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Left || e.KeyCode == System.Windows.Forms.Keys.Delete)
                QuitarArticulo();
        }

        /// <summary>
        /// Completed kilometres typed by hand flow to the next-revision panel the same way as those
        /// fetched by BtRecuperarKmsVehiculo_Click.
        /// </summary>
        private void TxtKmsRevisionRealizada_Leave(object sender, EventArgs e)
        {
            CargarDatosProximaRevision();
        }

        /// <summary>
        /// Makes the completed kilometres the panel's current value and recomputes the next target.
        /// </summary>
        private void CargarDatosProximaRevision()
        {
            txtKmsActuales_Panel.Text = TxtKmsRevisionRealizada.Text;
            CargarKmsProximaRevision();
        }

        /// <summary>
        /// Clearing the completion date also clears the next date. Otherwise the next date is
        /// recalculated only when the type's INTERVALO_TIPO is "DIAS"; this reads that field, while
        /// MostrarOcultarPaneles uses the INTERVALO_DIAS flag.
        /// </summary>
        private void TxtFechaRevision_Leave(object sender, EventArgs e)
        {
            if (TxtFechaRevision.Text.Length == 0)
            {
                TxtFechaProximaRevision.Text = string.Empty;
                return;
            }

            TallerMantenimiento tallerMantenimiento = new ConsultaTallerMantenimiento().CargarFicha(_idMant);

            if (tallerMantenimiento.INTERVALO_TIPO != "DIAS")
                return;

            int IntervaloDias = tallerMantenimiento.INTERVALO_DIAS_PRO;

            TxtFechaProximaRevision.DateTime = TxtFechaRevision.DateTime.AddDays(IntervaloDias);
        }

        /// <summary>
        /// Reads the selected maintenance type and copies its two interval flags. It runs before
        /// any code that shows or hides interval controls.
        /// </summary>
        private void SeleccionarIntervaloTipo()
        {
            ConsultaTallerMantenimiento cTM = new ConsultaTallerMantenimiento();
            TallerMantenimiento dTM = cTM.CargarFicha(Convert.ToInt32(CboMantenimiento.EditValue));
            intervaloPorKms = dTM.INTERVALO_KMS;
            intervaloPorDias = dTM.INTERVALO_DIAS;
        }

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl lbModelo;
        private DevExpress.XtraEditors.LabelControl lbMarca;
        private DevExpress.XtraGrid.GridControl gridRevision;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRevision;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public Capa_Presentacion.UserControls.Uc_TextBox txtMinutos;
        public Capa_Presentacion.UserControls.Uc_TextBox txtHoras;
        private DevExpress.XtraEditors.LabelControl LblKMS1;
        private DevExpress.XtraEditors.LabelControl LblKMS2;
        private DevExpress.XtraEditors.LabelControl LblKMSDes1;
        private DevExpress.XtraEditors.LabelControl LblKMSDes2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtKmsAviso;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtKmsRevision;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtMatricula;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton BtTraspasarTaller;
        private DevExpress.XtraEditors.MemoEdit TxtObservaciones;
        /// <summary>
        /// Images 8 and 9 are the two TIPOREV icons chosen in gvRevision_CustomUnboundColumnData.
        /// </summary>
        protected DevExpress.Utils.ImageCollection ImgColumnas;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboMantenimiento;
        /// <summary>
        /// Image 0 is used on the add button column and image 1 on the remove button column of the
        /// article grids.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgListTotal;
        /// <summary>
        /// Next-revision panel. MostrarOcultarPaneles shows it when ChkRealizado is ticked, and it
        /// is hidden after BtAceptarRepetir_Click or its cancel button.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelRepetir;
        private DevExpress.XtraEditors.SimpleButton BtCancelarRepetir;
        private DevExpress.XtraEditors.LabelControl LblKmsAlcanzarProximaRevision;
        private DevExpress.XtraEditors.SimpleButton BtAceptarRepetir;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Panel PnlKmsProximaRevision;
        private DevExpress.XtraEditors.LabelControl lbKmsProximaRevision;
        public Capa_Presentacion.UserControls.Uc_TextBox txtKmsProxima_Panel;
        private System.Windows.Forms.Panel PnlKmsProximos;
        private DevExpress.XtraEditors.LabelControl lbNumKmsProximos;
        public Capa_Presentacion.UserControls.Uc_TextBox txtKmsProximos_Panel;
        private System.Windows.Forms.Panel PnlKmsRevisionActual;
        private DevExpress.XtraEditors.LabelControl lbKmsRevisionActual;
        public Capa_Presentacion.UserControls.Uc_TextBox txtKmsActuales_Panel;
        private DevExpress.XtraEditors.LabelControl lbParteTaller;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNumParteTaller;
        private DevExpress.XtraEditors.PanelControl panelParteTaller;
        private DevExpress.XtraEditors.SimpleButton BtParteTaller;
        private System.Windows.Forms.Panel panel13;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl LblDia;
        private DevExpress.XtraEditors.DateEdit TxtDias;
        private DevExpress.XtraEditors.CheckEdit ChkRealizado;
        private DevExpress.XtraEditors.DateEdit TxtFechaRevision;
        private DevExpress.XtraEditors.LabelControl LblFechaRevision;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtKmsRevisionRealizada;
        private DevExpress.XtraEditors.LabelControl LblKmsRevisionRealizada;
        private DevExpress.XtraEditors.DateEdit TxtFechaProximaRevision;
        private DevExpress.XtraEditors.LabelControl LblFechaProximaRevision;
        private DevExpress.XtraEditors.LabelControl LblDiasAvisoAntelacion;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDiasAvisoAntelacion;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.SimpleButton BtRecuperarKmsVehiculo;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabMantenimiento;
        private DevExpress.XtraTab.XtraTabPage TabArticulos;
        private DevExpress.XtraGrid.GridControl GridArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraGrid.GridControl GridArticulosUtilizar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvArticulosUtilizar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components container, which owns the two image collections, before
        /// disposing the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It creates every control, places them on the form, the tabs and
        /// the repeat panel, and wires their events, including Load to Frm_VehiculoRevision_Load
        /// and the combo's EditValueChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoRevision));
            this.panelRepetir = new DevExpress.XtraEditors.PanelControl();
            this.TxtFechaProximaRevision = new DevExpress.XtraEditors.DateEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LblFechaProximaRevision = new DevExpress.XtraEditors.LabelControl();
            this.PnlKmsProximaRevision = new System.Windows.Forms.Panel();
            this.lbKmsProximaRevision = new DevExpress.XtraEditors.LabelControl();
            this.txtKmsProxima_Panel = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.PnlKmsProximos = new System.Windows.Forms.Panel();
            this.lbNumKmsProximos = new DevExpress.XtraEditors.LabelControl();
            this.txtKmsProximos_Panel = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.PnlKmsRevisionActual = new System.Windows.Forms.Panel();
            this.lbKmsRevisionActual = new DevExpress.XtraEditors.LabelControl();
            this.txtKmsActuales_Panel = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtCancelarRepetir = new DevExpress.XtraEditors.SimpleButton();
            this.LblKmsAlcanzarProximaRevision = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptarRepetir = new DevExpress.XtraEditors.SimpleButton();
            this.panelParteTaller = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.lbParteTaller = new DevExpress.XtraEditors.LabelControl();
            this.BtParteTaller = new DevExpress.XtraEditors.SimpleButton();
            this.TxtNumParteTaller = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CboMantenimiento = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.lbModelo = new DevExpress.XtraEditors.LabelControl();
            this.lbMarca = new DevExpress.XtraEditors.LabelControl();
            this.gridRevision = new DevExpress.XtraGrid.GridControl();
            this.gvRevision = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtMinutos = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.txtHoras = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblKMS1 = new DevExpress.XtraEditors.LabelControl();
            this.LblKMS2 = new DevExpress.XtraEditors.LabelControl();
            this.LblKMSDes1 = new DevExpress.XtraEditors.LabelControl();
            this.LblKMSDes2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtKmsAviso = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtKmsRevision = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMatricula = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtTraspasarTaller = new DevExpress.XtraEditors.SimpleButton();
            this.ImgColumnas = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.panel13 = new System.Windows.Forms.Panel();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.LblDia = new DevExpress.XtraEditors.LabelControl();
            this.TxtDias = new DevExpress.XtraEditors.DateEdit();
            this.ChkRealizado = new DevExpress.XtraEditors.CheckEdit();
            this.TxtFechaRevision = new DevExpress.XtraEditors.DateEdit();
            this.LblFechaRevision = new DevExpress.XtraEditors.LabelControl();
            this.TxtKmsRevisionRealizada = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblKmsRevisionRealizada = new DevExpress.XtraEditors.LabelControl();
            this.LblDiasAvisoAntelacion = new DevExpress.XtraEditors.LabelControl();
            this.TxtDiasAvisoAntelacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            this.BtRecuperarKmsVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabMantenimiento = new DevExpress.XtraTab.XtraTabPage();
            this.TabArticulos = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.GridArticulosUtilizar = new DevExpress.XtraGrid.GridControl();
            this.gvArticulosUtilizar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridArticulos = new DevExpress.XtraGrid.GridControl();
            this.gvArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelRepetir)).BeginInit();
            this.panelRepetir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaProximaRevision.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaProximaRevision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.PnlKmsProximaRevision.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKmsProxima_Panel.Properties)).BeginInit();
            this.PnlKmsProximos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKmsProximos_Panel.Properties)).BeginInit();
            this.PnlKmsRevisionActual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKmsActuales_Panel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelParteTaller)).BeginInit();
            this.panelParteTaller.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumParteTaller.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboMantenimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinutos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsAviso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsRevision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDias.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRealizado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaRevision.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaRevision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsRevisionRealizada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasAvisoAntelacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabMantenimiento.SuspendLayout();
            this.TabArticulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridArticulosUtilizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulosUtilizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRepetir
            // 
            this.panelRepetir.Controls.Add(this.TxtFechaProximaRevision);
            this.panelRepetir.Controls.Add(this.pictureEdit3);
            this.panelRepetir.Controls.Add(this.labelControl3);
            this.panelRepetir.Controls.Add(this.LblFechaProximaRevision);
            this.panelRepetir.Controls.Add(this.PnlKmsProximaRevision);
            this.panelRepetir.Controls.Add(this.txtKmsProxima_Panel);
            this.panelRepetir.Controls.Add(this.PnlKmsProximos);
            this.panelRepetir.Controls.Add(this.txtKmsProximos_Panel);
            this.panelRepetir.Controls.Add(this.PnlKmsRevisionActual);
            this.panelRepetir.Controls.Add(this.txtKmsActuales_Panel);
            this.panelRepetir.Controls.Add(this.BtCancelarRepetir);
            this.panelRepetir.Controls.Add(this.LblKmsAlcanzarProximaRevision);
            this.panelRepetir.Controls.Add(this.BtAceptarRepetir);
            this.panelRepetir.Location = new System.Drawing.Point(6, 475);
            this.panelRepetir.Name = "panelRepetir";
            this.panelRepetir.Size = new System.Drawing.Size(1028, 129);
            this.panelRepetir.TabIndex = 23;
            this.panelRepetir.Visible = false;
            // 
            // TxtFechaProximaRevision
            // 
            this.TxtFechaProximaRevision.EditValue = null;
            this.TxtFechaProximaRevision.Location = new System.Drawing.Point(491, 89);
            this.TxtFechaProximaRevision.Name = "TxtFechaProximaRevision";
            this.TxtFechaProximaRevision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaProximaRevision.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaProximaRevision.Size = new System.Drawing.Size(114, 20);
            this.TxtFechaProximaRevision.TabIndex = 7;
            this.TxtFechaProximaRevision.Visible = false;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(16, 13);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(36, 36);
            this.pictureEdit3.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(69, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(115, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Tag = "tRepetirRevisiones";
            this.labelControl3.Text = "tRepetirRevisiones";
            // 
            // LblFechaProximaRevision
            // 
            this.LblFechaProximaRevision.Location = new System.Drawing.Point(494, 61);
            this.LblFechaProximaRevision.Name = "LblFechaProximaRevision";
            this.LblFechaProximaRevision.Size = new System.Drawing.Size(111, 13);
            this.LblFechaProximaRevision.TabIndex = 6;
            this.LblFechaProximaRevision.Tag = "tFechaProximaRevision";
            this.LblFechaProximaRevision.Text = "tFechaProximaRevision";
            this.LblFechaProximaRevision.Visible = false;
            // 
            // PnlKmsProximaRevision
            // 
            this.PnlKmsProximaRevision.AccessibleDescription = "asdfas";
            this.PnlKmsProximaRevision.Controls.Add(this.lbKmsProximaRevision);
            this.PnlKmsProximaRevision.Location = new System.Drawing.Point(317, 56);
            this.PnlKmsProximaRevision.Name = "PnlKmsProximaRevision";
            this.PnlKmsProximaRevision.Size = new System.Drawing.Size(131, 28);
            this.PnlKmsProximaRevision.TabIndex = 150;
            // 
            // lbKmsProximaRevision
            // 
            this.lbKmsProximaRevision.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.lbKmsProximaRevision.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKmsProximaRevision.Appearance.Options.UseBackColor = true;
            this.lbKmsProximaRevision.Appearance.Options.UseFont = true;
            this.lbKmsProximaRevision.Appearance.Options.UseTextOptions = true;
            this.lbKmsProximaRevision.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbKmsProximaRevision.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbKmsProximaRevision.Location = new System.Drawing.Point(3, -1);
            this.lbKmsProximaRevision.Name = "lbKmsProximaRevision";
            this.lbKmsProximaRevision.Size = new System.Drawing.Size(125, 26);
            this.lbKmsProximaRevision.TabIndex = 0;
            this.lbKmsProximaRevision.Tag = "tKmsProximaRevision";
            this.lbKmsProximaRevision.Text = "tKmsProximaRevision";
            // 
            // txtKmsProxima_Panel
            // 
            this.txtKmsProxima_Panel.Activar = true;
            this.txtKmsProxima_Panel.EnterMoveNextControl = true;
            this.txtKmsProxima_Panel.Location = new System.Drawing.Point(317, 87);
            this.txtKmsProxima_Panel.Name = "txtKmsProxima_Panel";
            this.txtKmsProxima_Panel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtKmsProxima_Panel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKmsProxima_Panel.Properties.Appearance.Options.UseBackColor = true;
            this.txtKmsProxima_Panel.Properties.Appearance.Options.UseFont = true;
            this.txtKmsProxima_Panel.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtKmsProxima_Panel.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txtKmsProxima_Panel.Properties.Mask.BeepOnError = true;
            this.txtKmsProxima_Panel.Properties.Mask.EditMask = ".{0,50}";
            this.txtKmsProxima_Panel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtKmsProxima_Panel.Size = new System.Drawing.Size(131, 22);
            this.txtKmsProxima_Panel.TabIndex = 5;
            // 
            // PnlKmsProximos
            // 
            this.PnlKmsProximos.AccessibleDescription = "asdfas";
            this.PnlKmsProximos.Controls.Add(this.lbNumKmsProximos);
            this.PnlKmsProximos.Location = new System.Drawing.Point(193, 55);
            this.PnlKmsProximos.Name = "PnlKmsProximos";
            this.PnlKmsProximos.Size = new System.Drawing.Size(118, 28);
            this.PnlKmsProximos.TabIndex = 148;
            // 
            // lbNumKmsProximos
            // 
            this.lbNumKmsProximos.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.lbNumKmsProximos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumKmsProximos.Appearance.Options.UseBackColor = true;
            this.lbNumKmsProximos.Appearance.Options.UseFont = true;
            this.lbNumKmsProximos.Appearance.Options.UseTextOptions = true;
            this.lbNumKmsProximos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbNumKmsProximos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbNumKmsProximos.Location = new System.Drawing.Point(3, -1);
            this.lbNumKmsProximos.Name = "lbNumKmsProximos";
            this.lbNumKmsProximos.Size = new System.Drawing.Size(113, 26);
            this.lbNumKmsProximos.TabIndex = 0;
            this.lbNumKmsProximos.Tag = "tNumKmsProximos";
            this.lbNumKmsProximos.Text = "tNumKmsProximos";
            // 
            // txtKmsProximos_Panel
            // 
            this.txtKmsProximos_Panel.Activar = true;
            this.txtKmsProximos_Panel.EnterMoveNextControl = true;
            this.txtKmsProximos_Panel.Location = new System.Drawing.Point(193, 86);
            this.txtKmsProximos_Panel.Name = "txtKmsProximos_Panel";
            this.txtKmsProximos_Panel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtKmsProximos_Panel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKmsProximos_Panel.Properties.Appearance.Options.UseBackColor = true;
            this.txtKmsProximos_Panel.Properties.Appearance.Options.UseFont = true;
            this.txtKmsProximos_Panel.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtKmsProximos_Panel.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txtKmsProximos_Panel.Properties.Mask.BeepOnError = true;
            this.txtKmsProximos_Panel.Properties.Mask.EditMask = ".{0,50}";
            this.txtKmsProximos_Panel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtKmsProximos_Panel.Size = new System.Drawing.Size(118, 22);
            this.txtKmsProximos_Panel.TabIndex = 4;
            this.txtKmsProximos_Panel.Leave += new System.EventHandler(this.txtKmsProximos_Panel_Leave);
            // 
            // PnlKmsRevisionActual
            // 
            this.PnlKmsRevisionActual.AccessibleDescription = "asdfas";
            this.PnlKmsRevisionActual.Controls.Add(this.lbKmsRevisionActual);
            this.PnlKmsRevisionActual.Location = new System.Drawing.Point(69, 55);
            this.PnlKmsRevisionActual.Name = "PnlKmsRevisionActual";
            this.PnlKmsRevisionActual.Size = new System.Drawing.Size(118, 28);
            this.PnlKmsRevisionActual.TabIndex = 146;
            // 
            // lbKmsRevisionActual
            // 
            this.lbKmsRevisionActual.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.lbKmsRevisionActual.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbKmsRevisionActual.Appearance.Options.UseBackColor = true;
            this.lbKmsRevisionActual.Appearance.Options.UseFont = true;
            this.lbKmsRevisionActual.Appearance.Options.UseTextOptions = true;
            this.lbKmsRevisionActual.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbKmsRevisionActual.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbKmsRevisionActual.Location = new System.Drawing.Point(3, 1);
            this.lbKmsRevisionActual.Name = "lbKmsRevisionActual";
            this.lbKmsRevisionActual.Size = new System.Drawing.Size(113, 26);
            this.lbKmsRevisionActual.TabIndex = 0;
            this.lbKmsRevisionActual.Tag = "tKmsRevisionActual";
            this.lbKmsRevisionActual.Text = "tKmsRevisionActual";
            // 
            // txtKmsActuales_Panel
            // 
            this.txtKmsActuales_Panel.Activar = true;
            this.txtKmsActuales_Panel.EnterMoveNextControl = true;
            this.txtKmsActuales_Panel.Location = new System.Drawing.Point(69, 86);
            this.txtKmsActuales_Panel.Name = "txtKmsActuales_Panel";
            this.txtKmsActuales_Panel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtKmsActuales_Panel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKmsActuales_Panel.Properties.Appearance.Options.UseBackColor = true;
            this.txtKmsActuales_Panel.Properties.Appearance.Options.UseFont = true;
            this.txtKmsActuales_Panel.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtKmsActuales_Panel.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txtKmsActuales_Panel.Properties.Mask.BeepOnError = true;
            this.txtKmsActuales_Panel.Properties.Mask.EditMask = ".{0,50}";
            this.txtKmsActuales_Panel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtKmsActuales_Panel.Size = new System.Drawing.Size(118, 22);
            this.txtKmsActuales_Panel.TabIndex = 3;
            // 
            // BtCancelarRepetir
            // 
            this.BtCancelarRepetir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelarRepetir.ImageOptions.Image")));
            this.BtCancelarRepetir.Location = new System.Drawing.Point(632, 85);
            this.BtCancelarRepetir.Name = "BtCancelarRepetir";
            this.BtCancelarRepetir.Size = new System.Drawing.Size(100, 24);
            this.BtCancelarRepetir.TabIndex = 9;
            this.BtCancelarRepetir.Tag = "tCancelar";
            this.BtCancelarRepetir.Text = "tCancelar";
            this.BtCancelarRepetir.Click += new System.EventHandler(this.BtCancelarRepetir_Click);
            // 
            // LblKmsAlcanzarProximaRevision
            // 
            this.LblKmsAlcanzarProximaRevision.Location = new System.Drawing.Point(69, 31);
            this.LblKmsAlcanzarProximaRevision.Name = "LblKmsAlcanzarProximaRevision";
            this.LblKmsAlcanzarProximaRevision.Size = new System.Drawing.Size(142, 13);
            this.LblKmsAlcanzarProximaRevision.TabIndex = 2;
            this.LblKmsAlcanzarProximaRevision.Tag = "tKmsAlcanzarProximaRevision";
            this.LblKmsAlcanzarProximaRevision.Text = "tKmsAlcanzarProximaRevision";
            // 
            // BtAceptarRepetir
            // 
            this.BtAceptarRepetir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptarRepetir.ImageOptions.Image")));
            this.BtAceptarRepetir.Location = new System.Drawing.Point(632, 57);
            this.BtAceptarRepetir.Name = "BtAceptarRepetir";
            this.BtAceptarRepetir.Size = new System.Drawing.Size(100, 24);
            this.BtAceptarRepetir.TabIndex = 8;
            this.BtAceptarRepetir.Tag = "tAceptar";
            this.BtAceptarRepetir.Text = "tAceptar";
            this.BtAceptarRepetir.Click += new System.EventHandler(this.BtAceptarRepetir_Click);
            // 
            // panelParteTaller
            // 
            this.panelParteTaller.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelParteTaller.Controls.Add(this.pictureEdit4);
            this.panelParteTaller.Controls.Add(this.lbParteTaller);
            this.panelParteTaller.Controls.Add(this.BtParteTaller);
            this.panelParteTaller.Controls.Add(this.TxtNumParteTaller);
            this.panelParteTaller.Location = new System.Drawing.Point(853, 7);
            this.panelParteTaller.Name = "panelParteTaller";
            this.panelParteTaller.Size = new System.Drawing.Size(173, 53);
            this.panelParteTaller.TabIndex = 7;
            this.panelParteTaller.Visible = false;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(7, 12);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit4.TabIndex = 1;
            // 
            // lbParteTaller
            // 
            this.lbParteTaller.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbParteTaller.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.lbParteTaller.Appearance.Options.UseFont = true;
            this.lbParteTaller.Appearance.Options.UseForeColor = true;
            this.lbParteTaller.Appearance.Options.UseTextOptions = true;
            this.lbParteTaller.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbParteTaller.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbParteTaller.Location = new System.Drawing.Point(45, 5);
            this.lbParteTaller.Name = "lbParteTaller";
            this.lbParteTaller.Size = new System.Drawing.Size(115, 18);
            this.lbParteTaller.TabIndex = 0;
            this.lbParteTaller.Tag = "tParteTaller";
            this.lbParteTaller.Text = "tParteTaller";
            // 
            // BtParteTaller
            // 
            this.BtParteTaller.Appearance.BackColor = System.Drawing.Color.White;
            this.BtParteTaller.Appearance.Options.UseBackColor = true;
            this.BtParteTaller.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtParteTaller.ImageOptions.Image")));
            this.BtParteTaller.Location = new System.Drawing.Point(145, 27);
            this.BtParteTaller.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtParteTaller.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtParteTaller.Name = "BtParteTaller";
            this.BtParteTaller.Size = new System.Drawing.Size(26, 21);
            this.BtParteTaller.TabIndex = 3;
            this.BtParteTaller.Click += new System.EventHandler(this.BtParteTaller_Click);
            // 
            // TxtNumParteTaller
            // 
            this.TxtNumParteTaller.Activar = true;
            this.TxtNumParteTaller.EnterMoveNextControl = true;
            this.TxtNumParteTaller.Location = new System.Drawing.Point(45, 27);
            this.TxtNumParteTaller.Name = "TxtNumParteTaller";
            this.TxtNumParteTaller.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumParteTaller.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtNumParteTaller.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumParteTaller.Properties.Appearance.Options.UseFont = true;
            this.TxtNumParteTaller.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumParteTaller.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumParteTaller.Properties.Mask.BeepOnError = true;
            this.TxtNumParteTaller.Properties.Mask.EditMask = ".{0,50}";
            this.TxtNumParteTaller.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtNumParteTaller.Size = new System.Drawing.Size(98, 22);
            this.TxtNumParteTaller.TabIndex = 2;
            // 
            // CboMantenimiento
            // 
            this.CboMantenimiento.Location = new System.Drawing.Point(72, 27);
            this.CboMantenimiento.Name = "CboMantenimiento";
            this.CboMantenimiento.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboMantenimiento.Properties.Appearance.Options.UseBackColor = true;
            this.CboMantenimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboMantenimiento.Properties.EditValueChanged += new System.EventHandler(this.CboMantenimiento_Properties_EditValueChanged);
            this.CboMantenimiento.Size = new System.Drawing.Size(721, 20);
            this.CboMantenimiento.TabIndex = 3;
            // 
            // TxtObservaciones
            // 
            this.TxtObservaciones.Location = new System.Drawing.Point(6, 503);
            this.TxtObservaciones.Name = "TxtObservaciones";
            this.TxtObservaciones.Size = new System.Drawing.Size(1023, 101);
            this.TxtObservaciones.TabIndex = 27;
            // 
            // lbModelo
            // 
            this.lbModelo.Location = new System.Drawing.Point(236, 38);
            this.lbModelo.Name = "lbModelo";
            this.lbModelo.Size = new System.Drawing.Size(38, 13);
            this.lbModelo.TabIndex = 9;
            this.lbModelo.Tag = "tModelo";
            this.lbModelo.Text = "tModelo";
            // 
            // lbMarca
            // 
            this.lbMarca.Location = new System.Drawing.Point(131, 38);
            this.lbMarca.Name = "lbMarca";
            this.lbMarca.Size = new System.Drawing.Size(33, 13);
            this.lbMarca.TabIndex = 8;
            this.lbMarca.Tag = "tMarca";
            this.lbMarca.Text = "tMarca";
            // 
            // gridRevision
            // 
            this.gridRevision.Location = new System.Drawing.Point(72, 53);
            this.gridRevision.MainView = this.gvRevision;
            this.gridRevision.Name = "gridRevision";
            this.gridRevision.Size = new System.Drawing.Size(939, 221);
            this.gridRevision.TabIndex = 4;
            this.gridRevision.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRevision,
            this.gridView1});
            // 
            // gvRevision
            // 
            this.gvRevision.Appearance.EvenRow.Options.UseImage = true;
            this.gvRevision.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRevision.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRevision.GridControl = this.gridRevision;
            this.gvRevision.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRevision.Name = "gvRevision";
            this.gvRevision.OptionsBehavior.Editable = false;
            this.gvRevision.OptionsCustomization.AllowGroup = false;
            this.gvRevision.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRevision.OptionsView.ShowAutoFilterRow = true;
            this.gvRevision.OptionsView.ShowGroupPanel = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridRevision;
            this.gridView1.Name = "gridView1";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(8, 8);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Tag = "tDuracion";
            this.labelControl6.Text = "tDuracion";
            // 
            // labelControl12
            // 
            this.labelControl12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl12.Location = new System.Drawing.Point(14, 140);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(41, 13);
            this.labelControl12.TabIndex = 7;
            this.labelControl12.Tag = "tMinutos";
            this.labelControl12.Text = "tMinutos";
            // 
            // labelControl13
            // 
            this.labelControl13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl13.Location = new System.Drawing.Point(14, 83);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(32, 13);
            this.labelControl13.TabIndex = 5;
            this.labelControl13.Tag = "tHoras";
            this.labelControl13.Text = "tHoras";
            // 
            // txtMinutos
            // 
            this.txtMinutos.Activar = true;
            this.txtMinutos.EnterMoveNextControl = true;
            this.txtMinutos.Location = new System.Drawing.Point(9, 155);
            this.txtMinutos.Name = "txtMinutos";
            this.txtMinutos.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMinutos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinutos.Properties.Appearance.Options.UseBackColor = true;
            this.txtMinutos.Properties.Appearance.Options.UseFont = true;
            this.txtMinutos.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtMinutos.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txtMinutos.Properties.Mask.BeepOnError = true;
            this.txtMinutos.Properties.Mask.EditMask = ".{0,50}";
            this.txtMinutos.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMinutos.Size = new System.Drawing.Size(53, 22);
            this.txtMinutos.TabIndex = 8;
            // 
            // txtHoras
            // 
            this.txtHoras.Activar = true;
            this.txtHoras.EnterMoveNextControl = true;
            this.txtHoras.Location = new System.Drawing.Point(9, 98);
            this.txtHoras.Name = "txtHoras";
            this.txtHoras.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHoras.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoras.Properties.Appearance.Options.UseBackColor = true;
            this.txtHoras.Properties.Appearance.Options.UseFont = true;
            this.txtHoras.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtHoras.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txtHoras.Properties.Mask.BeepOnError = true;
            this.txtHoras.Properties.Mask.EditMask = ".{0,50}";
            this.txtHoras.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtHoras.Size = new System.Drawing.Size(53, 22);
            this.txtHoras.TabIndex = 6;
            // 
            // LblKMS1
            // 
            this.LblKMS1.Location = new System.Drawing.Point(93, 421);
            this.LblKMS1.Name = "LblKMS1";
            this.LblKMS1.Size = new System.Drawing.Size(23, 13);
            this.LblKMS1.TabIndex = 13;
            this.LblKMS1.Tag = "tKms";
            this.LblKMS1.Text = "tKms";
            this.LblKMS1.Visible = false;
            // 
            // LblKMS2
            // 
            this.LblKMS2.Location = new System.Drawing.Point(93, 448);
            this.LblKMS2.Name = "LblKMS2";
            this.LblKMS2.Size = new System.Drawing.Size(23, 13);
            this.LblKMS2.TabIndex = 18;
            this.LblKMS2.Tag = "tKms";
            this.LblKMS2.Text = "tKms";
            this.LblKMS2.Visible = false;
            // 
            // LblKMSDes1
            // 
            this.LblKMSDes1.Location = new System.Drawing.Point(250, 419);
            this.LblKMSDes1.Name = "LblKMSDes1";
            this.LblKMSDes1.Size = new System.Drawing.Size(109, 13);
            this.LblKMSDes1.TabIndex = 15;
            this.LblKMSDes1.Tag = "tKmsQueDebeAlcanzar";
            this.LblKMSDes1.Text = "tKmsQueDebeAlcanzar";
            this.LblKMSDes1.Visible = false;
            // 
            // LblKMSDes2
            // 
            this.LblKMSDes2.Location = new System.Drawing.Point(250, 448);
            this.LblKMSDes2.Name = "LblKMSDes2";
            this.LblKMSDes2.Size = new System.Drawing.Size(89, 13);
            this.LblKMSDes2.TabIndex = 20;
            this.LblKMSDes2.Tag = "tKmsNotificarAviso";
            this.LblKMSDes2.Text = "tKmsNotificarAviso";
            this.LblKMSDes2.Visible = false;
            // 
            // TxtKmsAviso
            // 
            this.TxtKmsAviso.Activar = true;
            this.TxtKmsAviso.EnterMoveNextControl = true;
            this.TxtKmsAviso.Location = new System.Drawing.Point(130, 444);
            this.TxtKmsAviso.Name = "TxtKmsAviso";
            this.TxtKmsAviso.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKmsAviso.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsAviso.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsAviso.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsAviso.Properties.MaxLength = 7;
            this.TxtKmsAviso.Size = new System.Drawing.Size(114, 20);
            this.TxtKmsAviso.TabIndex = 19;
            this.TxtKmsAviso.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(93, 402);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 14);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Tag = "tAvisos";
            this.labelControl1.Text = "tAvisos";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(72, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(146, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tRealizarMantenimiento";
            this.labelControl2.Text = "tRealizarMantenimiento";
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(559, 12);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 6;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // TxtKmsRevision
            // 
            this.TxtKmsRevision.Activar = true;
            this.TxtKmsRevision.EnterMoveNextControl = true;
            this.TxtKmsRevision.Location = new System.Drawing.Point(130, 418);
            this.TxtKmsRevision.Name = "TxtKmsRevision";
            this.TxtKmsRevision.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKmsRevision.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsRevision.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsRevision.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsRevision.Properties.MaxLength = 7;
            this.TxtKmsRevision.Size = new System.Drawing.Size(114, 20);
            this.TxtKmsRevision.TabIndex = 14;
            this.TxtKmsRevision.Visible = false;
            this.TxtKmsRevision.Leave += new System.EventHandler(this.TxtKmsRevision_Leave);
            // 
            // TxtMatricula
            // 
            this.TxtMatricula.Activar = true;
            this.TxtMatricula.EnterMoveNextControl = true;
            this.TxtMatricula.Location = new System.Drawing.Point(236, 12);
            this.TxtMatricula.Name = "TxtMatricula";
            this.TxtMatricula.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtMatricula.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMatricula.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMatricula.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMatricula.Properties.MaxLength = 100;
            this.TxtMatricula.Size = new System.Drawing.Size(317, 20);
            this.TxtMatricula.TabIndex = 5;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(130, 12);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Properties.MaxLength = 10;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 4;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(80, 15);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(43, 13);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Tag = "tVehiculo";
            this.labelControl7.Text = "tVehiculo";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(823, 610);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 25;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(929, 610);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 24;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtTraspasarTaller
            // 
            this.BtTraspasarTaller.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtTraspasarTaller.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTraspasarTaller.Appearance.Options.UseBackColor = true;
            this.BtTraspasarTaller.Appearance.Options.UseForeColor = true;
            this.BtTraspasarTaller.Location = new System.Drawing.Point(6, 610);
            this.BtTraspasarTaller.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTraspasarTaller.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTraspasarTaller.Name = "BtTraspasarTaller";
            this.BtTraspasarTaller.Size = new System.Drawing.Size(100, 24);
            this.BtTraspasarTaller.TabIndex = 26;
            this.BtTraspasarTaller.Tag = "tTraspasarTaller";
            this.BtTraspasarTaller.Text = "tTraspasarTaller";
            this.BtTraspasarTaller.Click += new System.EventHandler(this.BtTraspasarTaller_Click);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.Images.SetKeyName(0, "bus.png");
            this.ImgColumnas.Images.SetKeyName(1, "user.png");
            this.ImgColumnas.Images.SetKeyName(2, "money.png");
            this.ImgColumnas.Images.SetKeyName(3, "document_index.png");
            this.ImgColumnas.Images.SetKeyName(4, "2_icons8_ok_16px.png");
            this.ImgColumnas.Images.SetKeyName(5, "3_icons8_cancel_16px.png");
            this.ImgColumnas.Images.SetKeyName(6, "bullet_error.png");
            this.ImgColumnas.Images.SetKeyName(7, "folder_green.png");
            this.ImgColumnas.Images.SetKeyName(8, "icons8_eye_16px_1.png");
            this.ImgColumnas.Images.SetKeyName(9, "icons8_maintenance_16px.png");
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "delete.png");
            // 
            // panel13
            // 
            this.panel13.AccessibleDescription = "asdfas";
            this.panel13.BackColor = System.Drawing.Color.DarkGray;
            this.panel13.Controls.Add(this.pictureEdit8);
            this.panel13.Controls.Add(this.labelControl19);
            this.panel13.Location = new System.Drawing.Point(6, 476);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1023, 24);
            this.panel13.TabIndex = 107;
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = resources.GetObject("pictureEdit8.EditValue");
            this.pictureEdit8.Location = new System.Drawing.Point(17, -1);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(24, 24);
            this.pictureEdit8.TabIndex = 0;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Location = new System.Drawing.Point(85, 4);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(93, 14);
            this.labelControl19.TabIndex = 1;
            this.labelControl19.Tag = "tObservaciones";
            this.labelControl19.Text = "tObservaciones";
            // 
            // LblDia
            // 
            this.LblDia.Location = new System.Drawing.Point(516, 421);
            this.LblDia.Name = "LblDia";
            this.LblDia.Size = new System.Drawing.Size(33, 13);
            this.LblDia.TabIndex = 16;
            this.LblDia.Tag = "tFecha";
            this.LblDia.Text = "tFecha";
            this.LblDia.Visible = false;
            // 
            // TxtDias
            // 
            this.TxtDias.EditValue = null;
            this.TxtDias.Location = new System.Drawing.Point(673, 418);
            this.TxtDias.Name = "TxtDias";
            this.TxtDias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtDias.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtDias.Size = new System.Drawing.Size(114, 20);
            this.TxtDias.TabIndex = 17;
            this.TxtDias.Visible = false;
            // 
            // ChkRealizado
            // 
            this.ChkRealizado.Location = new System.Drawing.Point(76, 278);
            this.ChkRealizado.Name = "ChkRealizado";
            this.ChkRealizado.Properties.Caption = "tRealizado";
            this.ChkRealizado.Size = new System.Drawing.Size(75, 19);
            this.ChkRealizado.TabIndex = 10;
            this.ChkRealizado.Tag = "tRealizado";
            this.ChkRealizado.CheckedChanged += new System.EventHandler(this.ChkRealizado_CheckedChanged);
            // 
            // TxtFechaRevision
            // 
            this.TxtFechaRevision.EditValue = null;
            this.TxtFechaRevision.Location = new System.Drawing.Point(212, 277);
            this.TxtFechaRevision.Name = "TxtFechaRevision";
            this.TxtFechaRevision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaRevision.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaRevision.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaRevision.TabIndex = 12;
            this.TxtFechaRevision.Visible = false;
            this.TxtFechaRevision.Leave += new System.EventHandler(this.TxtFechaRevision_Leave);
            // 
            // LblFechaRevision
            // 
            this.LblFechaRevision.Location = new System.Drawing.Point(171, 280);
            this.LblFechaRevision.Name = "LblFechaRevision";
            this.LblFechaRevision.Size = new System.Drawing.Size(33, 13);
            this.LblFechaRevision.TabIndex = 11;
            this.LblFechaRevision.Tag = "tFecha";
            this.LblFechaRevision.Text = "tFecha";
            this.LblFechaRevision.Visible = false;
            // 
            // TxtKmsRevisionRealizada
            // 
            this.TxtKmsRevisionRealizada.Activar = true;
            this.TxtKmsRevisionRealizada.EnterMoveNextControl = true;
            this.TxtKmsRevisionRealizada.Location = new System.Drawing.Point(359, 276);
            this.TxtKmsRevisionRealizada.Name = "TxtKmsRevisionRealizada";
            this.TxtKmsRevisionRealizada.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKmsRevisionRealizada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsRevisionRealizada.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsRevisionRealizada.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsRevisionRealizada.Properties.MaxLength = 10;
            this.TxtKmsRevisionRealizada.Size = new System.Drawing.Size(94, 20);
            this.TxtKmsRevisionRealizada.TabIndex = 14;
            this.TxtKmsRevisionRealizada.Visible = false;
            this.TxtKmsRevisionRealizada.Leave += new System.EventHandler(this.TxtKmsRevisionRealizada_Leave);
            // 
            // LblKmsRevisionRealizada
            // 
            this.LblKmsRevisionRealizada.Location = new System.Drawing.Point(330, 280);
            this.LblKmsRevisionRealizada.Name = "LblKmsRevisionRealizada";
            this.LblKmsRevisionRealizada.Size = new System.Drawing.Size(23, 13);
            this.LblKmsRevisionRealizada.TabIndex = 13;
            this.LblKmsRevisionRealizada.Tag = "tKms";
            this.LblKmsRevisionRealizada.Text = "tKms";
            this.LblKmsRevisionRealizada.Visible = false;
            // 
            // LblDiasAvisoAntelacion
            // 
            this.LblDiasAvisoAntelacion.Location = new System.Drawing.Point(516, 447);
            this.LblDiasAvisoAntelacion.Name = "LblDiasAvisoAntelacion";
            this.LblDiasAvisoAntelacion.Size = new System.Drawing.Size(142, 13);
            this.LblDiasAvisoAntelacion.TabIndex = 21;
            this.LblDiasAvisoAntelacion.Tag = "tAvisarConXDiasDeAntelacion";
            this.LblDiasAvisoAntelacion.Text = "tAvisarConXDiasDeAntelacion";
            this.LblDiasAvisoAntelacion.Visible = false;
            // 
            // TxtDiasAvisoAntelacion
            // 
            this.TxtDiasAvisoAntelacion.Activar = true;
            this.TxtDiasAvisoAntelacion.EnterMoveNextControl = true;
            this.TxtDiasAvisoAntelacion.Location = new System.Drawing.Point(673, 445);
            this.TxtDiasAvisoAntelacion.Name = "TxtDiasAvisoAntelacion";
            this.TxtDiasAvisoAntelacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDiasAvisoAntelacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDiasAvisoAntelacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDiasAvisoAntelacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDiasAvisoAntelacion.Properties.MaxLength = 7;
            this.TxtDiasAvisoAntelacion.Size = new System.Drawing.Size(114, 20);
            this.TxtDiasAvisoAntelacion.TabIndex = 22;
            this.TxtDiasAvisoAntelacion.Visible = false;
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = resources.GetObject("pictureEdit9.EditValue");
            this.pictureEdit9.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit9.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(17, 30);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(36, 36);
            this.pictureEdit1.TabIndex = 2;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(19, 394);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(36, 36);
            this.pictureEdit2.TabIndex = 11;
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            this.pictureEdit5.Location = new System.Drawing.Point(46, 276);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(24, 24);
            this.pictureEdit5.TabIndex = 9;
            // 
            // BtRecuperarKmsVehiculo
            // 
            this.BtRecuperarKmsVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtRecuperarKmsVehiculo.ImageOptions.Image")));
            this.BtRecuperarKmsVehiculo.Location = new System.Drawing.Point(457, 276);
            this.BtRecuperarKmsVehiculo.Name = "BtRecuperarKmsVehiculo";
            this.BtRecuperarKmsVehiculo.Size = new System.Drawing.Size(24, 21);
            this.BtRecuperarKmsVehiculo.TabIndex = 15;
            this.BtRecuperarKmsVehiculo.Visible = false;
            this.BtRecuperarKmsVehiculo.Click += new System.EventHandler(this.BtRecuperarKmsVehiculo_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 62);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabMantenimiento;
            this.xtraTabControl1.Size = new System.Drawing.Size(1022, 334);
            this.xtraTabControl1.TabIndex = 10;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabMantenimiento,
            this.TabArticulos});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // TabMantenimiento
            // 
            this.TabMantenimiento.Controls.Add(this.gridRevision);
            this.TabMantenimiento.Controls.Add(this.BtRecuperarKmsVehiculo);
            this.TabMantenimiento.Controls.Add(this.txtHoras);
            this.TabMantenimiento.Controls.Add(this.pictureEdit5);
            this.TabMantenimiento.Controls.Add(this.txtMinutos);
            this.TabMantenimiento.Controls.Add(this.labelControl13);
            this.TabMantenimiento.Controls.Add(this.labelControl2);
            this.TabMantenimiento.Controls.Add(this.labelControl12);
            this.TabMantenimiento.Controls.Add(this.labelControl6);
            this.TabMantenimiento.Controls.Add(this.CboMantenimiento);
            this.TabMantenimiento.Controls.Add(this.ChkRealizado);
            this.TabMantenimiento.Controls.Add(this.pictureEdit1);
            this.TabMantenimiento.Controls.Add(this.TxtFechaRevision);
            this.TabMantenimiento.Controls.Add(this.LblFechaRevision);
            this.TabMantenimiento.Controls.Add(this.TxtKmsRevisionRealizada);
            this.TabMantenimiento.Controls.Add(this.LblKmsRevisionRealizada);
            this.TabMantenimiento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabMantenimiento.ImageOptions.Image")));
            this.TabMantenimiento.Name = "TabMantenimiento";
            this.TabMantenimiento.Size = new System.Drawing.Size(1016, 303);
            this.TabMantenimiento.Tag = "tMantenimiento";
            this.TabMantenimiento.Text = "tMantenimiento";
            // 
            // TabArticulos
            // 
            this.TabArticulos.Controls.Add(this.labelControl5);
            this.TabArticulos.Controls.Add(this.pictureEdit7);
            this.TabArticulos.Controls.Add(this.labelControl4);
            this.TabArticulos.Controls.Add(this.pictureEdit6);
            this.TabArticulos.Controls.Add(this.GridArticulosUtilizar);
            this.TabArticulos.Controls.Add(this.GridArticulos);
            this.TabArticulos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabArticulos.ImageOptions.Image")));
            this.TabArticulos.Name = "TabArticulos";
            this.TabArticulos.Size = new System.Drawing.Size(1016, 303);
            this.TabArticulos.Tag = "tArticulosAUtilizar";
            this.TabArticulos.Text = "tArticulosAUtilizar";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(555, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(195, 14);
            this.labelControl5.TabIndex = 684;
            this.labelControl5.Tag = "tArticulosIncluidosEnLaRevision";
            this.labelControl5.Text = "tArticulosIncluidosEnLaRevision";
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(513, 4);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(36, 23);
            this.pictureEdit7.TabIndex = 683;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(81)))), ((int)(((byte)(81)))));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(46, 9);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 682;
            this.labelControl4.Tag = "tArticulos";
            this.labelControl4.Text = "tArticulos";
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            this.pictureEdit6.Location = new System.Drawing.Point(4, 4);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(36, 23);
            this.pictureEdit6.TabIndex = 681;
            // 
            // GridArticulosUtilizar
            // 
            this.GridArticulosUtilizar.Location = new System.Drawing.Point(513, 33);
            this.GridArticulosUtilizar.MainView = this.gvArticulosUtilizar;
            this.GridArticulosUtilizar.Name = "GridArticulosUtilizar";
            this.GridArticulosUtilizar.Size = new System.Drawing.Size(500, 267);
            this.GridArticulosUtilizar.TabIndex = 127;
            this.GridArticulosUtilizar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvArticulosUtilizar,
            this.gridView4});
            // 
            // gvArticulosUtilizar
            // 
            this.gvArticulosUtilizar.Appearance.EvenRow.Options.UseImage = true;
            this.gvArticulosUtilizar.Appearance.SelectedRow.Options.UseImage = true;
            this.gvArticulosUtilizar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvArticulosUtilizar.GridControl = this.GridArticulosUtilizar;
            this.gvArticulosUtilizar.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvArticulosUtilizar.Name = "gvArticulosUtilizar";
            this.gvArticulosUtilizar.OptionsBehavior.Editable = false;
            this.gvArticulosUtilizar.OptionsCustomization.AllowGroup = false;
            this.gvArticulosUtilizar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvArticulosUtilizar.OptionsView.ShowAutoFilterRow = true;
            this.gvArticulosUtilizar.OptionsView.ShowGroupPanel = false;
            this.gvArticulosUtilizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvArticulosUtilizar_KeyDown);
            this.gvArticulosUtilizar.DoubleClick += new System.EventHandler(this.gvArticulosUtilizar_DoubleClick);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.GridArticulosUtilizar;
            this.gridView4.Name = "gridView4";
            // 
            // GridArticulos
            // 
            this.GridArticulos.Location = new System.Drawing.Point(4, 33);
            this.GridArticulos.MainView = this.gvArticulos;
            this.GridArticulos.Name = "GridArticulos";
            this.GridArticulos.Size = new System.Drawing.Size(500, 267);
            this.GridArticulos.TabIndex = 126;
            this.GridArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvArticulos,
            this.gridView3});
            // 
            // gvArticulos
            // 
            this.gvArticulos.Appearance.EvenRow.Options.UseImage = true;
            this.gvArticulos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvArticulos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvArticulos.GridControl = this.GridArticulos;
            this.gvArticulos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvArticulos.Name = "gvArticulos";
            this.gvArticulos.OptionsBehavior.Editable = false;
            this.gvArticulos.OptionsCustomization.AllowGroup = false;
            this.gvArticulos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvArticulos.OptionsView.ShowAutoFilterRow = true;
            this.gvArticulos.OptionsView.ShowGroupPanel = false;
            this.gvArticulos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvArticulos_KeyDown);
            this.gvArticulos.DoubleClick += new System.EventHandler(this.gvArticulos_DoubleClick);
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.GridArticulos;
            this.gridView3.Name = "gridView3";
            // 
            // Frm_VehiculoRevision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1038, 640);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelRepetir);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit9);
            this.Controls.Add(this.LblDiasAvisoAntelacion);
            this.Controls.Add(this.TxtDiasAvisoAntelacion);
            this.Controls.Add(this.TxtDias);
            this.Controls.Add(this.LblDia);
            this.Controls.Add(this.panel13);
            this.Controls.Add(this.panelParteTaller);
            this.Controls.Add(this.lbModelo);
            this.Controls.Add(this.BtTraspasarTaller);
            this.Controls.Add(this.lbMarca);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.LblKMS1);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.LblKMS2);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.LblKMSDes1);
            this.Controls.Add(this.TxtMatricula);
            this.Controls.Add(this.LblKMSDes2);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtKmsAviso);
            this.Controls.Add(this.TxtKmsRevision);
            this.Controls.Add(this.TxtObservaciones);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_VehiculoRevision";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tMantRevisiones";
            this.Text = "tMantRevisiones";
            this.Load += new System.EventHandler(this.Frm_VehiculoRevision_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelRepetir)).EndInit();
            this.panelRepetir.ResumeLayout(false);
            this.panelRepetir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaProximaRevision.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaProximaRevision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.PnlKmsProximaRevision.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKmsProxima_Panel.Properties)).EndInit();
            this.PnlKmsProximos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKmsProximos_Panel.Properties)).EndInit();
            this.PnlKmsRevisionActual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKmsActuales_Panel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelParteTaller)).EndInit();
            this.panelParteTaller.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumParteTaller.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboMantenimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRevision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinutos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsAviso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsRevision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMatricula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDias.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRealizado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaRevision.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaRevision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsRevisionRealizada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasAvisoAntelacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabMantenimiento.ResumeLayout(false);
            this.TabMantenimiento.PerformLayout();
            this.TabArticulos.ResumeLayout(false);
            this.TabArticulos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridArticulosUtilizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulosUtilizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
