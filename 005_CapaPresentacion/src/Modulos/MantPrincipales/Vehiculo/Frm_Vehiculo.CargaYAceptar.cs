/*
 * Loads and saves one vehicle record in a maintenance form. LoadDatos checks permissions and then
 * either prepares an empty record with a proposed next code (sEstado "INSERT") or fills every
 * control from the stored vehicle (sEstado "UPDATE"). BtAceptar_Click validates the controls,
 * copies them back onto a freshly loaded Vehiculo and inserts or updates it. A successful insert
 * switches sEstado to "UPDATE" and keeps the form open, so the next Accept performs an update. The
 * type and situation combo handlers show or hide controls, and that visibility in turn decides
 * which fields Accept requires or clears. Across these methods the form shares sEstado,
 * _codVehiculo, _nifPresentacionRVTC and sErrorAlCargar.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Diagnostics.Eventing.Reader;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using DevExpress.XtraCharts;
using HiQPdf;
using DevExpress.XtraEditors.Internal;


namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_Vehiculo : DevExpress.XtraEditors.XtraForm
    {
        void LoadDatos()
        {
            // Without the vehicle maintenance permission the method only shows a warning and
            // returns, so no combo is loaded and no field is filled.
            ConsultaUsuarioMantenimiento cCons = new ConsultaUsuarioMantenimiento();
            if (!cCons.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.MANT_VEHICULOS))
            {
                Uc_MessageBox.Alert("tAtencion", "MNoTienePermisosParaAccederAVehiculos", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                // The income-versus-expenses button is hidden first and shown again only when the
                // user holds both the GASTOS and INGRESOS permissions; the price check further
                // down can still hide it.
                BtIngresosVSGastos.Visible = false;
                ConsultaUsuarioMantenimiento consulta = new ConsultaUsuarioMantenimiento();
                if (consulta.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.GASTOS) && consulta.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.INGRESOS))
                {
                    BtIngresosVSGastos.Visible = true;
                }
                Capa_Negocio.Empresa empresa = new ConsultaEmpresa().CargarFichaEmpresaPrincipal();
                // The accounting account label and box appear only when the main company's
                // SOFT_CONTABILIDAD is exactly "VOLCANO"; otherwise they keep whatever visibility
                // the designer gave them.
                if (empresa.SOFT_CONTABILIDAD == "VOLCANO")
                {
                    lblCC.Visible = true;
                    TxtCuentaContable.Visible = true;
                

                }
                // Any exception while loading is caught below and kept as text, so a failure in
                // one lookup leaves the rest of the form partly filled.
                try
                {

                    if (sEstado == "INSERT")
                    {
                        int Id;
                        ConsultaVehiculo siguiente = new ConsultaVehiculo();
                        // The proposed code is the value returned by RecuperaId plus one, for
                        // example 41 gives 42; Accept later rejects it if a vehicle with that code
                        // already exists.
                        Id = siguiente.RecuperaId() + 1;
                        TxtCodigo.Text = Id.ToString();
                        // New vehicles start as type "P", so the collaborator controls are hidden
                        // and only the company combo applies; CboTipo_SelectedIndexChanged swaps
                        // them when the type changes.
                        TxtCodColaborador.Visible = false;
                        TxtDesColaborador.Visible = false;
                        BtBuscarColaborador.Visible = false;
                        LblColaborador.Visible = false;
                        CboEmpresa.Visible = false;
                        LblEmpresa.Visible = false;
                        Utilidades.CargarComboVehiculoTipo(CboTipoVehiculo, ImgListTotal, 5, 0);
                        Utilidades.CargarComboValoresFijos(CboTipo, ImgListTotal, 3, "P", "TIPOVEHI");
                        Utilidades.CargarComboValoresFijos(CboSituacion, ImgListTotal, 2, "A", "ESTADO");
                        Utilidades.CargarComboEmpresas(CboEmpresa, ImgListTotal, 5, Globals.Empresa_Activa);
                        // This runs only if the collaborator code box already holds text when
                        // loading, and then preselects type "C" instead of the default "P".
                        if (TxtCodColaborador.Text.Length > 0) Utilidades.SeleccionarItemCombo(CboTipo, "C");
                        // Quiero que en principio todas estén desactivadas, que vayas pasando de página cuando ya hayas dado de alta el vehículo.
                        for (int i = 1; i < TabControl.TabPages.Count; i++)
                        {
                             // The loop starts at 1, so only the first tab stays visible until the
                             // vehicle has been inserted; the insert branch of Accept makes them
                             // all visible again.
                             TabControl.TabPages[i].PageVisible = false;
                        }

                        Capa_Negocio.Base bCab = new ConsultaBase().CargarFichaBasePrincipal();
                        // The principal base is preselected only when its code is positive;
                        // otherwise -1 is passed and no base is chosen.
                        if (bCab.COD_BASE > 0)
                            Utilidades.CargarComboBase(CmbBase, ImgListTotal, 3, bCab.COD_BASE);
                        else
                            Utilidades.CargarComboBase(CmbBase, ImgListTotal, 3, -1);
                    }
                    else
                    {
                        if (sEstado == "UPDATE")
                        {
                            ConsultaVehiculo cVeh = new ConsultaVehiculo();
                            // The record is read by _codVehiculo, which the opener must have set
                            // before loading in UPDATE mode.
                            Capa_Negocio.Vehiculo vehiculo = cVeh.CargarFicha(_codVehiculo);
                            TxtCodigo.Text = vehiculo.COD_VEHICULO.ToString();
                            Utilidades.CargarComboValoresFijos(CboTipo, ImgListTotal, 3, vehiculo.TIPO.ToString(), "TIPOVEHI");
                            TxtDescripcion.Text = vehiculo.DESCRIPCION.ToString();
                            TxtNotas.Text = vehiculo.CARACTERISTICAS.ToString();
                            ConsultaProveedor cProveedor = new ConsultaProveedor();
                            // The supplier is looked up only for a positive code, while the driver
                            // below is looked up without such a check.
                            if (vehiculo.COD_PROVEEDOR > 0)
                            {

                                TxtCodColaborador.Text = vehiculo.COD_PROVEEDOR.ToString();
                                TxtDesColaborador.Text = cProveedor.CargarFicha(vehiculo.COD_PROVEEDOR).NOMBRE;
                            }
                            ConsultaConductor cConductor = new ConsultaConductor();
                            TxtCodConductor.Text = vehiculo.COD_CONDUCTOR.ToString();
                            TxtDesConductor.Text = cConductor.CargarFicha(vehiculo.COD_CONDUCTOR).NOMBRE;
                            TxtMarca.Text = vehiculo.MARCA.ToString();
                            TxtModelo.Text = vehiculo.MODELO.ToString();
                            TxtMatricula.Text = vehiculo.MATRICULA.ToString();
                            TxtPlazas.Text = vehiculo.NUM_PLAZAS.ToString();
                            TxtTipoTarjeta.Text = vehiculo.TIPO_TARJETA.ToString();
                            TxtNumTarjeta.Text = vehiculo.NUM_TARJETA.ToString();
                            // DateTime.MinValue stands for "no date", so in that case the editor
                            // is left untouched instead of receiving the minimum date; the same
                            // rule repeats for every date field below.
                            if (vehiculo.FECHA_INICIO_TAR != DateTime.MinValue) TxtFechaInicioTar.DateTime = vehiculo.FECHA_INICIO_TAR;
                            if (vehiculo.FECHA_FINAL_TAR != DateTime.MinValue) TxtFechaFinalTar.DateTime = vehiculo.FECHA_FINAL_TAR;
                            if (vehiculo.FECHA_INICIO_ITV != DateTime.MinValue) TxtUltimaITV.DateTime = vehiculo.FECHA_INICIO_ITV;
                            if (vehiculo.FECHA_FINAL_ITV != DateTime.MinValue) TxtProximaITV.DateTime = vehiculo.FECHA_FINAL_ITV;
                            if (vehiculo.FECHA_INICIO_TACOGRAFO != DateTime.MinValue) TxtUltimaTacografo.DateTime = vehiculo.FECHA_INICIO_TACOGRAFO;
                            if (vehiculo.FECHA_FINAL_TACOGRAFO != DateTime.MinValue) TxtProximaTacografo.DateTime = vehiculo.FECHA_FINAL_TACOGRAFO;
                            if (vehiculo.FECHA_BAJA != DateTime.MinValue) TxtFechaBaja.DateTime = vehiculo.FECHA_BAJA;
                            TxtBastidor.Text = vehiculo.BASTIDOR;
                            if (vehiculo.FECHA_MATRICULACION != DateTime.MinValue) TxtMatriculacion.DateTime = vehiculo.FECHA_MATRICULACION;
                            Utilidades.CargarComboValoresFijos(CboSituacion, ImgListTotal, 2, vehiculo.ESTADO.ToString(), "ESTADO");
                            TxtNumObra.Text = vehiculo.NUM_OBRA;
                            TxtAltura.Text = vehiculo.ALTURA;
                            TxtLongitud.Text = vehiculo.LONGITUD;
                            Utilidades.CargarComboEmpresas(CboEmpresa, ImgListTotal, 2, vehiculo.COD_EMPRESA);
                            if (vehiculo.FECHA_PRIMERA_MATRICULA != DateTime.MinValue) TxtPrimeraMatriculacion.DateTime = vehiculo.FECHA_PRIMERA_MATRICULA;
                            if (vehiculo.GARANTIA_CARROCERIA != DateTime.MinValue) TxtFinGarantiaCarroceria.DateTime = vehiculo.GARANTIA_CARROCERIA;
                            if (vehiculo.GARANTIA_CHASIS != DateTime.MinValue) TxtFinGarantiaChasis.DateTime = vehiculo.GARANTIA_CHASIS;
                            if (vehiculo.FECHA_DESC_TACOGRAFO != DateTime.MinValue) TxtFechaDescTacografo.DateTime = vehiculo.FECHA_DESC_TACOGRAFO;
                            Utilidades.CargarComboVehiculoTipo(CboTipoVehiculo, ImgListTotal, 5, vehiculo.COD_VEHICULO_TIPO);
                            TxtPlazasSentadas.Text = Convert.ToString(vehiculo.NUM_PLAZAS_SENTADAS);
                            TxtPlazasDePie.Text = Convert.ToString(vehiculo.NUM_PLAZAS_PIE);
                            TxtPlazasAdaptadas.Text = Convert.ToString(vehiculo.NUM_PLAZAS_ADAPTADAS);
                            TxtNotas.Text = vehiculo.OBSERVACIONES;
                            // Kilometres are not a column of the vehicle record but come from a
                            // separate query for this vehicle code.
                            TxtKms.Text = cVeh.RecuperarKmsVehiculo(vehiculo.COD_VEHICULO).ToString();
                            if (vehiculo.INHABILITADO_TRAFICO) ChkInhabilitarTrafico.Checked = true;
                            ChkSoloDiscre.Checked = vehiculo.SOLO_DISCRE;
                            TxtMediaConsumo.Text = vehiculo.MEDIA_CONSUMO.ToString();
                            TxtToleranciaMinima.Text = vehiculo.TOLERANCIA_INFERIOR.ToString();
                            TxtToleranciaMaxima.Text = vehiculo.TOLERANCIA_SUPERIOR.ToString();
                            TxtCodSAE.Text = vehiculo.COD_SAE;
                            ChkTracking.Checked = vehiculo.TRACKING;
                            TxtNotasPartesTrabajo.Text = vehiculo.NOTAS_PARTES_TRABAJO;
                            if (vehiculo.FECHA_CADUCIDAD_EXTINTORES != DateTime.MinValue) TxtFechaCaducidadExtintores.DateTime = vehiculo.FECHA_CADUCIDAD_EXTINTORES;
                            TxtCuentaContable.Text = vehiculo.CUENTA_CONTABLE;
                            TxtLibro.Text = vehiculo.LIBRO;

                            // The tolerance chart is rebuilt from the three text boxes just
                            // filled, so it must run after them.
                            ActualizarGraficaTolerancias();

                            PestanaInformacion();
                            TabSiniestros.PageVisible = true;

                            Utilidades.CargarComboBase(CmbBase, ImgListTotal, 3, vehiculo.COD_BASE);
                            ChkBloqueado.Checked = vehiculo.BLOQUEADO;
                            ChkGasoilBonificable.Checked = vehiculo.GASOIL_BONIFICABLE;
                            ChkVehiculoTipoVTC.Checked = vehiculo.TIPO_VTC;
                            ImgNifPresentacionRVTC.Visible = ChkVehiculoTipoVTC.Checked;
                            // The NIF for the VTC register has no visible control of its own; it
                            // is kept in this field and written back only if the VTC box is
                            // checked at save time.
                            _nifPresentacionRVTC = vehiculo.NIF_PRESENTACION_RVTC;
                            if (vehiculo.FECHA_CADUCIDAD_ESCOLAR != DateTime.MinValue) TxtFechaCaducidadEscolar.DateTime = vehiculo.FECHA_CADUCIDAD_ESCOLAR;
                        }
                    }
                    // Users who may not see traffic prices lose the billing statistics button, the
                    // expenses tab and the income-versus-expenses button, whatever the earlier
                    // permission check decided.
                    if (!Utilidades.PuedoVerPreciosTrafico())
                    {
                        BtEstadisticaFacturacion.Visible = false;
                        TabGastos.PageVisible = false;
                        BtIngresosVSGastos.Visible = false;
                    }
                    ChkTracking.Visible = Utilidades.AccesoAKilometrajeRemotoFlota();
                    // Cargamos la imagen grande.
                    CargarFoto();

                }
                catch (Exception ex)
                {
                    // The error is not rethrown; its message is stored in sErrorAlCargar with
                    // sOrigenError in front of it.
                    sErrorAlCargar = sOrigenError + ex.Message;
                }
            }
        }

        /// <summary>
        /// Computes the accepted consumption range as the average minus the lower tolerance and the
        /// average plus the upper tolerance. An empty box counts as 0, and text that
        /// Convert.ToDecimal cannot parse throws. For example, average 30, lower 5 and upper 8 give
        /// labels 25 and 38. The panel is shown only when all three values are greater than zero,
        /// so an average of 30 with a lower tolerance of 0 still writes the labels but hides the
        /// panel.
        /// </summary>
        void ActualizarGraficaTolerancias()
        {

            decimal MC = TxtMediaConsumo.Text.Length == 0 ? 0 : Convert.ToDecimal(TxtMediaConsumo.Text);
            decimal TI = TxtToleranciaMinima.Text.Length == 0 ? 0 : Convert.ToDecimal(TxtToleranciaMinima.Text);
            decimal TS = TxtToleranciaMaxima.Text.Length == 0 ? 0 : Convert.ToDecimal(TxtToleranciaMaxima.Text);
            LblToleranciaInferior.Text = (MC - TI).ToString();
            LblToleranciaSuperior.Text = (MC + TS).ToString();

            PnlGraficaTolerancia.Visible = (MC > 0 && TI > 0 && TS > 0);
        }

        /// <summary>
        /// Fills the collaborator code and name from the supplier with the given code, so a vehicle
        /// can be registered for that supplier.
        /// </summary>
        public void AltaVehiculoColaborador(int CodProveedor)
        {
            TxtCodColaborador.Text = CodProveedor.ToString();
            Capa_Negocio.Proveedor proveedor = new ConsultaProveedor().CargarFicha(CodProveedor);
            TxtDesColaborador.Text = proveedor.NOMBRE;
            TxtMatricula.Text = proveedor.NOMBRE;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the form without saving, just like the Cancel button.
        /// </summary>
        private void Frm_Vehiculo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// Validates the form, rebuilds the Vehiculo from the controls and inserts or updates it
        /// depending on sEstado. Each name in the list is a control passed to
        /// ValidarFormularios.ValidarForm, and nothing is saved if that call returns false. The
        /// required set depends on visibility and type: the leaving date is required only while it
        /// is shown, and the collaborator or the company is required according to the vehicle type.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> lista = new List<string>();
            lista.Add(TxtCodigo.Name.ToString());
            lista.Add(TxtMatricula.Name.ToString());
            lista.Add(TxtCodConductor.Name);
            lista.Add(TxtDesConductor.Name);
            lista.Add(TxtPlazas.Name.ToString());
            lista.Add(CboTipoVehiculo.Name.ToString());
            lista.Add(CboTipo.Name.ToString());
            // TxtFechaBaja is visible only while the situation is "I" (see
            // CboSituacion_EditValueChanged), so the leaving date is mandatory for inactive
            // vehicles; for any other situation it is emptied so no date is saved.
            if (TxtFechaBaja.Visible)
            {
                lista.Add(TxtFechaBaja.Name.ToString());
            }
            else
            {
                // Le borro si se habia metido fecha de baja erroneamente
                TxtFechaBaja.Text = string.Empty;
            }
            // A type other than "P" requires collaborator code and name, while type "P" requires
            // the company, matching the controls shown by CboTipo_SelectedIndexChanged.
            if (CboTipo.EditValue.ToString() != "P")
            {
                lista.Add(TxtCodColaborador.Name);
                lista.Add(TxtDesColaborador.Name);
            }
            else
            {
                lista.Add(CboEmpresa.Name);
            }
            if (!ValidarFormularios.ValidarForm(this, lista.ToArray())) return;
            // A code that Convert.ToInt32 reads as 0 is refused, while text it cannot parse throws
            // here.
            if (Convert.ToInt32(TxtCodigo.Text) == 0)
            {
                Uc_MessageBox.Alert("tError", "MNoSePuedeGuardarElRegistroConCodigo0", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                // The missing ITV date and missing insurance messages are warnings only; after
                // them the save continues.
                if(CboSituacion.EditValue.ToString()=="A" && CboTipo.EditValue.ToString() == "P")
                {
                    if (TxtProximaITV.DateTime == DateTime.MinValue) Uc_MessageBox.Alert("tAtencion", "MNoSeHaIndicadoFechaDeProximaITV", Uc_MessageBox.Tipo.Warning);
                    if(sEstado == "UPDATE")
                    {
                        // Insurance is checked only in UPDATE mode, because a vehicle that has not
                        // been inserted yet cannot have policies under its code.
                        int numPolizaVigentes = new ConsultaVehiculoSeguro().NumPolizasVigentes(Convert.ToInt32(TxtCodigo.Text));

                        if (numPolizaVigentes == 0)
                            Uc_MessageBox.Alert("tAtencion", "MVehiculoSinSeguro", Uc_MessageBox.Tipo.Warning);
                    }
                }

                // Cargar Ficha
                Capa_Negocio.Vehiculo vehiculo = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(TxtCodigo.Text));

                // The record is loaded from the database first, so any column this form does not
                // assign keeps its stored value through the update.
                vehiculo.COD_VEHICULO = Convert.ToInt32(TxtCodigo.Text);
                vehiculo.TIPO = CboTipo.EditValue.ToString();
                vehiculo.DESCRIPCION = TxtDescripcion.Text;
                // An empty collaborator or driver box leaves the loaded code as it was instead of
                // failing on Convert.ToInt32.
                if (TxtCodColaborador.Text.Length > 0) vehiculo.COD_PROVEEDOR = Convert.ToInt32(TxtCodColaborador.Text);
                if (TxtCodConductor.Text.Length > 0) vehiculo.COD_CONDUCTOR = Convert.ToInt32(TxtCodConductor.Text);
                vehiculo.MARCA = TxtMarca.Text;
                vehiculo.MODELO = TxtModelo.Text;
                vehiculo.MATRICULA = TxtMatricula.Text;
                vehiculo.NUM_PLAZAS = Convert.ToInt32(TxtPlazas.Text);
                vehiculo.TIPO_TARJETA = TxtTipoTarjeta.Text;
                vehiculo.NUM_TARJETA = TxtNumTarjeta.Text;
                vehiculo.FECHA_INICIO_TAR = TxtFechaInicioTar.DateTime;
                vehiculo.FECHA_FINAL_TAR = TxtFechaFinalTar.DateTime;
                vehiculo.FECHA_INICIO_ITV = TxtUltimaITV.DateTime;
                vehiculo.FECHA_FINAL_ITV = TxtProximaITV.DateTime;
                vehiculo.FECHA_INICIO_TACOGRAFO = TxtUltimaTacografo.DateTime;
                vehiculo.FECHA_FINAL_TACOGRAFO = TxtProximaTacografo.DateTime;
                vehiculo.FECHA_BAJA = TxtFechaBaja.DateTime;
                vehiculo.BASTIDOR = TxtBastidor.Text;
                vehiculo.FECHA_MATRICULACION = TxtMatriculacion.DateTime;
                // With no situation selected the stored ESTADO is kept.
                if (CboSituacion.SelectedIndex != -1) vehiculo.ESTADO = CboSituacion.EditValue.ToString();
                vehiculo.INHABILITADO_TRAFICO = ChkInhabilitarTrafico.Checked;
                vehiculo.NUM_OBRA = TxtNumObra.Text;
                vehiculo.LONGITUD = TxtLongitud.Text;
                vehiculo.ALTURA = TxtAltura.Text;
                vehiculo.COD_EMPRESA = Convert.ToInt32(CboEmpresa.EditValue);
                vehiculo.FECHA_PRIMERA_MATRICULA = TxtPrimeraMatriculacion.DateTime;
                vehiculo.GARANTIA_CARROCERIA = TxtFinGarantiaCarroceria.DateTime;
                vehiculo.GARANTIA_CHASIS = TxtFinGarantiaChasis.DateTime;
                vehiculo.FECHA_DESC_TACOGRAFO = TxtFechaDescTacografo.DateTime;
                if (CboTipo.SelectedIndex != -1) vehiculo.COD_VEHICULO_TIPO = Convert.ToInt32(CboTipoVehiculo.EditValue);
                if (TxtPlazasSentadas.Text.Length > 0) vehiculo.NUM_PLAZAS_SENTADAS = Convert.ToInt32(TxtPlazasSentadas.Text);
                if (TxtPlazasDePie.Text.Length > 0) vehiculo.NUM_PLAZAS_PIE = Convert.ToInt32(TxtPlazasDePie.Text);
                if (TxtPlazasAdaptadas.Text.Length > 0) vehiculo.NUM_PLAZAS_ADAPTADAS = Convert.ToInt32(TxtPlazasAdaptadas.Text);
                vehiculo.OBSERVACIONES = TxtNotas.Text;
                vehiculo.SOLO_DISCRE = ChkSoloDiscre.Checked;
                if (TxtMediaConsumo.Text.Length > 0) vehiculo.MEDIA_CONSUMO = Convert.ToDecimal(TxtMediaConsumo.Text);
                if (TxtToleranciaMaxima.Text.Length > 0) vehiculo.TOLERANCIA_SUPERIOR = Convert.ToDecimal(TxtToleranciaMaxima.Text);
                if (TxtToleranciaMinima.Text.Length > 0) vehiculo.TOLERANCIA_INFERIOR = Convert.ToDecimal(TxtToleranciaMinima.Text);
                vehiculo.COD_SAE = TxtCodSAE.Text;
                vehiculo.TRACKING = ChkTracking.Checked;
                vehiculo.NOTAS_PARTES_TRABAJO = TxtNotasPartesTrabajo.Text;
                vehiculo.FECHA_CADUCIDAD_EXTINTORES = TxtFechaCaducidadExtintores.DateTime;
                vehiculo.CUENTA_CONTABLE = TxtCuentaContable.Text;
                // An unselected base is saved as 0.
                if (CmbBase.SelectedIndex != -1)
                    vehiculo.COD_BASE = Convert.ToInt32(CmbBase.EditValue);
                else
                    vehiculo.COD_BASE = 0;
                vehiculo.LIBRO = TxtLibro.Text;
                vehiculo.BLOQUEADO = ChkBloqueado.Checked;
                vehiculo.GASOIL_BONIFICABLE = ChkGasoilBonificable.Checked;
                vehiculo.TIPO_VTC = ChkVehiculoTipoVTC.Checked;
                vehiculo.FECHA_CADUCIDAD_ESCOLAR = TxtFechaCaducidadEscolar.DateTime;
                if (ChkVehiculoTipoVTC.Checked) vehiculo.NIF_PRESENTACION_RVTC = _nifPresentacionRVTC;
                else vehiculo.NIF_PRESENTACION_RVTC = string.Empty;

                // The picture is saved as JPEG into memory, and its bytes are stored only when the
                // buffer is not empty; with no image the loaded IMAGEN is kept.
                if (LblImage.Appearance.Image != null)
                {
                    // Objeto MemoryStream
                    MemoryStream ms = new MemoryStream();
                    LblImage.Appearance.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    byte[] bBytes = ms.GetBuffer();
                    if (bBytes.Length != 0) vehiculo.IMAGEN = bBytes;
                }


                //----------------------------------------------------------------
                // Comprobamos si estamos activando un vehículo que estaba inactivo
                //----------------------------------------------------------------
                if (vehiculo.ESTADO == "A" && vehiculo.TIPO == "P" && !vehiculo.INHABILITADO_TRAFICO)
                {
                    Capa_Negocio.Vehiculo vehiculoInicial = new ConsultaVehiculo().CargarFicha(vehiculo.COD_VEHICULO);

                    // Ha cambiado el estatus de inhabilitado
                    // Estaba inactivo y ahora está activo
                    // Ha cambiado de tipo terceros a propio
                    if ((vehiculoInicial.ESTADO != vehiculo.ESTADO || vehiculoInicial.TIPO != vehiculo.TIPO || vehiculoInicial.INHABILITADO_TRAFICO != vehiculo.INHABILITADO_TRAFICO) && !new ConsultaVehiculo().PuedeAnadirVehiculo())
                    {
                        Uc_MessageBox.Alert("tAtencion", "MHaAlcanzadoElNumeroMaximoDeVehiculosPermitidos", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                }

                // Only one owner is kept: a type "C" vehicle drops its company and any other type
                // drops its supplier, whatever the hidden controls still contain.
                if (vehiculo.TIPO == "C")
                {
                    // es un vehiculo de terceros
                    vehiculo.COD_EMPRESA = 0;
                }
                else
                {
                    // es un vehiculo propio
                    vehiculo.COD_PROVEEDOR = 0;
                }



                // INSERT
                if (sEstado == "INSERT")
                {
                    ConsultaVehiculo cons = new ConsultaVehiculo();
                    // The code proposed at load time may have been taken in the meantime, so
                    // existence is checked again before inserting.
                    if (cons.Existe(vehiculo.COD_VEHICULO))
                    {
                        // aviso de que ya existe
                        Uc_MessageBox.Alert("tError", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        int iResultado = vehiculo.Insert();
                        // Insert returning -1 is treated as failure; any other value as success.
                        if (iResultado == -1)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                        else
                        {
                            Uc_MessageBox.Alert("tAtencion", "MVehiculoHaSidoInsertado", Uc_MessageBox.Tipo.Info);
                            // cambio de estado de 'alta' a 'modificacion'
                            for (int i = 0; i < TabControl.TabPages.Count; i++) TabControl.TabPages[i].PageVisible = true;
                            if (!Utilidades.PuedoVerPreciosTrafico()) TabGastos.PageVisible = false;
                            sEstado = "UPDATE";
                            _codVehiculo = vehiculo.COD_VEHICULO;
                            Utilidades.BloquearTxt(TxtCodigo);
                            PestanaInformacion();
                        }
                    }
                }
                // UPDATE
                else if (sEstado == "UPDATE")
                {
                    // Setting the situation to "I" opens a dialog; if the user chooses to unlink,
                    // the vehicle is detached from its services as of the leaving date inside a
                    // transaction that the update below then reuses, so a failed update rolls the
                    // unlinking back as well.
                    SqlTransaction trans = null;
                    if (CboSituacion.EditValue.ToString() == "I")
                    {
                        Frm_Vehiculo_Inactivo_DesvincularServicios fDesv = new Frm_Vehiculo_Inactivo_DesvincularServicios();
                        fDesv.ShowDialog();

                        if (fDesv.Desvincular == true)
                        {
                            trans = InterfaceSQL.AbrirTransaccion();
                            new Capa_Negocio.Procesos.ProcesosVehiculos
                            {
                                TRANS = trans
                            }.DesvincularVehiculoDeServicios(vehiculo.COD_VEHICULO, TxtFechaBaja.DateTime);
                        }
                    }

                    // When no unlinking happened a new transaction is opened here, so the update
                    // always runs inside one.
                    if(trans == null)   trans = InterfaceSQL.AbrirTransaccion();

                    vehiculo.TRANS = trans;
                    int iResultado = vehiculo.Update();
                    // On failure the transaction is rolled back and the form stays open; on
                    // success it is committed and the form closes.
                    if (iResultado == -1)
                    {
                        InterfaceSQL.RollbackTransaccion(trans);
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        InterfaceSQL.CommitTransaccion(trans);
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// Moves the tachograph download date 90 days later; with no date set the button does
        /// nothing.
        /// </summary>
        private void BtMas90Dias_Click(object sender, EventArgs e)
        {
            if(TxtFechaDescTacografo.DateTime!= DateTime.MinValue)
            {
                TxtFechaDescTacografo.DateTime = TxtFechaDescTacografo.DateTime.AddDays(90);
            }

        }

        /// <summary>
        /// Type "P" shows the company combo and hides the collaborator controls, and any other type
        /// does the opposite. Accept uses the same rule to choose the required fields, and it
        /// clears the owner field that does not apply.
        /// </summary>
        private void CboTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CboTipo.EditValue.ToString() == "P")
            {
                LblColaborador.Visible = false;
                TxtCodColaborador.Visible = false;
                TxtDesColaborador.Visible = false;
                BtBuscarColaborador.Visible = false;
                LblEmpresa.Visible = true;
                CboEmpresa.Visible = true;
            }
            else
            {
                LblColaborador.Visible = true;
                TxtCodColaborador.Visible = true;
                TxtDesColaborador.Visible = true;
                BtBuscarColaborador.Visible = true;
                LblEmpresa.Visible = false;
                CboEmpresa.Visible = false;
            }
        }

        /// <summary>
        /// The leaving date is shown only for situation "I"; this visibility is what makes Accept
        /// require it or clear it.
        /// </summary>
        private void CboSituacion_EditValueChanged(object sender, EventArgs e)
        {
            bool bBaja = false;
            if (CboSituacion.EditValue.ToString() == "I")
            {
                // si el vehiculo esta inactivo, le indicaré la fecha de baja
                bBaja = true;
            }
            LblFechaBaja.Visible = bBaja;
            TxtFechaBaja.Visible = bBaja;

        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        /// <summary>
        /// When leaving the driver code box, an empty code clears the name, and a code that
        /// Convert.ToInt32 cannot parse throws. A code with no driver shows an error, clears both
        /// boxes and returns focus to the code box, while a code that exists fills the driver's
        /// name.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit txtCod = (TextEdit)sender;
            if (txtCod.Text != "")
            {
                int CodConductor = Convert.ToInt32(txtCod.Text);
                ConsultaConductor consulta = new ConsultaConductor();
                if (consulta.Existe(CodConductor))
                {
                    Capa_Negocio.Conductor conductor = consulta.CargarFicha(CodConductor);
                    TxtDesConductor.Text = conductor.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txtCod.Text = "";
                    TxtDesConductor.Text = "";
                    txtCod.Focus();
                }
            }
            else
                TxtDesConductor.Text = "";
        }
    }
}
