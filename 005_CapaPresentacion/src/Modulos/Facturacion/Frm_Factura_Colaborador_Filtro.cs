/*
 * A filter dialog that collects invoice search criteria for a collaborator into the Filtros
 * dictionary and shows a live count of matching invoices. Date edits, field exits and collaborator
 * lookups all call ContarRegistros, which rewrites every criterion from the editors and shows the
 * result of ConsultaFacturaCabeceraPro.ContarFacturas in lbNumRegistros. The caller reads Filtros
 * and estadoCierre once the form closes. If a collaborator code is passed to the constructor, that
 * code stays fixed and the lookup handlers return early. Escape puts back the criteria saved when
 * the form last became visible.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils.Filtering.Internal;
using DevExpress.XtraEditors;

#endregion

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura_Colaborador_Filtro : DevExpress.XtraEditors.XtraForm
    {
        #region Atributos
        /// <summary>
        /// Criteria keyed by names such as "SERIE", "FECHA_MIN" or "COD_REMESA". The field is
        /// public so the caller can read the criteria after the dialog closes.
        /// </summary>
        public Dictionary<String, object> Filtros = new Dictionary<String, object>();
        /// <summary>
        /// Snapshot of Filtros taken each time the form becomes visible. Escape copies it back, so
        /// edits made while the form was open are dropped.
        /// </summary>
        public Dictionary<String, object> copiaFiltros = new Dictionary<String, object>();

        /// <summary>
        /// Set to 1 only by the show button. It is reset to 0 on every showing, so closing by
        /// Escape or the window frame leaves it at 0.
        /// </summary>
        public int estadoCierre = 0;
        /// <summary>
        /// While true, ContarRegistros returns without querying. LimpiarFiltros sets it while it
        /// clears the editors.
        /// </summary>
        public bool BloquearContarRegistros = false;

        /// <summary>
        /// A value of -1 means no collaborator is fixed. Any other value locks the client fields to
        /// this code and adds it as COD_CLIENTE.
        /// </summary>
        private int CodCliente = -1;
        private string NombreCliente;
        #endregion
        #region Constructor
        public Frm_Factura_Colaborador_Filtro()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.AplicarMascaraImporte(TxtImporteMin);
            Utilidades.AplicarMascaraImporte(TxtImporteMax);

            InicializarFiltros();

        }

        /// <summary>
        /// The name is loaded once here, so Load and LimpiarFiltros can refill TxtDesCliente
        /// without another query. CodCliente must be set before InicializarFiltros runs so the
        /// COD_CLIENTE criterion is added.
        /// </summary>
        public Frm_Factura_Colaborador_Filtro(int CodCliente)
        {
            InitializeComponent();
            this.CodCliente = CodCliente;
            NombreCliente = new ConsultaProveedor().CargarFicha(this.CodCliente).NOMBRE;
            Utilidades.BloquearTxt(TxtCodCliente);

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.AplicarMascaraImporte(TxtImporteMin);
            Utilidades.AplicarMascaraImporte(TxtImporteMax);

            InicializarFiltros();

        }



        /// <summary>
        /// Fills the fixed collaborator fields and shows the first count.
        /// </summary>
        private void Frm_Factura_Colaborador_Filtro_Load(object sender, EventArgs e)
        {
            if (CodCliente != -1)
            {
                TxtCodCliente.Text = CodCliente.ToString();
                TxtDesCliente.Text = NombreCliente;
            }
            ContarRegistros();
        }
        #endregion
        #region Metodos

        /// <summary>
        /// Clearing first drops keys left from an earlier search. The series and company criteria
        /// are then added back.
        /// </summary>
        public void InicializarFiltros()
        {
            Filtros.Clear();
            LimpiarFiltros();
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "SERIE", Globals.SerieFact_Activa);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", Globals.Empresa_Activa);
            if (CodCliente != -1) Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", CodCliente);
        }
        /// <summary>
        /// The caller's flag is saved and blocking is switched on, so each cleared editor,
        /// including the date editors that raise EditValueChanged, does not start its own count.
        /// The flag is turned off again only if it was off before, and then a single count runs.
        /// For example, if the caller had set the flag to true, the final ContarRegistros returns
        /// at once.
        /// </summary>
        public void LimpiarFiltros()
        {
            bool FiltroContar = BloquearContarRegistros;
            BloquearContarRegistros = true;

            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            TxtCodFactura.Text = string.Empty;
            if (CodCliente != -1)
            {
                TxtCodCliente.Text = CodCliente.ToString();
                TxtDesCliente.Text = NombreCliente;
            }
            else
            {
                TxtCodCliente.Text = string.Empty;
                TxtDesCliente.Text = string.Empty;
            }
            TxtImporteMin.Text = string.Empty;
            TxtImporteMax.Text = string.Empty;

            TxtFechaIni.Focus();

            TxtCodRemesa.Text = string.Empty;

            if(!FiltroContar) BloquearContarRegistros = false;
            ContarRegistros();
        }
        /// <summary>
        /// Every key is rewritten from the current editors on each call. COD_CLIENTE is written
        /// first from CodCliente and then from TxtCodCliente.Text, which shows the same code when a
        /// collaborator is fixed.
        /// </summary>
        public void ContarRegistros()
        {
            if (BloquearContarRegistros) return;

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "SERIE", Globals.SerieFact_Activa);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", Globals.Empresa_Activa);
            if (CodCliente != -1) Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", CodCliente);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_MIN", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_MAX", TxtFechaFin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", TxtCodCliente.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_FACTURA", TxtCodFactura.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TOTAL_MIN", TxtImporteMin.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TOTAL_MAX", TxtImporteMax.Text);

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_REMESA", TxtCodRemesa.Text);

            lbNumRegistros.Text = Convert.ToString(new ConsultaFacturaCabeceraPro().ContarFacturas(Filtros));
        }
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            estadoCierre = 1;
            Close();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        /// <summary>
        /// With a fixed collaborator the search is skipped, so the locked code cannot be replaced.
        /// </summary>
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            if (CodCliente != -1) return;
            Utilidades.FormBuscar(TxtCodCliente, TxtDesCliente, "COLABORADOR");
            ContarRegistros();
        }
        private void TxtFechaIni_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        private void TxtFechaFin_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodFactura_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtImporteMin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtImporteMax_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// An empty code clears the name. A non-numeric or unknown code shows an error, clears both
        /// fields and puts focus back on the code. Every path through this handler, except the
        /// fixed-collaborator return, ends with a recount.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            if (CodCliente != -1) return;

            if (TxtCodCliente.Text != "")
            {
                int id;
                bool codigoValido = int.TryParse(TxtCodCliente.Text, out id);
                ConsultaProveedor datos = new ConsultaProveedor();
                if (codigoValido && datos.Existe(id))
                {
                    Proveedor ficha = datos.CargarFicha(id);
                    TxtDesCliente.Text = ficha.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodCliente.Text = "";
                    TxtDesCliente.Text = "";
                    TxtCodCliente.Focus();
                }
            }
            else TxtDesCliente.Text = "";

            ContarRegistros();
        }

        /// <summary>
        /// F3 opens the same search as the button and is skipped the same way when a collaborator
        /// is fixed.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (CodCliente != -1) return;
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodCliente, TxtDesCliente, "COLABORADOR");
                ContarRegistros();
            }
        }

        private void TxtCodRemesa_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Escape restores the snapshot and closes with estadoCierre still 0, so the caller sees no
        /// confirmed search.
        /// </summary>
        private void Frm_Factura_Colaborador_Filtro_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                Filtros = new Dictionary<string, object>(copiaFiltros);
                Close();
            }
        }

        /// <summary>
        /// Each showing resets estadoCierre and takes a fresh snapshot, so the same instance can be
        /// hidden and shown again for repeat searches.
        /// </summary>
        private void Frm_Factura_Colaborador_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if(Visible)
            {
                estadoCierre = 0;
                copiaFiltros = new Dictionary<string, object>(Filtros);
                TxtFechaIni.Focus();
            }
        }
        #endregion
    }
}
