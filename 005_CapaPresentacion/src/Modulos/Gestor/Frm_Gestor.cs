/*
 * Edits one gestor record in a form that runs in insert or update mode, depending on which
 * constructor is used. In update mode, Load fills the text boxes and the company grid from the
 * business layer; in insert mode the company tab stays disabled. Double-clicking a company row
 * toggles that company's link to the gestor and reloads the data. Accept validates email and
 * password, builds the gestor, checks for clashes, then inserts or updates. A successful insert
 * switches the form to update mode and keeps it open.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Gestor
{
    public partial class Frm_Gestor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Mode flag holding "INSERT" or "UPDATE"; CargarDatos and BtAceptar_Click branch on it,
        /// and a successful insert changes it to "UPDATE".
        /// </summary>
        string estado;
        /// <summary>
        /// Key of the gestor being edited; BtAceptar_Click sets it before saving, so later reloads
        /// and company toggles use the new code.
        /// </summary>
        public int COD_GESTOR;

        public Frm_Gestor()
        {
            estado = "INSERT";
            Init();
        }

        public Frm_Gestor(int COD_GESTOR)
        {
            estado = "UPDATE";
            this.COD_GESTOR = COD_GESTOR;
            Init();
        }

        /// <summary>
        /// Shared by both constructors, which set estado and COD_GESTOR first; InitializeComponent
        /// must run before the helpers that touch the controls.
        /// </summary>
        private void Init()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtCodigo);

            //Configura GridView
            AnadirColumnas();
        }

        /// <summary>
        /// Adds four grid columns in display order, with index incrementing 0 to 3; the first is an
        /// unbound image column filled by the handler attached below.
        /// </summary>
        private void AnadirColumnas()
        {
            int index = 0;

            //Permiso
            Utilidades.AnadirColumnaImagen(gvEmpresa, "IMG_PROHIBIDA", Utilidades.Traducir("tPermiso"), index++, 20);

            //Codigo_empresa
            Utilidades.AnadirColumna(gvEmpresa, "COD_EMPRESA", Utilidades.Traducir("tCodigo"), index++, 20);

            //Nombre
            Utilidades.AnadirColumna(gvEmpresa, "NOMBRE", Utilidades.Traducir("tEmpresa"), index++, 150);

            //NIF
            Utilidades.AnadirColumna(gvEmpresa, "NIF", Utilidades.Traducir("tNIF"), index++, 80);

            gvEmpresa.CustomUnboundColumnData += GvEmpresa_CustomUnboundColumnData;
        }

        /// <summary>
        /// Reads COD_EMPRESA_GESTOR_EMPRESA from the data source even though it is not a displayed
        /// column, so the grid's data must include that field. DBNull means the company is not
        /// linked and shows the cancel image; any other value shows the ok image.
        /// </summary>
        private void GvEmpresa_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            //Prohibida
            if (e.Column.FieldName == "IMG_PROHIBIDA")
            {
                object result = gvEmpresa.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_EMPRESA_GESTOR_EMPRESA");

                if (result == DBNull.Value)
                    e.Value = ImgColumnas.Images["cancel_16px.png"];
                else
                    e.Value = ImgColumnas.Images["ok_16px.png"];
            }
        }

        private void Frm_Gestor_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            // With no saved gestor there is nothing to link companies to, so the company tab is
            // disabled.
            if (estado == "INSERT")
            {
                //Evitar que luego se le meta una protección.
                TabControl.Enabled = false;
            }
            else if (estado == "UPDATE")
            {
                TabControl.Enabled = true;

                ConsultaGestor consulta = new ConsultaGestor();
                // Reloaded from the business layer on every call, including after a toggle or
                // insert.
                Capa_Negocio.Gestor gestor = consulta.CargarFicha(COD_GESTOR);

                TxtCodigo.EditValue = Convert.ToString(gestor.COD_GESTOR);
                TxtEmail.EditValue = Convert.ToString(gestor.EMAIL);
                TxtNombre.EditValue = Convert.ToString(gestor.NOMBRE);
                TxtTelefono.EditValue = Convert.ToString(gestor.TELEFONO);
                TxtContrasena.EditValue = Convert.ToString(gestor.CONTRA);
                ChkGestorDeshabilitado.Checked = gestor.GESTOR_DESHABILITADO;

                //Empresas
                try
                {
                    // Any exception here is swallowed, so a failed query leaves the grid with
                    // whatever source it already had.
                    GridEmpresa.DataSource = new ConsultaGestorEmpresa().ConsultaGrid(COD_GESTOR);
                }
                catch (Exception)
                { }

            }
        }

        /// <summary>
        /// While the mouse button is held, a zero PasswordChar shows the password as plain text;
        /// MouseUp masks it again.
        /// </summary>
        private void BtVerPass_MouseDown(object sender, MouseEventArgs e)
        {
            TxtContrasena.Properties.PasswordChar = '\0';
        }

        private void BtVerPass_MouseUp(object sender, MouseEventArgs e)
        {
            TxtContrasena.Properties.PasswordChar = '*';
        }

        private void gvEmpresa_DoubleClick(object sender, EventArgs e)
        {
            int[] selectedRow = gvEmpresa.GetSelectedRows();

            // Acts only when exactly one row is selected and that row is not the auto-filter row.
            if (selectedRow.Length != 1)
                return;

            if (selectedRow[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                return;

            Utilidades.MostrarWaitingForm();

            int COD_EMPRESA = Convert.ToInt32(gvEmpresa.GetRowCellValue(selectedRow[0], "COD_EMPRESA"));
            GestorEmpresa asignar = new GestorEmpresa();
            asignar.COD_GESTOR = COD_GESTOR;
            asignar.COD_EMPRESA = COD_EMPRESA;

            object result = gvEmpresa.GetRowCellValue(selectedRow[0], "COD_EMPRESA_GESTOR_EMPRESA");
            
            // Same DBNull test as the image column: an unlinked company is inserted, a linked one
            // is deleted, so each double-click flips the state.
            if (result == DBNull.Value)
                asignar.Insert();
            else
                asignar.Delete();

            Utilidades.CerrarWaitingForm();
            CargarDatos();

            // Row handles are reused after the reload, so focus returns to the same position
            // rather than to the same company if the order changes.
            PosicionarRegistro(selectedRow[0]);
        }

        private void PosicionarRegistro(int id)
        {
            gvEmpresa.FocusedRowHandle = id;
            gvEmpresa.Focus();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Validar
            List<string> lista = new List<string>();
            lista.Add(Convert.ToString(TxtEmail.Name));
            lista.Add(Convert.ToString(TxtContrasena.Name));
            // Only the email and password boxes are listed as required.
            bool valido = ValidarFormularios.ValidarForm(this, lista.ToArray());
            if (valido == false)
                return;

            string Email = Convert.ToString(TxtEmail.EditValue);
            if (Utilidades.IsValidEmail(Email) == false)
            {
                TxtEmail.EditValue = string.Empty;
                Uc_MessageBox.Alert("tAtencion", "MNotaFormatoEmail", Uc_MessageBox.Tipo.Error);
                return;
            }
            string Contra = Convert.ToString(TxtContrasena.EditValue);
            if (Utilidades.IsValidContra(Contra) == false)
            {
                TxtContrasena.Text = string.Empty;
                Uc_MessageBox.Alert("tAtencion", "MNotaFormatoPasswordUsuario", Uc_MessageBox.Tipo.Error);
                return;
            }

            ConsultaGestor consulta = new ConsultaGestor();
            Capa_Negocio.Gestor gestor = new Capa_Negocio.Gestor();

            // A new code is the value from RecuperaId plus one, so 7 gives 8; Existe below still
            // rejects it if that code is taken.
            if (estado == "INSERT")
                gestor.COD_GESTOR = Convert.ToInt32(consulta.RecuperaId() + 1);
            else if (estado == "UPDATE")
            {
                // Starting from the stored record keeps any fields this form does not edit.
                gestor = consulta.CargarFicha(COD_GESTOR);
                gestor.COD_GESTOR = Convert.ToInt32(TxtCodigo.EditValue);
            }

            gestor.NOMBRE = Convert.ToString(TxtNombre.EditValue);
            gestor.EMAIL = Email;
            gestor.TELEFONO = Convert.ToString(TxtTelefono.EditValue);
            gestor.CONTRA = Contra;
            gestor.GESTOR_DESHABILITADO = Convert.ToBoolean(ChkGestorDeshabilitado.Checked);

            COD_GESTOR = gestor.COD_GESTOR;

            // The email clash check runs first in both modes and stops the save.
            if (new OficinaVirtual().ExisteUsuario(Email, "GESTOR", gestor.COD_GESTOR))
                Uc_MessageBox.Alert("tError", "MYaExisteOtroEmailConMismoEmail", Uc_MessageBox.Tipo.Error);

            else if (estado == "INSERT")
            { //Compruebo que no existe ese registro
                if (consulta.Existe(gestor.COD_GESTOR) == true)
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                else
                {
                    int result = gestor.Insert();
                    if (result == -1)
                        Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    else
                    { estado = "UPDATE"; CargarDatos(); }
                }
            }
            else if (estado == "UPDATE")
            {
                int result = gestor.Update();
                if (result == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    this.Close();
            }
        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
