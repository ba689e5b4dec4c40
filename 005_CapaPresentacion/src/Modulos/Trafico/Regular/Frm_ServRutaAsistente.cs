/*
 * Dialog that adds or changes one assistant assignment for a route service, keyed by service code,
 * assistant code and date. The constructor used sets Estado to INSERT or UPDATE, and in UPDATE
 * mode Load fills the date, code and name from the stored record. The code box looks up the
 * assistant's name when focus leaves it, and F3 or the search button open a lookup with the code
 * and name boxes. Accept builds a record from the editors and saves it, closing only when saving
 * does not return -1.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_ServRutaAsistente : XtraForm
    {
        /// <summary>
        /// Either INSERT or UPDATE, set by whichever constructor ran; Load and BtAceptar_Click
        /// branch on it.
        /// </summary>
        string Estado;
        int CodServRuta;
        /// <summary>
        /// CodAsistente and Fecha hold the original key in UPDATE mode, used to load the record and
        /// to delete it before the new values are inserted; in INSERT mode they keep their default
        /// values.
        /// </summary>
        int CodAsistente;
        DateTime Fecha;

        /// <summary>
        /// Insert mode: only the route service is known, and the user picks the date and assistant.
        /// </summary>
        public Frm_ServRutaAsistente(int CodServRuta)
        {
            InitForm();
            this.CodServRuta = CodServRuta;
            Estado = "INSERT";
        }

        /// <summary>
        /// Edit mode for the existing record identified by these three values.
        /// </summary>
        public Frm_ServRutaAsistente(int CodServRuta, int CodAsistente, DateTime Fecha)
        {
            InitForm();
            this.CodServRuta = CodServRuta;
            this.CodAsistente = CodAsistente;
            this.Fecha = Fecha;
            Estado = "UPDATE";
        }

        /// <summary>
        /// Shared by both constructors; InitializeComponent must run first because each helper call
        /// after it works on controls it creates.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtPeriodoAsistente);
            Utilidades.AplicarMascaraNumerico(TxtCodAsistenteTAB, 20);
            Utilidades.BloquearTxt(TxtAsistenteDescTAB);
        }

        private void Frm_ServRutaAsistente_Load(object sender, EventArgs e)
        {
            if (Estado == "UPDATE")
            {
                ConsultaServRutaAsistente cnServRutaAsistente = new ConsultaServRutaAsistente();
                ServRutaAsistente datosServRutaAsistente = cnServRutaAsistente.CargarFicha(CodServRuta, CodAsistente, Fecha);
                TxtPeriodoAsistente.DateTime = datosServRutaAsistente.FECHA;
                TxtCodAsistenteTAB.Text = datosServRutaAsistente.COD_ASISTENTE.ToString();

                ConsultaAsistente cnAsistente = new ConsultaAsistente();
                // The name is looked up with the CodAsistente key passed to the constructor, not
                // with the code read from the loaded record.
                TxtAsistenteDescTAB.Text = cnAsistente.CargarFicha(CodAsistente).NOMBRE;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The names of the date and code editors are passed to ValidarForm along with the
            // form, and a false result stops the save before any record is built.
            List<string> noValidar = new List<string>();
            noValidar.Add(TxtPeriodoAsistente.Name.ToString());
            noValidar.Add(TxtCodAsistenteTAB.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, noValidar.ToArray())) return;

            ServRutaAsistente DatosSerRutaAsistente = new ServRutaAsistente();
            DatosSerRutaAsistente.COD_SERV_RUTA = CodServRuta;
            // The box is never empty here: ValidarForm above stops an empty one, as the Leave
            // handler leaves it when the code is not found.
            DatosSerRutaAsistente.COD_ASISTENTE = Convert.ToInt32(TxtCodAsistenteTAB.Text);
            DatosSerRutaAsistente.FECHA = TxtPeriodoAsistente.DateTime;

            if (Estado == "INSERT")
            {
                // A result of -1 counts as failure and keeps the dialog open with an error; any
                // other value closes it.
                int posicion = DatosSerRutaAsistente.Insert();
                if (posicion == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    Close();
            }
            else if (Estado == "UPDATE")
            {
                // An update is a Delete of the original record followed by an Insert of the values
                // now in the editors. If Delete returns -1, nothing is inserted.
                ServRutaAsistente DatosOriginal = new ServRutaAsistente();
                DatosOriginal.COD_SERV_RUTA = CodServRuta;
                DatosOriginal.COD_ASISTENTE = CodAsistente;
                DatosOriginal.FECHA = Fecha;
                int posicion = DatosOriginal.Delete();
                if (posicion == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // If this Insert fails after the Delete succeeded, the original record is
                    // inserted again, the error is shown and the dialog stays open.
                    posicion = DatosSerRutaAsistente.Insert();
                    if (posicion == -1)
                    {
                        DatosOriginal.Insert();
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    else
                        Close();
                }
            }
        }

        private void TxtCodAsistenteTAB_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // F3 opens the same lookup as the search button, passing this code box and the
                // name box to FormBuscar with the ASISTENTE key.
                Utilidades.FormBuscar((TextEdit)sender, TxtAsistenteDescTAB, "ASISTENTE");
            }
        }

        private void TxtCodAsistenteTAB_Leave(object sender, EventArgs e)
        {
            TextEdit themeEditorText = (TextEdit)sender;
            // An empty code box is accepted and only clears the name.
            if (themeEditorText.Text != "")
            {
                // The text is converted without a check, so a non-numeric entry would throw here.
                int codAsistente = Convert.ToInt32(themeEditorText.Text);
                ConsultaAsistente cnAsistente = new ConsultaAsistente();
                if (cnAsistente.Existe(codAsistente))
                {
                    Asistente asistente = cnAsistente.CargarFicha(codAsistente);
                    TxtAsistenteDescTAB.Text = asistente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    themeEditorText.Text = "";
                    TxtAsistenteDescTAB.Text = "";
                    // Focus goes back to the code box so the user can enter another code right
                    // away.
                    themeEditorText.Focus();
                }
            }
            else
                TxtAsistenteDescTAB.Text = "";
        }

        private void BtBuscarAsistenteTAB_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodAsistenteTAB, TxtAsistenteDescTAB, "ASISTENTE");
        }
    }
}
