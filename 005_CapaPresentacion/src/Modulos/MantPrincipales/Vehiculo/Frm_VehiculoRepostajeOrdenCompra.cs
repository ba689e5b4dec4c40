/*
 * Creates or edits a vehicle refuelling purchase order in one of two modes, held in Estado: the
 * parameterless constructor sets "INSERT" and the other sets "UPDATE" with the order code. On
 * Load, LoadDatos either proposes a new code with the current date and time, or fills every field
 * from the stored order and its vehicle, driver and optional provider, then locks the form through
 * SoloLectura. BtAceptar validates the required controls, copies the fields onto the order and
 * inserts or updates it. After an insert the form switches to "UPDATE" and reloads. Unlocking for
 * edits and opening the annulment panel each require Frm_MasterPassword.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Comunes;



namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_VehiculoRepostajeOrdenCompra : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Code of the order being edited; set by the update constructor and after a successful
        /// insert, and read by LoadDatos, BtImprimir and BtVincularCarga.
        /// </summary>
        public Int32 CodOrdenCompra;
        /// <summary>
        /// Either "INSERT" or "UPDATE"; LoadDatos and BtAceptar compare against these exact
        /// strings, so any other value makes both do nothing.
        /// </summary>
        private string Estado;
        /// <summary>
        /// Filled in LoadDatos from the loaded order's COD_VEHICULO_REPOSTAJE.
        /// </summary>
        private int CodVehiculoRepostaje = 0;



        /// <summary>
        /// Starts a new order; data is loaded later by the Load event, not here.
        /// </summary>
        public Frm_VehiculoRepostajeOrdenCompra()
        {
            InitForm();

            Estado = "INSERT";
        }


        /// <summary>
        /// Opens an existing order; the record is only read when the form loads.
        /// </summary>
        public Frm_VehiculoRepostajeOrdenCompra(Int32 CodOrdenCompra)
        {
            InitForm();

            Estado = "UPDATE";
            this.CodOrdenCompra = CodOrdenCompra;
        }

        /// <summary>
        /// Shared setup for both constructors; InitializeComponent must run first because every
        /// Utilidades call below acts on the controls it creates.
        /// </summary>
        private void InitForm()
        {

            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Code, date and time are filled by LoadDatos rather than typed.
            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.BloquearTxt(TxtFecha);
            Utilidades.BloquearTxt(TxtHora);




            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraHora(TxtHora);

            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.BloquearTxt(TxtDesConductor);


            Utilidades.AplicarMascaraNumerico(TxtKms, 20);

 			Utilidades.AplicarMascaraFechaYHora(TxtAnuladoFechaHora);
			Utilidades.BloquearTxt(TxtAnuladoFechaHora);
			Utilidades.BloquearTxt(TxtAnuladoUsuario);
			// The litres field takes a four-decimal mask, matching the Convert.ToDecimal read in
			// BtAceptar.
			Utilidades.AplicarMascara4Decimales(TxtLitros);

            Utilidades.BloquearTxt(TxtDesProveedor);
            Utilidades.AplicarMascaraNumerico(TxtCodProveedor, 20);

        }

        private void Frm_VehiculoRepostajeOrdenCompra_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// Fills the form for the current mode; it is called again after an insert or a linked
        /// refuelling so the screen shows the stored state.
        /// </summary>
        private void LoadDatos()
        {
            if (Estado == "INSERT")
            {
                // Proposes the next code as the highest existing id plus one, e.g. 57 gives "58";
                // nothing reserves it, so BtAceptar checks Existe before inserting.
                TxtCodigo.Text = Convert.ToString(new ConsultaVehiculoRepostajeOrdenCompra().RecuperaId() + 1);

                // New orders start with load type "L".
                Utilidades.CargarComboValoresFijos(CboTipoCarga, ImgList, 0, "L", "CARGA_ORDEN_COMPRA");

                TxtFecha.DateTime = DateTime.Now;
                TxtHora.Time = DateTime.Now;
            }
            else if (Estado == "UPDATE")
            {
                VehiculoRepostajeOrdenCompra ocp = new ConsultaVehiculoRepostajeOrdenCompra().CargarFicha(CodOrdenCompra);

                TxtCodigo.Text = Convert.ToString(ocp.COD_ORDEN_COMPRA);
                TxtFecha.DateTime = ocp.FECHA_HORA;
                // The same stored DateTime feeds both editors; BtAceptar later rebuilds it from
                // the date of one and the hour and minute of the other.
                TxtHora.Time = ocp.FECHA_HORA;

                // A stored zero leaves the field blank instead of showing 0; litres follow the
                // same rule.
                if (ocp.KMS > 0) TxtKms.Text = Convert.ToString(ocp.KMS);

                Utilidades.CargarComboValoresFijos(CboTipoCarga, ImgList, 0, ocp.COD_TIPO_CARGA, "CARGA_ORDEN_COMPRA");
                TxtNotas.Text = ocp.NOTAS;

                CodVehiculoRepostaje = ocp.COD_VEHICULO_REPOSTAJE;


                Capa_Negocio.Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(ocp.COD_VEHICULO);
                Capa_Negocio.Conductor conductor = new ConsultaConductor().CargarFicha(ocp.COD_CONDUCTOR);
                TxtCodVehiculo.Text = Convert.ToString(vehiculo.COD_VEHICULO);
                TxtDesVehiculo.Text = vehiculo.MATRICULA;

                TxtCodConductor.Text = Convert.ToString(conductor.COD_CONDUCTOR);
                TxtDesConductor.Text = Convert.ToString(conductor.NOMBRE);

                if (ocp.LITROS > 0) TxtLitros.Text = Convert.ToString(ocp.LITROS);
                TxtAutorizadoPor.Text = Convert.ToString(ocp.AUTORIZADO_POR);

                // Provider is optional; 0 means none, which is what BtAceptar writes when the
                // provider field is empty.
                if (ocp.COD_PROVEEDOR > 0)
                {
                    Capa_Negocio.Proveedor proveedor = new ConsultaProveedor().CargarFicha(ocp.COD_PROVEEDOR);
                    TxtCodProveedor.Text = Convert.ToString(proveedor.COD_PROVEEDOR);
                    TxtDesProveedor.Text = Convert.ToString(proveedor.NOMBRE);
                }


                // The annulment panel is only shown for orders that are already annulled.
                if (ocp.ANULADO)
                {
                    ChkAnulado.Checked = ocp.ANULADO;
                    TxtAnuladoUsuario.Text = ocp.ANULADO_USUARIO;
                    TxtAnuladoFechaHora.DateTime = ocp.ANULADO_FECHA_HORA;
                    TxtAnuladoMotivo.Text = ocp.ANULADO_MOTIVO;
                    PnlAnular.Visible = true;

                }

                // These actions exist only for a saved order, so they are revealed only in update
                // mode.
                BtImprimir.Visible = true;
				BtVincularCarga.Visible = true;
                BtAnular.Visible = true;
                BtModificar.Visible = true;

                SoloLectura(true);


                // Runs after SoloLectura, which re-enables this button, so an order that already
                // has a linked refuelling cannot be linked again.
                if (ocp.COD_VEHICULO_REPOSTAJE > 0) BtVincularCarga.Enabled = false;

            }

        }

        /// <summary>
        /// Validates, copies the form onto an order object and saves it; an insert keeps the form
        /// open in update mode, while a successful update closes it.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {

            #region VALIDACIONES DE DATOS

            // Names of the controls that ValidarFormularios.ValidarForm must find filled;
            // conditional entries are appended below.
            List<String> lista = new List<String>();
            //Validación
            lista.Add(TxtCodVehiculo.Name.ToString());
            lista.Add(TxtFecha.Name.ToString());
            lista.Add(TxtHora.Name.ToString());
            lista.Add(CboTipoCarga.Name.ToString());
            lista.Add(TxtCodigo.Name.ToString());
            lista.Add(TxtCodConductor.Name.ToString());
            lista.Add(TxtKms.Name.ToString());
            lista.Add(TxtAutorizadoPor.Name.ToString());


            // The reason is required only while the annulment panel is shown and checked.
            if ((PnlAnular.Visible) && (ChkAnulado.Checked))
            {
                lista.Add(TxtAnuladoMotivo.Name.ToString());
            }


            // Litres are required only for type "L", the only type for which TxtLitros is visible.
            if (Convert.ToString(CboTipoCarga.EditValue) == "L")
            {
                lista.Add(TxtLitros.Name.ToString());
            }

            if (!ValidarFormularios.ValidarForm(this, lista.ToArray()))
                return;
            #endregion

            VehiculoRepostajeOrdenCompra oclive = new VehiculoRepostajeOrdenCompra();
            ConsultaVehiculoRepostajeOrdenCompra qc = new ConsultaVehiculoRepostajeOrdenCompra();

            // Starting from the stored record keeps any column this form does not edit at its
            // saved value.
            if (Estado == "UPDATE")
                oclive = qc.CargarFicha(CodOrdenCompra);

            oclive.COD_ORDEN_COMPRA = Convert.ToInt32(TxtCodigo.Text);
            oclive.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
            oclive.COD_CONDUCTOR = Convert.ToInt32(TxtCodConductor.Text);

            // Seconds are dropped: a time of 14:37:52 is stored as 14:37:00 on the chosen date.
            DateTime Hora = new DateTime(TxtFecha.DateTime.Year, TxtFecha.DateTime.Month, TxtFecha.DateTime.Day, TxtHora.Time.Hour, TxtHora.Time.Minute, 0);
            oclive.FECHA_HORA = Hora;
            
            // An empty field leaves KMS unchanged: the new object's default on insert, the stored
            // value on update. LITROS is handled the same way.
            if (TxtKms.Text.Length > 0) oclive.KMS = Convert.ToInt32(TxtKms.Text);
            oclive.COD_TIPO_CARGA = Convert.ToString(CboTipoCarga.EditValue);
            oclive.NOTAS = TxtNotas.Text;

            if (TxtLitros.Text.Length > 0) oclive.LITROS = Convert.ToDecimal(TxtLitros.Text);

            oclive.AUTORIZADO_POR = TxtAutorizadoPor.Text;

            // Annulment data is written only when the panel is visible and checked; otherwise the
            // loaded values stay as they are.
            if ((PnlAnular.Visible) && (ChkAnulado.Checked))
            {
                oclive.ANULADO = ChkAnulado.Checked;
				oclive.ANULADO_FECHA_HORA = TxtAnuladoFechaHora.DateTime;
				oclive.ANULADO_USUARIO = TxtAnuladoUsuario.Text;
                oclive.ANULADO_MOTIVO = TxtAnuladoMotivo.Text;
            }


            // Reset first so that clearing the provider field removes the provider on save.
            oclive.COD_PROVEEDOR = 0;

            if(TxtCodProveedor.Text.Length > 0)
            {
                oclive.COD_PROVEEDOR = Convert.ToInt32(TxtCodProveedor.Text); 
            }


            if (Estado == "INSERT")
            {
                // Rejects a code that is already in use, e.g. one proposed by LoadDatos and taken
                // before saving.
                if (qc.Existe(oclive.COD_ORDEN_COMPRA))
                {
                    Uc_MessageBox.Alert("tError", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }


                // Insert and Update report failure as -1.
                int insertar = oclive.Insert();

                if (insertar == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }

                else
                {
                    // Switching mode and reloading shows the saved order locked, with print, link,
                    // annul and modify available.
                    Estado = "UPDATE";
                    CodOrdenCompra = oclive.COD_ORDEN_COMPRA;
                    LoadDatos();
                }
            }

            else if (Estado == "UPDATE")
            {
                int editar = oclive.Update();
                if (editar == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }

                else Close();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// Resolves a typed vehicle code: an existing code fills the registration, an unknown one
        /// alerts, clears both fields and returns focus, and an empty field clears the description.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;

            if (txt.Text != String.Empty)
            {
                Int32 Codigo = Convert.ToInt32(txt.Text);
                ConsultaVehiculo qc = new ConsultaVehiculo();

                if (qc.Existe(Codigo))
                {
                    Capa_Negocio.Vehiculo oc = qc.CargarFicha(Codigo);
                    TxtDesVehiculo.Text = oc.MATRICULA;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = String.Empty;
                    TxtDesVehiculo.Text = String.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDesVehiculo.Text = String.Empty;
        }

        /// <summary>
        /// F3 opens the vehicle search, which fills both code and description.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            }
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);

        }

        /// <summary>
        /// Same resolve-on-leave pattern as the vehicle code, showing the driver's name.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;

            if (txt.Text != String.Empty)
            {
                Int32 Codigo = Convert.ToInt32(txt.Text);
                ConsultaConductor qc = new ConsultaConductor();

                if (qc.Existe(Codigo))
                {
                    Capa_Negocio.Conductor oc = qc.CargarFicha(Codigo);
                    TxtDesConductor.Text = oc.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = String.Empty;
                    TxtDesConductor.Text = String.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDesConductor.Text = String.Empty;
        }

        /// <summary>
        /// F3 opens the driver search; the extra true is passed to Utilidades.FormBuscarConductor.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor, true);
            }
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor, true);
        }



        /// <summary>
        /// Builds the printable document for CodOrdenCompra; an empty path means generation failed.
        /// On success the report is shown modally and this form closes.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            string path = string.Empty;

            Impresion impresion = new Impresion();
            path = impresion.RepostajeOrdenDeCompra(CodOrdenCompra);
            
            Utilidades.CerrarWaitingForm();
            if (path != string.Empty)
            {
                Frm_Report Reporte = new Frm_Report(path);
                Reporte.ShowDialog();
                Close();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                return;
            }



        }

        /// <summary>
        /// Litres are shown only for type "L"; no selection (index -1) hides them too.
        /// </summary>
        private void CboTipoCarga_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CboTipoCarga.SelectedIndex != -1)
            {
                if (Convert.ToString(CboTipoCarga.EditValue) == "L")
                {
                    TxtLitros.Visible = true;
                }
                else
                {
                    TxtLitros.Visible = false;
                }
            }
            else
            {
                TxtLitros.Visible = false;
            }
        }
        /// <summary>
        /// Toggles the annulment panel. Hiding it leaves the check as it was, but BtAceptar ignores
        /// annulment while the panel is hidden. Showing it requires the master password and
        /// pre-fills the current time and the logged-in user.
        /// </summary>
        private void BtAnular_Click(object sender, EventArgs e)
        {
            if (PnlAnular.Visible) PnlAnular.Visible = false;
            else
            {
                Frm_MasterPassword frm = new Frm_MasterPassword();
                frm.ShowDialog();
                if (frm.Correcto)
                {
                    PnlAnular.Visible = true;
                    ChkAnulado.Checked = true;
                    TxtAnuladoFechaHora.DateTime = DateTime.Now;
                    TxtAnuladoUsuario.Text = Globals.LoggedUserName;
                    TxtAnuladoMotivo.Focus();
                }
            }
        }

        /// <summary>
        /// Enables or disables every top-level control; controls inside PnlAnular follow the
        /// panel's Enabled state.
        /// </summary>
        private void SoloLectura(Boolean soloLectura)
        {

            foreach (Control c in this.Controls)
            {
                c.Enabled = !soloLectura;

                if (c.Controls.Count > 0)
                {
                    foreach (Control hijos in c.Controls)
                    {
                        c.Enabled = !soloLectura;
                    }
                }
            }

            // Keeps description and annulment stamp fields locked even when the form is unlocked,
            // since the loop above would enable them.
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtAnuladoFechaHora);
            Utilidades.BloquearTxt(TxtAnuladoUsuario);


            // The action buttons stay usable in read-only mode, so BtVincularCarga must be
            // disabled after this call when needed.
            BtAceptar.Enabled = true;
            BtCancelar.Enabled = true;
            BtModificar.Enabled = true;
            BtImprimir.Enabled = true;
            BtAnular.Enabled = true;
            BtVincularCarga.Enabled = true;
        }

        /// <summary>
        /// Unlocks the fields only after the master password is confirmed.
        /// </summary>
        private void BtModificar_Click(object sender, EventArgs e)
        {
            Frm_MasterPassword frm = new Frm_MasterPassword();
            frm.ShowDialog();
            if (frm.Correcto)
            {
                SoloLectura(false);
            }

        }


        /// <summary>
        /// Opens the refuelling form pre-filled with this order's vehicle, driver, date, time, kms,
        /// litres and provider. If it reports an insert, the new refuelling is linked to this order
        /// and the form reloads, which disables this button once the stored link is set.
        /// </summary>
        private void BtVincularCarga_Click(object sender, EventArgs e)
        {
             
            Frm_VehiculoRepostaje frmR = new Frm_VehiculoRepostaje();
            frmR.TxtCodVehiculo.Text = TxtCodVehiculo.Text;
            frmR.TxtDesVehiculo.Text = TxtDesVehiculo.Text;

            frmR.TxtCodConductor.Text = TxtCodConductor.Text;
            frmR.TxtDesConductor.Text = TxtDesConductor.Text;
            frmR.TxtFecha.DateTime = TxtFecha.DateTime;
            frmR.TxtHora.Time = TxtHora.Time;

            frmR.TxtKms.Text = TxtKms.Text;

            frmR.TxtLitros.Text = TxtLitros.Text; 

            frmR.TxtCodProveedor.Text = TxtCodProveedor.Text;
            frmR.TxtDesProveedor.Text = TxtDesProveedor.Text;

            frmR.VieneDesdeOrdenCompra = true;

            frmR.ShowDialog();

            if (frmR.Insertado)
            {
                VehiculoRepostajeOrdenCompra orc = new VehiculoRepostajeOrdenCompra();
                orc.VincularRepostaje(CodOrdenCompra, frmR.iCodVehiculo, frmR.iUltimoIdInsertado);
                LoadDatos();
            }
            

        }

        /// <summary>
        /// F3 opens the generic search with the "PROVEEDOR" key, filling code and name.
        /// </summary>
        private void TxtCodProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodProveedor, TxtDesProveedor, "PROVEEDOR");
            }

        }

        /// <summary>
        /// Same resolve-on-leave pattern as the vehicle code, showing the provider's name.
        /// </summary>
        private void TxtCodProveedor_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;

            if (txt.Text != String.Empty)
            {
                System.Int32 Codigo = Convert.ToInt32(txt.Text);
                ConsultaProveedor qc = new ConsultaProveedor();

                if (qc.Existe(Codigo))
                {
                    Capa_Negocio.Proveedor oc = qc.CargarFicha(Codigo);
                    TxtDesProveedor.Text = oc.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = String.Empty;
                    TxtDesProveedor.Text = String.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDesProveedor.Text = String.Empty;
        }

        /// <summary>
        /// Button equivalent of F3 on the provider code.
        /// </summary>
        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodProveedor, TxtDesProveedor, "PROVEEDOR");
        }
    }
}
