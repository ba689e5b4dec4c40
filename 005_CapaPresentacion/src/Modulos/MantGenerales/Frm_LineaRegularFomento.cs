/*
 * Creates or edits one fomento route record belonging to a regular-line route. The constructor
 * that is used sets Estado to INSERT or UPDATE and may preset the parent route code. On Load,
 * insert mode proposes the next code, while update mode fills the three boxes from the stored
 * record and locks both codes. Leaving the parent-code box proposes a new code again in insert
 * mode. Aceptar validates the boxes, rejects an existing key on insert, saves, and stores the
 * saved code in iUltimoIdInsertado before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_LineaRegularFomento : DevExpress.XtraEditors.XtraForm
    {
        #region "Constructores"
        /// <summary>
        /// Set only by the three-argument constructor; together with CodServRutaLineaRegular it is
        /// the key passed to CargarFicha in update mode.
        /// </summary>
        int CodServRutaLineaRegularRutaFomento;

        /// <summary>
        /// Stays 0 unless a constructor or the Leave handler sets it, and a code is proposed only
        /// when it is above 0.
        /// </summary>
        int CodServRutaLineaRegular ;
        /// <summary>
        /// Holds "INSERT" or "UPDATE"; Load, the Leave handler and Aceptar all branch on it.
        /// </summary>
        string Estado;
        /// <summary>
        /// Written only just before a successful close, so after Cancel or a failed save a caller
        /// still reads the previous value (0 by default).
        /// </summary>
        public int iUltimoIdInsertado;

        public Frm_LineaRegularFomento()
        {
            // InitForm runs before the fields are set; Load reads those fields later, when the
            // form is shown.
            InitForm();
            Estado = "INSERT";
        }
        public Frm_LineaRegularFomento(int CodServRutaLineaRegular)
        {
            InitForm();
            this.CodServRutaLineaRegular = CodServRutaLineaRegular;
            Estado = "INSERT";

        }
        public Frm_LineaRegularFomento(int CodServRutaLineaRegular, int CodServRutaLineaRegularRutaFomento)
        {
            InitForm();
            this.CodServRutaLineaRegular = CodServRutaLineaRegular;
            this.CodServRutaLineaRegularRutaFomento = CodServRutaLineaRegularRutaFomento;
            Estado = "UPDATE";
        }

        /// <summary>
        /// Inicializar Componentes
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
        }
        #endregion

        #region "Eventos"
        /// <summary>
        /// Cargar Datos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_LineaRegularFomento_Load(object sender, EventArgs e)
        {
            ConsultaServRutaLineaRegularRutaFomento consulta = new ConsultaServRutaLineaRegularRutaFomento();
            if (Estado == "INSERT" && CodServRutaLineaRegular > 0)
            {
                // The proposed code is the value from RecuperaId plus one, e.g. 7 gives 8; with no
                // parent code the box is left empty.
                TxtCodigo.Text = (consulta.RecuperaId(CodServRutaLineaRegular)+1).ToString();
            }
            else if (Estado == "UPDATE")
            {
                ServRutaLineaRegularRutaFomento l = consulta.CargarFicha(CodServRutaLineaRegular, CodServRutaLineaRegularRutaFomento);
                TxtCodigo.Text = Convert.ToString(l.COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO);
                TxtCodigoServRutaLineaRegular.Text = Convert.ToString(l.COD_SERV_RUTA_LINEA_REGULAR);
                TxtDescripcion.Text = l.DESCRIPCION;
                Utilidades.BloquearTxt(TxtCodigo);
                Utilidades.BloquearTxt(TxtCodigoServRutaLineaRegular);
            }
        }

       

        /// <summary>
        /// Devolver Datos
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }
        /// <summary>
        /// Cerrar Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        private void TxtCodigoServRutaLineaRegular_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TxtCodigoServRutaLineaRegular.Text)) return;
            // In update mode both codes are locked on Load, so no new code is proposed here.
            if (Estado != "INSERT") return;

            // The typed parent code replaces any code given to the constructor.
            CodServRutaLineaRegular = Convert.ToInt32(TxtCodigoServRutaLineaRegular.Text);
            ConsultaServRutaLineaRegularRutaFomento consulta = new ConsultaServRutaLineaRegularRutaFomento();
            if (CodServRutaLineaRegular > 0)  TxtCodigo.Text =(consulta.RecuperaId(CodServRutaLineaRegular) + 1).ToString();
        }

        #endregion

        #region "Metodos"
        /// <summary>
        /// Guardar registro en BBDD
        /// </summary>
        private void Aceptar()
        {
            //Comprobar que los campos no esten vacios
            List<String> Campos = new List<string>();
            Campos.Add(TxtCodigo.Name.ToString());
            Campos.Add(TxtCodigoServRutaLineaRegular.Name.ToString());
            Campos.Add(TxtDescripcion.Name.ToString());

            // ValidarForm is handed control names rather than values, and a false result ends the
            // save with nothing written.
            if (!ValidarFormularios.ValidarForm(this, Campos.ToArray())) return;
            ServRutaLineaRegularRutaFomento serv = new ServRutaLineaRegularRutaFomento();
            ConsultaServRutaLineaRegularRutaFomento consultaserv = new ConsultaServRutaLineaRegularRutaFomento();
            
            
            // Both codes are parsed from the box text, so Convert.ToInt32 throws if a box does not
            // hold a plain integer.
            serv.COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO = Convert.ToInt32(TxtCodigo.Text);
            serv.COD_SERV_RUTA_LINEA_REGULAR = Convert.ToInt32(TxtCodigoServRutaLineaRegular.Text);
            serv.DESCRIPCION = TxtDescripcion.Text;
            

            // Only inserts first check for an existing parent/code pair; a duplicate shows an
            // alert and leaves the form open so the code can be changed.
            if (Estado == "INSERT")
            {
                //Comprobar que no exista el codigo
                if (consultaserv.Existe(serv.COD_SERV_RUTA_LINEA_REGULAR, serv.COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO))
                {
                    UserControls.Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int resultado = serv.Insert();
                    // A result of -1 means failure: an alert is shown and the form stays open with
                    // the typed values.
                    if (resultado == -1)
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    {
                        iUltimoIdInsertado = serv.COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO;
                        this.Close();
                    }
                }
            }
            else
            {
                // Update uses the same two codes that Load filled from the stored record.
                int resultado = serv.Update();
                if (resultado == -1)
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = serv.COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO;
                    this.Close();
                }
            }
        }


        #endregion

    }
}
