/*
 * A modal dialog for filtering the audit log, built entirely in code. It lays out seven labelled
 * editors and a record counter. Limpiar clears the editors and Filtros, then recounts. Mostrar
 * rebuilds Filtros, sets estadoCierre to 1 and closes. Shown resets estadoCierre to 0, so the
 * caller can read estadoCierre and Filtros after closing to tell whether the user accepted a
 * filter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Sistema
{
    /// <summary>
    /// Filter of the audit log (period, table, code, action, data and user). estadoCierre is 1
    /// when closed through Mostrar, so the grid reloads with Filtros.
    /// </summary>
    public class Frm_GallanexAuditoria_Filtro : XtraForm
    {
        /// <summary>
        /// Keeps its keys between showings of the same instance. ContarRegistros overwrites
        /// FECHA_INI, FECHA_FIN, TIPO, CODIGO, ACCION, DATOS and USUARIO, and InicializarFiltros
        /// empties it.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Becomes 1 only through the Mostrar button. Closing the dialog any other way leaves it at
        /// 0.
        /// </summary>
        public int estadoCierre = 0;

        public DateEdit TxtFechaIni = new DateEdit();
        public DateEdit TxtFechaFin = new DateEdit();
        private TextEdit TxtTipo = new TextEdit();
        private TextEdit TxtCodigo = new TextEdit();
        private TextEdit TxtAccion = new TextEdit();
        private TextEdit TxtDatos = new TextEdit();
        private TextEdit TxtUsuario = new TextEdit();
        private LabelControl lbNumRegistros = new LabelControl();
        private SimpleButton BtMostrar = new SimpleButton();
        private SimpleButton BtLimpiarFiltros = new SimpleButton();

        public Frm_GallanexAuditoria_Filtro()
        {
            Text = "tAuditoria";
            Tag = "tAuditoria";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(360, 300);
            // Labels and editors are paired by index. Both arrays must keep the same order and
            // length, because the loop runs over editores.Length and indexes etiquetas with the
            // same counter.
            string[] etiquetas = { "tFechaInicio", "tFechaFin", "tTabla", "tCodigo", "tAccion", "tDatos", "tUsuario" };
            Control[] editores = { TxtFechaIni, TxtFechaFin, TxtTipo, TxtCodigo, TxtAccion, TxtDatos, TxtUsuario };
            for (int i = 0; i < editores.Length; i++)
            {
                // Rows are 30 px apart, with each label 3 px lower than its editor. For example,
                // at i = 2 the label sits at y 75 and the editor at y 72. The last editor, at i =
                // 6, lands at y 192, which leaves room for the counter row at 228.
                Controls.Add(new LabelControl { Text = etiquetas[i], Tag = etiquetas[i], Location = new System.Drawing.Point(12, 15 + i * 30) });
                editores[i].Location = new System.Drawing.Point(110, 12 + i * 30);
                editores[i].Size = new System.Drawing.Size(238, 20);
                Controls.Add(editores[i]);
            }
            Controls.Add(new LabelControl { Text = "tNumRegistros", Tag = "tNumRegistros", Location = new System.Drawing.Point(12, 228) });
            lbNumRegistros.Location = new System.Drawing.Point(110, 228);
            Controls.Add(lbNumRegistros);
            BtLimpiarFiltros.Text = "tLimpiar";
            BtLimpiarFiltros.Tag = "tLimpiar";
            BtLimpiarFiltros.Location = new System.Drawing.Point(142, 262);
            // Counting right after clearing shows the record total with no filters applied.
            BtLimpiarFiltros.Click += (s, e) => { InicializarFiltros(); ContarRegistros(); };
            BtMostrar.Text = "tMostrar";
            BtMostrar.Tag = "tMostrar";
            BtMostrar.Location = new System.Drawing.Point(248, 262);
            // Filtros is rebuilt before estadoCierre is set. If the count throws, estadoCierre
            // stays 0 and the dialog stays open.
            BtMostrar.Click += (s, e) => { ContarRegistros(); estadoCierre = 1; Close(); };
            Controls.Add(BtLimpiarFiltros);
            Controls.Add(BtMostrar);
            // Runs after every control has been added, so the texts and Tag keys assigned above
            // are all present when the form's language is applied.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            // Resets the flag on every showing, so a reused instance is not taken as accepted
            // because of an earlier Mostrar.
            Shown += (s, e) => estadoCierre = 0;
        }

        public void ContarRegistros()
        {
            // Each call writes one typed entry into Filtros. The dictionary therefore always
            // reflects the current editor contents before counting.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN", TxtFechaFin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TIPO", TxtTipo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CODIGO", TxtCodigo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ACCION", TxtAccion.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "DATOS", TxtDatos.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "USUARIO", TxtUsuario.Text);
            // The count is taken against Globals.Servidor with the dictionary just built, and the
            // number is shown as text in the counter label.
            lbNumRegistros.Text = Convert.ToString(new ConsultaGALLANEXAuditoria().ContarRegistros(Globals.Servidor, Filtros));
        }

        public void InicializarFiltros()
        {
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            TxtTipo.Text = string.Empty;
            TxtCodigo.Text = string.Empty;
            TxtAccion.Text = string.Empty;
            TxtDatos.Text = string.Empty;
            TxtUsuario.Text = string.Empty;
            // Clearing the editors alone would leave old keys in Filtros until the next count.
            // This call removes them at once.
            Filtros.Clear();
        }
    }
}
