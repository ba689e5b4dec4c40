/*
 * Keeps the discretionary-service filter form's criteria in step with its editors and shows a live
 * count of matching services. Nearly every field event handler (leave, F3 lookup, search button,
 * combo change) ends by calling ContarRegistros. That method passes the current value of every
 * control to the shared Filtros dictionary and asks ConsultaServicioDiscrecional for a count. Code
 * fields first resolve their description, and for service states a colour, through the matching
 * Consulta class or the FormBuscar search dialog. Showing the form sets EstadoCierre to 0 and
 * snapshots Filtros into CopiaFiltros; closing recounts and sets EstadoCierre to 1. The period
 * combo turns a year or a rolling-day choice into the date range and stores its index as the
 * default.
 */
using Capa_Negocio;
using Capa_Presentacion.Inicio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalFiltro : XtraForm
    {
        /// <summary>
        /// Rebuilds the whole criteria set on each call rather than just the edited field. Each
        /// AsignarFiltro call gets Filtros, a Texto or Fecha type, the key and the value, so the
        /// later count sees every control's current state. The active invoice series comes from
        /// Globals and LargoRecorrido from a class member rather than from a control.
        /// </summary>
        public void ContarRegistros()
        {
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "SerieFact", Globals.SerieFact_Activa);
            // Only the two period bounds go as Fecha with DateTime values. Every other entry goes
            // as Texto, including combo EditValue objects that may not be strings.
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Fecha, "PeriodoIni", TxtFechaIni.DateTime);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Fecha, "PeriodoFin", TxtFechaFin.DateTime);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "Codigo", TxtCodigo.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "Descripcion", TxtDescripcion.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "NombreCliente", TxtNombreCliente.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "Referencia", TxtReferencia.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "BAvisoServicio", CmbBAvisoServicio.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "BAnulado", CmbBAnulado.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "BIncidencias", CmbBIncidencias.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "BImporte", CmbBImporte.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "PoblacionRegreso", TxtPoblacionRegreso.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "PoblacionSalida", TxtPoblacionSalida.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "LugarRegreso", TxtLugarRegreso.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "LugarSalida", TxtLugarSalida.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "Cerrado", CboCerrado.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "CodFactura", TxtCodFactura.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "Facturado", CboFacturado.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "ImporteFin", TxtImporteFin.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "ImporteIni", TxtImporteIni.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "CodConductor", TxtCodConductor.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "CodVehiculo", TxtCodVehiculo.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "TipoServicio", CboTipoServicio.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "Responsable", TxtResponsable.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "Vuelo", TxtVuelo.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "Grupo", TxtGrupo.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "NumExpediente", TxtNumExpediente.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "CodCliente", TxtCodCliente.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "CodPresupuesto", TxtCodPresupuesto.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "CodClienteGrupo", CboGrupo.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "Empresa", CboEmpresa.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "CodAsistente", TxtCodAsistente1.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "CodVehiculoTipo", CboTipoVehiculo.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "BServicioInterno", CmbBServicioInterno.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "DescExpediente", TxtDescripcionExpediente.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "LARGO_RECORRIDO", LargoRecorrido);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "NOTAS_INTERNAS", TxtNotasInternas.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "SERVICIO_ESTADO", TxtCodEstadoServicio.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "BNoFacturar", CboNoFacturar.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "Asignado", CmbAsignado.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "CodBase", TxtCodBase.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "NUM_PLAZAS_DESDE", TxtPlazasDesde.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "NUM_PLAZAS_HASTA", TxtPlazasHasta.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "PENDIENTE_REVISION_ALTA_OFICINA_VIRTUAL", CboPendienteRevisionAltaOV.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "Vuelo", TxtVuelo.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "DESC_ITINERARIO", TxtItinerario.Text);

            // A new query object is created for each count, and the number it returns is shown as
            // text in lbNumRegistros.
            lbNumRegistros.Text = Convert.ToString(new ConsultaServicioDiscrecional().ContarServicios(Filtros));
        }

        private void TxtCodPresupuesto_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // The button only closes the form; FormClosing then recounts and sets EstadoCierre to
            // 1.
            Close();
        }

        private void Frm_DiscrecionalFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes through the same FormClosing path as the show button.
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void Frm_DiscrecionalFiltro_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the form is hidden, so the reset below only happens
            // when it becomes visible.
            if (Visible)
            {
                // EstadoCierre 0 marks the form as open until FormClosing sets it to 1.
                EstadoCierre = 0;
                // The copy constructor gives a separate dictionary holding the same key/value
                // pairs as Filtros at this moment. Later assignments into Filtros do not change
                // CopiaFiltros, although reference-type values are shared between the two.
                CopiaFiltros = new Dictionary<string, object>(Filtros);
                TxtFechaIni.Focus();
            }
        }

        private void TxtNombreCliente_Leave(object sender, EventArgs e)
        {
            // A typed client name clears any chosen client code and its description, so the count
            // is not narrowed by both at once.
            if (TxtNombreCliente.Text.Length > 0)
            {
                TxtCodCliente.Text = string.Empty;
                TxtDesCliente.Text = string.Empty;
            }

            ContarRegistros();
        }

        /// <summary>
        /// Sets the date range from the period combo. Values ending in "_DIAS" give a window
        /// starting two days before today, and any other value is read as a year. With "7_DIAS",
        /// today-2 to today+4 is 7 days counting both ends; "15_DIAS" (-2..+12) and "30_DIAS"
        /// (-2..+27) work the same way. Any other "_DIAS" value leaves both bounds at today. A year
        /// value N gives 1 January to 31 December of N.
        /// </summary>
        private void ModificarFechaSegunAnyo()
        {
            // With no item selected, the dates are left alone and no count is made.
            if (CboEjercicios.SelectedIndex == -1)
                return;

            string CadenaVerificar = Convert.ToString(CboEjercicios.EditValue);

            if (CadenaVerificar.EndsWith("_DIAS"))
            {
                DateTime dtInicio = DateTime.Today;
                DateTime dtFin = DateTime.Today;

                if (CadenaVerificar == "7_DIAS")
                {
                    dtInicio = DateTime.Today.AddDays(-2);
                    dtFin = DateTime.Today.AddDays(+4);
                }
                else if (CadenaVerificar == "15_DIAS")
                {
                    dtInicio = DateTime.Today.AddDays(-2);
                    dtFin = DateTime.Today.AddDays(+12);
                }
                else if (CadenaVerificar == "30_DIAS")
                {
                    dtInicio = DateTime.Today.AddDays(-2);
                    dtFin = DateTime.Today.AddDays(+27);
                }

                TxtFechaIni.DateTime = dtInicio;
                TxtFechaFin.DateTime = dtFin;
            }
            else
            {
                string AA = Convert.ToString(CboEjercicios.EditValue);
                // An empty EditValue returns here, so neither the dates nor the count change.
                if (AA.Length == 0)
                    return;

                int Ano = Convert.ToInt32(AA);

                DateTime dtInicio = new DateTime(Ano, 1, 1);
                DateTime dtFin = new DateTime(Ano, 12, 31);

                TxtFechaIni.DateTime = dtInicio;
                TxtFechaFin.DateTime = dtFin;
            }

            // Counting happens after both bounds are set, so PeriodoIni and PeriodoFin are sent
            // together.
            ContarRegistros();
        }


        private void CboEjercicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Dates and count are updated first; then the chosen index is stored as the default.
            ModificarFechaSegunAnyo();
            GuardarItemCargaPorDefecto();
        }

        private void Frm_DiscrecionalFiltro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Recounting here puts the final control values into Filtros even if the last edited
            // field never raised Leave.
            ContarRegistros();
            EstadoCierre = 1;
        }

        private void CboEjercicios_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void CboGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }


        private void CboEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodAsistente1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // FormBuscar gets the edited control, its description box and the "ASISTENTE"
                // lookup key. The count runs afterwards, so it uses whatever code the search left
                // in the field.
                Capa_Presentacion.Utiles.Utilidades.FormBuscar((TextEdit)sender, TxtAsistente1Desc, "ASISTENTE");
                ContarRegistros();
            }
        }

        private void TxtCodAsistente1_Leave(object sender, EventArgs e)
        {
            // The code text is parsed with Convert.ToInt32 and looked up. If it exists, the
            // assistant's NOMBRE is shown. Otherwise an error alert appears, both boxes are
            // cleared and focus returns to the field. An empty code clears the description. The
            // count runs on every path, with the cleared code when the lookup fails.
            TextEdit txt = (TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                int IDX = Convert.ToInt32(txt.Text);
                ConsultaAsistente Cs = new ConsultaAsistente();
                if (Cs.Existe(IDX))
                {
                    Asistente Ficha = Cs.CargarFicha(IDX);
                    TxtAsistente1Desc.Text = Ficha.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtAsistente1Desc.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtAsistente1Desc.Text = string.Empty;

            ContarRegistros();
        }

        private void BtAsistente1_Click(object sender, EventArgs e)
        {
            // Does the same as F3 in the code field, aimed directly at TxtCodAsistente1.
            Capa_Presentacion.Utiles.Utilidades.FormBuscar(TxtCodAsistente1, TxtAsistente1Desc, "ASISTENTE");
            ContarRegistros();
        }

        private void CboTipoVehiculo_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is cast to ImageComboBoxEdit; while no item is selected, for instance
            // after the value is cleared, the count is skipped.
            ImageComboBoxEdit CboEdit = (ImageComboBoxEdit)sender;
            if (CboEdit.SelectedIndex == -1)
                return;

            ContarRegistros();
        }

        private void CmbBServicioInterno_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbBAvisoServicio_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void TxtDescripcionExpediente_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void GuardarItemCargaPorDefecto()
        {
            if (CboEjercicios.SelectedIndex == -1)
                return;

            // The selected index is saved in the LogIn.Default settings and persisted at once with
            // Save. With no selection nothing is saved.
            LogIn.Default.INDICE_CARGA_POR_DEFECTO_DISCRE = CboEjercicios.SelectedIndex;
            LogIn.Default.Save();
        }

        private void TxtNotasInternas_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodEstadoServicio_Leave(object sender, EventArgs e)
        {
            // Same lookup pattern as the assistant code, with a colour swatch added. The state's
            // COLOR is converted to an int and used as an ARGB value for TxtColorEstado. The
            // swatch returns to white when the code is empty or not found.
            TextEdit txt = (TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                int IDX = Convert.ToInt32(txt.Text);
                ConsultaServicioEstado Cs = new ConsultaServicioEstado();
                if (Cs.Existe(IDX))
                {
                    ServicioEstado Ficha = Cs.CargarFicha(IDX);
                    TxtDesEstadoServicio.Text = Ficha.DESCRIPCION;
                    TxtColorEstado.BackColor = Color.FromArgb(Convert.ToInt32(Ficha.COLOR));
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesEstadoServicio.Text = string.Empty;
                    TxtColorEstado.BackColor = Color.White;
                    txt.Focus();
                }
            }
            else
            {
                TxtDesEstadoServicio.Text = string.Empty;
                TxtColorEstado.BackColor = Color.White;
            }

            ContarRegistros();
        }

        private void TxtCodEstadoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // After the search, the colour is read by loading the state record again for the
                // code left in the field. With no code left, it goes back to white.
                Utilidades.FormBuscar(TxtCodEstadoServicio, TxtDesEstadoServicio, "ESTADO_SERV_DISCRE");

                if (TxtCodEstadoServicio.Text.Length > 0)
                    TxtColorEstado.BackColor = Color.FromArgb(Convert.ToInt32(new ConsultaServicioEstado().CargarFicha(Convert.ToInt32(TxtCodEstadoServicio.Text)).COLOR));
                else
                    TxtColorEstado.BackColor = Color.White;

                ContarRegistros();
            }
        }

        private void BtBuscarEstadoServicio_Click(object sender, EventArgs e)
        {
            // Does the same as F3 in TxtCodEstadoServicio, including reloading the colour.
            Utilidades.FormBuscar(TxtCodEstadoServicio, TxtDesEstadoServicio, "ESTADO_SERV_DISCRE");

            if (TxtCodEstadoServicio.Text.Length > 0)
                TxtColorEstado.BackColor = Color.FromArgb(Convert.ToInt32(new ConsultaServicioEstado().CargarFicha(Convert.ToInt32(TxtCodEstadoServicio.Text)).COLOR));
            else
                TxtColorEstado.BackColor = Color.White;

            ContarRegistros();
        }

        private void CboNoFacturar_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void BtBase_Click(object sender, EventArgs e)
        {
            // "BASE" is the lookup key for the base search; the count then uses the resulting
            // code.
            Utilidades.FormBuscar(TxtCodBase, TxtDescBase, "BASE");
            ContarRegistros();
        }

        private void TxtCodBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodBase, TxtDescBase, "BASE");
                ContarRegistros();
            }
        }

        private void TxtCodBase_Leave(object sender, EventArgs e)
        {
            // Same lookup pattern for the base code: if found, TxtDescBase shows its DESCRIPCION;
            // if not, an alert appears, both boxes are cleared and focus returns. ContarRegistros
            // runs at the end of every path.
            TextEdit txt = (TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                int IDX = Convert.ToInt32(txt.Text);
                ConsultaBase Cs = new ConsultaBase();
                if (Cs.Existe(IDX))
                {
                    Capa_Negocio.Base Ficha = Cs.CargarFicha(IDX);
                    TxtDescBase.Text = Ficha.DESCRIPCION;

                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDescBase.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDescBase.Text = string.Empty;

            ContarRegistros();
        }

        private void TxtPlazas_Leave(object sender, EventArgs e)
        {
            // Each range bound triggers a count on leaving, so the NUM_PLAZAS_DESDE/HASTA entries
            // stay current.
            ContarRegistros();
        }

        private void TxtPlazasHasta_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboPendienteRevisionAltaOV_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void Frm_DiscrecionalFiltro_Leave(object sender, EventArgs e)
        {
            // Leaving the form as a whole also refreshes Filtros and the displayed count.
            ContarRegistros();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container exists only when the form holds such components,
            // so it is disposed only when disposing is true and it is not null, before the base
            // form disposes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
