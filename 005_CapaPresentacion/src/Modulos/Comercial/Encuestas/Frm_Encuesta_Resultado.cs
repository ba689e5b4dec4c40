/*
 * Captures a customer's answers to a survey linked to a service, in one of two modes held in
 * Estado. In "INSERT" mode the user picks a date, survey, customer and service, and BtAceptar
 * inserts the survey header. After that insert, the new key is fetched with RecuperaId, Estado
 * switches to "UPDATE" and LoadDatos refills the form, so the same window goes on to editing
 * answers. In "UPDATE" mode LoadDatos locks the header fields and loads the header, the survey and
 * customer names, the service, the answer grid and the average score. Answers are edited through
 * AbrirFormValor, which opens a dialog and then reloads the grid and refocuses the edited row;
 * CodServicio and SerieFact are shared by the service search, the load, the insert and
 * BtConsultarServicio.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Modulos.Trafico.Discrecional;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_Encuesta_Resultado : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        /// <summary>
        /// Mode flag compared against "INSERT" or "UPDATE" by LoadDatos, the search buttons and
        /// BtAceptar; any other value makes those branches do nothing.
        /// </summary>
        private string Estado;
        /// <summary>
        /// Key of the chosen service, paired with SerieFact; it stays 0 and empty until
        /// BtBuscarServicio or LoadDatos sets it, and those values are written as-is into an
        /// insert.
        /// </summary>
        private int CodServicio = 0;
        private string SerieFact = string.Empty;

        /// <summary>
        /// Key of the survey header record. It is 0 until the update constructor sets it or an
        /// insert succeeds, and it is passed to the valuation dialog, the detail grid filter and
        /// printing.
        /// </summary>
        public int CodEncuestaCliente;

        #endregion

        #region Constructores
        /// <summary>
        /// Starts a new record; the date and the grid are filled later, by LoadDatos on Load.
        /// </summary>
        public Frm_Encuesta_Resultado()
        {
            InitForm();

            Estado = "INSERT";
        }

        /// <summary>
        /// Opens an existing header. The service can no longer be searched for, so only the button
        /// that opens its record is shown.
        /// </summary>
        public Frm_Encuesta_Resultado(int CodEncuestaCliente)
        {
            InitForm();

            Estado = "UPDATE";

            this.CodEncuestaCliente = CodEncuestaCliente;

            BtBuscarServicio.Visible = false;
            BtConsultarServicio.Visible = true;               
        }
        #endregion

        #region Metodos        
        /// <summary>
        /// Setup shared by both constructors; it must run before anything touches controls, since
        /// InitializeComponent creates them. The grid gets three key columns that AbrirFormValor
        /// reads by field name, three visible text columns and a button column.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraFecha(TxtFechaServicio);

            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);

            Utilidades.BloquearTxt(TxtFechaServicio);

            Utilidades.BloquearTxt(TxtDesCliente);

            Utilidades.BloquearTxt(TxtDescripcionServicio);
            Utilidades.BloquearTxt(TxtCodServicio);

            // Incremented after each column, so the columns take positions 0 to 6 in the order
            // they are added.
            Int32 i = 0;
            Utilidades.AnadirColumna(gvEncuestaCliente, "COD_ENCUESTA_TIPO", string.Empty, i++, 20, false);
            Utilidades.AnadirColumna(gvEncuestaCliente, "COD_ENCUESTA_TIPO_PREGUNTA", string.Empty, i++, 20, false);
            Utilidades.AnadirColumna(gvEncuestaCliente, "COD_ENCUESTA_CLIENTE_DETALLE", string.Empty, i++, 20, false);
            Utilidades.AnadirColumna(gvEncuestaCliente, "GRUPO", Utilidades.Traducir("tGrupo"), i++, 150);
            Utilidades.AnadirColumna(gvEncuestaCliente, "PREGUNTA", Utilidades.Traducir("tPregunta"), i++, 200);
            Utilidades.AnadirColumna(gvEncuestaCliente, "VALOR", Utilidades.Traducir("tValor"), i++, 20);
            Utilidades.AnadirColumnaBoton(GridEncuestaCliente, gvEncuestaCliente, "BTN_EDITAR_VALOR", Utilidades.Traducir("tEditar"), i++, 20, imgEncuesta.Images["pencil_drawing_16px.png"]);
            // Only the edit button column is passed as editable, which lets it be clicked even
            // though the designer sets the view to non-editable.
            Utilidades.ColumnasEditables(gvEncuestaCliente, new List<string>() { "BTN_EDITAR_VALOR" });

            // The repository item is found under the same name given to the button column;
            // clicking it follows the same path as a double-click on a row.
            GridEncuestaCliente.RepositoryItems["BTN_EDITAR_VALOR"].Click += Frm_Encuesta_Resultado_Click;

            // Overrides the designer, which turns the auto filter row on.
            gvEncuestaCliente.OptionsView.ShowAutoFilterRow = false;
        }

        private void Frm_Encuesta_Resultado_Click(object sender, EventArgs e)
        {
            AbrirFormValor();
        }

        private void gvEncuestaCliente_DoubleClick(object sender, EventArgs e)
        {
            AbrirFormValor();
        }

        /// <summary>
        /// Opens the valuation dialog for the one selected row and then reloads. With zero or
        /// several rows selected, or the new-item row, it returns without doing anything. For
        /// example, a row whose detail key is 57 opens the dialog for detail 57, and after the
        /// reload the row holding 57 is focused again.
        /// </summary>
        private void AbrirFormValor()
        {
            int[] rowHandle = gvEncuestaCliente.GetSelectedRows();

            if (rowHandle.Length != 1) return;

            if (rowHandle[0] == DevExpress.XtraGrid.GridControl.NewItemRowHandle) return;

            int CodEncuestaTipo = Convert.ToInt32(gvEncuestaCliente.GetRowCellValue(rowHandle[0], "COD_ENCUESTA_TIPO"));
            int CodEncuestaTipoPregunta = Convert.ToInt32(gvEncuestaCliente.GetRowCellValue(rowHandle[0], "COD_ENCUESTA_TIPO_PREGUNTA"));
            object CodEncuestaClienteDetalle = gvEncuestaCliente.GetRowCellValue(rowHandle[0], "COD_ENCUESTA_CLIENTE_DETALLE");

            // A null or empty detail key means the question has no stored answer yet, so the
            // dialog is opened without a detail key.
            if (CodEncuestaClienteDetalle == null || Convert.ToString(CodEncuestaClienteDetalle) == string.Empty)
            {
                Frm_Encuesta_Resultado_Valorar frm = new Frm_Encuesta_Resultado_Valorar(this.CodEncuestaCliente, CodEncuestaTipo, CodEncuestaTipoPregunta);
                frm.ShowDialog();

                // Reloads whatever the dialog did, so the grid and the average always reflect the
                // stored data.
                LoadDatos();
                PosicionarRegistro(frm.CodEncuestaClienteDetalle);
            }
            else
            {
                Frm_Encuesta_Resultado_Valorar frm = new Frm_Encuesta_Resultado_Valorar(this.CodEncuestaCliente, CodEncuestaTipo, CodEncuestaTipoPregunta, Convert.ToInt32(CodEncuestaClienteDetalle));
                frm.ShowDialog();

                LoadDatos();
                PosicionarRegistro(frm.CodEncuestaClienteDetalle);
            }
        }

        private void Frm_Encuesta_Resultado_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }


        /// <summary>
        /// Fills the form from the database according to Estado. INSERT only sets today's date and
        /// makes the observations read-only. UPDATE makes separate CargarFicha calls for the
        /// header, survey, customer and service, then the grid and the average.
        /// </summary>
        private void LoadDatos()
        {
            if (Estado == "INSERT")
            {
                TxtFecha.DateTime = DateTime.Today;
                TxtObservaciones.Properties.ReadOnly = true;
            }
            else if (Estado == "UPDATE")
            {
                // The header already exists, so its identifying fields can no longer be changed.
                Utilidades.BloquearTxt(TxtCodCliente);
                Utilidades.BloquearTxt(TxtCodEncuesta);
                Utilidades.BloquearTxt(TxtFecha);

                ConsultaEncuestaCliente consulta = new ConsultaEncuestaCliente();
                EncuestaCliente EncuestaCliente = consulta.CargarFicha(this.CodEncuestaCliente);

                TxtFecha.DateTime = EncuestaCliente.FECHA;

                TxtCodEncuesta.Text = EncuestaCliente.COD_ENCUESTA.ToString();
                TxtDesEncuesta.Text = new ConsultaEncuesta().CargarFicha(EncuestaCliente.COD_ENCUESTA).NOMBRE;

                TxtCodCliente.Text = EncuestaCliente.COD_CLIENTE.ToString();
                TxtDesCliente.Text = new ConsultaCliente().CargarFicha(EncuestaCliente.COD_CLIENTE).NOMBRE;

                // Kept so that BtConsultarServicio can open the service's own record.
                this.CodServicio = EncuestaCliente.CODIGO_SERVICIO;
                this.SerieFact = EncuestaCliente.SERIE_FACT;

                ServicioDiscrecional ServicioDescrecional = new ConsultaServicioDiscrecional().CargarFicha(EncuestaCliente.CODIGO_SERVICIO, EncuestaCliente.SERIE_FACT);

                TxtFechaServicio.DateTime = ServicioDescrecional.FECHA_SALIDA;
                TxtDescripcionServicio.Text = ServicioDescrecional.DESCRIPCION;

                TxtObservaciones.Text = EncuestaCliente.OBSERVACIONES;

                TxtCodServicio.Text = Convert.ToString(ServicioDescrecional.COD_SERV_DISCRE);

                Dictionary<string, object> filtros = new Dictionary<string, object>();                          
                // Restricts the detail rows to this header's key.
                Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_ENCUESTA_CLIENTE", this.CodEncuestaCliente);
                GridEncuestaCliente.DataSource = new ConsultaEncuestaClienteDetalle().ConsultaGrid(filtros);

                // The average is computed for this header and formatted with ImporteToString
                // before display.
                LblMedia.Text = Utilidades.ImporteToString(consulta.CalcularMedia(this.CodEncuestaCliente));
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Validates a typed customer code when the field loses focus. A non-empty code is
        /// converted to int and checked with Existe. An unknown code shows an alert, clears both
        /// boxes and returns focus, and an empty code clears the name.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txtSender = (TextEdit)sender;

            if (txtSender.Text != string.Empty)
            {
                int id = Convert.ToInt32(txtSender.Text);

                ConsultaCliente consulta = new ConsultaCliente();

                if (consulta.Existe(id))
                {
                    Cliente Cliente = consulta.CargarFicha(id);
                    TxtDesCliente.Text = Cliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txtSender.Text = string.Empty;
                    TxtDesCliente.Text = string.Empty;
                    txtSender.Focus();
                }
            }
            else
            {
                TxtDesCliente.Text = string.Empty;
            }
        }

        /// <summary>
        /// F3 opens the customer search, which fills both the code box and the name box.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3) Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        /// <summary>
        /// Only in INSERT mode, since the customer is fixed once the header exists.
        /// </summary>
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            if (Estado == "INSERT") Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }

        /// <summary>
        /// Same check as TxtCodCliente_Leave, applied to the survey code and name.
        /// </summary>
        private void TxtCodEncuesta_Leave(object sender, EventArgs e)
        {
            TextEdit txtSender = (TextEdit)sender;

            if (txtSender.Text != string.Empty)
            {
                int id = Convert.ToInt32(txtSender.Text);

                ConsultaEncuesta consulta = new ConsultaEncuesta();

                if (consulta.Existe(id))
                {
                    Encuesta encuesta = consulta.CargarFicha(id);
                    TxtDesEncuesta.Text = encuesta.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txtSender.Text = string.Empty;
                    TxtDesEncuesta.Text = string.Empty;
                    txtSender.Focus();
                }
            }
            else
            {
                TxtDesEncuesta.Text = string.Empty;
            }
        }

        private void BtBuscarEncuesta_Click(object sender, EventArgs e)
        {
             if (Estado == "INSERT") Utilidades.FormBuscar(TxtCodEncuesta, TxtDesEncuesta, "ENCUESTA");
        }

        private void TxtCodEncuesta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
             if (e.KeyCode == System.Windows.Forms.Keys.F3) Utilidades.FormBuscar(TxtCodEncuesta, TxtDesEncuesta, "ENCUESTA");
        }

        /// <summary>
        /// In INSERT mode, requires a valid date, survey and customer, then lets the user choose
        /// among that customer's services. A result is accepted only if the code is not -1 and the
        /// series is not empty. The chosen key is then stored, its date and description are shown,
        /// and the consult button appears.
        /// </summary>
        private void BtBuscarServicio_Click(object sender, EventArgs e)
        {
            if (Estado == "INSERT")
            {
                List<string> controles = new List<string>();
                controles.Add(TxtFecha.Name);
                controles.Add(TxtCodEncuesta.Name);
                controles.Add(TxtCodCliente.Name);

                if (!Utiles.ValidarFormularios.ValidarForm(this, controles.ToArray())) return;

                int CodCliente = Convert.ToInt32(TxtCodCliente.Text);

                Frm_Encuesta_Resultado_BuscarServicio frm = new Frm_Encuesta_Resultado_BuscarServicio(CodCliente);
                frm.ShowDialog();

                if (frm.CodServDiscre != -1 && frm.SerieFact != string.Empty)
                {
                    CodServicio = frm.CodServDiscre;
                    SerieFact = frm.SerieFact;

                    TxtCodServicio.Text = Convert.ToString(frm.CodServDiscre);
                    ServicioDiscrecional ServicioDescrecional = new ConsultaServicioDiscrecional().CargarFicha(frm.CodServDiscre, frm.SerieFact);

                    TxtFechaServicio.DateTime = ServicioDescrecional.FECHA_SALIDA;
                    TxtDescripcionServicio.Text = ServicioDescrecional.DESCRIPCION;

                    BtConsultarServicio.Visible = true;
                }
            }
        }
       
        /// <summary>
        /// Inserts the header from the current fields and, when Insert returns 1, switches to
        /// UPDATE and reloads; any other result shows an error and stays in INSERT.
        /// </summary>
        private void BtCargarPreguntas_Click(object sender, EventArgs e)
        {
            if (Estado == "INSERT")
            {
                if (!Utiles.ValidarFormularios.ValidarForm(this, new string[] { TxtFecha.Name, TxtCodEncuesta.Name, TxtCodCliente.Name })) return;

                EncuestaCliente ec = new EncuestaCliente();
                ec.COD_ENCUESTA = Convert.ToInt32(TxtCodEncuesta.Text);
                ec.FECHA = TxtFecha.DateTime;
                ec.OBSERVACIONES = TxtObservaciones.Text;
                ec.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                ec.TIPO_SERVICIO = "DISCRE";
                ec.CODIGO_SERVICIO = CodServicio;
                ec.SERIE_FACT = SerieFact;

                int result = ec.Insert();

                if (result == 1)
                {
                    // The value returned by RecuperaId right after the insert is taken as the new
                    // header's key.
                    this.CodEncuestaCliente = new ConsultaEncuestaCliente().RecuperaId();

                    Estado = "UPDATE";
                    LoadDatos();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro",Uc_MessageBox.Tipo.Error);
                    return;   
                }
            }
        }

        /// <summary>
        /// Focuses the grid row whose detail key matches; if none is found, for example after a
        /// cancelled new answer, focus is left unchanged.
        /// </summary>
        private void PosicionarRegistro(int CodEncuestaClienteDetalle)
        {
            int rowHandle = gvEncuestaCliente.LocateByValue("COD_ENCUESTA_CLIENTE_DETALLE", CodEncuestaClienteDetalle);

            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvEncuestaCliente.FocusedRowHandle = rowHandle;
                gvEncuestaCliente.Focus();
            }
        }

        /// <summary>
        /// Opens the service's own form only when a service is set and its series equals
        /// Globals.SerieFact_Activa; a different series shows an alert instead.
        /// </summary>
        private void BtConsultarServicio_Click(object sender, EventArgs e)
        {
            if (this.SerieFact != string.Empty && this.CodServicio > 0)
            {
                if (this.SerieFact != Globals.SerieFact_Activa)
                {
                    Uc_MessageBox.Alert("tAtencion", "MNoSePuedeAbrirLaFichaDelServicio", Uc_MessageBox.Tipo.Error);
                    return;
                }

                Frm_Discrecional frm = new Frm_Discrecional(this.CodServicio, this.SerieFact);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Impresion.Encuesta produces a file for this header's key, and that file is shown in the
        /// report viewer.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            Reports.Impresion impresion = new Reports.Impresion();
            string file = impresion.Encuesta(CodEncuestaCliente);

            Reports.Frm_Report frm = new Reports.Frm_Report(file);
            frm.ShowDialog();
        }

        /// <summary>
        /// Validates the date, survey and customer in either mode. INSERT saves the header and
        /// keeps the window open in UPDATE mode, so answers can be entered. UPDATE reloads the
        /// stored header, replaces only OBSERVACIONES with the form's text, saves and closes.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> controles = new List<string>();
            controles.Add(TxtFecha.Name.ToString());
            controles.Add(TxtCodEncuesta.Name.ToString());
            controles.Add(TxtCodCliente.Name.ToString());

            if (!Utiles.ValidarFormularios.ValidarForm(this, controles.ToArray())) return;

            if (Estado == "INSERT")
            {
                EncuestaCliente ec = new EncuestaCliente();
                ec.COD_ENCUESTA = Convert.ToInt32(TxtCodEncuesta.Text);
                ec.FECHA = TxtFecha.DateTime;
                ec.OBSERVACIONES = TxtObservaciones.Text;
                ec.COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                ec.TIPO_SERVICIO = "DISCRE";
                ec.CODIGO_SERVICIO = CodServicio;
                ec.SERIE_FACT = SerieFact;

                int result = ec.Insert();

                if (result == 1)
                {
                    this.CodEncuestaCliente = new ConsultaEncuestaCliente().RecuperaId();

                    Estado = "UPDATE";
                    // The service is fixed once the header is saved, so its search button is
                    // hidden.
                    BtBuscarServicio.Visible = false;
                    LoadDatos();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro",Uc_MessageBox.Tipo.Error);
                    return;
                }
            }
            else if (Estado == "UPDATE")
            {
                ConsultaEncuestaCliente consulta = new ConsultaEncuestaCliente();
                EncuestaCliente EncuestaCliente = consulta.CargarFicha(this.CodEncuestaCliente);

                EncuestaCliente.OBSERVACIONES = TxtObservaciones.Text;

                EncuestaCliente.Update();

                this.Close();
            }
        }

        /// <summary>
        /// Closes without saving; answers already saved through the valuation dialog remain stored.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
