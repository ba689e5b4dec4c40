/*
 * Loads an existing reiteration record, its route and its client, shows them read-only, and lets
 * the user create a reinforcement from it, either as a discretionary service ("D") or as a new
 * reiteration record ("R"). The constructor prepares masks and the mode combo, Load fills the
 * fields and must run before accept because both create paths read the records it loads. Accept
 * validates the fields for the chosen mode and dispatches to one of two create methods. On
 * success, each create method stores the chosen service type code in the user settings, so the
 * next Load proposes it again.
 */
using Capa_Presentacion.Inicio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_CrearRefuerzo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts false and becomes true only after a successful insert in either create path.
        /// </summary>
        public bool creado = false;
        private int CodServReiteracion;

        /// <summary>
        /// Filled in Load; the reiteration path edits and inserts this same object rather than a
        /// new one.
        /// </summary>
        private Capa_Negocio.ServReiteracion reitera;
        private Capa_Negocio.ServicioRuta ruta;

        /// <summary>
        /// Only stores the code here; the records are read in Load.
        /// </summary>
        public Frm_CrearRefuerzo(int CodServReiteracion)
        {
            InitializeComponent();
            
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.CodServReiteracion = CodServReiteracion;

            Utilidades.AplicarMascaraFecha(TxtFechaSalida);
            Utilidades.AplicarMascaraFecha(TxtFechaLlegada);
            Utilidades.AplicarMascaraHora(TxtHoraPresentacion);
            Utilidades.AplicarMascaraHora(TxtHoraSalida);
            Utilidades.AplicarMascaraHora(TxtHoraLlegada);
            Utilidades.BloquearTxt(TxtCliente);
            Utilidades.BloquearTxt(TxtServicio);
            Utilidades.BloquearTxt(TxtFechaSalida);
            Utilidades.BloquearTxt(TxtFechaLlegada);
            Utilidades.BloquearTxt(TxtDesTipoServicio);


            //Comboxbox CmbCrearRefuerzoComo
            CmbCrearRefuerzoComo.Properties.SmallImages = ImgListCombo;
            // Item "D" uses image 1 of ImgListCombo and "R" uses image 0; the stored values are
            // what the handler and Aceptar compare against.
            Utilidades.AnadirImageItemCombo(CmbCrearRefuerzoComo, Utilidades.Traducir("tDiscrecional"), "D", 1);
            Utilidades.AnadirImageItemCombo(CmbCrearRefuerzoComo, Utilidades.Traducir("tRuta"), "R", 0);
            // Selecting "D" before attaching the handler means the handler does not run for this
            // initial choice, so the initial state comes from the designer: the no-invoice box is
            // checked and the service type controls are visible.
            Utilidades.SeleccionarItemCombo(CmbCrearRefuerzoComo, "D");
            CmbCrearRefuerzoComo.SelectedIndexChanged += CmbCrearRefuerzoComo_SelectedIndexChanged;
        }

        /// <summary>
        /// Keeps the form consistent with the mode: "D" enables the no-invoice box and shows the
        /// service type and part type controls, any other value disables the box and hides them;
        /// both branches leave the box checked.
        /// </summary>
        private void CmbCrearRefuerzoComo_SelectedIndexChanged(object sender, EventArgs e)
        {
            string TipoFormato = Convert.ToString(CmbCrearRefuerzoComo.EditValue);

            if(TipoFormato == "D")
            {
                ChkNoFacturar.Enabled = true;
                ChkNoFacturar.Checked = true;
            }
            else
            {
                ChkNoFacturar.Enabled = false;
                ChkNoFacturar.Checked = true;
            }

            bool visible = TipoFormato == "D";
            labelControl27.Visible = visible;
            TxtCodTipoServicio.Visible = visible;
            TxtDesTipoServicio.Visible = visible;
            BtBuscarTipoServicio.Visible = visible;
            LbTipoServicioROTT.Visible = visible;
            CboTipoServicioParte.Visible = visible;
            
        }

        private void Frm_CrearRefuerzo_Load(object sender, EventArgs e)
        {
            // The reiteration must load first because its COD_SERV_RUTA selects the route, and the
            // route supplies the client code.
            reitera = new Capa_Negocio.ConsultaServReiteracion().CargarFicha(CodServReiteracion);
            ruta = new Capa_Negocio.ConsultaServicioRuta().CargarFicha(reitera.COD_SERV_RUTA);

            TxtCliente.Text = new Capa_Negocio.ConsultaCliente().CargarFicha(ruta.COD_CLIENTE).NOMBRE;
            TxtServicio.Text = ruta.DESCRIPCION;

            TxtFechaSalida.DateTime = reitera.FECHA_SALIDA;
            TxtFechaLlegada.DateTime = reitera.FECHA_LLEGADA;
            TxtHoraPresentacion.Time = reitera.HORA_PRESENTA;
            TxtHoraSalida.Time = reitera.HORA_SALIDA;
            TxtHoraLlegada.Time = reitera.HORA_LLEGADA;

            // The route's service type is shown first, then replaced below by the saved setting
            // when that setting resolves to a record with a non-empty code.
            if (ruta.COD_SERVICIO_TIPO.Length > 0)
            {
                TxtCodTipoServicio.Text = ruta.COD_SERVICIO_TIPO;
                TxtDesTipoServicio.Text = new Capa_Negocio.ConsultaServicioTipo().CargarFicha(ruta.COD_SERVICIO_TIPO).DESCRIPCION;
            }

            if (LogIn.Default.SERVICIO_TIPO_REFUERZO.Length > 0)
            {
                ServicioTipo stipo = new ConsultaServicioTipo().CargarFicha(LogIn.Default.SERVICIO_TIPO_REFUERZO);
                if(stipo.COD_SERVICIO_TIPO != string.Empty)
                {
                    TxtCodTipoServicio.Text = stipo.COD_SERVICIO_TIPO;
                    TxtDesTipoServicio.Text = stipo.DESCRIPCION;
                }
            }

            // Fills the part type combo with the fixed values of group TIPO_SERVICIO_PARTE, using
            // ImgListTotal for images.
            Utilidades.CargarComboValoresFijos(CboTipoServicioParte, ImgListTotal, 0, "R", "TIPO_SERVICIO_PARTE");
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// The "D" mode also requires a service type code; both modes require the three times, and
        /// a failed validation returns without creating anything.
        /// </summary>
        private void Aceptar()
        {
            string TipoFormato = Convert.ToString(CmbCrearRefuerzoComo.EditValue);
            if (TipoFormato == "D")
            {
                List<string> ids = new List<string>();
                ids.Add(TxtCodTipoServicio.Name.ToString());
                ids.Add(TxtHoraPresentacion.Name);
                ids.Add(TxtHoraSalida.Name);
                ids.Add(TxtHoraLlegada.Name);

                if (!ValidarFormularios.ValidarForm(this, ids.ToArray())) return;
                CrearRefuerzoComoDiscrecional();
            }
            else
            {
                List<string> ids = new List<string>();
                ids.Add(TxtHoraPresentacion.Name);
                ids.Add(TxtHoraSalida.Name);
                ids.Add(TxtHoraLlegada.Name);

                if (!ValidarFormularios.ValidarForm(this, ids.ToArray())) return;
                CrearRefuerzoComoReiteracion();
            }
        }

        private void CrearRefuerzoComoDiscrecional()
        {
            // A declined confirmation returns before the waiting form opens, so no close is needed
            // on that path.
            if (!Uc_MessageBox.Confirm("tAtencion", "MMensajeCrearRefuerzo"))
                return;

            Utilidades.MostrarWaitingForm();

            //Insertar Servicio
            DataTable ServRutaParada = new ConsultaServRutaParada().ConsultaGrid(ruta.COD_SERV_RUTA);

            Capa_Negocio.ServicioDiscrecional serv = new Capa_Negocio.ServicioDiscrecional();

            serv.ES_REFUERZO = true;
            serv.COD_CLIENTE = ruta.COD_CLIENTE;
            serv.COD_SERVICIO_TIPO = TxtCodTipoServicio.Text;
            // The description joins the service type description and the route description, for
            // example "Type - Route".
            serv.DESCRIPCION = TxtDesTipoServicio.Text + " - " + ruta.DESCRIPCION;
            serv.FECHA_SALIDA = TxtFechaSalida.DateTime;
            serv.FECHA_LLEGADA = TxtFechaLlegada.DateTime;
            serv.HORA_PRESENTACION = TxtHoraPresentacion.Time;
            serv.HORA_SALIDA = TxtHoraSalida.Time;
            serv.HORA_LLEGADA = TxtHoraLlegada.Time;
            serv.NUM_PLAZAS = ruta.NUM_PLAZAS;
            serv.NO_FACTURAR = ChkNoFacturar.Checked;
            // KMS is copied only when positive, so a zero or negative route value leaves the new
            // service's own value.
            if (ruta.KMS > 0)
                serv.KMS = ruta.KMS;
            serv.COD_TIPO_SERVICIO_PARTE = Convert.ToString(CboTipoServicioParte.EditValue);


            // Each route stop adds one itinerary line as "time - town - place" followed by a
            // newline, in the row order returned by the query.
            foreach (DataRow r in ServRutaParada.Rows)
            {
                serv.DESC_ITINERARIO +=
                    Utilidades.HoraToString(Convert.ToDateTime(r["HORA_PARADA"])) + " - " +
                    Convert.ToString(r["POBLACION"]) + " - " +
                    Convert.ToString(r["LUGAR_PARADA"]) + Environment.NewLine;
            }
            // Departure comes from the first stop and arrival from the last; with one stop both
            // are the same, and with no stops these fields are not set.
            if (ServRutaParada.Rows.Count > 0)
            {
                serv.LUGAR_SALIDA = Convert.ToString(ServRutaParada.Rows[0]["LUGAR_PARADA"]);
                serv.POBLACION_SALIDA = Convert.ToString(ServRutaParada.Rows[0]["POBLACION"]);

                serv.LUGAR_LLEGADA = Convert.ToString(ServRutaParada.Rows[ServRutaParada.Rows.Count - 1]["LUGAR_PARADA"]);
                serv.POBLACION_LLEGADA = Convert.ToString(ServRutaParada.Rows[ServRutaParada.Rows.Count - 1]["POBLACION"]);
            }


            // A return of 1 counts as success; the stops are inserted below whatever this returns.
            int servisok = serv.Insert();

            //Insertar Paradas

            int id = serv.COD_SERV_DISCRE;
            bool paradasok = true;
            // Each stop is copied with the active invoice series; a null NUM_PERSONAS becomes 0
            // seats.
            foreach (DataRow r in ServRutaParada.Rows)
            {
                ServDiscreParada parada = new ServDiscreParada();
                parada.COD_SERV_DISCRE = id;
                parada.SERIE_FACT = Globals.SerieFact_Activa;
                parada.HORA_PARADA = Convert.ToDateTime(r["HORA_PARADA"]);
                parada.LUGAR_PARADA = Convert.ToString(r["LUGAR_PARADA"]);
                parada.POBLACION = Convert.ToString(r["POBLACION"]);
                parada.COOR_X = Convert.ToString(r["COOR_X"]);
                parada.COOR_Y = Convert.ToString(r["COOR_Y"]);
                parada.NUM_PLAZAS = r["NUM_PERSONAS"] == DBNull.Value ? 0 : Convert.ToInt32(r["NUM_PERSONAS"]);

                int paradaok = parada.Insert();

                // One stop insert not returning 1 is enough to report the whole operation as
                // failed.
                if (paradaok != 1) paradasok = false;
            }

            Utilidades.CerrarWaitingForm();

            if (servisok == 1 && paradasok == true)
            {
                Uc_MessageBox.Alert("tAtencion", "MMensajeRefuerzoCreadoCorrectamente", Uc_MessageBox.Tipo.Info);
                this.Close();
                creado = true;

                // Remembers the service type code so Load proposes it next time.
                LogIn.Default.SERVICIO_TIPO_REFUERZO = TxtCodTipoServicio.Text;
                LogIn.Default.Save();
            }
            else
            {
                Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
            }
        }

        private void CrearRefuerzoComoReiteracion()
        {
            if (!Uc_MessageBox.Confirm("tAtencion", "MMensajeCrearRefuerzoRuta"))
                return;

            Utilidades.MostrarWaitingForm();

            //Insertar Servicio
            Capa_Negocio.ServReiteracion serv = reitera;
            // Reuses the loaded reiteration as the new record: it gets a fresh code of the current
            // id plus one, and vehicle and driver are reset to 0.
            serv.ES_REFUERZO = true;
            serv.COD_SERV_REITERACION = new ConsultaServReiteracion().RecuperaId() + 1;
            serv.COD_VEHICULO = 0;
            serv.COD_CONDUCTOR = 0;
            // Presentation and departure times are combined with the departure date, arrival with
            // the arrival date; a departure date with a 07:30 departure time gives that date at
            // 07:30.
            serv.HORA_PRESENTA = Utilidades.JuntarDateAndTime(TxtFechaSalida.DateTime, TxtHoraPresentacion.Time);
            serv.HORA_SALIDA = Utilidades.JuntarDateAndTime(TxtFechaSalida.DateTime, TxtHoraSalida.Time);
            serv.HORA_LLEGADA = Utilidades.JuntarDateAndTime(TxtFechaLlegada.DateTime, TxtHoraLlegada.Time);
            

            int servisok = serv.Insert();

            Utilidades.CerrarWaitingForm();

            if (servisok == 1)
            {
                Uc_MessageBox.Alert("tAtencion", "MMensajeRefuerzoCreadoCorrectamente", Uc_MessageBox.Tipo.Info);
                this.Close();
                creado = true;

                // Stores the service type code even though this mode hides that field, so the
                // saved setting keeps whatever the text box holds.
                LogIn.Default.SERVICIO_TIPO_REFUERZO = TxtCodTipoServicio.Text;
                LogIn.Default.Save();
            }
            else
            {
                Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
            }
        }


        
        /// <summary>
        /// F3 opens the service type search, which fills the code box and its description.
        /// </summary>
        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar((TextEdit)sender, TxtDesTipoServicio, "SERVICIO_TIPO");
            }
        }

        /// <summary>
        /// Empty text clears the description; a code that does not exist shows an error, clears
        /// both boxes and returns focus so the user must correct it.
        /// </summary>
        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            TextEdit s = (TextEdit)sender;

            if (s.Text != "")
            {
                string cod = s.Text;
                Capa_Negocio.ConsultaServicioTipo con = new Capa_Negocio.ConsultaServicioTipo();
                if (con.Existe(cod))
                {
                    Capa_Negocio.ServicioTipo stipo = con.CargarFicha(cod);
                    TxtDesTipoServicio.Text = stipo.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
        
                    s.Text = "";
                    TxtDesTipoServicio.Text = "";

                    s.Focus();
                }
            }

            else
                TxtDesTipoServicio.Text = "";
        }

        /// <summary>
        /// Same search as F3, started from the button next to the code box.
        /// </summary>
        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodTipoServicio, TxtDesTipoServicio, "SERVICIO_TIPO");
        }
    }
}
