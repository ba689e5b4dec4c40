/*
 * Edits one lost-object record and the documents attached to it. The constructor picks the mode in
 * `estado`, and the Load event calls CargarObjetoPerdido, which either proposes a new code or
 * fills every control from the stored record and the related type, driver and service records. The
 * type, driver and service fields are filled by lookup dialogs, F3 or Leave validation, and the
 * service's type, code and invoice series are cached in fields rather than read back from the
 * locked text. BtAceptar_Click rebuilds an ObjetoPerdido from the controls and inserts or updates
 * it. After a successful insert the form switches itself to UPDATE and reloads, which unlocks the
 * documents tab, where rows are added, edited or deleted and the grid is re-queried after each
 * change.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Regular.Objetos_Perdidos
{
    public partial class Frm_ObjetoPerdido : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE". It is set by the constructor and changed to "UPDATE" after a
        /// successful insert, and both CargarObjetoPerdido and BtAceptar_Click branch on it.
        /// </summary>
        string estado;
        /// <summary>
        /// Key of the record being edited. In INSERT mode it stays 0 until Insert succeeds, so the
        /// first CargarDocumento call queries documents for code 0.
        /// </summary>
        int codObjetoPerdido;
        /// <summary>
        /// Read from the loaded record and written back unchanged on save; it stays 0 for a new
        /// record.
        /// </summary>
        int codObjetoPerdidoReclamacion;

        /// <summary>
        /// These three service values come either from the loaded record or from
        /// Frm_ObjetoPerdido_Servicio. TxtServicio_Cod only displays "code (letter)", so saving
        /// uses these fields, not that text.
        /// </summary>
        string tipoServicio = string.Empty;
        int codServicio = 0;
        string serieFact = string.Empty;

        /// <summary>
        /// Opens the form for a new record; the code shown is proposed later, in
        /// CargarObjetoPerdido.
        /// </summary>
        public Frm_ObjetoPerdido()
        {
            Init();
            estado = "INSERT";
        }

        /// <summary>
        /// Opens an existing record; the key is only stored here and is read when the Load event
        /// runs.
        /// </summary>
        public Frm_ObjetoPerdido(int codObjetoPerdido)
        {
            Init();
            estado = "UPDATE";
            this.codObjetoPerdido = codObjetoPerdido;
        }

        /// <summary>
        /// Called first by both constructors. Code and description boxes are locked so they can
        /// only be filled by code or lookups, the entry date defaults to today, and the type and
        /// driver codes get a numeric mask, which lets their Leave handlers convert the text with
        /// Convert.ToInt32.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.BloquearTxt(TxtTipoObjetoPerdido_Desc);
            Utilidades.BloquearTxt(TxtConductor_Desc);

            Utilidades.BloquearTxt(TxtServicio_Cod);
            Utilidades.BloquearTxt(TxtServicio_Desc);
            Utilidades.BloquearTxt(TxtFechaEntrega);

            TxtFecha.DateTime = DateTime.Today;

            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraFecha(TxtFechaEntrega);

            Utilidades.AplicarMascaraNumerico(TxtTipoObjetoPerdido_Cod, 20);
            Utilidades.AplicarMascaraNumerico(TxtConductor_Cod, 20);

            AnadirColumnasDocumento();
        }

        /// <summary>
        /// `i++` gives the columns consecutive positions 0 to 5. COD_DOCUMENTO gets width 0 and a
        /// false flag but still carries the key read by ModificarDocumento,
        /// BtEliminarDocumento_Click and LocateByValue.
        /// </summary>
        private void AnadirColumnasDocumento()
        {
            int i = 0;
            Utilidades.AnadirColumna(gvDocumento, "COD_DOCUMENTO", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvDocumento, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 150);
            Utilidades.AnadirColumna(gvDocumento, "DESC_DOCUMENTO", Utilidades.Traducir("tCategoria"), i++, 150);
            Utilidades.AnadirColumna(gvDocumento, "AUTOR", Utilidades.Traducir("tAutor"), i++, 100);
            Utilidades.AnadirColumnaImagen(gvDocumento, "IMG_FECHA", Utilidades.Traducir("tLiteralVacio"), i++, 20);
            Utilidades.AnadirColumnaFecha(gvDocumento, "FECHA", Utilidades.Traducir("tFecha"), i++, 80);

            gvDocumento.CustomUnboundColumnData += GvDocumento_CustomUnboundColumnData;
        }

        /// <summary>
        /// IMG_FECHA is filled here rather than from the data source, and every row gets the same
        /// calendar image.
        /// </summary>
        private void GvDocumento_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_FECHA")
                e.Value = ImgObjetoPerdido.Images["calendario.png"];
        }

        private void Frm_ObjetoPerdido_Load(object sender, EventArgs e)
        {
            CargarObjetoPerdido();
        }

        /// <summary>
        /// Shared by Load and by the post-insert path of BtAceptar_Click, so it must work in both
        /// modes and always finishes by reloading the document grid.
        /// </summary>
        private void CargarObjetoPerdido()
        {
            ConsultaObjetoPerdido oConsulta = new ConsultaObjetoPerdido();

            if (estado == "INSERT")
            {
                // Proposes the next code as the highest id plus one, so 41 shows "42".
                // BtAceptar_Click saves whatever TxtCodigo holds.
                TxtCodigo.Text = Convert.ToString(oConsulta.RecuperaId() + 1);
                Utilidades.CargarComboValoresFijos(CmbEstado, ImgObjetoPerdido, 0, "CONDUCTOR", "OBJPERDIDOESTADO");

                // The documents tab is disabled until the record is saved and has a key to attach
                // documents to.
                TabDocumento.PageEnabled = false;
            }
            else if (estado == "UPDATE")
            {
                TabDocumento.PageEnabled = true;

                ObjetoPerdido oObjeto = oConsulta.CargarFicha(codObjetoPerdido);

                // Net effect of these three steps: the state combo is locked only when the state
                // is ESPERA or ENTREGADO and a reclamation is linked. For example, ENTREGADO with
                // reclamation 7 is locked, while ENTREGADO with reclamation 0 stays editable.
                Utilidades.DesbloquearTxt(CmbEstado);
                if (oObjeto.ESTADO == "ESPERA" || oObjeto.ESTADO == "ENTREGADO")
                    Utilidades.BloquearTxt(CmbEstado);
                if (oObjeto.COD_OBJETO_PERDIDO_RECLAMACION == 0)
                    Utilidades.DesbloquearTxt(CmbEstado);

                TxtCodigo.Text = Convert.ToString(oObjeto.COD_OBJETO_PERDIDO);

                // DateTime.MinValue means no stored date, so TxtFecha keeps today's default from
                // Init and TxtFechaEntrega keeps its empty value.
                if (oObjeto.FECHA != DateTime.MinValue) TxtFecha.DateTime = oObjeto.FECHA;
                if (oObjeto.FECHA_ENTREGA != DateTime.MinValue) TxtFechaEntrega.DateTime = oObjeto.FECHA_ENTREGA;

                Utilidades.CargarComboValoresFijos(CmbEstado, ImgObjetoPerdido, 0, oObjeto.ESTADO, "OBJPERDIDOESTADO");
                TxtTipoObjetoPerdido_Cod.Text = Convert.ToString(oObjeto.COD_OBJETO_PERDIDO_TIPO);
                TxtTipoObjetoPerdido_Desc.Text = new ConsultaObjetoPerdidoTipo().CargarFicha(oObjeto.COD_OBJETO_PERDIDO_TIPO).DESCRIPCION;

                // A driver code of 0 leaves the code box blank instead of showing "0".
                if (oObjeto.COD_CONDUCTOR != 0) TxtConductor_Cod.Text = Convert.ToString(oObjeto.COD_CONDUCTOR);
                TxtConductor_Desc.Text = new ConsultaConductor().CargarFicha(oObjeto.COD_CONDUCTOR).NOMBRE;

                // Caching the three values lets a save without a new service lookup keep the
                // stored service. The description source depends on the type: "D" reads a
                // discretionary service, while "R" and "L" go from the reiteration to its route.
                // Any other type leaves the description empty.
                if (oObjeto.COD_SERVICIO != 0)
                {
                    tipoServicio = oObjeto.SERVICIO_TIPO; codServicio = oObjeto.COD_SERVICIO; serieFact = oObjeto.SERIE_FACT;
                    TxtServicio_Cod.Text = Convert.ToString(oObjeto.COD_SERVICIO) + " (" + oObjeto.SERVICIO_TIPO + ")";
                    if (oObjeto.SERVICIO_TIPO == "D")
                    {
                        TxtServicio_Desc.Text = new ConsultaServicioDiscrecional().CargarFicha(oObjeto.COD_SERVICIO, "A").DESCRIPCION;
                    }
                    else if (oObjeto.SERVICIO_TIPO == "R" || oObjeto.SERVICIO_TIPO == "L")
                    {
                        int codRuta = new ConsultaServReiteracion().CargarFicha(oObjeto.COD_SERVICIO).COD_SERV_RUTA;
                        TxtServicio_Desc.Text = new ConsultaServicioRuta().CargarFicha(codRuta).DESCRIPCION;
                    }
                }                

                codObjetoPerdidoReclamacion = oObjeto.COD_OBJETO_PERDIDO_RECLAMACION;
                TxtNotas.Text = oObjeto.NOTAS;
            }
            CargarDocumento();
        }

        /// <summary>
        /// Type code, date and state are required, and ValidarForm checks them by control name. An
        /// ENTREGADO state is refused here, with a message saying delivery must be done from the
        /// reclamation.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> campos = new List<string>();
            campos.Add(TxtTipoObjetoPerdido_Cod.Name);            
            campos.Add(TxtFecha.Name);            
            campos.Add(CmbEstado.Name);
            
            if (!ValidarFormularios.ValidarForm(this, campos.ToArray())) return;

            if (Convert.ToString(CmbEstado.EditValue) == "ENTREGADO")
            {
                Uc_MessageBox.Alert("tAtencion", "MLaEntregaDebeRealizarseDesdeLaReclamacion", Uc_MessageBox.Tipo.Info);                
                return;
            }
            
            Utilidades.MostrarWaitingForm("tGuardando");
            ObjetoPerdido oObjeto = new ObjetoPerdido();
            oObjeto.COD_OBJETO_PERDIDO = Convert.ToInt32(TxtCodigo.Text);
            oObjeto.FECHA = TxtFecha.DateTime;
            oObjeto.FECHA_ENTREGA = TxtFechaEntrega.DateTime;
            if (CmbEstado.SelectedIndex != -1) oObjeto.ESTADO = Convert.ToString(CmbEstado.EditValue);
            oObjeto.COD_OBJETO_PERDIDO_TIPO = Convert.ToInt32(TxtTipoObjetoPerdido_Cod.Text);
            oObjeto.COD_CONDUCTOR = TxtConductor_Cod.Text.Length > 0 ? Convert.ToInt32(TxtConductor_Cod.Text) : 0;
            oObjeto.COD_SERVICIO = codServicio;
            // Keeps only the first letter, so "RX" becomes "R". Strings of zero or one character
            // are passed through, which avoids calling Substring on an empty string.
            oObjeto.SERVICIO_TIPO = tipoServicio.Length > 1 ? tipoServicio.Substring(0,1) : tipoServicio;
            oObjeto.SERIE_FACT = serieFact;
            oObjeto.COD_OBJETO_PERDIDO_RECLAMACION = codObjetoPerdidoReclamacion;
            oObjeto.NOTAS = TxtNotas.Text;
            if (estado == "INSERT")
            {
                // A result of 1 means success. The form then stays open: it switches to UPDATE,
                // reloads, which enables the documents tab and shows the record as stored, and
                // selects that tab so documents can be attached.
                int resultado = oObjeto.Insert();
                if (resultado == 1)
                {
                    codObjetoPerdido = oObjeto.COD_OBJETO_PERDIDO;
                    Utilidades.CerrarWaitingForm();

                    estado = "UPDATE";
                    CargarObjetoPerdido();
                    xtraTabControl1.SelectedTabPage = TabDocumento;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    Utilidades.CerrarWaitingForm();
                }
            }
            // UPDATE
            else if (estado == "UPDATE")
            {
                // The stored key is used here, not TxtCodigo. A successful update closes the form.
                oObjeto.COD_OBJETO_PERDIDO = codObjetoPerdido;
                int resultado = oObjeto.Update();
                if (resultado == 1)
                {
                    Utilidades.CerrarWaitingForm();
                    this.Close();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    Utilidades.CerrarWaitingForm();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtBuscarTipoObjetoPerdido_Click(object sender, EventArgs e)
        {
            BuscarTipoObjetoPerdido();
        }

        private void TxtTipoObjetoPerdido_Cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BuscarTipoObjetoPerdido();
                return;
            }
        }

        /// <summary>
        /// Non-empty text is parsed and checked with Existe. An unknown code shows an error, clears
        /// both boxes and returns focus so the user cannot leave with an invalid code, and clearing
        /// the code also clears the description.
        /// </summary>
        private void TxtTipoObjetoPerdido_Cod_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;

            if (txt.Text != "")
            {
                int cod = Convert.ToInt32(txt.Text);

                ConsultaObjetoPerdidoTipo oConsulta = new ConsultaObjetoPerdidoTipo();
                if (oConsulta.Existe(cod))
                {
                    ObjetoPerdidoTipo oObjeto = oConsulta.CargarFicha(cod);
                    TxtTipoObjetoPerdido_Desc.Text = oObjeto.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtTipoObjetoPerdido_Desc.Text = "";
                    txt.Focus();
                }
            }
            else TxtTipoObjetoPerdido_Desc.Text = "";
        }

        /// <summary>
        /// An empty sCodigo means the search was closed without a choice, and both boxes keep their
        /// values.
        /// </summary>
        private void BuscarTipoObjetoPerdido()
        {
            Frm_Buscar oVentana = new Frm_Buscar("OBJETO_PERDIDO_TIPO");
            oVentana.ShowDialog();

            if (oVentana.sCodigo != string.Empty)
            {
                TxtTipoObjetoPerdido_Cod.Text = oVentana.sCodigo.ToString();
                TxtTipoObjetoPerdido_Desc.Text = oVentana.sDescripcion.ToString();
            }
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            BuscarConductor();
        }

        private void TxtConductor_Cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BuscarConductor();
                return;
            }
        }

        /// <summary>
        /// Same validation as the type code, against drivers.
        /// </summary>
        private void TxtConductor_Cod_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;

            if (txt.Text != "")
            {
                int cod = Convert.ToInt32(txt.Text);

                ConsultaConductor oConsulta = new ConsultaConductor();
                
                if (oConsulta.Existe(cod))
                {
                    Conductor oObjeto = oConsulta.CargarFicha(cod);
                    TxtConductor_Desc.Text = oObjeto.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtConductor_Desc.Text = "";
                    txt.Focus();
                }
            }
            else TxtConductor_Desc.Text = "";
        }

        /// <summary>
        /// The shared search fills both the driver code box and the driver description box.
        /// </summary>
        private void BuscarConductor()
        {
            Utilidades.FormBuscarConductor(TxtConductor_Cod, TxtConductor_Desc);
        }

        private void BtBuscarServicio_Click(object sender, EventArgs e)
        {
            BuscarServicio();
        }

        private void TxtServicio_Cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BuscarServicio();
                return;
            }
        }

        /// <summary>
        /// A codServicio of 0 means nothing was chosen, and the previous service stays cached.
        /// Otherwise the type is shown as its first letter, which requires a non-empty tipo.
        /// </summary>
        private void BuscarServicio()
        {
            Frm_ObjetoPerdido_Servicio oVentana = new Frm_ObjetoPerdido_Servicio();
            oVentana.ShowDialog();

            if (oVentana.codServicio != 0)
            {
                tipoServicio = oVentana.tipo; codServicio = oVentana.codServicio; serieFact = oVentana.serieFact;
                TxtServicio_Desc.Text = oVentana.descripcion;
                string letraTipoServ = tipoServicio.Substring(0, 1);
                TxtServicio_Cod.Text = Convert.ToString(oVentana.codServicio) + " (" + letraTipoServ + ")";
            }
        }

        /// <summary>
        /// Assigning a new DataSource refreshes the grid. Rows are documents of codObjetoPerdido,
        /// ordered by COD_OBJETO_PERDIDO ascending.
        /// </summary>
        private void CargarDocumento()
        {
            ConsultaObjetoPerdidoDocumento oConsulta = new ConsultaObjetoPerdidoDocumento();
            gridDocumento.DataSource = oConsulta.ConsultaGrid(codObjetoPerdido, "COD_OBJETO_PERDIDO", "ASC");
        }

        /// <summary>
        /// iCod1 links the new document to this record. After the dialog closes the grid is
        /// re-queried and focus moves to the row whose COD_DOCUMENTO matches the dialog's
        /// CodDocumento.
        /// </summary>
        private void BtNuevoDocumento_Click(object sender, EventArgs e)
        {
            Frm_Documento oVentana = new Frm_Documento("OBJETO_PERDIDO", "OPE_");
            oVentana.iCod1 = codObjetoPerdido;
            oVentana.ShowDialog();

            CargarDocumento();

            gvDocumento.FocusedRowHandle = gvDocumento.LocateByValue("COD_DOCUMENTO", oVentana.CodDocumento);
        }

        private void BtModificarDocumento_Click(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        private void gvDocumento_DoubleClick(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        /// <summary>
        /// Runs only when exactly one row is selected and it is not the auto-filter row, which is
        /// shown because ShowAutoFilterRow is on. After reloading, focus is restored by the row
        /// handle from before the reload, not by document code.
        /// </summary>
        private void ModificarDocumento()
        {
            int[] filas = gvDocumento.GetSelectedRows();

            if (filas.Length != 1) return;
            if (filas[0] == GridControl.AutoFilterRowHandle) return;

            int codigo = Convert.ToInt32(gvDocumento.GetRowCellValue(filas[0], "COD_DOCUMENTO"));
            Frm_Documento oVentana = new Frm_Documento("OBJETO_PERDIDO", codigo, "OPE_");
            oVentana.iCod1 = codObjetoPerdido;
            oVentana.ShowDialog();

            CargarDocumento();

            gvDocumento.FocusedRowHandle = filas[0];
        }

        /// <summary>
        /// Uses the same single-row and auto-filter guards as ModificarDocumento, plus a
        /// confirmation. Delete returning -1 shows an error and 1 reloads the grid; any other
        /// result does nothing.
        /// </summary>
        private void BtEliminarDocumento_Click(object sender, EventArgs e)
        {
            if (gvDocumento.SelectedRowsCount != 1) return;

            int[] filas = gvDocumento.GetSelectedRows();
            if (filas[0] == GridControl.AutoFilterRowHandle) return;

            if (!Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro")) return;

            int codDocumento = Convert.ToInt32(gvDocumento.GetRowCellValue(filas[0], "COD_DOCUMENTO"));

            ObjetoPerdidoDocumento oObjeto = new ObjetoPerdidoDocumento();
            oObjeto.COD_DOCUMENTO = codDocumento;
            oObjeto.COD_OBJETO_PERDIDO = codObjetoPerdido;

            int resultado = oObjeto.Delete();

            if (resultado == -1)
                Uc_MessageBox.Alert("tError", "MErrorAlEliminarRegistro", Uc_MessageBox.Tipo.Error);
            else if (resultado == 1)
                CargarDocumento();
        }
    }
}
