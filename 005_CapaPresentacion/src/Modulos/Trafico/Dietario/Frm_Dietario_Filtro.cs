/*
 * Gathers the search filters for the daily or monthly dietario view and shows how many records
 * match them. Almost every change to a field, combo, radio option or checkbox calls
 * ContarRegistros. That method rebuilds the public Filtros dictionary from the controls and asks
 * Capa_Negocio.Dietario for a count, using the monthly range when one was given and the single day
 * otherwise. When the form becomes visible it copies Filtros into CopiaFiltros, and pressing
 * Escape restores that copy before closing. EstadoCierre records whether the form was closed
 * through the show button (1) or any other way (0).
 */
#region Using

using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

#endregion

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_Filtro : DevExpress.XtraEditors.XtraForm
    {
        #region Variables
        /// <summary>
        /// Day used for the daily count. The month constructor never sets it, so there it keeps
        /// default(DateTime). CambiarDiaDietario can replace it later.
        /// </summary>
        DateTime DiaDietario;
        /// <summary>
        /// Rebuilt from scratch on every ContarRegistros call. Each key names one active criterion.
        /// The radio option adds its own value as a key with a null value, for example "SOLO_RUTAS"
        /// → null.
        /// </summary>
        public Dictionary<string, Object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Copy of Filtros taken each time the form becomes visible, before the recount. Escape
        /// puts it back.
        /// </summary>
        public Dictionary<string, Object> CopiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// Reset to 0 each time the form becomes visible. Only Mostrar sets it to 1, right before
        /// closing.
        /// </summary>
        public int EstadoCierre = 0; // 0: Pulsó la X para cerrar; 1: Pulsó el botón de mostrar
        /// <summary>
        /// Both month bounds must differ from DateTime.MinValue for ContarRegistros to use the
        /// monthly count. If only one was set, it falls back to the daily count with DiaDietario.
        /// </summary>
        public DateTime DietarioMesFechaIni = DateTime.MinValue;
        public DateTime DietarioMesFechaFin = DateTime.MinValue;
        #endregion

        #region Constructores

        /// <summary>
        /// Daily-view constructor. The month bounds stay at MinValue, so every count goes through
        /// ContarServicios for this day.
        /// </summary>
        public Frm_Dietario_Filtro(DateTime DiaDietario)
        {
            // InitForm runs before the day is stored, so DiaDietario is still default(DateTime)
            // while the controls are being set up.
            InitForm();
            this.DiaDietario = DiaDietario;
        }

        /// <summary>
        /// Monthly-view constructor. DiaDietario is left unset, so the counts rely on both bounds
        /// being real dates.
        /// </summary>
        public Frm_Dietario_Filtro(DateTime DietarioMesFechaIni, DateTime DietarioMesFechaFin)
        {
            InitForm();
            this.DietarioMesFechaIni = DietarioMesFechaIni;
            this.DietarioMesFechaFin = DietarioMesFechaFin;
        }

        #endregion

        #region Métodos - Panel Filtros

        private void InitForm()
        {
            // Builds the controls first, because every later step configures or fills them.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this); // Seleccionar el idioma de la aplicación
            Utilidades.EstiloFocus(this);
            // The hour editors get a time mask, and the code fields get a numeric mask of length
            // 20. ContarRegistros and the Leave handlers later parse the numeric fields with
            // Convert.ToInt32.
            Utilidades.AplicarMascaraHora(TxtHoraSalidaDesde);
            Utilidades.AplicarMascaraHora(TxtHoraSalidaHasta);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodLineaRegular, 20);
            Utilidades.AplicarMascaraNumerico(TxtPlazasMin, 20);
            Utilidades.AplicarMascaraNumerico(TxtPlazasMax, 20);
            // The description boxes are only filled from lookups, never typed into.
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtDesTipoServicio);
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.BloquearTxt(TxtDesLineaRegular);

            // Hora
            TxtHoraSalidaDesde.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            // The designer gives both hour editors a fixed date value. Allowing null and clearing
            // them here means no HORA_SALIDA filter is added until the user enters an hour.
            TxtHoraSalidaHasta.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            TxtHoraSalidaDesde.EditValue = null;
            TxtHoraSalidaHasta.EditValue = null;

            // Tipo de servicios
            RadioServicios.SelectedIndex = -1;
            
            // Combo Empresa
            Utilidades.CargarComboEmpresas(CboEmpresa, ImgListTotal, 0, -1);

            // Combo Base
            Utilidades.CargarComboBase(CmbBase, ImgListTotal, 0, -1);

            // Tipos Servicios
            Utilidades.AnadirColumnaCheckBox(GridTipoServicio, gvTipoServicio, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 10, 20);
            // Grid columns: an editable check column SELECCIONADO, the type code and its
            // description. ContarRegistros and LimpiarFiltros read and write SELECCIONADO and
            // COD_SERVICIO_TIPO by these names.
            Utilidades.AnadirColumna(gvTipoServicio, "COD_SERVICIO_TIPO", Utilidades.Traducir("tCodigo"), 20, 50); 
            Utilidades.AnadirColumna(gvTipoServicio, "DESCRIPCION", Utilidades.Traducir("tTipoServicio"), 30, 150);             
            // All service types are loaded once, when the form is built. SELECCIONADO is added to
            // the returned table because the query does not supply it.
            DataTable Lst = new ConsultaServicioTipo().ConsultaGrid();
            Lst.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow rowItem in Lst.Rows)
            {
                // Every row starts at 0 rather than DBNull, because ContarRegistros runs
                // Convert.ToInt32 on this cell and that call throws on DBNull.
                rowItem["SELECCIONADO"] = 0;
            }
            
            // Permitir editar SELECCIONADO
            List<string> Columns = new List<string>();
            // Only the check column is editable. The code and description columns stay read-only.
            Columns.Add("SELECCIONADO");
            Utilidades.ColumnasEditables(gvTipoServicio, Columns);

            // Cargar los datos
            GridTipoServicio.DataSource = Lst;
        }        
        
        /// <summary>
        /// Clears every criterion and recounts.
        /// </summary>
        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        /// <summary>
        /// Recounts so Filtros matches the controls, then closes with EstadoCierre = 1.
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            Mostrar();
        }

        /// <summary>
        /// Hour and seat fields recount when focus leaves them, not on every keystroke.
        /// </summary>
        private void TxtHoraSalidaDesde_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtHoraSalidaHasta_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            // Non-empty code: it is parsed as an int and checked for existence. If found, the name
            // is shown and the count refreshed. Empty code: the name is cleared and no recount
            // happens here.
            TextEdit Codigo = TxtCodCliente;
            if (Codigo.Text != "")
            {
                int iCod = Convert.ToInt32(Codigo.Text);
                ConsultaCliente Consulta = new ConsultaCliente();
                if (Consulta.Existe(iCod))
                {
                    // Ficha cliente
                    Cliente ficCliente = Consulta.CargarFicha(iCod);
                                        
                    // Mostrar datos
                    TxtDesCliente.Text = ficCliente.NOMBRE;
                    ContarRegistros();
                }
                else
                {
                    // Unknown code: both boxes are cleared and focus goes back to the code box.
                    // The count is not refreshed on this path.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    Codigo.Text = "";
                    TxtDesCliente.Text = "";
                    Codigo.Focus();
                }
            }
            else
            {
                TxtDesCliente.Text = "";
            }
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {            
            // The search helper fills both boxes, and the count is refreshed whatever the helper
            // returned.
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            ContarRegistros();
        }

        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            // Same validation as the client code, except the service-type code is kept as a string
            // and never parsed as a number.
            TextEdit Codigo = TxtCodTipoServicio;
            if (Codigo.Text != "")
            {
                string iCod = Codigo.Text;
                ConsultaServicioTipo Consulta = new ConsultaServicioTipo();
                if (Consulta.Existe(iCod))
                {
                    // Ficha tipo de servicio
                    ServicioTipo ficTipoServ = Consulta.CargarFicha(iCod);
                                        
                    // Mostrar datos
                    TxtDesTipoServicio.Text = ficTipoServ.DESCRIPCION;
                    ContarRegistros();   
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    Codigo.Text = "";
                    TxtDesTipoServicio.Text = "";
                    Codigo.Focus();
                }
            }
            else
            {
                TxtDesTipoServicio.Text = "";
            }
        }

        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            // The result is applied only when the search form returns a non-empty code. Otherwise
            // the current values and the count stay as they were.
            Frm_Buscar Formulario = new Frm_Buscar("SERVICIO_TIPO");
            Formulario.ShowDialog();

            // Si se recibió un valor
            if (Formulario.sCodigo != string.Empty)
            {
                TxtCodTipoServicio.Text = Formulario.sCodigo.ToString();
                TxtDesTipoServicio.Text = Formulario.sDescripcion.ToString();
                ContarRegistros();
            }
        }

        /// <summary>
        /// F3 in a code box opens the same search as the magnifier button next to it.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
                ContarRegistros();
            }        
        }

        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // Duplicates BtBuscarTipoServicio_Click. Any change must be made in both places.
                Frm_Buscar Formulario = new Frm_Buscar("SERVICIO_TIPO");
                Formulario.ShowDialog();

                // Si se recibió un valor
                if (Formulario.sCodigo != string.Empty)
                {
                    TxtCodTipoServicio.Text = Formulario.sCodigo.ToString();
                    TxtDesTipoServicio.Text = Formulario.sDescripcion.ToString();
                    ContarRegistros();
                }
            }            
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // The vehicle picker exposes sCodigo/sDescripcion. Only a non-empty code
                // overwrites the fields.
                Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo_Lupa Formulario = new Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo_Lupa();
                Formulario.ShowDialog();

                // Si se recibió un valor
                if (Formulario.sCodigo != string.Empty)
                {
                    TxtCodVehiculo.Text = Formulario.sCodigo.ToString();
                    TxtDesVehiculo.Text = Formulario.sDescripcion.ToString();
                    ContarRegistros();
                }
            }     
        }

        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit Codigo = TxtCodVehiculo;
            if (Codigo.Text != "")
            {
                // The vehicle code is numeric. The description box shows the plate (MATRICULA),
                // not a name.
                int iCod = Convert.ToInt32(Codigo.Text);
                ConsultaVehiculo Consulta = new ConsultaVehiculo();
                if (Consulta.Existe(iCod))
                {
                    // Ficha vehículo
                    Vehiculo ficVehiculo = Consulta.CargarFicha(iCod);
                                        
                    // Mostrar datos
                    TxtDesVehiculo.Text = ficVehiculo.MATRICULA;
                    ContarRegistros();
                }
                else
                {
                    // Same not-found handling as the other code fields: alert, clear both boxes,
                    // refocus, no recount.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    Codigo.Text = "";
                    TxtDesVehiculo.Text = "";
                    Codigo.Focus();
                }
            }
            else
            {
                TxtDesVehiculo.Text = "";
            }
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            // Same picker flow as the F3 handler above.
            Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo_Lupa Formulario = new Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo_Lupa();
            Formulario.ShowDialog();

            // Si se recibió un valor
            if (Formulario.sCodigo != string.Empty)
            {
                TxtCodVehiculo.Text = Formulario.sCodigo.ToString();
                TxtDesVehiculo.Text = Formulario.sDescripcion.ToString();
                ContarRegistros();
            }
        }

        /// <summary>
        /// Combo and checkbox changes recount immediately. Text fields only recount when focus
        /// leaves them.
        /// </summary>
        private void CboEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtPlazasMin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtPlazasMax_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // Same conductor search as the magnifier button.
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
                ContarRegistros();
            }
        }

        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit Codigo = TxtCodConductor;
            if (Codigo.Text != "")
            {
                // Numeric conductor code. The name comes from the loaded record; an unknown code
                // is handled like the other fields.
                int iCod = Convert.ToInt32(Codigo.Text);
                ConsultaConductor Consulta = new ConsultaConductor();
                if (Consulta.Existe(iCod))
                {
                    // Ficha conductor
                    Conductor ficConductor = Consulta.CargarFicha(iCod);

                    // Mostrar datos
                    TxtDesConductor.Text = ficConductor.NOMBRE;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    Codigo.Text = "";
                    TxtDesConductor.Text = "";
                    Codigo.Focus();
                }
            }
            else
            {
                TxtDesConductor.Text = "";
            }
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            ContarRegistros();
        }

        private void TxtCodLineaRegular_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // Line lookup uses the generic search helper with the SERV_RUTA_LINEA_REGULAR key.
                // The result ends up in the filter key LINIA_REGULAR.
                Utilidades.FormBuscar(TxtCodLineaRegular, TxtDesLineaRegular, "SERV_RUTA_LINEA_REGULAR");
                ContarRegistros();
            }
        }

        private void TxtCodLineaRegular_Leave(object sender, EventArgs e)
        {
            TextEdit Codigo = TxtCodLineaRegular;
            if (Codigo.Text != "")
            {
                // Only reachable while the line fields are visible, which happens when the
                // regular-only option is selected.
                int iCod = Convert.ToInt32(Codigo.Text);
                ConsultaServRutaLineaRegular Consulta = new ConsultaServRutaLineaRegular();
                if (Consulta.Existe(iCod))
                {
                    // Ficha
                    ServRutaLineaRegular LineaReg = Consulta.CargarFicha(iCod);

                    // Mostrar datos
                    TxtDesLineaRegular.Text = LineaReg.DESCRIPCION;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    Codigo.Text = "";
                    TxtDesLineaRegular.Text = "";
                    Codigo.Focus();
                }
            }
            else
            {
                TxtDesLineaRegular.Text = "";
            }
        }

        private void BtBuscarLineaRegular_Click(object sender, EventArgs e)
        {
            // Same generic search as F3 on the line code box.
            Utilidades.FormBuscar(TxtCodLineaRegular, TxtDesLineaRegular, "SERV_RUTA_LINEA_REGULAR");
            ContarRegistros();
        }

        private void RadioServicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Leaving the regular-only option empties the line fields before the count, so an
            // earlier line code does not stay in Filtros.
            if (!"SOLO_REGULAR".Equals(RadioServicios.EditValue))
            {
                TxtCodLineaRegular.Text = string.Empty;
                TxtDesLineaRegular.Text = string.Empty;
            }
            ContarRegistros();
            // ContarRegistros has already run above, so the visibility change below does not
            // affect this count. The line fields are emptied above whenever they are to be hidden,
            // so LINIA_REGULAR is only sent for regular-only services.
            bool bMostrarLineaRegular = false;

            // Línea regular
            if (RadioServicios.EditValue == "SOLO_REGULAR")
                bMostrarLineaRegular = true;

            // The label, both line boxes and the search button are shown or hidden together. They
            // start hidden in the designer.
            LblSoloRegular.Visible = bMostrarLineaRegular;
            TxtCodLineaRegular.Visible = bMostrarLineaRegular;
            TxtDesLineaRegular.Visible = bMostrarLineaRegular;
            BtBuscarLineaRegular.Visible = bMostrarLineaRegular;
        }

        private void CmbBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void ChkOcultarAsignados_CheckedChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void Frm_Dietario_Filtro_Load(object sender, EventArgs e)
        {
            // The base combo and its label are shown only when the company has access to the
            // DIETARIO_COMBO_BASE module.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.DIETARIO_COMBO_BASE, Globals.ID_COMPANY))
            {
                LbBases.Visible = true;
                CmbBase.Visible = true;
            }
            else
            {
                LbBases.Visible = false;
                CmbBase.Visible = false;
            }
        }

        /// <summary>
        /// Only stores the new day. The count label is not refreshed until the next ContarRegistros
        /// call, which for example runs when the form becomes visible again.
        /// </summary>
        public void CambiarDiaDietario(DateTime nuevaFecha)
        {
            DiaDietario = nuevaFecha;
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged only when the value actually changes, and that
        /// handler recounts.
        /// </summary>
        public void MarcarOcultarAsignados(bool marcado)
        {
            ChkOcultarAsignados.Checked = marcado;
        }
        #endregion

        #region Métodos Privados

        /// <summary>
        /// Turns the current controls into Filtros and shows the matching record count. Filtros is
        /// cleared first, so a criterion the user removed does not linger and Add never meets an
        /// existing key.
        /// </summary>
        private void ContarRegistros()
        {
            // Obtener los filtros activos
            #region Filtros

            Filtros.Clear();

            // Horas
            if (TxtHoraSalidaDesde.EditValue != null)
                Filtros.Add("HORA_SALIDA_DESDE", TxtHoraSalidaDesde.Time);
            // Hours are stored as TxtHoraSalida*.Time and only when the editor is not null, so an
            // empty editor adds no bound.
            if (TxtHoraSalidaHasta.EditValue != null)
                Filtros.Add("HORA_SALIDA_HASTA", TxtHoraSalidaHasta.Time);

            // Cliente
            if (TxtCodCliente.Text.Length > 0)
                Filtros.Add("CLIENTE", Convert.ToInt32(TxtCodCliente.Text));

            // Tipo de Servicio
            if (TxtCodTipoServicio.Text.Length > 0)
                Filtros.Add("TIPO_SERVICIO", TxtCodTipoServicio.Text);

            // Vehiculo
            if (TxtCodVehiculo.Text.Length > 0)
                Filtros.Add("VEHICULO", Convert.ToInt32(TxtCodVehiculo.Text));

            // Conductor
            if (TxtCodConductor.Text.Length > 0)
                Filtros.Add("CONDUCTOR", Convert.ToInt32(TxtCodConductor.Text));

            // Línea regular
            if (TxtCodLineaRegular.Text.Length > 0)
                Filtros.Add("LINIA_REGULAR", Convert.ToInt32(TxtCodLineaRegular.Text));

            // Radio servicios
            if (RadioServicios.SelectedIndex != -1)                
                Filtros.Add(RadioServicios.EditValue.ToString() , null);
            
            // Combo empresa
            if (CboEmpresa.SelectedIndex != -1)
                Filtros.Add("COD_EMPRESA", Convert.ToInt32(CboEmpresa.EditValue));

            // Combo base
            if (CmbBase.SelectedIndex != -1)
                Filtros.Add("COD_BASE", Convert.ToInt32(CmbBase.EditValue));

            // Checkbox ocultar asignados
            if (ChkOcultarAsignados.Checked)
                Filtros.Add("NO_MOSTRAR_ASIGNADOS", true);

            // PlazasMin
            if (TxtPlazasMin.Text.Length > 0)
                Filtros.Add("NUM_PLAZAS_MIN", Convert.ToInt32(TxtPlazasMin.Text));

            // PlazasMax
            if (TxtPlazasMax.Text.Length > 0)
                Filtros.Add("NUM_PLAZAS_MAX", Convert.ToInt32(TxtPlazasMax.Text));

            // Lista códigos de los servicios tipo seleccionados
            string ListaCodServicioTipo = string.Empty;
            // Walks the view rows 0..RowCount-1 and collects the codes whose SELECCIONADO is 1.
            // Rows hidden by the grid's auto-filter row are not included.
            for (int i = 0; i < gvTipoServicio.RowCount; i++)
            {
                if (Convert.ToInt32(gvTipoServicio.GetRowCellValue(i, "SELECCIONADO")) == 1)
                {
                    // Each code is wrapped in single quotes and followed by a comma. For codes 01
                    // and 07 the string becomes '01','07', after trimming.
                    ListaCodServicioTipo = ListaCodServicioTipo + "'" +
                                           Convert.ToString(gvTipoServicio.GetRowCellValue(i, "COD_SERVICIO_TIPO"))
                                           + "'" + ",";
                }
            }
            // No selected rows leaves the string empty, and then no CODIGOS_SERVICIO_TIPO key is
            // added.
            if (ListaCodServicioTipo != string.Empty)
            {
                // Removes the one trailing comma left by the loop.
                ListaCodServicioTipo = ListaCodServicioTipo.Substring(0, ListaCodServicioTipo.Length - 1);
                Filtros.Add("CODIGOS_SERVICIO_TIPO", ListaCodServicioTipo);
            }

            #endregion

            // The wait form brackets only the count query. The filter building above runs without
            // it.
            Utilidades.MostrarWaitingForm();
            // Monthly count when both range bounds are set. Otherwise, the daily count for
            // DiaDietario.
            if (DietarioMesFechaIni != DateTime.MinValue && DietarioMesFechaFin != DateTime.MinValue)
            {
                // Vista mensual
                lbNumRegistros.Text = new Capa_Negocio.Dietario().Mes_ContarRegistros(DietarioMesFechaIni, DietarioMesFechaFin, Filtros).ToString();
            }
            else
            {
                // Vista diaria
                lbNumRegistros.Text = new Capa_Negocio.Dietario().ContarServicios(DiaDietario, Filtros).ToString();
            }
            // The label shows the raw count returned by the business layer as text.
            Utilidades.CerrarWaitingForm();
        }

        private void LimpiarFiltros()
        {
            // Horas
            TxtHoraSalidaDesde.EditValue = null;
            // Every control read by ContarRegistros is reset here, so the final recount yields an
            // empty Filtros.
            TxtHoraSalidaHasta.EditValue = null;

            // Cliente
            TxtCodCliente.Text = string.Empty;
            // Description boxes are cleared alongside their codes, so no stale name is left
            // showing.
            TxtDesCliente.Text = string.Empty;

            // Tipo de Servicio
            TxtCodTipoServicio.Text = string.Empty;
            // Setting Text on the code boxes does not recount here; only the final call below
            // does.
            TxtDesTipoServicio.Text = string.Empty;

            // Vehiculo
            TxtCodVehiculo.Text = string.Empty;
            // Vehicle code and plate are cleared together.
            TxtDesVehiculo.Text = string.Empty;

            // Conductor
            TxtCodConductor.Text = string.Empty;
            // Conductor code and name are cleared together.
            TxtDesConductor.Text = string.Empty;

            // Línea regular
            TxtCodLineaRegular.Text = string.Empty;
            // The line fields are cleared even while they are hidden.
            TxtDesLineaRegular.Text = string.Empty;

            // Radio servicios
            RadioServicios.SelectedIndex = -1;

            // Combo empresa
            CboEmpresa.SelectedIndex = -1;

            // Combo base
            CmbBase.SelectedIndex = -1;

            // Checkbox ocultar asignados
            ChkOcultarAsignados.Checked = false;

            // Deseleccionar los tipos de servicios
            for (int i = 0; i < gvTipoServicio.RowCount; i++)
                gvTipoServicio.SetRowCellValue(i, "SELECCIONADO", 0);

            // Resetting the radio, combos and checkbox can raise their change handlers, which
            // count too. This final call makes sure the shown count matches the fully cleared
            // state even when none of those fired.
            ContarRegistros();
        }

        private void Mostrar()
        {
            // Obtener el número de registros para los filtros seleccionados
            ContarRegistros();
            // Flags that the user asked to apply the filters. Closing by any other route leaves
            // EstadoCierre at 0.
            EstadoCierre = 1;
            // Filtros now matches the controls at the moment the form closed.
            this.Close();
        }

        private void Frm_Dietario_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            // Runs only when the form turns visible, not when it is hidden.
            if (this.Visible == true)
            {
                // Pasa a ser visible                
                EstadoCierre = 0;

                // Realizar la copia de los filtros
                CopiaFiltros = new Dictionary<string, object>(Filtros);
                // The copy is taken before this recount, so CopiaFiltros keeps the filters as they
                // stood at the previous close.
                ContarRegistros();
            }
        }

        private void Frm_Dietario_Filtro_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape works anywhere on the form because KeyPreview is enabled in the designer.
            if (e.KeyCode == Keys.Escape)
            {
                // Restaurar copia de los filtros de cuando se accedió por primera vez al form
                Filtros = new Dictionary<string, object>(CopiaFiltros);
                // Escape leaves EstadoCierre at 0, and the controls keep whatever the user typed.
                // Only the Filtros dictionary is rolled back.
                this.Close();
            }
        }

        private void BtLimpiarFiltros_Leave(object sender, EventArgs e)
        {
            // BtLimpiarFiltros has the last tab index, so leaving it wraps focus back to the first
            // field, the start hour.
            TxtHoraSalidaDesde.Focus();
        }
        #endregion
    }

}
