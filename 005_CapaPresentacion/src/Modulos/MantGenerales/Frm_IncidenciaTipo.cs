/*
 * The mode string set by the constructor drives the whole form. Init locks the code after the
 * controls exist, and Load fills the fields only in update mode. The accept handler validates both
 * text fields, checks for a duplicate code only when inserting, and saves through the
 * IncidenciaTipo entity. A result of -1 from Insert or Update counts as failure, shows an error
 * and keeps the form open with the user's input.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    /// <summary>
    /// Ficha de un tipo de incidencia (código de texto y descripción), abierta por Frm_IncidenciaTipo_Grid:
    /// sin parámetro da de alta, con el código modifica. iUltimoIdInsertado queda con el código grabado
    /// (vacío si no se grabó).
    /// </summary>
    public class Frm_IncidenciaTipo : XtraForm
    {
        public string iUltimoIdInsertado = string.Empty;
        /// <summary>
        /// Holds "INSERT" or "UPDATE"; only the two constructors set it, and Init, Load and the
        /// accept handler all branch on it.
        /// </summary>
        private string estado;
        private string codIncidenciaTipo;

        public Uc_TextBox TxtCodigo = new Uc_TextBox();
        public Uc_TextBox TxtDescripcion = new Uc_TextBox();

        // Sin parámetro --> INSERT
        public Frm_IncidenciaTipo()
        {
            estado = "INSERT";
            Init();
        }

        // Con parámetro --> UPDATE
        public Frm_IncidenciaTipo(string codIncidenciaTipo)
        {
            estado = "UPDATE";
            this.codIncidenciaTipo = codIncidenciaTipo;
            Init();
        }

        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Runs after InitializeComponent has created TxtCodigo, so the code of an existing
            // record cannot be edited.
            if (estado == "UPDATE") Utilidades.BloquearTxt(TxtCodigo);
        }

        private void InitializeComponent()
        {
            TxtCodigo.Name = "TxtCodigo";
            TxtCodigo.Properties.MaxLength = 255;
            TxtDescripcion.Name = "TxtDescripcion";
            string[] etiquetas = { "tCodigo", "tDescripcion" };
            Control[] campos = { TxtCodigo, TxtDescripcion };
            for (int i = 0; i < campos.Length; i++)
            {
                Controls.Add(new LabelControl { Location = new Point(12, 15 + i * 26), Tag = etiquetas[i], Text = etiquetas[i] });
                campos[i].Location = new Point(120, 12 + i * 26);
                campos[i].Size = new Size(i == 1 ? 300 : 100, 20);
                Controls.Add(campos[i]);
            }
            SimpleButton BtAceptar = new SimpleButton { Name = "BtAceptar", Tag = "tAceptar", Text = "tAceptar", Location = new Point(240, 70) };
            BtAceptar.Click += BtAceptar_Click;
            SimpleButton BtCancelar = new SimpleButton { Name = "BtCancelar", Tag = "tCancelar", Text = "tCancelar", Location = new Point(330, 70) };
            BtCancelar.Click += (s, e) => Close();
            Controls.Add(BtAceptar);
            Controls.Add(BtCancelar);
            ClientSize = new Size(435, 105);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Name = "Frm_IncidenciaTipo";
            Tag = Text = "tTipoIncidencia";
            Load += Frm_IncidenciaTipo_Load;
        }

        private void Frm_IncidenciaTipo_Load(object sender, EventArgs e)
        {
            // In insert mode the fields start empty, and no query is made.
            if (estado != "UPDATE") return;
            IncidenciaTipo registro = new ConsultaIncidenciaTipo().CargarFicha(codIncidenciaTipo);
            TxtCodigo.Text = registro.COD_INCIDENCIA_TIPO;
            TxtDescripcion.Text = registro.DESCRIPCION;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> lValores = new List<string> { TxtCodigo.Name, TxtDescripcion.Name };
            // Validation receives the control names, not the controls. If it fails, nothing is
            // built or saved.
            if (!ValidarFormularios.ValidarForm(this, lValores.ToArray())) return;

            IncidenciaTipo registro = new IncidenciaTipo();
            registro.COD_INCIDENCIA_TIPO = TxtCodigo.Text;
            registro.DESCRIPCION = TxtDescripcion.Text;

            int iResultado;
            if (estado == "INSERT")
            {
                // Checked only on insert, because an update keeps the code that was loaded and
                // locked.
                if (new ConsultaIncidenciaTipo().Existe(registro.COD_INCIDENCIA_TIPO))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }
                iResultado = registro.Insert();
            }
            else iResultado = registro.Update();

            // -1 means the save failed. The form stays open and iUltimoIdInsertado keeps its
            // previous value.
            if (iResultado == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            // Set only after a successful save, so it stays empty when the user cancels or the
            // save fails.
            iUltimoIdInsertado = registro.COD_INCIDENCIA_TIPO;
            Close();
        }
    }
}
