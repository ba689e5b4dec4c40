-- Seed: one demo company (code DEMO, ID_COMPANY 100, user demo, password demo) on the SQL Server stand-in.
-- Its id has three digits as company registration (Frm_Auth) asks: it names the company's blob container,
-- and a container name has 3 to 63 characters.
-- The connection strings in SERVIDORES and SERVIDORES_ALMACENAMIENTO are encrypted with the
-- program's own Capa_Negocio.Crypt.Encrypt and Globals.CryptPass, as the program decrypts them:
--   SERVIDORES.CAD_CONN = Data Source=127.0.0.1,1433;Initial Catalog=Volcano_Demo;User ID=sa;Password=demo (1082), and the
--     same with Initial Catalog=Volcano_Clientes (1081) and Volcano_Formacion (1091): each server a database of its own
--   SERVIDORES_ALMACENAMIENTO.CAD_CONN (1, LOCAL) = /tmp/volcano-documentos/
--   SERVIDORES_ALMACENAMIENTO.CAD_CONN (2, AZURE, the demo company's) = the blob emulator that ./build.sh start
--     runs on 127.0.0.1:10000 (stubs/azurite), with its development account:
--     DefaultEndpointsProtocol=http;AccountName=devstoreaccount1;AccountKey=Eby8vdM02xNOcqFlqUwJPLlmEtlCDXJ1OUzFT50uSRZ6IFsuFq2UVErCz4I6tq/K1SZFPTOtr/KBHBeksoGMGw==;BlobEndpoint=http://127.0.0.1:10000/devstoreaccount1;
-- The configuration web server answers the authorisation connection string the same way:
--   Data Source=127.0.0.1,1433;Initial Catalog=Volcano_Auth;User ID=sa;Password=demo is
--   0278t/4WmRGBkb7tc0+Xr2GTYnfh9lgMHSmqKwjNXeRFnRIvdi14NfY/VHN8bc1ypkefYR2S00Wi6WI2ebGLOUIyoG4Z/d5RatyBGFiqPBcax8mV/3Rm3T/Z5PppQGZW
-- The licence is expired (AUTH.FECHA_EXP in the past) and no module is granted (no MODULOS_ACCESO row):
-- the program runs behind its own expired-licence path.
USE [Volcano_Auth];
GO
-- Server 1082: one of those the background processes (Procesos, ConsultaAuth) serve.
INSERT INTO SERVIDORES (ID, DESCRIPCION, CAD_CONN, TIPO, FECHA_CREACION)
VALUES (1082, 'SQL Server 127.0.0.1', '0278t/4WmRGBkb7tc0+Xr2GTYnfh9lgMHSmqKwjNXeRFnRIvdi14NfY/VHN8bc1yG9wN0hDLA9cYkGkWqForXsG1RIqpTuQd0KZu5T6ZuCufsjoNA174iYGzITQlue5K', 'SQLSERVER', '2024-01-01');
INSERT INTO SERVIDORES_ALMACENAMIENTO (ID, DESCRIPCION, CAD_CONN, TIPO)
VALUES (1, 'Carpeta local', 'ME3q5fdA7s2aw7Yzeh2WYJ4TIXSTEm0tuLFSD+iBdiw=', 'LOCAL'), (2, 'Azure 127.0.0.1:10000', 'klWM6OmAdNaK1foHpEsrGgPSdcBj0p7ffp5cQMccsn7+mlmJ+vjEd1XkjkLPupqCz/+EiR2SOnq57Us/0mlpNJtDGzNpOQ05jyTzlWfpgKiypQexEsL0MUB/ZX6tVbyMNhtaETaCfYv0RbzCZ0Wu1/1834rJnOWw2mGCAnA47V91vTCwb1USt1t4UVMoCf2h6T/H3dU8EsJbcpapCirHIpsuqj11Yd3QnqI9nbZJsrQwFQvNxiyOE5l29SEgHVeVJulPfX/iqhXEfreK9iSXvq0VfhtQfWDGTnXAoiw3+Uo=', 'AZURE');
INSERT INTO AUTH (ID_COMPANY, COD_EMP, ID_SERVIDOR, FECHA_EXP, TIPO_EMPRESA, PAIS, ID_SERVIDOR_ALMACENAMIENTO, ID_SERVIDOR_OV, NUMERO_FLOTA, SEGUIMIENTO, REVISADO, ID_SERVIDOR_API)
VALUES (100, 'DEMO', 1082, '2024-12-31', 'DEMO', 'ESP', 2, NULL, 10, 0, 0, 1);
INSERT INTO CONFIG (ID_COMPANY, sAppVehiculosVisiblesDietario, sAppURLGoogleMap, sAppLang, sAppDateFormat, sAppHoraFormat, sAppPaisDefecto,
    sReportServerName, sReportDBName, sReportUsername, sReportPassword, sCompresionEscaneo, sAppServiciosCercanos, sAppNumDiasAvisoCaducidades)
VALUES (100, '20', '', 'es-ES', 'dd/MM/yyyy', 'HH:mm', 'ESP', '127.0.0.1', 'Volcano_Demo', 'sa', '', '50', '7', '30');
-- The administration screens' fixed rows: the company web service's server (a company's API server, which the company
-- form asks for); company 101, whose clients the company form lists for the invoice access, on a server of its own
-- (1081, no background process serves it), licence expired as the demo's; the training companies'
-- settings template (3) and database server (1091). Their databases are made at the end.
INSERT INTO SERVIDORES_API (ID, DESCRIPCION) VALUES (1, 'API www.api.example');
INSERT INTO SERVIDORES (ID, DESCRIPCION, CAD_CONN, TIPO, FECHA_CREACION)
VALUES (1081, 'SQL Server 127.0.0.1 (clientes)', '0278t/4WmRGBkb7tc0+Xr2GTYnfh9lgMHSmqKwjNXeRFnRIvdi14NfY/VHN8bc1ygGDW7t+4ZbkmxUUoBzTAn3a9un9invw6WyKj0G244zqEduOYLEfGD6cQ6GvJC96X', 'SQLSERVER', '2024-01-01'),
    (1091, 'SQL Server 127.0.0.1 (formación)', '0278t/4WmRGBkb7tc0+Xr2GTYnfh9lgMHSmqKwjNXeRFnRIvdi14NfY/VHN8bc1y14hF/6vQIXSkelARLirZ7tgv98n9pilQQ45qlGdVqTbZcnkjeDySN4nr5BXZhgWn', 'SQLSERVER', '2024-01-01');
INSERT INTO AUTH (ID_COMPANY, COD_EMP, ID_SERVIDOR, FECHA_EXP, TIPO_EMPRESA, PAIS, ID_SERVIDOR_ALMACENAMIENTO, SEGUIMIENTO, REVISADO)
VALUES (101, 'CLIENTES', 1081, '2024-12-31', 'E', 'ESP', 1, 0, 0);
INSERT INTO CONFIG_TEMPLATE (ID, DESCRIPCION, sAppVehiculosVisiblesDietario, sAppURLGoogleMap, sAppLang, sAppDateFormat, sAppHoraFormat, sAppPaisDefecto,
    sAppServiciosCercanos, sAppNumDiasAvisoCaducidades, sReportServerName, sReportDBName, sReportUsername, sReportPassword)
VALUES (3, 'Formación', '20', '', 'es-ES', 'dd/MM/yyyy', 'HH:mm', 'ESP', '7', '30', '127.0.0.1', 'Volcano_Demo', 'sa', '');
-- Read by Globals.InicializarVariablesGlobals; a slow-query alert only past 10 minutes.
INSERT INTO DYNVAR (ID_COMPANY, CLAVE, VALOR) VALUES (NULL, 'TimeLimitChivatoSql', '600000');
INSERT INTO DYNVAR (ID_COMPANY, CLAVE, VALOR) VALUES (NULL, 'TimeLimitFnIncidenciasDietario', '60');
-- Read by the drivers' bulk permissions screen: the columns of CONDUCTOR_PERMISOS_MOBILE that are no permission.
INSERT INTO DYNVAR (ID_COMPANY, CLAVE, VALOR) VALUES (NULL, 'columnas_ignorar_permisos_conductor_masivo', '["BOOKINGGO_ID","PERMISO","VALOR"]');
-- the news page the main window asks for when it opens (the configuration server stand-in: no news, "0")
INSERT INTO DYNVAR (ID_COMPANY, CLAVE, VALOR) VALUES (NULL, 'url_popups', 'http://www.auth-config.example/popups.php?company=%COMPANY%&id_company=%ID_COMPANY%');
-- the last version published, checked every 5 minutes (Frm_Main's TimerCheckVersion, milliseconds; no value logs the session
-- out): the one the program is built as (Capa_Presentacion's assembly version)
INSERT INTO DYNVAR (ID_COMPANY, CLAVE, VALOR) VALUES (NULL, 'version_volcano', '0.0.0.0');
INSERT INTO DYNVAR (ID_COMPANY, CLAVE, VALOR) VALUES (NULL, 'frecuencia_comprobacion_version', '300000');
-- the GDPR document's text (the gallery's PROTECCION_DATOS_GDPR fills in the company), the training videos (BtFormacion)
-- and the version changes (BtChangelog), answered by the same stand-in
INSERT INTO DYNVAR (ID_COMPANY, CLAVE, VALOR) VALUES (NULL, 'url_GDPR_volcano', 'http://www.auth-config.example/gdpr.php');
INSERT INTO DYNVAR (ID_COMPANY, CLAVE, VALOR) VALUES (NULL, 'url_videos_formacion', 'http://www.auth-config.example/formacion.php');
INSERT INTO DYNVAR (ID_COMPANY, CLAVE, VALOR) VALUES (NULL, 'url_changelog', 'http://www.auth-config.example/changelog.php');
-- the validation server a new machine's access request is sent to (Frm_SolicitudAcceso), answered by the same stand-in
INSERT INTO PARAMS (CLAVE, VALOR) VALUES ('URL_VALIDACION_EQUIPO', 'http://www.auth-config.example/validacion_equipo.php');
-- the company web service (Capa_Negocio.API: the backup's notification e-mail), answered by the same stand-in
INSERT INTO DYNVAR (ID_COMPANY, CLAVE, VALOR) VALUES (NULL, 'url_API', 'http://www.api.example/api.php');
-- the survey link of the survey mail (Impresion.EmailEnvioEncuesta fills in the company, service, client and survey)
INSERT INTO DYNVAR (ID_COMPANY, CLAVE, VALOR) VALUES (NULL, 'url_calidadclientes_v2', 'http://www.encuestas.example/calidad.php?company={COMPANY}&servicio={COD_SERVICIO}&cliente={COD_CLIENTE}&encuesta={COD_ENCUESTA}');
-- Read by Administracion.Company when it registers a company: the tables that an expired licence
-- makes read-only (InterfaceSQL skips every command naming them), the invoices and the services,
-- as invoicing (Facturacion.Prefacturacion) and the route days (Dietario.ProcedureCrearServReiteracion)
-- are refused then. The demo company holds the rows registering gives it.
INSERT INTO DYNVAR (ID_COMPANY, CLAVE, VALOR) VALUES (NULL, 'tablas_readonly_licencia_caducada', '["FACTURA_CABECERA","FACTURA_DETALLE","SERV_DISCRE","SERV_REITERACION"]');
INSERT INTO AUTH_TABLAS_STOREDS_READONLY (ID_COMPANY, NOMBRE_TABLA) VALUES (100, 'FACTURA_CABECERA'), (100, 'FACTURA_DETALLE'), (100, 'SERV_DISCRE'), (100, 'SERV_REITERACION');
INSERT INTO MODULOS (ID_MODULO, DESCRIPCION) VALUES (1, 'IMPORTACION_XML_IBEROSERVICES'), (2, 'OBBEVIK_ASIGNACION_MASIVA_DIETAS_TARIFA'),
    (4, 'DALVALOR_EMPRESA_TRANSFERS'), (5, 'IMPORTACION_XML_MTS'), (6, 'VOLCANO_TOUCH'), (7, 'ENCUESTAS'), (8, 'VOLCANO_MOBILE'),
    (9, 'OFICINA_VIRTUAL'), (10, 'SINIESTROS_SANCIONES'), (11, 'TOMTOM'), (13, 'TPV_VIRTUAL'), (14, 'TALLER'), (33, 'BASES'),
    (36, 'RECLAMACIONES'), (52, 'DEMO_BELVODEX_DESARROLLO_AYUDA_TRADUCCION'), (77, 'RUTAS'), (123, 'CONCILIACION_BANCARIA');
GO

USE [Volcano_Demo];
GO
INSERT INTO COMPANY_CONFIG (ID_COMPANY, NUM_DIAS_SERVICIOS_CERCANOS, NUM_DIAS_AVISO_CADUCIDADES, COLOR_DIETARIO, COLOR_PROPIOS, COLOR_AGREGADOS,
    COLOR_COLABORADORES, GLOBAL_PASS, LITERAL_IMPUESTO, LITERAL_NIF, DIETARIO_ACCESO_MULTIPLE, MONEDA_PREFIJO, MONEDA_SUFIJO, TIMEZONE)
VALUES (100, 7, 30, '-5658199', '-16744448', '-23296', '-8355712', '', 'I.V.A.', 'NIF', 0, '', ' €', 'Romance Standard Time');
INSERT INTO EMPRESA (ID_COMPANY, COD_EMPRESA, NOMBRE, NIF, ABREVIATURA, DOMICILIO, COD_POSTAL, POBLACION, PROVINCIA, COD_PAIS, TELEFONO_1, EMAIL,
    EMPRESA_PRINCIPAL, SERIE, COD_IVA, DIGITOS_COD_FACTURA, COD_MUNICIPIO, ANY_EJERCICIO)
VALUES (100, 1, 'Transportes Demo S.L.', 'B00000000', 'DEMO', 'Calle Mayor 1', '28001', 'Madrid', 'Madrid', 'ESP', '910000000', 'demo@example.com',
    1, 'A', 1, 6, 1, YEAR(GETDATE()));
INSERT INTO EMPRESA_SERIE_FACTURA (ID_COMPANY, COD_EMPRESA, EJERCICIO, SERIE_AGRUPA, DESCRIPCION, SERIE_ABONO, VALOR_A, VALOR_B, VALOR_A_COL, VALOR_B_COL)
VALUES (100, 1, YEAR(GETDATE()), 1, 'A', 'R', 0, 0, 0, 0);
-- The company's mail account, shared by its users (no COD_USUARIO): the mail server stand-in that ./build.sh start runs on
-- 127.0.0.1:2525 (stubs/maildev), user demo@example.com, password demo encrypted as the company form (Frm_Empresa_ConfigMail)
-- stores it, with the program's own Capa_Negocio.Crypt.Encrypt and Globals.CryptPass.
INSERT INTO EMPRESA_CONFIG_MAIL (ID_COMPANY, COD_EMPRESA, ID_REGISTRO, DESCRIPCION, SERVIDOR_SALIDA, NOMBRE, CORREO, USUARIO, CONTRASENA, USAR_OUTLOOK, DIRECCION_ENVIO_COPIA, FIRMA, PUERTO, ENABLE_SSL)
VALUES (100, 1, 1, 'Correo 127.0.0.1:2525', '127.0.0.1', 'Transportes Demo S.L.', 'demo@example.com', 'demo@example.com', 'JtD0x2xL8k1hqBhVVSo2HQ==', 0, '', '', 2525, 0);
-- Password as ConsultaUsuario.Login checks it: CONTRA = HASHBYTES('SHA1', @CONTRA) with @CONTRA a varchar.
INSERT INTO USUARIO (ID_COMPANY, COD_USUARIO, USUARIO, NOMBRE, CONTRA, TIPO, USUARIO_DESHABILITADO, MAIL_VALIDADO, ALERTAS, MAIL,
    PERMITIR_ELIMINAR, ANULAR_FACTURA, USUARIO_TRAFICO, CUADRO_MANDO, USUARIO_TALLER, ELIMINAR_SERVICIOS, VEHICULOS_VISIBLES_DIETARIO,
    VER_IMPORTES, ACCESO_MIS_FACTURAS, GESTOR_DOCUMENTAL)
VALUES (100, 1, 'demo', 'Usuario demo', HASHBYTES('SHA1', 'demo'), 'S', 0, 1, 'N', 'demo@example.com',
    'S', 'S', 'S', 'S', 'S', 'S', 20, 1, 1, 1);
-- The screens a user may be granted (UsuarioMantenimiento.PERMISO); the demo user holds them all.
INSERT INTO GALLANEX_USUARIO_MANTENIMIENTO (COD_MANTENIMIENTO, DESCRIPCION_ES, DESCRIPCION_GB, DESCRIPCION_FR, MODULO, ORDEN) VALUES
    (1, 'Servicios', 'Services', 'Services', 'TRAFICO', 1), (2, 'Comercial', 'Sales', 'Commercial', 'COMERCIAL', 2),
    (3, 'Dietas', 'Allowances', 'Indemnités', 'TRAFICO', 3), (4, 'Gastos', 'Expenses', 'Dépenses', 'ADMINISTRACION', 4),
    (5, 'Facturación', 'Invoicing', 'Facturation', 'ADMINISTRACION', 5), (6, 'Taller', 'Workshop', 'Atelier', 'TALLER', 6),
    (7, 'Empresas', 'Companies', 'Entreprises', 'MANTENIMIENTOS', 7), (8, 'Clientes', 'Clients', 'Clients', 'MANTENIMIENTOS', 8),
    (9, 'Vehículos', 'Vehicles', 'Véhicules', 'MANTENIMIENTOS', 9), (10, 'Conductores', 'Drivers', 'Conducteurs', 'MANTENIMIENTOS', 10),
    (11, 'Proveedores', 'Suppliers', 'Fournisseurs', 'MANTENIMIENTOS', 11), (12, 'Mecánicos', 'Mechanics', 'Mécaniciens', 'MANTENIMIENTOS', 12),
    (13, 'Personal de empresa', 'Company staff', 'Personnel', 'MANTENIMIENTOS', 13), (14, 'Tablas generales', 'General tables', 'Tables générales', 'MANTENIMIENTOS', 14),
    (15, 'Colaboradores', 'Partners', 'Collaborateurs', 'MANTENIMIENTOS', 15), (16, 'Cierre de jornadas', 'Day closing', 'Clôture', 'TRAFICO', 16),
    (17, 'Documentación trabajadores', 'Staff documents', 'Documents', 'MANTENIMIENTOS', 17), (18, 'Calendarios globales', 'Global calendars', 'Calendriers', 'MANTENIMIENTOS', 18),
    (19, 'Reclamaciones', 'Claims', 'Réclamations', 'RECLAMACIONES', 19), (20, 'Exportación de datos', 'Data export', 'Exportation', 'SISTEMA', 20),
    (21, 'Registro horario', 'Time records', 'Horaires', 'TRAFICO', 21), (22, 'Nóminas', 'Payroll', 'Paie', 'ADMINISTRACION', 22),
    (23, 'Captcha', 'Captcha', 'Captcha', 'SISTEMA', 23), (24, 'Asistentes', 'Assistants', 'Assistants', 'MANTENIMIENTOS', 24),
    (25, 'Esconder precios tráfico', 'Hide prices in traffic', 'Masquer les prix', 'TRAFICO', 25), (26, 'Conciliación bancaria', 'Bank reconciliation', 'Rapprochement bancaire', 'ADMINISTRACION', 26);
INSERT INTO USUARIO_PERMISO (ID_COMPANY, COD_USUARIO, COD_MANTENIMIENTO)
    SELECT 100, 1, COD_MANTENIMIENTO FROM GALLANEX_USUARIO_MANTENIMIENTO WHERE COD_MANTENIMIENTO <> 25;
-- Reference rows the maintenance screens list in their combos.
-- Countries by their three-letter code, as the code writes and compares them ("ESP").
INSERT INTO GALLANEX_PAIS (COD_PAIS, NOMBRE_ES) VALUES ('ESP', 'España'), ('FRA', 'Francia'), ('PRT', 'Portugal');
INSERT INTO GALLANEX_IDIOMA_COMUNICACION (COD_IDIOMA, DESCRIPCION_ESP, IMG_COMBO) VALUES ('es-ES', 'Español', 0), ('en-GB', 'Inglés', 1), ('fr-FR', 'Francés', 2);
INSERT INTO GALLANEX_PROVINCIA_INE (COD_PROVINCIA_INE, DESCRIPCION) VALUES (28, N'Madrid'), (45, N'Toledo');
INSERT INTO GALLANEX_MUNICIPIO_INE (COD_MUNICIPIO, COD_PROVINCIA_INE, COD_MUNICIPIO_INE, DESCRIPCION) VALUES (1, 28, 79, N'Madrid'), (2, 28, 5, N'Alcalá de Henares'), (3, 45, 168, N'Toledo');
INSERT INTO IVA (ID_COMPANY, COD_IVA, NOMBRE, POR_IVA, IVA_EXENTO) VALUES (100, 1, 'General 21%', 21, 'N'), (100, 2, 'Reducido 10%', 10, 'N'), (100, 3, 'Exento', 0, 'S');
INSERT INTO FORMA_PAGO (ID_COMPANY, COD_FORMA_PAGO, DESCRIPCION, NUM_VENCIMIENTO, PRI_VENCIMIENTO) VALUES (100, 1, 'Contado', 1, 0), (100, 2, 'Transferencia 30 días', 1, 30);
INSERT INTO FORMA_COBRO (ID_COMPANY, COD_FORMA_COBRO, DESCRIPCION) VALUES (100, 1, 'Efectivo'), (100, 2, 'Transferencia');
INSERT INTO SERVICIO_TIPO (ID_COMPANY, COD_SERVICIO_TIPO, DESCRIPCION, COLOR, POR_DEFECTO) VALUES (100, 'D', 'Discrecional', '-1', 1), (100, 'E', 'Escolar', '-1', 0);
INSERT INTO VEHICULO_TIPO (ID_COMPANY, COD_VEHICULO_TIPO, DESCRIPCION) VALUES (100, 1, 'Autocar'), (100, 2, 'Microbús');
INSERT INTO CLIENTE_GRUPO (ID_COMPANY, COD_CLIENTE_GRUPO, DESCRIPCION) VALUES (100, 1, 'General');
-- Supplier group 1 holds the collaborators (ConsultaProveedor lists suppliers as the other groups).
INSERT INTO PROVEEDOR_GRUPO (ID_COMPANY, COD_PROVEEDOR_GRUPO, DESCRIPCION) VALUES (100, 1, 'Colaboradores'), (100, 2, 'General');
INSERT INTO CONDUCTOR_TIPO (ID_COMPANY, COD_CONDUCTOR_TIPO, DESCRIPCION, PERMITIR_ELIMINAR) VALUES (100, 1, 'Conductor', 'N'), (100, 2, 'Personal', 'N'), (100, 20, 'Mecánico', 'N');
INSERT INTO DIETA_FAMILIA (ID_COMPANY, COD_DIETA_FAMILIA, DESCRIPCION) VALUES (100, 1, 'Dietas');
INSERT INTO DIETA_CONCEPTO (ID_COMPANY, COD_DIETA_CONCEPTO, DESCRIPCION, PRECIO_UNIDAD, COD_DIETA_FAMILIA, VISIBLE_EN_TOUCH) VALUES (100, 1, 'Comida', 12, 1, 1), (100, 2, 'Pernocta', 40, 1, 1);
INSERT INTO GASTO_FAMILIA (ID_COMPANY, COD_GASTO_FAMILIA, DESCRIPCION) VALUES (100, 1, 'Vehículos');
INSERT INTO GASTO_CONCEPTO (ID_COMPANY, COD_GASTO_CONCEPTO, DESCRIPCION, COD_GASTO_FAMILIA, DEDICADO_REPOSTAJE, VISIBLE_EN_DRIVER) VALUES (100, 1, 'Combustible', 1, 1, 1), (100, 2, 'Peajes', 1, 0, 1);
INSERT INTO CONDUCTOR_INCIDENCIA_TIPO (ID_COMPANY, COD_CONDUCTOR_INCIDENCIA_TIPO, DESCRIPCION, COLOR) VALUES (100, 1, 'Vacaciones', '-16744448'), (100, 2, 'Baja', '-65536');
INSERT INTO VEHICULO_INCIDENCIA_TIPO (ID_COMPANY, COD_VEHICULO_INCIDENCIA_TIPO, DESCRIPCION, COLOR) VALUES (100, 1, 'Taller', '-23296');
INSERT INTO CALENDARIO (ID_COMPANY, COD_CALENDARIO, DESCRIPCION) VALUES (100, 1, 'General');
INSERT INTO DOCUMENTO_CATEGORIA (ID_COMPANY, COD_CATEGORIA, DESCRIPCION, CATEGORIA_DRIVER) VALUES (100, 1, 'General', 0);
GO
-- GALLANEX_VALORES_FIJOS: the fixed lists the screens' combos and the queries' joins read, with the codes the
-- code sets and compares (work orders N/P/A/E/D/F, priority N, workshop I/E, inspection P/T, quotes N/E/A/AP/R/V…).
USE [Volcano_Demo];
GO
INSERT INTO GALLANEX_VALORES_FIJOS (TIPO, VALOR, DESCRIPCION_ES, DESCRIPCION_GB, ORDENA, ID_REGISTRO) VALUES
    ('TALLERORDENESTADO', 'N', N'Nueva', 'New', 1, 1),
    ('TALLERORDENESTADO', 'P', N'Pendiente', 'Pending', 2, 2),
    ('TALLERORDENESTADO', 'A', N'Asignada', 'Assigned', 3, 3),
    ('TALLERORDENESTADO', 'E', N'En proceso', 'In progress', 4, 4),
    ('TALLERORDENESTADO', 'D', N'En depósito', 'In storage', 5, 5),
    ('TALLERORDENESTADO', 'F', N'Finalizada', 'Finished', 6, 6),
    ('TAREAEST', 'N', N'Nueva', 'New', 1, 7),
    ('TAREAEST', 'P', N'Pendiente', 'Pending', 2, 8),
    ('TAREAEST', 'A', N'Asignada', 'Assigned', 3, 9),
    ('TAREAEST', 'E', N'En proceso', 'In progress', 4, 10),
    ('TAREAEST', 'D', N'En depósito', 'In storage', 5, 11),
    ('TAREAEST', 'F', N'Finalizada', 'Finished', 6, 12),
    ('TAREAPRIO', 'B', N'Baja', 'Low', 1, 13),
    ('TAREAPRIO', 'N', N'Normal', 'Normal', 2, 14),
    ('TAREAPRIO', 'A', N'Alta', 'High', 3, 15),
    ('TALLERTIPOTALLER', 'I', N'Interno', 'Internal', 1, 16),
    ('TALLERTIPOTALLER', 'E', N'Externo', 'External', 2, 17),
    ('TALLERREVVISESTADO', 'P', N'Pendiente', 'Pending', 1, 18),
    ('TALLERREVVISESTADO', 'T', N'Enviada a taller', 'Sent to the workshop', 2, 19),
    ('ESTADO_PEDIDO', 'E', N'En elaboración', 'Being drawn up', 1, 20),
    ('ESTADO_PEDIDO', 'A', N'Aceptado', 'Accepted', 2, 21),
    ('ESTADO_PEDIDO', 'S', N'Solicitado', 'Requested', 3, 102),
    ('ESTADO_PEDIDO', 'PR', N'Parcialmente recibido', 'Partly received', 4, 103),
    ('ESTADO_PEDIDO', 'RE', N'Recibido', 'Received', 5, 104),
    ('INCIDENCIA_ESTADO', 'P', N'Pendiente', 'Pending', 1, 22),
    ('INCIDENCIA_ESTADO', 'S', N'Solucionada', 'Solved', 2, 23),
    ('PRESUPUESTO_ESTADO', 'N', N'Nuevo', 'New', 1, 24),
    ('PRESUPUESTO_ESTADO', 'E', N'Enviado', 'Sent', 2, 25),
    ('PRESUPUESTO_ESTADO', 'A', N'Aceptado', 'Accepted', 3, 26),
    ('PRESUPUESTO_ESTADO', 'AP', N'Aceptado parcialmente', 'Partly accepted', 4, 27),
    ('PRESUPUESTO_ESTADO', 'R', N'Rechazado', 'Rejected', 5, 28),
    ('PRESUPUESTO_ESTADO', 'V', N'Vencido', 'Expired', 6, 29),
    ('VEHICULO_REV_VISUAL', 'A', N'Abierta', 'Open', 1, 30),
    ('VEHICULO_REV_VISUAL', 'C', N'Cerrada', 'Closed', 2, 31),
    ('ESTADO', 'A', N'Alta', 'Active', 1, 32),
    ('ESTADO', 'B', N'Baja', 'Inactive', 2, 33),
    ('ESTADO_CONDUCTOR', 'A', N'Alta', 'Active', 1, 34),
    ('ESTADO_CONDUCTOR', 'B', N'Baja', 'Inactive', 2, 35),
    ('TIPOVEHI', 'P', N'Propio', 'Own', 1, 36),
    ('TIPOVEHI', 'A', N'Agregado', 'Associated', 2, 37),
    ('TIPOVEHI', 'C', N'Colaborador', 'Partner', 3, 38),
    ('TIPCON1', 'P', N'Propio', 'Own', 1, 39),
    ('TIPCON1', 'C', N'Colaborador', 'Partner', 2, 40),
    ('SERVCERRADO', 'S', N'Cerrado', 'Closed', 1, 41),
    ('SERVCERRADO', 'N', N'No cerrado', 'Not closed', 2, 42),
    ('SERVFACTURADO', 'S', N'Facturado', 'Invoiced', 1, 43),
    ('SERVFACTURADO', 'N', N'Pendiente de facturar', 'Not invoiced', 2, 44),
    ('FACTESTADOPAGO', 'S', N'Pagado', 'Paid', 1, 45),
    ('FACTESTADOPAGO', 'N', N'Pendiente de pago', 'Unpaid', 2, 46);
GO
-- Kilometres from refuellings or the tachograph (statistics), a service's part type (D, or T for imported
-- transfers), refuelling I/E, diesel G, the Facturae payment means (04) and administrative centre roles (01-04).
INSERT INTO GALLANEX_VALORES_FIJOS (TIPO, VALOR, DESCRIPCION_ES, DESCRIPCION_GB, ORDENA, ID_REGISTRO) VALUES
    ('COGER_KMS_DESDE', 'TACOGRAFO', N'Tacógrafo', 'Tachograph', 1, 47),
    ('COGER_KMS_DESDE', 'REPOSTAJE', N'Repostajes', 'Refuellings', 2, 48),
    ('TIPO_SERVICIO_PARTE', 'D', N'Discrecional', 'Private hire', 1, 49),
    ('TIPO_SERVICIO_PARTE', 'T', N'Transfer', 'Transfer', 2, 50),
    ('TIPO_REPOSTAJE', 'I', N'Interno', 'Internal', 1, 51),
    ('TIPO_REPOSTAJE', 'E', N'Externo', 'External', 2, 52),
    ('TIPO_GASOIL', 'G', N'Gasóleo', 'Diesel', 1, 53),
    ('FORMAPAGOFACTURAE', '04', N'Transferencia', 'Transfer', 1, 54),
    ('ROLDIR3', '01', N'Oficina contable', 'Accounting office', 1, 55),
    ('ROLDIR3', '02', N'Órgano gestor', 'Managing body', 2, 56),
    ('ROLDIR3', '03', N'Unidad tramitadora', 'Processing unit', 3, 57),
    ('ROLDIR3', '04', N'Órgano proponente', 'Proposing body', 4, 58);
GO
-- The codes the code itself sets, compares or defaults to: notices I, purchase orders by litres L, diary coloured by
-- CLIENTE, driver faults B/M/A, export formats 1-6 (xlsx, xls, txt, pdf, html, csv), INE 4 (discretionary services'
-- default), lost items CONDUCTOR/ALMACEN/ESPERA/ENTREGADO and their claims A/C, route periodicities (the route
-- filter's T, L, F, S, D, LS, LD, V; C is never an active route), accidents L/G/MG, P/C, A/C, expenses F/T, Facturae
-- payment means 04; language levels (mandatory, never named) B/M/A; Facturae tax type 1 (IVA, the XML's code 01).
INSERT INTO GALLANEX_VALORES_FIJOS (TIPO, VALOR, DESCRIPCION_ES, DESCRIPCION_GB, ORDENA, ID_REGISTRO) VALUES
    ('APP_TIPO_NOTIF', 'I', N'Información', 'Information', 1, 59),
    ('CARGA_ORDEN_COMPRA', 'L', N'Litros', 'Litres', 1, 60),
    ('COLORES_DIETARIO', 'CLIENTE', N'Color del cliente', 'Customer colour', 1, 61),
    ('FALTA_GRAVEDAD', 'B', N'Baja', 'Low', 1, 62),
    ('FALTA_GRAVEDAD', 'M', N'Media', 'Medium', 2, 63),
    ('FALTA_GRAVEDAD', 'A', N'Alta', 'High', 3, 64),
    ('FORMAT_EXPORT', '1', N'Excel (.xlsx)', 'Excel (.xlsx)', 1, 65),
    ('FORMAT_EXPORT', '2', N'Excel 97-2003 (.xls)', 'Excel 97-2003 (.xls)', 2, 66),
    ('FORMAT_EXPORT', '3', N'Texto (.txt)', 'Text (.txt)', 3, 67),
    ('FORMAT_EXPORT', '4', N'PDF (.pdf)', 'PDF (.pdf)', 4, 68),
    ('FORMAT_EXPORT', '5', N'HTML (.html)', 'HTML (.html)', 5, 69),
    ('FORMAT_EXPORT', '6', N'CSV (.csv)', 'CSV (.csv)', 6, 70),
    ('INE', '4', N'Transporte discrecional', 'Private hire transport', 1, 71),
    ('NIVELIDIOMA', 'B', N'Bajo', 'Low', 1, 72),
    ('NIVELIDIOMA', 'M', N'Medio', 'Medium', 2, 73),
    ('NIVELIDIOMA', 'A', N'Alto', 'High', 3, 74),
    ('OBJPERDIDOESTADO', 'CONDUCTOR', N'En poder del conductor', 'With the driver', 1, 75),
    ('OBJPERDIDOESTADO', 'ALMACEN', N'En almacén', 'In storage', 2, 76),
    ('OBJPERDIDOESTADO', 'ESPERA', N'En espera de entrega', 'Awaiting delivery', 3, 77),
    ('OBJPERDIDOESTADO', 'ENTREGADO', N'Entregado', 'Delivered', 4, 78),
    ('OBJRECLAMACIONESTADO', 'A', N'No resuelta', 'Not resolved', 1, 79),
    ('OBJRECLAMACIONESTADO', 'C', N'Resuelta', 'Resolved', 2, 80),
    ('PERIODICIDAD', 'T', N'Todos los días', 'Every day', 1, 81),
    ('PERIODICIDAD', 'L', N'Laborables (lunes a viernes)', 'Weekdays (Monday to Friday)', 2, 82),
    ('PERIODICIDAD', 'F', N'Festivos (sábado y domingo)', 'Holidays (Saturday and Sunday)', 3, 83),
    ('PERIODICIDAD', 'S', N'Sábados', 'Saturdays', 4, 84),
    ('PERIODICIDAD', 'D', N'Domingos', 'Sundays', 5, 85),
    ('PERIODICIDAD', 'LS', N'Lunes a sábado', 'Monday to Saturday', 6, 86),
    ('PERIODICIDAD', 'LD', N'Lunes a viernes y domingos', 'Monday to Friday and Sundays', 7, 87),
    ('PERIODICIDAD', 'V', N'Días a elegir', 'Chosen days', 8, 88),
    ('PERIODICIDAD', 'C', N'Cancelada', 'Cancelled', 9, 89),
    ('SINIESTRO_GRAVEDAD', 'L', N'Leve', 'Minor', 1, 90),
    ('SINIESTRO_GRAVEDAD', 'G', N'Grave', 'Serious', 2, 91),
    ('SINIESTRO_GRAVEDAD', 'MG', N'Muy grave', 'Very serious', 3, 92),
    ('SINIESTRO_IMPUTACION', 'P', N'Propio', 'Own', 1, 93),
    ('SINIESTRO_IMPUTACION', 'C', N'Contrario', 'Other party', 2, 94),
    ('SINIESTRO_SITUACION', 'A', N'Abierto', 'Open', 1, 95),
    ('SINIESTRO_SITUACION', 'C', N'Cerrado', 'Closed', 2, 96),
    ('TIPO_GASTO', 'F', N'Factura', 'Invoice', 1, 97),
    ('TIPO_GASTO', 'T', N'Ticket', 'Receipt', 2, 98),
    ('FACTURAE_PAYMENT_MEANS', '04', N'Transferencia', 'Transfer', 1, 99),
    ('FACTURAE_TAX_TYPE_CODES', '1', N'IVA', 'VAT', 1, 100);
GO
-- High-demand days: type A, with the colour (DATOS, R,G,B) the calendar paints it and its legend in.
INSERT INTO GALLANEX_VALORES_FIJOS (TIPO, VALOR, DESCRIPCION_ES, DESCRIPCION_GB, ORDENA, ID_REGISTRO, DATOS) VALUES
    ('TIPO_ALTA_DEMANDA', 'A', N'Alta demanda', 'High demand', 1, 101, '255,0,0');
GO
-- The template companies that registering a company with "¿Copiar datos demo?" copies from (Frm_Auth: España 10001,
-- Francia 30004, U.S.A. 20010; the training companies 10001): the demo company's data, copied by the program's own procedure.
DECLARE @OK BIT;
EXEC CLONAR_DATOS_DEMO 100, 10001, @OK OUTPUT;
EXEC CLONAR_DATOS_DEMO 100, 30004, @OK OUTPUT;
EXEC CLONAR_DATOS_DEMO 100, 20010, @OK OUTPUT;
GO
-- The databases of servers 1081 and 1091: copies of this one (its tables, procedures, fixed lists and the template companies
-- that a company registered there copies) without the demo company, which lives on 1082 only.
CREATE DATABASE [Volcano_Clientes] AS COPY OF [Volcano_Demo];
GO
CREATE DATABASE [Volcano_Formacion] AS COPY OF [Volcano_Demo];
GO
USE [Volcano_Clientes];
DECLARE @OK BIT;
EXEC STORED_DELETE_COMPANY 100, @OK OUTPUT;
GO
USE [Volcano_Formacion];
DECLARE @OK BIT;
EXEC STORED_DELETE_COMPANY 100, @OK OUTPUT;
GO
