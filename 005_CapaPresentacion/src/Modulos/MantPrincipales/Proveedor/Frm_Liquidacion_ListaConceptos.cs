/*
 * Shows and edits the list of billing concepts for a provider settlement of one service, which is
 * either "REITERACION" (keyed by Codigo) or "DISCRE" (keyed by Codigo plus SerieFact). The
 * constructor stores those keys, and Load fills the grids and total boxes through LoadDatos. The
 * new, modify and delete actions all work on gvFacturacion, then reload the data and refocus the
 * affected row through CodigoConcepto. For "DISCRE" only, a left panel shows the client-side
 * concepts, and BtTraspasarConceptos replaces the provider concepts with copies of them.
 */
using System;
using System.Data;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_Liquidacion_ListaConceptos : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Service key, sent as COD_SERV_REITERACION or COD_SERV_DISCRE depending on Tipo.
        /// </summary>
        int Codigo = 0;
        /// <summary>
        /// Only the "DISCRE" queries, deletes and inserts use this; the "REITERACION" branch
        /// ignores it.
        /// </summary>
        string SerieFact = "";
        /// <summary>
        /// Picks the branch in every method; any value other than "REITERACION" or "DISCRE" leaves
        /// the grids empty and makes delete and transfer do nothing.
        /// </summary>
        string Tipo = "";
        /// <summary>
        /// Concept code returned by the editor form after Nuevo or Modificar, looked up by
        /// PosicionarRegistro to refocus that row.
        /// </summary>
        int CodigoConcepto = 0;

        public Frm_Liquidacion_ListaConceptos(int Codigo, string SerieFact, string Tipo)
        {
            this.InitForm();

            this.Codigo = Codigo;
            this.SerieFact = SerieFact;
            this.Tipo = Tipo;

            // For "REITERACION" there is no client side, so the panel is hidden, the form narrows
            // by the panel width (508) and both icon labels shift left by the same amount, e.g.
            // labelControl96 from X 515 to 7.
            if (Tipo == "REITERACION")
            {
                PanelFacturacionCliente.Visible = false;
                this.Width = this.Width - this.PanelFacturacionCliente.Width;
                this.labelControl96.Location = new System.Drawing.Point(this.labelControl96.Location.X - PanelFacturacionCliente.Width, this.labelControl96.Location.Y);
                this.labelControl6.Location = new System.Drawing.Point(this.labelControl6.Location.X - PanelFacturacionCliente.Width, this.labelControl6.Location.Y);
            }
        }


        private void InitForm()
        {
            // Must run before the Utilidades calls below, since they all act on controls it
            // creates.
            this.InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Total boxes are locked and given an amount mask; only LoadDatos writes to them.
            Utilidades.BloquearTxt(this.TxtBaseImponible);
            Utilidades.BloquearTxt(this.TxtSumaImportes);
            Utilidades.BloquearTxt(this.TxtTotal);
            Utilidades.BloquearTxt(this.TxtTotalIVA);

            Utilidades.AplicarMascaraImporte(this.TxtBaseImponible);
            Utilidades.AplicarMascaraImporte(this.TxtSumaImportes);
            Utilidades.AplicarMascaraImporte(this.TxtTotal);
            Utilidades.AplicarMascaraImporte(this.TxtTotalIVA);


            Utilidades.BloquearTxt(this.TxtBaseImponibleCliente);
            Utilidades.BloquearTxt(this.TxtSumaImportesCliente);
            Utilidades.BloquearTxt(this.TxtTotalCliente);
            Utilidades.BloquearTxt(this.TxtTotalIVACliente);

            Utilidades.AplicarMascaraImporte(this.TxtBaseImponibleCliente);
            Utilidades.AplicarMascaraImporte(this.TxtSumaImportesCliente);
            Utilidades.AplicarMascaraImporte(this.TxtTotalCliente);
            Utilidades.AplicarMascaraImporte(this.TxtTotalIVACliente);


            // COD_CONCEPTO is the key column that Modificar, Eliminar and PosicionarRegistro read
            // back from each row.
            Utilidades.AnadirColumna(this.gvFacturacion, "COD_CONCEPTO", "", 0, 3, false);
            Utilidades.AnadirColumna(this.gvFacturacion, "CONCEPTO", Utilidades.Traducir("tConcepto"), 0, 150);
            Utilidades.AnadirColumnaImporte(this.gvFacturacion, "IMPORTE", Utilidades.Traducir("tImporte"), 2, 50);
            Utilidades.AnadirColumna(this.gvFacturacion, "POR_IVA", Utilidades.Traducir("tIVA"), 1, 50);


            // Totals grid lists one row per IVA rate, with base amount and IVA amount.
            Utilidades.AnadirColumnaImporte(this.gvFacturacionTotales, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), 0, 50);
            Utilidades.AnadirColumna(this.gvFacturacionTotales, "POR_IVA", Utilidades.Traducir("tIVA"), 0, 50);
            Utilidades.AnadirColumnaImporte(this.gvFacturacionTotales, "IMPORTE_IVA", Utilidades.Traducir("tImporteIVA"), 0, 50);


            // Client grids get the same columns as the provider grids, so rows copied by the
            // transfer button match field for field.
            Utilidades.AnadirColumna(this.gvFacturacionCliente, "COD_CONCEPTO", "", 0, 3, false);
            Utilidades.AnadirColumna(this.gvFacturacionCliente, "CONCEPTO", Utilidades.Traducir("tConcepto"), 0, 150);
            Utilidades.AnadirColumnaImporte(this.gvFacturacionCliente, "IMPORTE", Utilidades.Traducir("tImporte"), 2, 50);
            Utilidades.AnadirColumna(this.gvFacturacionCliente, "POR_IVA", Utilidades.Traducir("tIVA"), 1, 50);

            Utilidades.AnadirColumnaImporte(this.gvFacturacionTotalesCliente, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), 0, 50);
            Utilidades.AnadirColumna(this.gvFacturacionTotalesCliente, "POR_IVA", Utilidades.Traducir("tIVA"), 0, 50);
            Utilidades.AnadirColumnaImporte(this.gvFacturacionTotalesCliente, "IMPORTE_IVA", Utilidades.Traducir("tImporteIVA"), 0, 50);
        }

        private void Frm_Liquidacion_ListaConceptos_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void Frm_Liquidacion_ListaConceptos_Shown(object sender, EventArgs e)
        {
            // Closes any waiting form still open when the window appears; an empty concept list
            // opens the new-concept editor straight away.
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            if (this.gvFacturacion.RowCount == 0)
                Nuevo();
        }

        private void BtNuevoConcepto_Click(object sender, EventArgs e)
        {
            Nuevo();
        }

        private void BtModificarConcepto_Click(object sender, EventArgs e)
        {
            Modificar();
        }

        private void BtEliminarConcepto_Click(object sender, EventArgs e)
        {
            Eliminar();
        }

        private void Frm_Liquidacion_ListaConceptos_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so these keys reach the form even while a child
            // control has focus; Escape closes the form and Enter adds a concept.
            if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Enter)
                Nuevo();
        }



        //Funciones

        private void LoadDatos()
        {
            // Rebinds every grid and total box from the database on each call, so the other
            // methods call it after any change instead of editing grid rows in place.
            if (Tipo == "REITERACION")
            {
                this.GridFacturacion.DataSource = new ConsultaServReiteracionImporteProveedor().ConsultaGrid(Codigo);
                this.GridFacturacionTotales.DataSource = new ConsultaServReiteracionTotalesIvaProveedor().ConsultaGrid(Codigo);

                // Each total box gets the plain ToString of the stored value, which the amount
                // mask set in InitForm then formats.
                Capa_Negocio.ServReiteracionTotalesProveedor servReiteracionTotales = new ConsultaServReiteracionTotalesProveedor().CargarFicha(Codigo);
                this.TxtTotal.Text = servReiteracionTotales.TOTAL.ToString();
                this.TxtTotalIVA.Text = servReiteracionTotales.TOTAL_IVA.ToString();
                this.TxtBaseImponible.Text = servReiteracionTotales.TOTAL_BASE.ToString();
                this.TxtSumaImportes.Text = servReiteracionTotales.TOTAL_IMPORTE.ToString();

            }
            else if (Tipo == "DISCRE")
            {
                this.GridFacturacion.DataSource = new ConsultaServicioDiscrecionalImporteProveedor().ConsultaGrid(Codigo, SerieFact);
                this.GridFacturacionTotales.DataSource = new ConsultaServicioDiscrecionalTotalesIvaProveedor().ConsultaGrid(Codigo, SerieFact);

                Capa_Negocio.ServicioDiscrecionalTotalesProveedor servicioDiscrecionalTotales = new ConsultaServicioDiscrecionalTotalesProveedor().CargarFicha(Codigo, SerieFact);
                this.TxtTotal.Text = servicioDiscrecionalTotales.TOTAL.ToString();
                this.TxtTotalIVA.Text = servicioDiscrecionalTotales.TOTAL_IVA.ToString();
                this.TxtBaseImponible.Text = servicioDiscrecionalTotales.TOTAL_BASE.ToString();
                this.TxtSumaImportes.Text = servicioDiscrecionalTotales.TOTAL_IMPORTE.ToString();




                // Client-side data comes from the non-provider query classes and fills the left
                // panel, which only "DISCRE" shows.
                this.GridFacturacionCliente.DataSource = new ConsultaServicioDiscrecionalImporte().ConsultaGrid(Codigo, SerieFact);
                this.GridFacturacionTotalesCliente.DataSource = new ConsultaServicioDiscrecionalTotalesIVA().ConsultaGrid(Codigo, SerieFact);

                Capa_Negocio.ServicioDiscrecionalTotales servicioDiscrecionalTotalesCliente = new ConsultaServicioDiscrecionalTotales().CargarFicha(Codigo, SerieFact);
                this.TxtTotalCliente.Text = servicioDiscrecionalTotalesCliente.TOTAL.ToString();
                this.TxtTotalIVACliente.Text = servicioDiscrecionalTotalesCliente.TOTAL_IVA.ToString();
                this.TxtBaseImponibleCliente.Text = servicioDiscrecionalTotalesCliente.TOTAL_BASE.ToString();
                this.TxtSumaImportesCliente.Text = servicioDiscrecionalTotalesCliente.TOTAL_IMPORTE.ToString();
            }

        }

        private void Nuevo()
        {
            // Opens the editor with no concept id, meaning a new concept; ShowDialog blocks until
            // it closes, and only then is its CodConcepto read.
            Utilidades.MostrarWaitingForm();
            Frm_Liquidacion_NuevoConcepto frmNuevo = new Frm_Liquidacion_NuevoConcepto(Tipo, Codigo, SerieFact);
            frmNuevo.ShowDialog();
            Utilidades.CerrarWaitingForm();

            CodigoConcepto = frmNuevo.CodConcepto;

            // Reload first, then refocus: the new row only exists in the grid after LoadDatos
            // rebinds it.
            LoadDatos();
            PosicionarRegistro();

            Utilidades.CerrarWaitingForm();
        }

        private void Modificar()
        {
            // Editing needs exactly one selected row, and the auto-filter row is rejected because
            // it holds no concept.
            int[] Celdas = this.gvFacturacion.GetSelectedRows();
            if (Celdas.Length != 1) return;
            if (Celdas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int ConceptoID = Convert.ToInt32(this.gvFacturacion.GetRowCellValue(Celdas[0], "COD_CONCEPTO"));
            Utilidades.MostrarWaitingForm();
            // Passing ConceptoID opens the same editor on the existing concept rather than a new
            // one.
            Frm_Liquidacion_NuevoConcepto frmNuevo = new Frm_Liquidacion_NuevoConcepto(Tipo, Codigo, SerieFact, ConceptoID);
            frmNuevo.ShowDialog();
            // The waiting form stays up while the grids reload and is closed at the end.
            Utilidades.MostrarWaitingForm();

            CodigoConcepto = frmNuevo.CodConcepto;

            LoadDatos();
            PosicionarRegistro();

            Utilidades.CerrarWaitingForm();
        }

        private void Eliminar()
        {
            // Only the first selected row is deleted; negative handles such as the filter row are
            // ignored.
            int[] Celdas = this.gvFacturacion.GetSelectedRows();
            if (Celdas.Length == 0) return;
            if (Celdas[0] < 0) return;

            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                if (Tipo == "REITERACION")
                {
                    ServReiteracionImporteProveedor consulta = new ServReiteracionImporteProveedor();
                    int IDConcepto = Convert.ToInt32(this.gvFacturacion.GetRowCellValue(Celdas[0], "COD_CONCEPTO"));

                    consulta.COD_CONCEPTO = IDConcepto;
                    consulta.COD_SERV_REITERACION = this.Codigo;

                    // A result of -1 shows an error and 1 confirms and reloads; any other result
                    // shows nothing and leaves the grid as it was.
                    int Resultado = consulta.Delete();

                    if (Resultado == -1)
                    {
                        Uc_MessageBox.Alert("tAtencion", "MImposibleEliminarRegistrosRelacionados", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    else if (Resultado == 1)
                    {
                        Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
                        this.LoadDatos();
                    }
                }
                else if (Tipo == "DISCRE")
                {
                    ServicioDiscrecionalImporteProveedor servicio = new ServicioDiscrecionalImporteProveedor();
                    int IDConcepto = Convert.ToInt32(this.gvFacturacion.GetRowCellValue(Celdas[0], "COD_CONCEPTO"));

                    servicio.COD_CONCEPTO = IDConcepto;
                    servicio.COD_SERV_DISCRE = this.Codigo;
                    servicio.SERIE_FACT = this.SerieFact;

                    // The "DISCRE" key needs SerieFact too, so all three key fields are set before
                    // Delete.
                    int Resultado = servicio.Delete();

                    if (Resultado == -1)
                    {
                        Uc_MessageBox.Alert("tAtencion", "MImposibleEliminarRegistrosRelacionados", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    else if (Resultado == 1)
                    {
                        Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
                        this.LoadDatos();
                    }
                }
            }
        }

        private void PosicionarRegistro()
        {
            // If the editor returned a code that is not in the reloaded grid, LocateByValue gives
            // InvalidRowHandle and focus stays where it was.
            int RowFound = this.gvFacturacion.LocateByValue("COD_CONCEPTO", CodigoConcepto);
            if (RowFound != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                this.gvFacturacion.FocusedRowHandle = RowFound;
                this.gvFacturacion.Focus();
            }
        }

        private void BtTraspasarConceptos_Click(object sender, EventArgs e)
        {
            // Replaces the provider concepts with the client ones and only applies to "DISCRE".
            if (Tipo != "DISCRE") return;


            Utilidades.MostrarWaitingForm();

            // Step one deletes every current provider concept; a -1 result stops the loop, reloads
            // and returns, so concepts deleted before it stay deleted and nothing is inserted.
            DataTable dt = new ConsultaServicioDiscrecionalImporteProveedor().ConsultaGrid(Codigo, SerieFact);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // This local variable hides the CodigoConcepto field, which is left unchanged.
                int CodigoConcepto = Convert.ToInt32(dt.Rows[i]["COD_CONCEPTO"]);

                ServicioDiscrecionalImporteProveedor BorrarConceptos = new ServicioDiscrecionalImporteProveedor();
                BorrarConceptos.COD_SERV_DISCRE = Codigo;
                BorrarConceptos.SERIE_FACT = SerieFact;
                BorrarConceptos.COD_CONCEPTO = CodigoConcepto;
                if (BorrarConceptos.Delete() == -1)
                {
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.Alert("tAtencion", "MImposibleEliminarRegistrosRelacionados", Uc_MessageBox.Tipo.Error);
                    LoadDatos();
                    return;
                }
            }


            // Step two copies each client concept into the provider table, keeping its code, text,
            // COD_IVA and IMPORTE; the Insert results are not checked.
            DataTable dtCliente = new ConsultaServicioDiscrecionalImporte().ConsultaGrid(Codigo, SerieFact);

            for (int i = 0; i < dtCliente.Rows.Count; i++)
            {
                int CodigoConcepto = Convert.ToInt32(dtCliente.Rows[i]["COD_CONCEPTO"]);

                ServicioDiscrecionalImporteProveedor InsertarConcepto = new ServicioDiscrecionalImporteProveedor();
                InsertarConcepto.COD_SERV_DISCRE = Codigo;
                InsertarConcepto.SERIE_FACT = SerieFact;
                InsertarConcepto.COD_CONCEPTO = CodigoConcepto;
                InsertarConcepto.CONCEPTO = Convert.ToString(dtCliente.Rows[i]["CONCEPTO"]);
                InsertarConcepto.COD_IVA = Convert.ToInt32(dtCliente.Rows[i]["COD_IVA"]);
                InsertarConcepto.IMPORTE = Convert.ToDecimal(dtCliente.Rows[i]["IMPORTE"]);
                InsertarConcepto.Insert();
            }

            Utilidades.CerrarWaitingForm();

            // Reloads both sides so the provider grid and totals show the copied concepts.
            LoadDatos();
        }
    }
}
