// Stands in for the configuration web server (http://www.auth-config.example/aconn/authconn.php) that
// hands the program the authorisation database's connection string, encrypted with the program's own
// Crypt and Globals.CryptPass, as the login screen and ProcesoBase.SetGlobalsConnAuth read it. The
// program reaches it through the http_proxy variable (Mono's WebClient honours it): the proxy request
// for that path is answered here, any other with 404. It also stands in for the same server's news page
// (DYNVAR url_popups, read when the main window opens): this server holds no news, so it answers "0"; its data
// protection document (DYNVAR url_GDPR_volcano: HTML with the placeholders the program fills in with the company's
// data and its signature image) and its training videos' and version changes' pages (url_videos_formacion, url_changelog: a plain page).
// And for the machines' validation server (PARAMS URL_VALIDACION_EQUIPO): a new machine's access request (Frm_SolicitudAcceso,
// op=request-pc-validation with the company, MAC and machine name) is looked up in the company's database, which AUTH and
// SERVIDORES of the authorisation database name; a pending request is logged as the notice to the company's administrators
// (who validate it in BtEquipos) and answered "OK"; any other gets 404.
// And for the company web service (DYNVAR url_API, Capa_Negocio.API: a form POST told apart by OP, answered
// in JSON): ENVIAR_EMAIL writes the e-mail here instead of sending it and answers {"estado":"ok"}; any other
// POST (AZURE_SAS_CREATE: this server holds no storage key to sign a link with; the program's error reports) {"estado":"error"}.
// An HTTPS address reaches it as a proxy CONNECT: with --cert (a PKCS#12 file, made by ./build.sh start) the tunnel to the
// certificate's host, the web portal's (Globals.UrlBaseVirtualOffice), is answered here in TLS: its notice of a failing statement
// (BtSQL, /app/tools/fallo_bd_update.php) is logged and answered "OK"; any other CONNECT gets 404.
//   mono ConfigServerStandIn.exe [--port 8780] [--cert FILE.pfx] [--conn "Data Source=127.0.0.1,1433;Initial Catalog=Volcano_Auth;…"]
using System;
using System.IO;
using System.Data.SqlClient;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Capa_Negocio;

