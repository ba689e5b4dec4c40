/*
 * Filter dialog for workshop articles: each text box feeds a key of the shared Filtros dictionary,
 * and ContarRegistros rebuilds those keys and shows the matching record count in lbNumRegistros.
 * Leaving a field, picking a family or closing the form triggers a recount, so the number stays in
 * step with what was typed. Each time the form becomes visible it resets estadoCierre to 0 and
 * snapshots Filtros into copiaFiltros; closing recounts once more and sets estadoCierre to 1.
 * BloquearContarRegistros lets callers suppress counting while they change several fields.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerArticulo_Filtro : DevExpress.XtraEditors.XtraForm
    {
        private void Frm_Inicializar()
        {
            // Llamada necesaria para el diseñador.
            InitializeComponent();
            //Inicializar el formulario con el idioma
            Utilidades.AplicarIdiomaFormulario(this);
            // The numeric masks are applied after InitializeComponent, because the text boxes must
            // exist first.
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodFamilia, 20);

        }
        public Frm_TallerArticulo_Filtro()
        {
            // The count runs twice here: once through InicializarFiltros, which calls
            // LimpiarFiltros, and once directly. Load counts again when the form is first shown.
            Frm_Inicializar();
            InicializarFiltros();
            ContarRegistros();
        }

        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// Callers can read this after the form closes: 0 is set each time it becomes visible, 1 on
        /// FormClosing.
        /// </summary>
        public int estadoCierre = 0; //0=cargado 1=cerrado
        public bool BloquearContarRegistros = false;


        private void Frm_TallerArticulo_Filtro_Load(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // No explicit count is needed here, because closing raises FormClosing, which recounts
            // before setting estadoCierre.
            Close();
        }
        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        public void LimpiarFiltros()
        {
            // The previous value is kept so that a caller who had already blocked counting stays
            // blocked; in that case the final ContarRegistros below returns without querying.
            bool BloquearContarRegistrosAnterior = BloquearContarRegistros;
            BloquearContarRegistros = true; //No queremos q se cuenten los registros en el evento de limpiar
            Filtros.Clear();
            TxtDescripcion.Text = string.Empty;
            TxtCodigo.Text = string.Empty;
            TxtReferencia.Text = string.Empty;
            TxtCodFamilia.Text = string.Empty;
            TxtDesFamilia.Text = string.Empty;
            TxtUbicacion.Text = string.Empty;
            if(BloquearContarRegistrosAnterior==false)
                BloquearContarRegistros = false;
            ContarRegistros();
        }
        public void InicializarFiltros()
        {
            Filtros.Clear();
            LimpiarFiltros();

        }
        public void ContarRegistros()
        {
            // While blocked, neither Filtros nor the label is updated, so both can lag behind the
            // text boxes.
            if (BloquearContarRegistros) return;
            // Keys are refreshed from the current text on every call, which is why clearing the
            // boxes and recounting is enough to reset the filter.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "DESCRIPCION", TxtDescripcion.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CODIGO", TxtCodigo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "REFERENCIA", TxtReferencia.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "FAMILIA", TxtCodFamilia.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "FAMILIA_DESC", TxtDesFamilia.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "UBICACION", TxtUbicacion.Text);
            lbNumRegistros.Text = System.Convert.ToString(new ConsultaTallerArticulo().Contar(Filtros));
        }

        private void TxtDescripcion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
       

        private void Frm_TallerArticulo_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                estadoCierre = 0;
                // The new dictionary holds its own entries, so later changes to Filtros leave this
                // snapshot as it was when the form appeared.
                copiaFiltros = new Dictionary<string, object>(Filtros);
                TxtDescripcion.Focus();//Establecer a TxtDescripcion el foco del teclado
            }
        }

        private void BtBuscarFamilia_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodFamilia, TxtDesFamilia, "TALLER_ARTICULO_FAMILIA");
            ContarRegistros();
        }

        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtReferencia_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtUbicacion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodFamilia_Leave(object sender, EventArgs e)
        {
            TextEdit TxtFamilia = (TextEdit)sender;
            // An empty code only clears the description and does not recount.
            if (TxtFamilia.Text != "")
            {
                int Codigo;
                ConsultaTallerArticuloFamilia ConFamilia = new ConsultaTallerArticuloFamilia();
                // The code must parse as an int and exist; for example "12a" fails TryParse and
                // takes the error branch without querying.
                if (int.TryParse(TxtFamilia.Text, out Codigo) && ConFamilia.Existe(Codigo))
                {
                    TallerArticuloFamilia Fichatxt = ConFamilia.CargarFicha(Codigo);
                    TxtDesFamilia.Text=Fichatxt.DESCRIPCION;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtFamilia.Text = "";
                    TxtDesFamilia.Text = "";
                    // Focus returns to the emptied code box so the user can retype it.
                    TxtFamilia.Focus();
                }
            }
            else TxtDesFamilia.Text = "";
        }

        private void TxtCodFamilia_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same family lookup as BtBuscarFamilia and then recounts.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodFamilia, TxtDesFamilia, "TALLER_ARTICULO_FAMILIA");
                ContarRegistros();
            }
        }

        private void Frm_TallerArticulo_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            ContarRegistros();
            estadoCierre = 1;
        }

        private void TxtDesFamilia_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
    }
}
