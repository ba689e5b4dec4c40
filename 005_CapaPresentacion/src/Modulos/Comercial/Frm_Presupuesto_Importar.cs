/*
 * Loads a budget request from a chosen .xml or .PRESU file into the form's editors, lets the user
 * review it, and then stores it as one budget with one service inside a single SQL transaction.
 * Picking a file dispatches on its extension to one of two loaders; each clears the editors first
 * but keeps the path box, because the loaders read the path from it. On any load failure every
 * editor and the path are cleared. The language read from XML is kept in a field until the import
 * button reads it. The import button validates and parses the fields before any database work
 * starts.
 */
using Capa_Negocio;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_Presupuesto_Importar : XtraForm
    {
        /// <summary>
        /// Set only by the XML loader from an "idioma" element and written to the budget on import.
        /// LimpiarFormulario never resets it, so a value read from an earlier XML file stays until
        /// another XML file replaces it.
        /// </summary>
        string idioma_xml = string.Empty;

        /// <summary>
        /// Translation runs right after InitializeComponent, so the Tag keys set in the designer
        /// are in place when it runs. BloquearTxt is applied to the path box and the service text
        /// fields only; the client fields, dates, times and seat count are not passed to it.
        /// </summary>
        public Frm_Presupuesto_Importar()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtRutaArchivo);
            Utilidades.BloquearTxt(TxtDescripcion);
            Utilidades.BloquearTxt(TxtLugarSalida);
            Utilidades.BloquearTxt(TxtPoblacionPresu);
            Utilidades.BloquearTxt(TxtLugarRegreso);
            Utilidades.BloquearTxt(TxtObservaciones);
            Utilidades.BloquearTxt(TxtItinerario);
        }

        private void BtSeleccionarArchivo_Click(object sender, EventArgs e)
        {
            var dialog_ruta_archivo = new OpenFileDialog();

            // Two filter entries, each with a translated caption; FilterIndex is 1-based, so the
            // dialog opens on the .xml entry.
            dialog_ruta_archivo.Filter = Utilidades.Traducir("tArchivosConExtensionXML") + " (.xml)|*.xml" + "|" + Utilidades.Traducir("tArchivosConExtensionPRESU") + " (.PRESU)|*.PRESU";

            dialog_ruta_archivo.FilterIndex = 1;

            DialogResult result = dialog_ruta_archivo.ShowDialog();

            // Cancelling the dialog also clears the path, so no stale file name remains for the
            // import to record.
            if (result == DialogResult.OK)
            {
                TxtRutaArchivo.Text = dialog_ruta_archivo.FileName;

                var extension_fichero = Path.GetExtension(dialog_ruta_archivo.FileName);

                // The comparison ignores case, so any extension other than ".xml" goes to the
                // .PRESU loader.
                if (string.Equals(extension_fichero, ".xml", StringComparison.OrdinalIgnoreCase)) CargarPresupuesto_XML();
                else CargarPresupuesto_Presu();
            }
            else LimpiarFormulario(true);

        }

        /// <summary>
        /// Reads the file node by node and remembers the name of the last opened element. Element
        /// names are matched at any depth, so a "nombre" element nested anywhere is used. Editors
        /// with no matching element stay empty; NIF, address, town, fax and the service town are
        /// never filled by this loader.
        /// </summary>
        private void CargarPresupuesto_XML()
        {
            LimpiarFormulario();

            try
            {
                XmlTextReader xmlReader;

                string nombre_usuario = string.Empty;
                string nombre_empresa = string.Empty;
                string nombre_campo = string.Empty;

                xmlReader = new XmlTextReader(TxtRutaArchivo.Text);
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched.
                xmlReader.XmlResolver = null;

                while (xmlReader.Read())
                {
                    switch (xmlReader.NodeType)
                    {
                        case XmlNodeType.Element: // The node is an element.

                            nombre_campo = xmlReader.Name;

                            break;

                        case XmlNodeType.Text:

                            // Each text node is routed by the element it sits in. When the same
                            // element appears twice, the later value overwrites the earlier one.
                            if (nombre_campo == "idioma")
                                idioma_xml = Convert.ToString(xmlReader.Value);

                            else if (nombre_campo == "nombre")
                                nombre_usuario = Convert.ToString(xmlReader.Value);
                            else if (nombre_campo == "empresa")
                                nombre_empresa = Convert.ToString(xmlReader.Value);
                            else if (nombre_campo == "telefono")
                                TxtTelefono.Text = Convert.ToString(xmlReader.Value);
                            else if (nombre_campo == "email")
                                TxtMail.Text = Convert.ToString(xmlReader.Value);
                            else if (nombre_campo == "descripcion")
                                TxtDescripcion.Text = Convert.ToString(xmlReader.Value);
                            else if (nombre_campo == "lugar_salida")
                                TxtLugarSalida.Text = Utilidades.SaltoDeLineaToNewLine(Convert.ToString(xmlReader.Value));
                            else if (nombre_campo == "lugar_llegada")
                                TxtLugarRegreso.Text = Utilidades.SaltoDeLineaToNewLine(Convert.ToString(xmlReader.Value));
                            else if (nombre_campo == "fecha_salida")
                            {
                                // comprobamos si la fecha esta en formato fecha
                                DateTime fecha;
                                // TryParse uses the current culture. For example, "23/03/2015"
                                // parses under a day-first culture and goes in as a date; text
                                // such as "tomorrow" fails and is put into Text unchanged, so the
                                // import check later rejects it.
                                if (DateTime.TryParse(xmlReader.Value, out fecha))
                                    TxtFechaSalida.DateTime = Convert.ToDateTime(xmlReader.Value);
                                else
                                    TxtFechaSalida.Text = Convert.ToString(xmlReader.Value);
                            }
                            else if (nombre_campo == "hora_salida")
                            {
                                // comprobamos si la fecha esta en formato fecha
                                DateTime fecha;
                                // A time such as "08:30" parses as today's date at 08:30, and only
                                // the time part is shown.
                                if (DateTime.TryParse(xmlReader.Value, out fecha))
                                    TxtHoraSalida.Time = Convert.ToDateTime(xmlReader.Value);
                                else
                                    TxtHoraSalida.Text = Convert.ToString(xmlReader.Value);
                            }
                            else if (nombre_campo == "fecha_llegada")
                            {
                                // comprobamos si la fecha esta en formato fecha
                                DateTime fecha;
                                if (DateTime.TryParse(xmlReader.Value, out fecha))
                                    TxtFechaLlegada.DateTime = Convert.ToDateTime(xmlReader.Value);
                                else
                                    TxtFechaLlegada.Text = Convert.ToString(xmlReader.Value);
                            }
                            else if (nombre_campo == "hora_llegada")
                            {
                                // comprobamos si la fecha esta en formato fecha
                                DateTime fecha;
                                if (DateTime.TryParse(xmlReader.Value, out fecha))
                                    TxtHoraLlegada.Time = Convert.ToDateTime(xmlReader.Value);
                                else
                                    TxtHoraLlegada.Text = Convert.ToString(xmlReader.Value);
                            }
                            else if (nombre_campo == "num_plazas")
                                TxtNumPlazas.Text = Convert.ToString(xmlReader.Value);
                            else if (nombre_campo == "itinerario")
                                TxtItinerario.Text = Utilidades.SaltoDeLineaToNewLine(Convert.ToString(xmlReader.Value));
                            else if (nombre_campo == "observaciones")
                                TxtObservaciones.Text = Utilidades.SaltoDeLineaToNewLine(Convert.ToString(xmlReader.Value));

                            break;

                        // Resetting the name stops text that follows a closing tag from being
                        // credited to the element that just closed.
                        case XmlNodeType.EndElement:

                            nombre_campo = string.Empty;

                            break;
                    }
                }

                // Without "empresa", the person's name becomes the business name and the contact
                // stays empty. With empresa "X" and nombre "Y", the business name is "X" and the
                // contact is "Y".
                if (string.IsNullOrEmpty(nombre_empresa))
                {
                    TxtRazonSocial.Text = nombre_usuario;
                }
                else
                {
                    TxtRazonSocial.Text = nombre_empresa;
                    TxtContacto.Text = nombre_usuario;
                }
            }
            catch (Exception)
            {
                // Any read or parse error wipes values that were already filled, including the
                // path.
                LimpiarFormulario(true);
            }
        }

        /// <summary>
        /// Unlike the XML loader, this one fills every client field and the service town. It copies
        /// multi-line text as written, with no call to SaltoDeLineaToNewLine.
        /// </summary>
        private void CargarPresupuesto_Presu()
        {
            string contenido_presu = string.Empty;

            try
            {
                // Encoding.Default is the system's default code page on .NET Framework, so the
                // file is expected in that encoding and not detected from a byte order mark.
                contenido_presu = System.IO.File.ReadAllText(TxtRutaArchivo.Text, Encoding.Default);
            }
            catch (Exception)
            {
                // A read failure returns before the normal clearing, so the whole form, including
                // the path, ends up empty.
                LimpiarFormulario(true);
                return;
            }

            LimpiarFormulario();

            XmlReaderSettings xmlSettings = new XmlReaderSettings();
            // Fragment conformance lets the content hold more than one top-level node or text
            // outside a single root without failing.
            xmlSettings.ConformanceLevel = ConformanceLevel.Fragment;
            // Malformed content, a missing node, or fewer fields than indexed is caught below and
            // clears every field and the path.
            try
            {
            XPathDocument xpathdoc = new XPathDocument(XmlReader.Create(new StringReader(contenido_presu),
                                                             xmlSettings));

            XPathNavigator xpathnav = xpathdoc.CreateNavigator();

            // CLIENTE needs at least 8 '|'-separated fields: NIF, business name, contact, address,
            // town, phone, fax, mail. InnerXml keeps entity references as written, e.g. "&amp;"
            // stays "&amp;".
            string nodo_cliente = xpathnav.SelectSingleNode("/PRESUPUESTO/CLIENTE").InnerXml;
            string[] datos_cliente = nodo_cliente.Split('|');

            TxtNif.Text = datos_cliente[0].Trim();
            TxtRazonSocial.Text = datos_cliente[1].Trim();
            TxtContacto.Text = datos_cliente[2].Trim();
            TxtDomicilio.Text = datos_cliente[3].Trim();
            TxtPoblacion.Text = datos_cliente[4].Trim();
            TxtTelefono.Text = datos_cliente[5].Trim();
            TxtFax.Text = datos_cliente[6].Trim();
            TxtMail.Text = datos_cliente[7].Trim();

            DateTime fecha;

            // ToString gives the node's text with entities decoded, unlike InnerXml above. The
            // node needs at least 11 '|'-separated fields: departure date, departure time, arrival
            // date, arrival time, description, seats, itinerary, notes, departure place, town,
            // return place. Only the first SERVICIO_001 is read.
            string nodo_servicio_001 = xpathnav.SelectSingleNode("/PRESUPUESTO/SERVICIO_001").ToString();
            string[] datos_servicio_001 = nodo_servicio_001.Split('|');

            // Same rule as the XML loader: a parsable value sets the editor's date, anything else
            // goes into its text so validation rejects it later.
            if (DateTime.TryParse(datos_servicio_001[0].Trim(), out fecha))
                TxtFechaSalida.DateTime = Convert.ToDateTime(datos_servicio_001[0].Trim());
            else
                TxtFechaSalida.Text = datos_servicio_001[0].Trim();

            if (DateTime.TryParse(datos_servicio_001[1].Trim(), out fecha))
                TxtHoraSalida.Time = Convert.ToDateTime(datos_servicio_001[1].Trim());
            else
                TxtHoraSalida.Text = datos_servicio_001[1].Trim();

            if (DateTime.TryParse(datos_servicio_001[2].Trim(), out fecha))
                TxtFechaLlegada.DateTime = Convert.ToDateTime(datos_servicio_001[2].Trim());
            else
                TxtFechaLlegada.Text = datos_servicio_001[2].Trim();

            if (DateTime.TryParse(datos_servicio_001[3].Trim(), out fecha))
                TxtHoraLlegada.Time = Convert.ToDateTime(datos_servicio_001[3].Trim());
            else
                TxtHoraLlegada.Text = datos_servicio_001[3].Trim();

            TxtDescripcion.Text = datos_servicio_001[4].Trim();
            TxtNumPlazas.Text = datos_servicio_001[5].Trim();
            TxtItinerario.Text = datos_servicio_001[6].Trim();
            TxtObservaciones.Text = datos_servicio_001[7].Trim();
            TxtLugarSalida.Text = datos_servicio_001[8].Trim();
            TxtPoblacionPresu.Text = datos_servicio_001[9].Trim();
            TxtLugarRegreso.Text = datos_servicio_001[10].Trim();
            }
            catch (Exception)
            {
                LimpiarFormulario(true);
            }

        }

        /// <summary>
        /// Walks only the form's direct children and matches exact types, so a subclass of these
        /// editors would not be cleared. Labels and pictures are left alone. The default keeps the
        /// path, because both loaders clear the form and then still need TxtRutaArchivo.Text.
        /// </summary>
        private void LimpiarFormulario(bool limpiar_ruta_archivo = false)
        {
            // recorremos todos los controles del form
            foreach (Control ctr in Controls)
            {
                if (ctr.GetType() == typeof(DateEdit))
                {
                    ((DateEdit)ctr).Text = string.Empty;
                }
                else if (ctr.GetType() == typeof(TimeEdit))
                {
                    ((TimeEdit)ctr).Text = string.Empty;
                }
                else if (ctr.GetType() == typeof(Uc_TextBox))
                {
                    // Matched by Name, so renaming the path box in the designer would make it be
                    // cleared on every load.
                    if (ctr.Name == "TxtRutaArchivo")
                    {
                        if (limpiar_ruta_archivo)
                            TxtRutaArchivo.Text = string.Empty;
                        else
                            continue;
                    }

                    ctr.Text = string.Empty;
                }
                else if (ctr.GetType() == typeof(MemoEdit))
                {
                    ((MemoEdit)ctr).Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Builds the list of control names passed to ValidarForm. Seats, both dates, both times
        /// and the business name are always listed.
        /// </summary>
        private void BtImportarPresupuesto_Click(object sender, EventArgs e)
        {
            List<string> campos_vacios_validar = new List<string>();

            campos_vacios_validar.Add(TxtNumPlazas.Name.ToString());
            campos_vacios_validar.Add(TxtFechaSalida.Name.ToString());
            campos_vacios_validar.Add(TxtHoraSalida.Name.ToString());
            campos_vacios_validar.Add(TxtFechaLlegada.Name.ToString());
            campos_vacios_validar.Add(TxtHoraLlegada.Name.ToString());
            campos_vacios_validar.Add(TxtRazonSocial.Name.ToString());
            // Mail and phone are required as a pair of alternatives. With mail empty the phone is
            // listed; with the phone empty the mail is listed; if both are empty both are listed,
            // so at least one of them must be filled.
            if (TxtMail.Text.Length == 0) campos_vacios_validar.Add(TxtTelefono.Name);
            if (TxtTelefono.Text.Length == 0) campos_vacios_validar.Add(TxtMail.Name);

            // Nothing below runs if ValidarForm returns false.
            if (!Utiles.ValidarFormularios.ValidarForm(this, campos_vacios_validar.ToArray())) return;

            int num_plazas;

            // The checks run in order and stop at the first failure, each showing the same generic
            // error. They parse the editors' text with the current culture, so a raw value kept by
            // a loader fails here.
            if (!DateTime.TryParse(TxtFechaSalida.Text, out DateTime fecha_salida_comprobacion))
            {
                Uc_MessageBox.Alert("tAtencion", "MErrorAlImportarElPresupuesto", Uc_MessageBox.Tipo.Error, Utilidades.Traducir("MCompruebeQueTodosLosDatosSeanCorrectos"));
            }
            else if (!DateTime.TryParse(TxtFechaLlegada.Text, out DateTime fecha_llegada_comprobacion))
            {
                Uc_MessageBox.Alert("tAtencion", "MErrorAlImportarElPresupuesto", Uc_MessageBox.Tipo.Error, Utilidades.Traducir("MCompruebeQueTodosLosDatosSeanCorrectos"));
            }
            else if (!DateTime.TryParse(TxtHoraSalida.Text, out DateTime hora_salida_comprobacion))
            {
                Uc_MessageBox.Alert("tAtencion", "MErrorAlImportarElPresupuesto", Uc_MessageBox.Tipo.Error, Utilidades.Traducir("MCompruebeQueTodosLosDatosSeanCorrectos"));
            }
            else if (!DateTime.TryParse(TxtHoraLlegada.Text, out DateTime hora_llegada_comprobacion))
            {
                Uc_MessageBox.Alert("tAtencion", "MErrorAlImportarElPresupuesto", Uc_MessageBox.Tipo.Error, Utilidades.Traducir("MCompruebeQueTodosLosDatosSeanCorrectos"));
            }
            else if (!int.TryParse(TxtNumPlazas.Text, out num_plazas))
            {
                Uc_MessageBox.Alert("tAtencion", "MErrorAlImportarElPresupuesto", Uc_MessageBox.Tipo.Error, Utilidades.Traducir("MCompruebeQueTodosLosDatosSeanCorrectos"));
            }
            else
            {

                // base principal
                Capa_Negocio.Base base_principal = new ConsultaBase().CargarFichaBasePrincipal();

                // Stays 0 when the main base record is not found, that is, when COD_BASE is not
                // above 0.
                int idbase = 0;

                // Si no, es que no se ha localizado la base principal
                if (base_principal.COD_BASE > 0)
                    idbase = base_principal.COD_BASE;

                // Both inserts and RecuperaId get this transaction through TRANS, so the budget
                // and its service are committed or rolled back together.
                SqlTransaction trans = InterfaceSQL.AbrirTransaccion();

                //Insertar presupuesto
                Presupuesto pre = new Presupuesto();
                pre.TRANS = trans;
                pre.FECHA_ALTA = DateTime.Today;
                pre.ESTADO = "N";
                pre.CLI_NOMBRE = TxtRazonSocial.Text;
                pre.CLI_DOMICILIO = TxtDomicilio.Text;
                pre.CLI_POBLACION = TxtPoblacion.Text;
                pre.CLI_NIF = TxtNif.Text;
                pre.CLI_TELEFONO_1 = TxtTelefono.Text;
                pre.CLI_E_MAIL = TxtMail.Text;
                pre.OBSERVACIONES = TxtObservaciones.Text;
                // Only the file name is stored, not the folder path.
                pre.NOM_FICHERO_PORTAL = Path.GetFileName(TxtRutaArchivo.Text);
                pre.ATENCION = TxtContacto.Text;
                pre.CLI_FAX = TxtFax.Text;
                // Empty for a .PRESU import unless an earlier XML load in this form set it.
                pre.COD_IDIOMA_COMUNICACION = idioma_xml;

                int resultado = pre.Insert();

                //Obtener el código del presupuesto
                ConsultaPresupuesto cp = new ConsultaPresupuesto();
                cp.TRANS = trans;

                // This code, read on the same transaction right after the insert, links the
                // service to the budget.
                int cod_presupuesto = cp.RecuperaId();

                //Insertar 1 servicio al presupuesto
                PresupuestoServicio ps = new PresupuestoServicio();
                ps.TRANS = trans;
                // The service takes the editors' date and time values, not the locals parsed in
                // the checks above.
                ps.FECHA_SALIDA = TxtFechaSalida.DateTime;
                ps.FECHA_LLEGADA = TxtFechaLlegada.DateTime;
                ps.HORA_LLEGADA = TxtHoraLlegada.Time;
                ps.HORA_SALIDA = TxtHoraSalida.Time;
                ps.NUM_VEHICULOS = 1;
                // This cannot throw here, because int.TryParse above has already accepted the same
                // text under the same culture.
                ps.NUM_PLAZAS = Convert.ToInt32(TxtNumPlazas.Text);
                // The presentation time is set equal to the departure time, and the observations
                // go both to the budget and to the service's customer notes.
                ps.HORA_PRESENTACION = TxtHoraSalida.Time;
                ps.DESCRIPCION = TxtDescripcion.Text;
                ps.POBLACION_SALIDA = TxtPoblacionPresu.Text;
                ps.DESCRIPCION_ITINERARIO = TxtItinerario.Text;
                ps.LUGAR_SALIDA = TxtLugarSalida.Text;
                ps.LUGAR_LLEGADA = TxtLugarRegreso.Text;
                ps.COD_PRESUPUESTO = cod_presupuesto;
                ps.COD_BASE = idbase;
                ps.ANOTACIONES_CLIENTE = TxtObservaciones.Text;
                int resultado2 = ps.Insert();

                // The commit happens only when each insert reports exactly 1; any other result
                // rolls back both rows.
                if (resultado == 1 && resultado2 == 1)
                {
                    //Realizar commit de la transacción
                    InterfaceSQL.CommitTransaccion(trans);

                    //Informar del número generado
                    Uc_MessageBox.Alert("tAtencion", "MPresupuestoImportadoCorrectamente", Uc_MessageBox.Tipo.Info, $"{Utilidades.Traducir("tCodigo")}: " + cod_presupuesto);

                    // The form closes only after a successful commit; after a rollback it stays
                    // open with its data so the user can correct it.
                    Close();
                }
                else
                {
                    //Realizar rollback de la transacción
                    InterfaceSQL.RollbackTransaccion(trans);

                    //Informar del error
                    Uc_MessageBox.Alert("tAtencion", "MErrorAlImportarElPresupuesto", Uc_MessageBox.Tipo.Error, Utilidades.Traducir("MCompruebeQueTodosLosDatosSeanCorrectos"));
                }

            }
        }
    }
}