namespace ConfigServerStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = 8780;
            string conn = "Data Source=127.0.0.1,1433;Initial Catalog=Volcano_Auth;User ID=sa;Password=sa";
            X509Certificate2 certificado = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                if (args[i] == "--conn") conn = args[i + 1];
                if (args[i] == "--cert") certificado = new X509Certificate2(args[i + 1], "");
            }
            string cifrada = Crypt.Encrypt(conn, Globals.CryptPass);

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Configuration server stand-in listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);  // --port 0: a free one
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream red = client.GetStream())
                try
                {
                    Stream stream = red;
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    string[] peticion = (reader.ReadLine() ?? string.Empty).Split(' ');
                    int largo = 0;
                    for (string linea = reader.ReadLine(); !string.IsNullOrEmpty(linea); linea = reader.ReadLine())
                        if (linea.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) largo = int.Parse(linea.Substring(15).Trim());
                        else if (linea.StartsWith("Expect:", StringComparison.OrdinalIgnoreCase)) stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"), 0, 25);
                    if (peticion[0] == "CONNECT" && certificado != null && peticion[1] == certificado.GetNameInfo(X509NameType.DnsName, false) + ":443")
                    {
                        red.Write(Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n"), 0, 39);
                        var tls = new SslStream(red);
                        tls.AuthenticateAsServer(certificado);
                        reader = new StreamReader(stream = tls, Encoding.ASCII);
                        peticion = (reader.ReadLine() ?? string.Empty).Split(' ');
                        for (string linea = reader.ReadLine(); !string.IsNullOrEmpty(linea); linea = reader.ReadLine()) { }
                    }
                    if (peticion[0] == "POST")
                    {
                        var datos = new char[largo];
                        for (int leidos = 0; leidos < largo; ) leidos += reader.Read(datos, leidos, largo - leidos);
                        var campos = System.Web.HttpUtility.ParseQueryString(new string(datos));
                        if (campos["OP"] == "ENVIAR_EMAIL")
                            Console.WriteLine("E-mail to " + campos["DESTINATARIOS"] + " from " + campos["ALIAS"] + ": " + campos["ASUNTO"] + "\n" + campos["CONTENIDO"]);
                        Responder(stream, "200 OK", "application/json", campos["OP"] == "ENVIAR_EMAIL" ? "{\"estado\":\"ok\"}" : "{\"estado\":\"error\"}");
                        Console.WriteLine(peticion[1] + " OP=" + campos["OP"]);
                        continue;
                    }

                    // A proxy request names the whole URL (GET http://host/path HTTP/1.1); a direct one the path.
                    Uri uri = peticion.Length > 1 && peticion[0] == "GET" ? new Uri(new Uri("http://localhost/"), peticion[1]) : null;
                    string ruta = uri?.AbsolutePath;
                    string tipo = "text/plain", texto;
                    switch (ruta)
                    {
                        case "/aconn/authconn.php": texto = cifrada; break;
                        case "/popups.php": texto = "0"; break;
                        case "/gdpr.php": tipo = "text/html"; texto = Gdpr; break;
                        case "/formacion.php": tipo = "text/html"; texto = "<html><body><h1>Vídeos de formación</h1></body></html>"; break;
                        case "/changelog.php": tipo = "text/html"; texto = "<html><body><h1>Cambios de versión</h1></body></html>"; break;
                        case "/app/tools/fallo_bd_update.php": texto = "OK"; break;
                        case "/validacion_equipo.php": texto = SolicitudEquipo(conn, System.Web.HttpUtility.ParseQueryString(uri.Query)); break;
                        default: texto = null; break;
                    }
                    Responder(stream, texto != null ? "200 OK" : "404 Not Found", tipo, texto ?? "Not found");
                    Console.WriteLine((peticion.Length > 1 ? peticion[1] : "?") + (texto != null ? " 200" : " 404"));
                }
                catch (Exception e) { Console.WriteLine(e.Message); }  // e.g. a client that closes at once (a readiness check)
            }
        }

        // The data protection (GDPR) document (DYNVAR url_GDPR_volcano), HTML the print sets in its page: the program fills in the company, the day and
        // the signature image's path.
        const string Gdpr = "<h3>PROTECCIÓN DE DATOS DE CARÁCTER PERSONAL</h3>\n"
            + "<p>%NOMBRE_EMPRESA%, con NIF %NIF_EMPRESA%, es responsable del tratamiento de los datos personales que gestiona con este programa, "
            + "conforme al Reglamento (UE) 2016/679 (RGPD) y a la Ley Orgánica 3/2018.</p>\n"
            + "<p>Fecha: %DIA_HOY%</p>\n"
            + "<p>Firma del responsable:<br /><img src=\"%FIRMA%\" alt=\"\" /></p>\n";

        // op=request-pc-validation: the machine's request row, written by the program before it asks, still waiting for validation
        static string SolicitudEquipo(string conn, System.Collections.Specialized.NameValueCollection campos)
        {
            if (campos["op"] != "request-pc-validation") return null;
            string empresa;
            using (var auth = new SqlConnection(conn))
            using (var cmd = new SqlCommand("SELECT S.CAD_CONN FROM AUTH A INNER JOIN SERVIDORES S ON S.ID = A.ID_SERVIDOR WHERE A.ID_COMPANY = @ID_COMPANY", auth))
            {
                cmd.Parameters.AddWithValue("@ID_COMPANY", int.Parse(campos["ID_COMPANY"]));
                auth.Open();
                empresa = Crypt.Decrypt(Convert.ToString(cmd.ExecuteScalar()), Globals.CryptPass);
            }
            using (var bd = new SqlConnection(empresa))
            using (var cmd = new SqlCommand("SELECT DESCRIPCION FROM GALLANEX_EQUIPOS WHERE ID_COMPANY = @ID_COMPANY AND MAC = @MAC AND NOMBRE_PC = @NOMBRE_PC AND VALIDADO = 0", bd))
            {
                cmd.Parameters.AddWithValue("@ID_COMPANY", int.Parse(campos["ID_COMPANY"]));
                cmd.Parameters.AddWithValue("@MAC", campos["MAC"] ?? string.Empty);
                cmd.Parameters.AddWithValue("@NOMBRE_PC", campos["NOMBRE_PC"] ?? string.Empty);
                bd.Open();
                object descripcion = cmd.ExecuteScalar();
                if (descripcion == null) return null;
                Console.WriteLine("To the administrators of company " + campos["ID_COMPANY"] + " (" + campos["lang"] + "): machine " + campos["NOMBRE_PC"] + " (" + campos["MAC"] + ", " + descripcion + ") asks to be validated");
            }
            return "OK";
        }

        static void Responder(Stream stream, string estado, string tipo, string texto)
        {
            byte[] cuerpo = Encoding.UTF8.GetBytes(texto);
            byte[] cabecera = Encoding.ASCII.GetBytes("HTTP/1.1 " + estado + "\r\nContent-Type: " + tipo + "; charset=utf-8\r\nContent-Length: " + cuerpo.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(cabecera, 0, cabecera.Length);
            stream.Write(cuerpo, 0, cuerpo.Length);
        }
    }
}
