/*
 * Lets the user create or edit a stored SQL statement with a scheduled date and time, and shows
 * that statement's execution log in a grid. The parameterless constructor selects INSERT mode and
 * disables the grid. The id constructor selects UPDATE mode, and the Load handler then fills the
 * editors and the log grid through the business layer. On accept, required fields are checked,
 * date and time are combined, and the record is saved with Insert or Update. After a successful
 * save, the statement runs at once unless its scheduled moment is still in the future. _sEstado is
 * the mode flag shared by Load and accept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio.Administracion;

namespace Capa_Presentacion.Administracion
{
    public partial class Frm_SentenciaSql : DevExpress.XtraEditors.XtraForm
    {
        #region Atributos
        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors; with any other value,
        /// both Load and BtAceptar_Click do nothing.
        /// </summary>
        private String _sEstado;
        #endregion

        #region Propiedades
        public string sOrigenError;
        /// <summary>
        /// Set to the new record's ID after a successful insert, so a caller can read it once the
        /// form closes; it stays 0 otherwise.
        /// </summary>
        public int iUltimoIdInsertado;
        #endregion
        /// <summary>
        /// Shared setup for both constructors; it runs first because InitializeComponent creates
        /// the controls that this setup and the constructors use.
        /// </summary>
        void Frm_InicializarForm()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(this.TxtFecha);
            Utilidades.AplicarMascaraHora(this.TxtHora);

            sOrigenError = this.GetType().ToString();

            gvBasesDeDatos.OptionsView.ColumnAutoWidth = true;

            // ESTADO is hidden but kept as a column so the image handler can read each row's state
            // from it.
            Utilidades.AnadirColumna(this.gvBasesDeDatos, "ESTADO", "tESTADO", 1, 20, false); //No visible
            Utilidades.AnadirColumna(this.gvBasesDeDatos, "DESCRIPCION", "tServidor", 1, 200);
            Utilidades.AnadirColumnaFecha(this.gvBasesDeDatos, "FECHA_EJECUCION", "tFecha", 2, 120);
            // This image column has no field of its own; the handler subscribed next fills its
            // cells, matched by the name colIMGESTADO.
            Utilidades.AnadirColumnaImagen(this.gvBasesDeDatos, "IMGESTADO", "tESTADO", 3, 100);           
            this.gvBasesDeDatos.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvBasesDeDatos_CustomUnboundColumnData);
        }

        /// <summary>
        /// ID of the statement being edited; only the UPDATE constructor sets it.
        /// </summary>
        public int _id;
        public Frm_SentenciaSql()
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
            // A new statement has no execution log yet, so the log grid stays disabled.
            this.gridBasesDeDatos.Enabled = false;
        }
        public Frm_SentenciaSql(int id)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            _id = id;
        }
        private void Frm_SentenciaSql_Load(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT")
            {
                this.TxtFecha.DateTime = DateTime.Today;
            }
            else if (_sEstado == "UPDATE")
            {
                // Both editors take their values from the same FECHA_EJECUCION: the date editor
                // keeps its date part and the time editor its time part.
                Capa_Negocio.Administracion.CryptSentSQL sentenciaSql = new ConsultaCryptSentSQL().CargarFicha(_id);
                this.TxtFecha.DateTime = sentenciaSql.FECHA_EJECUCION;
                this.TxtHora.Time = sentenciaSql.FECHA_EJECUCION;
                this.TxtSentencia.Text = sentenciaSql.SENTENCIA;

                Capa_Negocio.Administracion.ConsultaLogCryptSentSQL consultaLog = new ConsultaLogCryptSentSQL();
                DataTable dt = consultaLog.ConsultaGrid(_id);
                this.gridBasesDeDatos.DataSource = dt;
                // Auto width is turned off before BestFitColumns so columns size to their content
                // instead of being squeezed to the grid width.
                this.gvBasesDeDatos.OptionsView.ColumnAutoWidth = false;
                this.gvBasesDeDatos.BestFitColumns();
            }
        }
        /// <summary>
        /// Shows the first image when the row's ESTADO is exactly "OK" and the second for any other
        /// value, including a missing one, which Convert.ToString turns into an empty string.
        /// </summary>
        private void gvBasesDeDatos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGESTADO")
            {
                var estado = this.gvBasesDeDatos.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                string sEstado = Convert.ToString(estado);
                if(sEstado == "OK") e.Value = ImgEstados.Images[0]; else e.Value = ImgEstados.Images[1];
            }
        }
        /// <summary>
        /// A -1 result from Insert or Update counts as a failure and leaves the form open; any
        /// other result runs the statement and closes the form.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<String> camposObligatorios = new List<String>();
            camposObligatorios.Add(this.TxtFecha.Name.ToString());
            camposObligatorios.Add(this.TxtHora.Name.ToString());
            camposObligatorios.Add(this.TxtSentencia.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, camposObligatorios.ToArray()))
                return;

            // Builds an unpadded "year-month-day hour:minute:second" text that Convert.ToDateTime
            // parses below; for example, 9:05:00 on the 2nd of March ends in "-3-2 9:5:0".
            string fecha = this.TxtFecha.DateTime.Year.ToString() + "-" + this.TxtFecha.DateTime.Month.ToString() + "-" + this.TxtFecha.DateTime.Day.ToString() + " " + this.TxtHora.Time.Hour.ToString() + ":" + this.TxtHora.Time.Minute.ToString() + ":" + this.TxtHora.Time.Second.ToString();
                            
            if (_sEstado == "UPDATE")
            {
                Utilidades.MostrarWaitingForm();

                Capa_Negocio.Administracion.ConsultaCryptSentSQL sentenciaSqlConsulta = new ConsultaCryptSentSQL();
                // The record is reloaded by _id rather than reused from Load, and only its date
                // and text are changed before Update.
                Capa_Negocio.Administracion.CryptSentSQL sentenciaSql = sentenciaSqlConsulta.CargarFicha(_id);
                sentenciaSql.FECHA_EJECUCION = Convert.ToDateTime(fecha);
                sentenciaSql.SENTENCIA = this.TxtSentencia.Text;
                
                int result = sentenciaSql.Update();

                Utilidades.CerrarWaitingForm();

                if (result == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // Runs only after a successful save, because the statement is executed by its
                    // stored ID.
                    EjecutarSentenciaSQL(sentenciaSql.ID);
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                Utilidades.MostrarWaitingForm();

                Capa_Negocio.Administracion.CryptSentSQL sentenciaSql = new CryptSentSQL();
                sentenciaSql.FECHA_EJECUCION = Convert.ToDateTime(fecha);
                sentenciaSql.SENTENCIA = this.TxtSentencia.Text;

                int result = sentenciaSql.Insert();

                Utilidades.CerrarWaitingForm();

                if (result == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // Stored before execution, so it is set even when running the statement fails.
                    iUltimoIdInsertado = sentenciaSql.ID;
                    EjecutarSentenciaSQL(sentenciaSql.ID);
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Rebuilds the scheduled moment from the two editors and returns silently if it is later
        /// than now. Otherwise it asks the business layer to execute the stored statement and shows
        /// a fixed, untagged error message on a false result.
        /// </summary>
        private void EjecutarSentenciaSQL(int IdSentencia)
        {
            DateTime fecha = Utilidades.JuntarDateAndTime(this.TxtFecha, this.TxtHora);
            if (fecha > DateTime.Now)
                return;
            bool bResult = new Capa_Negocio.Administracion.CryptSentSQL().EjecutarActualizacionesBD(IdSentencia);
            if(!bResult)
                Uc_MessageBox.AlertMensajeNoTag("Error", "Error al ejecutar la sentencia SQL. Revisa el SQL y vuelve a lanzarlo", Uc_MessageBox.Tipo.Error);
        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Leaving the last button in tab order sends focus back to the date editor, so tabbing
        /// cycles through the form.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            this.TxtFecha.Focus();
        }

    }
}
