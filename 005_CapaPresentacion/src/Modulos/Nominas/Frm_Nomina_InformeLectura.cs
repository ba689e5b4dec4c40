/*
 * Shows a company's payroll records filtered by an optional driver code and a from/to year and
 * month range, and can print them as a report. Buscar builds a filter dictionary from the header
 * controls and binds the DataTable from ConsultaNomina.ConsultaInformeLectura to the grid. A read
 * icon for each row is computed from FECHA_LEIDO when the grid asks for unbound data. The driver
 * code box looks up the driver's name when focus leaves it, or opens a search on F3 or the button.
 * Printing reuses the DataTable bound by the last search, so it does nothing until a search has
 * returned rows.
 */
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;

namespace Capa_Presentacion.Modulos.Nominas
{
    public partial class Frm_Nomina_InformeLectura : DevExpress.XtraEditors.XtraForm
    {
        #region Propiedades
        
        /// <summary>
        /// Company whose records are queried; set from Globals.Empresa_Activa or from the
        /// constructor argument.
        /// </summary>
        private int CodEmpresa;
        /// <summary>
        /// Rebuilt on every search, so it always holds the filters of the latest query.
        /// </summary>
        private Dictionary<ConsultaNomina.Filtros, object> Filtros;

        #endregion

        #region Constructor

        public Frm_Nomina_InformeLectura()
        {
            Init();                        
            CodEmpresa = Globals.Empresa_Activa;            
        }

        /// <summary>
        /// The driver's code and name are filled in only when CargarFicha returns a non-empty
        /// NOMBRE; otherwise both boxes stay empty.
        /// </summary>
        public Frm_Nomina_InformeLectura(int codEmpresa, int codConductor)
        {
            Init();
            CodEmpresa = codEmpresa;

            Conductor ficha = new ConsultaConductor().CargarFicha(codConductor);
            if (!string.IsNullOrEmpty(ficha.NOMBRE))
            {
                TxtCodConductor.Text = codConductor.ToString();
                TxtDesConductor.Text = ficha.NOMBRE;
            }
        }

        #endregion

        #region Métodos

        private void Init()
        {            
            // Must come first, because every later step in Init works on controls that
            // InitializeComponent creates.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.BloquearTxt(TxtDesConductor);

            Utilidades.CargarComboAnyosGenerico(CmbDesdeAno, 10, 2);
            Utilidades.CargarComboMeses(CmbDesdeMes, 1);
            Utilidades.CargarComboAnyosGenerico(CmbHastaAno, 10, 2);
            Utilidades.CargarComboMeses(CmbHastaMes, 12);

            // Columns are added after the combos are loaded and after the grid view exists.
            AnadirColumnas();
        }

        private void AnadirColumnas()
        {
            // col++ gives each column the next position, so the order of these calls is the
            // display order.
            int col = 0;
            Utilidades.AnadirColumna(gvNominas, "COD_NOMINA", string.Empty, col++, 0, false);
            Utilidades.AnadirColumna(gvNominas, "FECHA_LEIDO", string.Empty, col++, 0, false);
            Utilidades.AnadirColumna(gvNominas, "ANO", Utilidades.Traducir("tAno"), col++, 50, true, true);
            Utilidades.AnadirColumna(gvNominas, "MES", Utilidades.Traducir("tMes"), col++, 50, true, true);
            // This column has no data in the DataTable; gvNominas_CustomUnboundColumnData supplies
            // its value for each row.
            Utilidades.AnadirColumnaImagen(gvNominas, "IMG_FECHA_LEIDO", Utilidades.Traducir("tLeido"), col++, 20);            
            Utilidades.AnadirColumna(gvNominas, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), col++, 90);
            Utilidades.AnadirColumna(gvNominas, "CONDUCTOR", Utilidades.Traducir("tNombre"), col++, 180);
            Utilidades.AnadirColumna(gvNominas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), col++, 90);
            Utilidades.AnadirColumna(gvNominas, "NIF", Utilidades.Traducir("tNIF"), col++, 90, true, true);
            Utilidades.AnadirColumna(gvNominas, "DATOS_FIRMA", Utilidades.Traducir("tDatosFirma"), col++, 180, true, true);
            Utilidades.AnadirColumna(gvNominas, "IMG_FIRMA", Utilidades.Traducir("tFirma"), col++, 0, false);
        }

        #region Eventos

        /// <summary>
        /// Reads FECHA_LEIDO from the bound row rather than from a grid column. A DBNull value
        /// gives the cancel icon, and any other value gives the ok icon. The keys must match those
        /// set on ImgColumnas in InitializeComponent.
        /// </summary>
        private void gvNominas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if(e.Column.FieldName == "IMG_FECHA_LEIDO")
            {
                object leido = gvNominas.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_LEIDO");
                string ruta = "3_icons8_cancel_16px.png";
                if (leido != DBNull.Value)
                {
                    ruta = "2_icons8_ok_16px.png";
                }

                e.Value = ImgColumnas.Images[ruta];
            }
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same driver search as BtBuscarConductor.
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        /// <summary>
        /// A non-empty code is parsed with Convert.ToInt32. A known driver fills in the name. An
        /// unknown code shows an error, clears both boxes and returns focus to the code box. An
        /// empty code just clears the name.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit txtBox = TxtCodConductor;
            if (!string.IsNullOrEmpty(txtBox.Text))
            {
                int codConductor = Convert.ToInt32(txtBox.Text);
                ConsultaConductor objConexion = new ConsultaConductor();
                if (objConexion.Existe(codConductor))
                {
                    Conductor ficha = objConexion.CargarFicha(codConductor);
                    TxtDesConductor.Text = ficha.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txtBox.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    txtBox.Focus();
                }
            }
            else
            {
                TxtDesConductor.Text = string.Empty;
            }
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            List<string> excepciones = new List<string>();
            // The driver code is excluded from form validation, so a search with no driver is
            // allowed.
            excepciones.Add(Convert.ToString(TxtCodConductor.Name));

            if (!ValidarFormularios.ValidarForm(this, excepciones.ToArray())) return;

            // The waiting form is closed only at the end of this method.
            Utilidades.MostrarWaitingForm();

            Filtros = new Dictionary<ConsultaNomina.Filtros, object>();
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.COD_EMPRESA, CodEmpresa);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.COD_CONDUCTOR, TxtCodConductor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.DESDE_ANO, CmbDesdeAno.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.DESDE_MES, CmbDesdeMes.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.HASTA_ANO, CmbHastaAno.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.HASTA_MES, CmbHastaMes.EditValue);

            ConsultaNomina objConexion = new ConsultaNomina();
            DataTable dt = objConexion.ConsultaInformeLectura(Filtros);
            // The grid's DataSource is the table that BtImprimir_Click later reads back and
            // prints.
            GridNominas.DataSource = dt;

            Utilidades.CerrarWaitingForm();
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // Runs the same validation as Buscar, with the driver code excluded again.
            List<string> excepciones = new List<string>();
            excepciones.Add(Convert.ToString(TxtCodConductor.Name));

            if (!ValidarFormularios.ValidarForm(this, excepciones.ToArray())) return;

            // The driver is read from the code box at print time, not from the filters of the last
            // search.
            Conductor ficha = string.IsNullOrEmpty(TxtCodConductor.Text) ? null : new ConsultaConductor().CargarFicha(Convert.ToInt32(TxtCodConductor.Text));

            DataTable dt = GridNominas.DataSource as DataTable;
            // Printing stops with no message when no search has run or when it returned no rows.
            if (dt == null) return;
            if (dt.Rows.Count <= 0) return;

            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            // Cancelling the note dialog stops printing before the waiting form is shown.
            if (frm.cancelado) return;

            string comentario = frm.texto;
            // The report header has the name and the tax ID when a driver code is given. The blank line and the note
            // are added only when the note is not empty. With name A, tax ID B and no note, it is
            // "Empleado: A <br> NIF/NIE: B".
            comentario = (ficha == null ? string.Empty : "Empleado: " + ficha.NOMBRE + " <br> NIF/NIE: " + ficha.NIF + (string.IsNullOrEmpty(comentario) ? string.Empty : "<br><br>")) + comentario;

            Utilidades.MostrarWaitingForm();
            Impresion impresion = new Impresion();

            // Comma-separated pairs of field name and translation key, passed to
            // ImpresionDataTable.
            string ocultarColumnas = "ANO:tAno,MES:tMes,DESCRIPCION:tDescripcion,FECHA_LEIDO:tFechaLeido,DATOS_FIRMA:tDatosFirma,IMG_FIRMA:tFirma";

            //Recorrer todos los DATOS_FIRMA y cambiar los \r\n por <br>
            foreach (DataRow row in dt.Rows)
            {
                // The rewrite changes the bound DataTable in place, so the grid also shows the
                // tags afterwards. For example, "A\r\nB" becomes "A<br>B", and a second print
                // finds no "\r\n" left to replace.
                string DATOS_FIRMA = row.Field<string>("DATOS_FIRMA");
                if (string.IsNullOrEmpty(DATOS_FIRMA)) continue;

                string DATOS_FIRMA_NUEVO = DATOS_FIRMA.Replace("\r\n", "<br>");
                row.SetField<string>("DATOS_FIRMA", DATOS_FIRMA_NUEVO);
            }

            // Rows are sorted by ANO and MES descending, then COD_CONDUCTOR ascending, on a
            // landscape page, with FECHA_LEIDO given as a date-time column. The path it returns is
            // opened by Frm_Report.
            string ruta = impresion.ImpresionDataTable(dt, Utilidades.Traducir("tInformeLectura"), ocultarColumnas, "ANO DESC,MES DESC,COD_CONDUCTOR ASC", string.Empty, string.Empty, anotaciones: comentario, pageOrientation: "Landscape", ColumnasFechaHora: "FECHA_LEIDO");

            // The waiting form is closed before the modal report viewer opens.
            Utilidades.CerrarWaitingForm();

            Frm_Report verReport = new Frm_Report(ruta);
            verReport.ShowDialog();
        }

        #endregion

        #endregion
    }
}
