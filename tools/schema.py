#!/usr/bin/env python3
"""Derives the tables of database/auth.sql and database/company.sql from the SQL in the C# files.

python3 tools/schema.py [--report FILE]

Reads the string literals of 001_CapaNegocio/src and 005_CapaPresentacion/src, joins the pieces of
each SQL text, and collects: the tables named after FROM/JOIN/INTO/UPDATE/DELETE/MERGE, their columns
(INSERT column lists, UPDATE SET, alias.COLUMN, unqualified names in one-table statements), the
column types (SqlDbType of the parameter compared with or inserted into the column, else the
reader's Convert.ToXxx, else the name), the keys (the WHERE columns of UPDATE/DELETE) and IDENTITY
(a key column that no INSERT names). The statements run on Globals.sqlConnAuth (or naming
Volcano_Auth) go to auth.sql, the rest to company.sql. HAND below holds what was checked by hand.
"""
import collections, os, re, sys

ROOT = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
SRC = ["001_CapaNegocio/src", "005_CapaPresentacion/src"]
AUTH_DB, COMPANY_DB = "Volcano_Auth", "Volcano_Demo"

# ---- hand-checked facts -------------------------------------------------------------------------
# Tables of the authorisation database (read through Globals.sqlConnAuth).
AUTH = {"AUTH", "SERVIDORES", "SERVIDORES_ALMACENAMIENTO", "SERVIDORES_API", "CONFIG", "AUTH_TABLAS_STOREDS_READONLY",
        "DYNVAR", "TEMA", "TEMA_PLANTILLA", "MODULOS", "MODULOS_ACCESO", "AYUDA", "AYUDA_ONLINE", "CONFIG_TEMPLATE",
        "LOG_TRANSFERENCIA", "LOGS_SENTENCIAS_SQL", "SENTENCIAS_SQL", "LOG_CRYPT_SENT_SQL", "CONTROL_SENTENCIAS_SQL",
        "COMPANY_PARTE_TRABAJO_BACKUP", "CRYPT_SENT_SQL", "LOG_OV", "PARAMS"}
# Tables placed in the company database although a statement on the auth connection names them.
NOT_AUTH = set()
# Keys and identities checked by hand: table -> (key columns, identity column or None).
KEYS = {
    "AUTH": (["ID_COMPANY"], None),
    "SERVIDORES": (["ID"], None),
    "SERVIDORES_ALMACENAMIENTO": (["ID"], None),
    "CONFIG": (["ID_COMPANY"], None),
    "CLIENTE": (["ID_COMPANY", "COD_CLIENTE"], None),
    "CONDUCTOR": (["ID_COMPANY", "COD_CONDUCTOR"], None),
    "VEHICULO": (["ID_COMPANY", "COD_VEHICULO"], None),
    "EMPRESA": (["ID_COMPANY", "COD_EMPRESA"], None),
    "USUARIO": (["ID_COMPANY", "COD_USUARIO"], None),
    # a wash session (vehicle, driver, date and time) holds a row per wash type: VehiculoLavado's Sesion + COD_LAVADO
    "VEHICULO_LAVADO": (["ID_COMPANY", "COD_VEHICULO", "COD_CONDUCTOR", "FECHA", "COD_LAVADO"], None),
    # a collection's creation log: a cancelled collection's number is given again (MAX(ID_COBRO) + 1 over those left), its log row stays
    "FACTURA_CABECERA_COBRO_LOG": ([], None),
}
# Column types checked by hand: (table, column) -> T-SQL type; (None, column) for every table.
TYPES = {("USUARIO", "CONTRA"): "VARBINARY(8000)",  # CONTRA = HASHBYTES('SHA1', @CONTRA)
         # OtrosConceptosFactura.ES_DESCUENTO is a bool (sent as SqlDbType.Int); Frm_Factura selects its lines with ES_DESCUENTO='True'
         ("OTROS_CONCEPTOS_FACTURA", "ES_DESCUENTO"): "BIT",
         # Empresa.CamposImagen: written as SqlDbType.Image under a column name spliced into the SQL, read back as byte[]
         **{("EMPRESA", c): "VARBINARY(MAX)" for c in ("LOGOTIPO", "LOGOTIPO_1", "LOGOTIPO_2", "LOGOTIPO_BANNER", "LOGOTIPO_BANNER_PRESU",
                                                    "IMG_PIE_PARTES_TRABAJO", "IMG_PIE_HOJA_RUTA", "IMG_CABECERA_MAIL_ENCUESTAS", "LOGOTIPO_WEB")},
         }
# Columns the code reads that no statement names (SELECT *, readers): table -> [(column, type)].
EXTRA = {"SERVIDORES": [("FECHA_CREACION", "DATETIME")],
         "SERVIDORES_ALMACENAMIENTO": [("DESCRIPCION", "VARCHAR(MAX)")],  # company registration's storage combo (Frm_Auth)
         # CompanyConfig.Update adds it after an if; _BookingsDtServices.Insert writes "INSERT\t_BOOKINGS_DT_SERVICES (…)"
         "COMPANY_CONFIG": [("COGER_KMS_DESDE", "VARCHAR(MAX)")],
         # DESCRIPCION_{language} (ES, GB, FR); DATOS: a value's colour "R,G,B" (high-demand calendar legend)
         "GALLANEX_VALORES_FIJOS": [("DESCRIPCION_FR", "NVARCHAR(MAX)"), ("DATOS", "VARCHAR(MAX)")],
         "_BOOKINGS_DT_SERVICES": [("TIPO", "VARCHAR(MAX)"), ("HOTEL", "VARCHAR(MAX)"), ("JSON_DATA", "VARCHAR(MAX)")],
         # a rate's totals a VAT rate (Frm_Tarifa reads TTI.*), made from its amounts by company_objects.sql's triggers
         **{t: [("IMPORTE_BASE", "DECIMAL(18,4)"), ("IMPORTE_IVA", "DECIMAL(18,4)")] for t in ("TARIFA_TOTALES_IVA", "TARIFA_TOTALES_IVA_PRO")}}
# Views, written by hand in database/company_objects.sql.
VIEWS = {"V_SERV_UNIFICADA", "V_DIETA_UNIFICADA", "V_INCIDENCIA_UNIFICADA", "V_USUARIOS_OFICINA_VIRTUAL",
         "GASTO_TOTALES", "GASTO_TOTALES_IVA",  # an expense's totals: read only, summed from its lines (GASTO_IMPORTE)
         "OTROS_CONCEPTOS_FACTURA_TOTALES", "OTROS_CONCEPTOS_FACTURA_TOTALES_IVA"}  # likewise an other-concepts invoice's (OTROS_CONCEPTOS_FACTURA_IMPORTE)
# Names that look like tables in the SQL but are not (functions, variables, words of the text).
NOT_TABLES = set()

KEYWORDS = set("""ADD ALL ALTER AND ANY AS ASC BEGIN BETWEEN BY CASE CAST CHECK COLUMN COMMIT CONSTRAINT
CONVERT CREATE CROSS CURRENT_TIMESTAMP DATABASE DECLARE DEFAULT DELETE DESC DISTINCT DROP ELSE END
ESCAPE EXCEPT EXEC EXECUTE EXISTS FETCH FOR FOREIGN FROM FULL FUNCTION GO GOTO GROUP HAVING IDENTITY IF IN
INDEX INNER INSERT INTERSECT INTO IS JOIN KEY LEFT LIKE MERGE NOT NULL OF OFF OFFSET ON OPEN OR ORDER OUTER
OUTPUT OVER PERCENT PIVOT PRIMARY PROC PROCEDURE RETURN RIGHT ROLLBACK ROWS SELECT SET SOME TABLE THEN TO
TOP TRAN TRANSACTION TRUNCATE UNION UNIQUE UNPIVOT UPDATE USE USING VALUES VIEW WHEN WHERE WHILE WITH
NOLOCK ROWCOUNT NOCOUNT NEXT ONLY FIRST PARTITION APPLY MATCHED TARGET SOURCE OUTPUT INSERTED DELETED
COUNT SUM MIN MAX AVG ISNULL COALESCE GETDATE DATEADD DATEDIFF DATEPART YEAR MONTH DAY LEN UPPER LOWER
LTRIM RTRIM SUBSTRING REPLACE ROW_NUMBER STRING_AGG STUFF CHARINDEX ABS ROUND FLOOR CEILING NULLIF IIF
DATE DATETIME INT VARCHAR NVARCHAR DECIMAL BIT FLOAT MONEY TIME CHAR NCHAR TEXT MAX WEEK HOUR MINUTE
SECOND DAYOFYEAR WEEKDAY DW DD MM YYYY YY HH MI SS QUARTER LIKE XML PATH RAW TYPE FORMAT CONCAT RANK
DENSE_RANK LAG LEAD BIGINT SMALLINT TINYINT REAL NUMERIC UNIQUEIDENTIFIER VARBINARY IMAGE NTEXT
TRY_CONVERT TRY_CAST EOMONTH DATEFROMPARTS SCOPE_IDENTITY NEWID RAISERROR PRINT BREAK CONTINUE TRY CATCH
ASCII UNICODE SIGN POWER SQRT STR RIGHT LEFT REVERSE REPLICATE SPACE QUOTENAME DB_NAME OBJECT_ID NOWAIT
READUNCOMMITTED HOLDLOCK UPDLOCK ROWLOCK TABLOCK CURSOR LOCAL FAST_FORWARD STATIC DEALLOCATE CLOSE
SYSDATETIME CURRENT_USER SESSION_USER SYSTEM_USER USER CHECKSUM ISNUMERIC ISDATE DATENAME FORMATMESSAGE
ERROR_MESSAGE TRIM CONCAT_WS STRING_SPLIT VALUE OPENJSON JSON_VALUE NUMBER""".split())
TYPEWORDS = {"INT", "VARCHAR", "NVARCHAR", "DATE", "DATETIME", "DECIMAL", "BIT", "FLOAT", "MONEY", "TIME"}

SQLDBTYPE = {"Int": "INT", "VarChar": "VARCHAR(255)", "NVarChar": "NVARCHAR(255)", "Date": "DATE",
             "DateTime": "DATETIME", "DateTime2": "DATETIME2", "SmallDateTime": "DATETIME",
             "Decimal": "DECIMAL(18,4)", "Money": "MONEY", "Bit": "BIT", "Real": "REAL", "Float": "FLOAT",
             "Image": "VARBINARY(MAX)", "VarBinary": "VARBINARY(MAX)", "Time": "TIME", "BigInt": "BIGINT",
             "SmallInt": "SMALLINT", "TinyInt": "TINYINT", "Char": "VARCHAR(255)", "NChar": "NVARCHAR(255)",
             "Text": "VARCHAR(MAX)", "NText": "NVARCHAR(MAX)", "UniqueIdentifier": "UNIQUEIDENTIFIER"}
CONVERTS = {"ToInt32": "INT", "ToInt16": "SMALLINT", "ToInt64": "BIGINT", "ToDecimal": "DECIMAL(18,4)",
            "ToDouble": "FLOAT", "ToDateTime": "DATETIME", "ToBoolean": "BIT", "ToSingle": "REAL", "ToByte": "TINYINT"}


# ---- C# string literals -------------------------------------------------------------------------
def literals(text):
    """Yields (start, end, content) of each string literal; interpolation holes become 0."""
    i, n = 0, len(text)
    while i < n:
        c = text[i]
        if c == "/" and text.startswith("//", i):
            i = text.find("\n", i);  i = n if i < 0 else i
            continue
        if c == "/" and text.startswith("/*", i):
            j = text.find("*/", i + 2); i = n if j < 0 else j + 2
            continue
        if c == "'":
            j = i + 1
            while j < n and text[j] != "'":
                j += 2 if text[j] == "\\" else 1
            i = j + 1
            continue
        m = re.match(r'(\$@|@\$|\$|@)?"', text[i:i + 3])
        if not m or (i > 0 and (text[i - 1].isalnum() or text[i - 1] == "_") and m.group(1) is None):
            i += 1
            continue
        pre = m.group(1) or ""
        verbatim, interp = "@" in pre, "$" in pre
        j, out, depth = i + len(m.group(0)), [], 0
        while j < n:
            ch = text[j]
            if interp and ch == "{":
                if text.startswith("{{", j): out.append("{"); j += 2; continue
                k, d = j + 1, 1
                while k < n and d:
                    if text[k] == "{": d += 1
                    elif text[k] == "}": d -= 1
                    k += 1
                out.append(" 0 "); j = k; continue
            if interp and text.startswith("}}", j): out.append("}"); j += 2; continue
            if verbatim:
                if ch == '"':
                    if text.startswith('""', j): out.append('"'); j += 2; continue
                    break
                out.append(ch); j += 1
            else:
                if ch == "\\":
                    e = text[j + 1:j + 2]
                    out.append({"n": "\n", "t": "\t", "r": "\r"}.get(e, e)); j += 2; continue
                if ch == '"' or ch == "\n": break
                out.append(ch); j += 1
        yield i, j + 1, "".join(out)
        i = j + 1


CONT = re.compile(r'^\s*(\+|\)\s*;?\s*[\w.]+\s*\.\s*Append(Line)?\s*\(|;\s*[\w.]+\s*\+=|\+\s*[\w.]+\s*\.\s*ToString\(\)\s*\+)\s*$')


def sql_texts(text):
    """Joins the literals of one expression (and of `s += ...;` / sb.Append runs) into SQL texts,
    each with the code that follows it up to the next text."""
    lits = list(literals(text))
    groups, cur = [], None
    for k, (s, e, c) in enumerate(lits):
        if cur is not None:
            gap = text[cur[1]:s]
            if CONT.match(gap):
                cur[2].append(c); cur[1] = e; continue
            if "+" in gap and not re.search(r"[;{}]", gap):
                # a piece of a name (prefix + "TABLE" + suffix) joins as it is; a value becomes 0
                prev = cur[2][-1]
                glue = "" if (c[:1].isalnum() or c[:1] == "_" or prev[-1:].isalnum() or prev[-1:] == "_") else " 0 "
                cur[2].append(glue + c); cur[1] = e; continue
            groups.append(cur)
        cur = [s, e, [c]]
    if cur: groups.append(cur)
    res = []
    for k, (s, e, parts) in enumerate(groups):
        after = text[e:groups[k + 1][0] if k + 1 < len(groups) else len(text)]
        res.append((re.sub(r"\{\w+\}", " 0 ", " ".join(parts)), after, text[max(0, s - 3000):s]))
    return res


# ---- SQL scanning ---------------------------------------------------------------------------------
TOK = re.compile(r"\s+|--[^\n]*|/\*.*?\*/|'(?:[^']|'')*'|N'(?:[^']|'')*'|\[[^\]]*\]|@@?\w+|#?\w+(?:\.\w+|\.\[[^\]]*\])*|[<>!]=|<>|.", re.S)


def tokens(sql):
    out = []
    for m in TOK.finditer(sql):
        t = m.group(0)
        if t.isspace() or t.startswith("--") or t.startswith("/*"): continue
        out.append(t)
    return out


def clean(name):
    parts = [p.strip("[]") for p in re.findall(r"\[[^\]]*\]|[^.]+", name)]
    return [p.upper() for p in parts]


IDENT = re.compile(r"^[A-Za-z_]\w*$")


class Info:
    def __init__(self):
        self.tables = collections.defaultdict(lambda: {"cols": collections.OrderedDict(), "auth": 0, "comp": 0,
                                                         "inserted": set(), "keysets": collections.Counter(), "nulls": set(),
                                                         "has_insert": False})
        self.coltypes = collections.defaultdict(collections.Counter)  # column -> Counter(type) from params
        self.readtypes = collections.defaultdict(collections.Counter)  # column -> Counter(type) from readers
        self.procs = collections.Counter()
        self.funcs = collections.Counter()
        self.texts = []  # (file, SQL text, runs on the auth connection, parameter types)
        self.readcase = {}  # COLUMN -> the name in mixed case as a reader writes it (dr["sAppLang"])
        self.names = {}  # (table, COLUMN) -> the column's name as the code first writes it

    def col(self, t, c, typ=None, named=False):
        # named: the statement names it as a column (INSERT list, alias.COLUMN), so words such as
        # TIME or DATE count too
        if not IDENT.match(c) or c.startswith("@") or (c.upper() in KEYWORDS and not (named and c.upper() not in CLAUSE)): return
        d = self.tables[t]["cols"].setdefault(c.upper(), collections.Counter())
        self.names.setdefault((t, c.upper()), c)
        if typ: d[typ] += 1


def param_types(code):
    """Parameter name -> SqlDbType for the parameters a piece of code adds."""
    res = {}
    for m in re.finditer(r'"@?(\w+)"\s*,\s*(?:System\.Data\.)?SqlDbType\.(\w+)(?:\s*,\s*(?:null|(\d+)))?', code):
        typ = SQLDBTYPE.get(m.group(2))
        if typ and m.group(3) and "(255)" in typ and int(m.group(3)) > 0:
            typ = typ.replace("255", m.group(3) if int(m.group(3)) <= 4000 else "MAX")
        if typ: res.setdefault(m.group(1).upper(), typ)
    return res


FROMWORDS = {"FROM", "JOIN", "INTO", "UPDATE", "MERGE", "USING", "APPLY"}
CLAUSE = {"WHERE", "GROUP", "ORDER", "HAVING", "ON", "SET", "VALUES", "UNION", "SELECT", "INNER", "LEFT", "RIGHT",
          "FULL", "CROSS", "OUTER", "JOIN", "OUTPUT", "WHEN", "OPTION", "FOR", "EXCEPT", "INTERSECT", "PIVOT",
          "UNPIVOT", "WITH", "AND", "OR", "THEN", "END", "ELSE", "INSERT", "UPDATE", "DELETE", "IF", "BEGIN",
          "DECLARE", "EXEC", "EXECUTE", "RETURN", "USE", "ORDER", "TABLESAMPLE", "NOT", "IN", "AS", "OFFSET", "FETCH"}


def scan(info, sql, ptypes, auth):
    ins = set()
    scan1(info, sql, ptypes, auth, ins)
    return ins


def scan1(info, sql, ptypes, auth, ins):
    tk = tokens(sql)
    U = [t.upper() for t in tk]
    if not any(w in U for w in ("SELECT", "INSERT", "UPDATE", "DELETE", "MERGE", "EXEC", "EXECUTE")): return
    if not any(w in U for w in ("FROM", "INTO", "UPDATE", "EXEC", "EXECUTE", "MERGE")): return
    aliases, tables = {}, []
    ctes = {U[i - 1] for i in range(1, len(U)) if U[i] == "AS" and i + 1 < len(U) and tk[i + 1] == "(" and IDENT.match(tk[i - 1])}
    # user functions and procedures
    for i, t in enumerate(U):
        m = re.match(r"^(?:\w+\.)?DBO\.(\w+)$", t)
        if m and i + 1 < len(tk) and tk[i + 1] == "(": info.funcs[m.group(1)] += 1
        if t in ("EXEC", "EXECUTE") and i + 1 < len(tk):
            j = i + 1
            if tk[j].startswith("@") and j + 1 < len(tk) and tk[j + 1] == "=": j += 2
            name = clean(tk[j])[-1]
            if IDENT.match(name) and not name.upper().startswith("SP_") and name.upper() not in KEYWORDS: info.procs[name] += 1
    # table references: (table, word before, position of its last token, alias, its position)
    i, defs = 0, []
    while i < len(tk):
        u = U[i]
        if u in FROMWORDS or (u == "," and tables and tables[-1][2] == i - 1) or (u == "DELETE" and i + 1 < len(tk) and U[i + 1] != "FROM"):
            j = i + 1
            if u == "DELETE" and j < len(tk) and U[j] == "TOP": j += 4
            if j < len(tk) and U[j] == "TOP": j += 2
            if j < len(tk) and (IDENT.match(tk[j].split(".")[0].strip("[]#")) or tk[j].startswith("[")):
                name = tk[j]
                if (u == "INTO" or not (j + 1 < len(tk) and tk[j + 1] == "(")) and not name.startswith("#") and not name.startswith("@"):
                    parts = clean(name)
                    t = parts[-1]
                    if IDENT.match(t) and t not in KEYWORDS and t not in ctes and t not in NOT_TABLES and not t.startswith("SYS") and "MASTER" not in parts[:1] and parts[0] != "INFORMATION_SCHEMA":
                        k = j + 1
                        if k < len(tk) and U[k] == "AS": k += 1
                        alias = None
                        if k < len(tk) and IDENT.match(tk[k]) and U[k] not in CLAUSE and U[k] not in KEYWORDS:
                            alias = U[k]
                        tables.append((t, u, j if not alias else k, alias, parts))
        i += 1
    # UPDATE S SET ... FROM SERV_DISCRE S: S names an alias, not a table
    alias_of = {a: t for t, _, _, a, _ in tables if a and a != t}
    tables = [x for x in tables if not (x[0] in alias_of and x[1] in ("UPDATE", "DELETE"))]
    for t, u, pos, alias, parts in tables:
        isauth = auth or (len(parts) == 3 and parts[0] == AUTH_DB.upper())
        info.tables[t]["auth" if isauth else "comp"] += 1
        defs.append((pos, alias or t, t))
        if alias: defs.append((pos, t, t))
    tables = [(t, u, pos) for t, u, pos, _, _ in tables]
    if not tables: return
    names = {t for t, _, _ in tables}
    single = next(iter(names)) if len(names) == 1 else None
    aliases = {a: t for _, a, t in defs}

    def resolve(a, i):  # the definition of alias a nearest to position i
        c = [(abs(p - i), t) for p, x, t in defs if x == a]
        return min(c)[1] if c else None
    # alias.COLUMN
    for i, t in enumerate(tk):
        if "." in t and not t.startswith("@") and not t.startswith("["):
            p = clean(t)
            if len(p) == 2 and p[0] in aliases and not (i + 1 < len(tk) and tk[i + 1] == "("):
                typ = None
                if i + 2 < len(tk) and tk[i + 1] in ("=", "<", ">", "<=", ">=", "<>", "!=") and tk[i + 2].startswith("@"):
                    typ = ptypes.get(tk[i + 2][1:].upper())
                if p[1] != "*": info.col(resolve(p[0], i), p[1], typ, True)
    # unqualified COLUMN = @PARAM in a statement on several tables: the first table, when no
    # table of the statement has it yet
    if not single:
        first = tables[0][0]
        for i in range(1, len(tk) - 2):
            if IDENT.match(tk[i]) and U[i] not in KEYWORDS and tk[i + 1] in ("=", "<", ">", "<=", ">=") and tk[i + 2].startswith("@") \
                    and U[i - 1] in ("WHERE", "AND", "(", ",", "SET") and not any(U[i] in info.tables[n]["cols"] for n in names):
                info.col(first, U[i], ptypes.get(tk[i + 2][1:].upper()))
    # INSERT INTO T (cols) VALUES (...) / SELECT
    for i in range(len(tk) - 2):
        if U[i] == "INTO" and (i == 0 or U[i - 1] in ("INSERT", "MERGE") or True) and i + 2 < len(tk):
            t = clean(tk[i + 1])[-1]
            if t not in info.tables or t not in names: continue
            if U[i - 1] != "INSERT" if i > 0 else True: continue
            info.tables[t]["has_insert"] = True
            if tk[i + 2] != "(": continue
            j, cols = i + 3, []
            while j < len(tk) and tk[j] != ")":
                if tk[j] != ",": cols.append(clean(tk[j])[-1])
                j += 1
            vals = []
            if j + 2 < len(tk) and U[j + 1] == "VALUES" and tk[j + 2] == "(":
                k, depth, cur = j + 3, 0, []
                while k < len(tk):
                    if tk[k] == "(": depth += 1
                    if tk[k] == ")":
                        if depth == 0: vals.append(cur); break
                        depth -= 1
                    if tk[k] == "," and depth == 0: vals.append(cur); cur = []
                    else: cur.append(tk[k])
                    k += 1
            if cols == ["0"] and vals and all(len(v) == 1 and v[0].startswith("@") for v in vals):
                cols = [v[0][1:].upper() for v in vals]
            for n, c in enumerate(cols):
                typ = None
                if n < len(vals) and len(vals[n]) == 1 and vals[n][0].startswith("@"):
                    typ = ptypes.get(vals[n][0][1:].upper())
                info.col(t, c, typ, True)
                info.tables[t]["inserted"].add(c)
            ins.add(t)
    # UPDATE/DELETE key sets and unqualified columns of one-table statements
    stmt_kind = next((u for u in U if u in ("INSERT", "UPDATE", "DELETE", "SELECT", "MERGE")), None)
    if single:
        after_as = False
        for i, t in enumerate(tk):
            u = U[i]
            if not IDENT.match(t) or u in KEYWORDS or u == single or u in aliases: continue
            if i > 0 and (U[i - 1] == "AS" or U[i - 1] in FROMWORDS or tk[i - 1] in (")",) or tk[i - 1].startswith("'")): continue
            if i > 0 and IDENT.match(tk[i - 1]) and U[i - 1] not in KEYWORDS and U[i - 1] not in CLAUSE: continue
            if i + 1 < len(tk) and tk[i + 1] == "(": continue
            if u.isdigit(): continue
            if i > 0 and U[i - 1] in ("EXEC", "EXECUTE", "INTO", "DECLARE"): continue
            typ = None
            if i + 2 < len(tk) and tk[i + 1] in ("=", "<", ">", "<=", ">=", "<>", "!=") and tk[i + 2].startswith("@"):
                typ = ptypes.get(tk[i + 2][1:].upper())
            info.col(single, u, typ)
        if stmt_kind in ("UPDATE", "DELETE") and "WHERE" in U:
            w = U.index("WHERE")
            ks = set()
            for i in range(w + 1, len(tk) - 2):
                if IDENT.match(tk[i]) and tk[i + 1] == "=" and (tk[i + 2].startswith("@") or tk[i + 2] == "0" or tk[i + 2].startswith("'")):
                    if U[i] not in KEYWORDS and i > 0 and U[i - 1] in ("WHERE", "AND", "("): ks.add(U[i])
                if U[i] in ("OR", "IN", "SELECT", "LIKE", ">", "<", ">=", "<="): ks = None; break
            if ks: info.tables[single]["keysets"][frozenset(ks)] += 1


def main():
    info = Info()
    files = []
    for d in SRC:
        for dp, _, fs in os.walk(os.path.join(ROOT, d)):
            files += [os.path.join(dp, f) for f in fs if f.endswith(".cs") and not f.endswith(".Designer.cs")]
    for fn in sorted(files):
        if not os.path.exists(fn): continue  # moved meanwhile
        text = open(fn, encoding="utf-8-sig", errors="replace").read()
        for m in re.finditer(r'Convert\.(To\w+)\(\s*[\w.\[\]]*?\[\s*"(\w+)"\s*\]', text):
            if m.group(1) in CONVERTS: info.readtypes[m.group(2).upper()][CONVERTS[m.group(1)]] += 1
        for m in re.finditer(r'\(\s*(int|decimal|bool|DateTime|double)\s*\)\s*\w+(?:\.Rows\[\w+\])?\[\s*"(\w+)"\s*\]', text):
            t = {"int": "INT", "decimal": "DECIMAL(18,4)", "bool": "BIT", "DateTime": "DATETIME", "double": "FLOAT"}[m.group(1)]
            info.readtypes[m.group(2).upper()][t] += 1
        for m in re.finditer(r'\[\s*"([a-z]+[A-Z]\w*)"\s*\]', text):
            info.readcase.setdefault(m.group(1).upper(), m.group(1))
        nulls = {m.group(1).upper() for m in re.finditer(r'"@?(\w+)"\s*,\s*(?:System\.Data\.)?SqlDbType\.\w+\s*,\s*(?:System\.)?DBNull\.Value', text)}
        inserted, filetypes = set(), param_types(text)
        for sql, after, before in sql_texts(text):
            if not re.search(r"\b(SELECT|INSERT|UPDATE|DELETE|EXEC|MERGE)\b", sql, re.I): continue
            nxt = re.search(r"EjecutarConsultaSQL\w*\s*\(|EjecutarComandoSQL\w*\s*\(|ExecuteReader|ExecuteNonQuery|Fill\(", after)
            call = after[nxt.start():nxt.start() + 300] if nxt else after[:600]
            call = call.split(";")[0] if nxt else call
            auth = "sqlConnAuth" in call
            ptypes = param_types(before[-1500:] + after[:4000])
            for k, v in filetypes.items(): ptypes.setdefault(k, v)
            for k, v in ptypes.items():
                if re.search(r"@" + k + r"\b", sql, re.I): info.coltypes[k][v] += 1
            for piece in re.split(r";", sql):
                inserted |= scan(info, piece, ptypes, auth)
            info.texts.append((os.path.relpath(fn, ROOT), sql, auth, ptypes))
        fills = [m.start() for m in re.finditer(r"void LlenaDatos\s*\(\s*(?:System\.Data\.)?DataRow\s+(\w+)", text)]
        for t in inserted: info.tables[t]["nulls"] |= nulls  # parameters this file may send as NULL
        stem = os.path.basename(fn).split(".")[0].upper()
        if stem in inserted: inserted = {stem}
        if len(fills) == 1 and len(inserted) == 1:
            body = text[fills[0]:]
            end = re.search(r"\n\s*(public|private|protected|internal)\s", body[20:])
            body = body[:end.start() + 20] if end else body
            t = inserted.pop()
            for m in re.finditer(r'\w+\[\s*"(\w+)"\s*\]', body):
                info.col(t, m.group(1))
    return info


def coltype(info, t, c, counter):
    typ = coltype1(info, t, c, counter)
    # hours and shift times passed as Date keep their time
    return "DATETIME" if typ == "DATE" and re.search(r"HORA|^TIEMPO_|^TURNO_\d+_(INI|FIN)$", c) else typ


def coltype1(info, t, c, counter):
    if (t, c) in TYPES: return TYPES[(t, c)]
    if (None, c) in TYPES: return TYPES[(None, c)]
    if counter: return counter.most_common(1)[0][0]
    if info.coltypes.get(c): return info.coltypes[c].most_common(1)[0][0]
    if info.readtypes.get(c): return info.readtypes[c].most_common(1)[0][0]
    if c in ("ID_COMPANY", "ID") or re.match(r"^(ID_|COD_|NUM_|N_|CANTIDAD|ORDEN|DIAS?_)", c): return "INT"
    if re.match(r"^(FECHA|F_)", c) or c.endswith("_FECHA"): return "DATETIME"
    if re.match(r"^(HORA)", c): return "DATETIME"
    if re.match(r"^(IMPORTE|PRECIO|TOTAL|BASE|IVA|PORCENTAJE|KM|KMS|DTO|DESCUENTO|CUOTA|SALDO)", c): return "DECIMAL(18,4)"
    if re.match(r"^(ES_|ACTIVO|ACTIVA|BLOQUEADO|VISIBLE)", c): return "BIT"
    return "NVARCHAR(MAX)"


def ddl(info, t):
    d = info.tables[t]
    cols = list(d["cols"].items())
    for c, typ in EXTRA.get(t, []):
        if c not in d["cols"]: cols.append((c, collections.Counter({typ: 99})))
    names = [c for c, _ in cols]
    key, ident = KEYS.get(t, (None, None))
    if key is None:
        if d["keysets"]:
            # WHERE sets of UPDATE/DELETE made of code-like columns; one naming the table itself
            # (COD_DIETA in DIETA, COD_DOCUMENTO in X_DOCUMENTO) wins, else the widest (fewer
            # columns may mean a group of rows)
            keylike = re.compile(r"^(ID|COD_\w+|ID_\w+|NUM_\w+|SERIE\w*|EJERCICIO|TIPO|ORDEN|LINEA|CLAVE|TAG|FORM)$")
            cands = [k for k in d["keysets"] if all(keylike.match(c) for c in k)] or list(d["keysets"])
            own = [k for k in cands if any(re.sub(r"^(COD|ID|NUM)_", "", c) and t.endswith(re.sub(r"^(COD|ID|NUM)_", "", c)) and c != "ID_COMPANY" for c in k)]
            ks = max(own, key=lambda k: (d["keysets"][k], len(k))) if own else max(cands, key=lambda k: (len(k), d["keysets"][k]))
            key = sorted(ks, key=lambda c: (c != "ID_COMPANY", names.index(c) if c in names else 99))
        else:
            key = []
        missing = [c for c in key if c not in d["inserted"]]
        if d["has_insert"] and d["inserted"]:
            if len(missing) == 1 and missing[0] != "ID_COMPANY": ident = missing[0]
            elif missing: key = []
        if set(key) & d["nulls"] - {"ID_COMPANY"}: key, ident = [], None  # a key column the code may insert as NULL: no key
        if not ident and d["has_insert"] and d["inserted"] and "ID" in names and "ID" not in d["inserted"]:
            ident = "ID"
            if not key: key = ["ID"]
    lines = []
    for c, counter in cols:
        typ = coltype(info, t, c, counter)
        if c in key: typ = typ.replace("MAX", "255")
        elif "CHAR(255)" in typ: typ = typ.replace("255", "MAX")
        line = "    [%s] %s" % (info.readcase.get(c, info.names.get((t, c), c)), typ)
        if c == ident: line += " IDENTITY(1,1)"
        line += " NOT NULL" if c in key or c == ident else " NULL"
        lines.append(line)
    if key:
        lines.append("    CONSTRAINT [PK_%s] PRIMARY KEY (%s)" % (t, ", ".join("[%s]" % c for c in key)))
    return "CREATE TABLE [dbo].[%s] (\n%s\n);\nGO\n" % (t, ",\n".join(lines))


def write(info):
    # _TMP_X and X (FACTURA_..., DIETARIO_...) are the same table under a prefix the code adds
    for t in [t for t in info.tables if t.startswith("_TMP_")]:
        base = info.tables.get(t[5:])
        if base is None: continue
        for a, b in ((info.tables[t], base), (base, info.tables[t])):
            for c, cnt in b["cols"].items():
                a["cols"].setdefault(c, collections.Counter()).update(cnt)
            a["keysets"].update(b["keysets"]); a["inserted"] |= b["inserted"]; a["has_insert"] |= b["has_insert"]
    # X_PRO (supplier invoices and rates, named through a suffix the code adds) holds X's columns
    for t in [t for t in info.tables if t.endswith("_PRO") and t[:-4] in info.tables]:
        for c, cnt in info.tables[t[:-4]]["cols"].items():
            info.tables[t]["cols"].setdefault(c, collections.Counter()).update(cnt)
    auth = sorted(t for t, d in info.tables.items() if d["cols"] and t in AUTH)
    comp = sorted(t for t, d in info.tables.items() if d["cols"] and t not in auth and t not in VIEWS)
    head = "-- %s database: tables derived from the program's SQL by tools/schema.py (see README.md, Tools).\n"
    for fn, db, ts in (("auth.sql", AUTH_DB, auth), ("company.sql", COMPANY_DB, comp)):
        with open(os.path.join(ROOT, "database", fn), "w") as f:
            f.write(head % ("Authorisation" if db == AUTH_DB else "Company"))
            f.write("CREATE DATABASE [%s];\nGO\nUSE [%s];\nGO\n\n" % (db, db))
            for t in ts: f.write(ddl(info, t) + "\n")
    return auth, [t for t in comp if info.tables[t]["cols"]]


def procedures(comp, info):
    """database/company_procedures.sql: the procedures that touch every table holding a code."""
    tables = {t: list(info.tables[t]["cols"]) + [c for c, _ in EXTRA.get(t, []) if c not in info.tables[t]["cols"]] for t in comp}

    def tabs(col, only=None):
        return [t for t in sorted(tables) if col in tables[t] and 'ID_COMPANY' in tables[t] and not t.startswith('_TMP_') and (only is None or only(t))]
    out = ["-- Company database: procedures that change a code or delete a company in every table holding it,",
           "-- generated with the tables by tools/schema.py.", "USE [%s];" % COMPANY_DB, "GO", ""]
    def cambio(proc, col, newp, oldp, outp, only=None, master=None, desc=None):
        ts = tabs(col, only)
        out.append(f"-- {desc}\n-- Every table that holds the code ({', '.join(ts[:6])}{', ...' if len(ts) > 6 else ''}) moves to the new one;\n-- {outp} is 0 when the new code is already taken or the old one does not exist.")
        out.append(f"CREATE PROCEDURE [dbo].[{proc}] @ID_COMPANY INT, @{oldp} INT, @{newp} INT, @{outp} BIT OUTPUT\nAS\nBEGIN\n    SET NOCOUNT ON;\n    SET @{outp} = 0;")
        out.append(f"    IF EXISTS (SELECT 1 FROM [{master}] WHERE ID_COMPANY = @ID_COMPANY AND [{col}] = @{newp}) RETURN;")
        out.append(f"    IF NOT EXISTS (SELECT 1 FROM [{master}] WHERE ID_COMPANY = @ID_COMPANY AND [{col}] = @{oldp}) RETURN;")
        for t in ts:
            out.append(f"    UPDATE [{t}] SET [{col}] = @{newp} WHERE ID_COMPANY = @ID_COMPANY AND [{col}] = @{oldp};")
        out.append(f"    SET @{outp} = 1;\nEND\nGO\n")
    for ent, col, master, desc in [("CLIENTE", "COD_CLIENTE", "CLIENTE", "A client's code changes."), ("CONDUCTOR", "COD_CONDUCTOR", "CONDUCTOR", "A driver's code changes."),
        ("VEHICULO", "COD_VEHICULO", "VEHICULO", "A vehicle's code changes."), ("PROVEEDOR", "COD_PROVEEDOR", "PROVEEDOR", "A supplier's code changes."),
        ("GASTO_CONCEPTO", "COD_GASTO_CONCEPTO", "GASTO_CONCEPTO", "An expense concept's code changes."), ("GASTO_FAMILIA", "COD_GASTO_FAMILIA", "GASTO_FAMILIA", "An expense family's code changes."),
        ("TARIFA_TIPO_SERVICIO", "COD_TARIFA_TIPO_SERVICIO", "TARIFA_TIPO_SERVICIO", "A rate's service type code changes.")]:
        cambio("STORED_CAMBIO_CODIGO_" + ent, col, col + "_NEW", col + "_OLD", "PROCESO_CORRECTO", master=master, desc=desc)
    cambio("STORED_CAMBIO_CODIGO_RUTA", "COD_SERV_RUTA", "COD_SERV_RUTA_NEW", "COD_SERV_RUTA_OLD", "PROCESO_CORRECTO", master="SERV_RUTA", desc="A route's code changes.")
    cambio("STORED_CAMBIO_CODIGO_TALLER_ARTICULO", "COD_ARTICULO", "COD_ARTICULO_NEW", "COD_ARTICULO_OLD", "PROCESO_CORRECTO", master="TALLER_ARTICULO", desc="A workshop article's code changes.")
    cambio("STORED_POL_ASISTENTE_CAMBIAR_CODIGO", "COD_ASISTENTE", "COD_ASISTENTE_NEW", "COD_ASISTENTE_OLD", "VARIABLE_RETORNO", master="POL_ASISTENTE", only=lambda t: t.startswith("POL_"), desc="An assistant's code changes (the POL_ assistant tables).")
    ts = tabs('ID_COMPANY')
    out.append("-- A company's data goes: every row of the company database with its ID_COMPANY.")
    out.append("CREATE PROCEDURE [dbo].[STORED_DELETE_COMPANY] @IntParamIdCompany INT, @IntRetorno BIT OUTPUT\nAS\nBEGIN\n    SET NOCOUNT ON;\n    SET @IntRetorno = 0;\n    IF NOT EXISTS (SELECT 1 FROM EMPRESA WHERE ID_COMPANY = @IntParamIdCompany) RETURN;")
    for t in ts: out.append(f"    DELETE FROM [{t}] WHERE ID_COMPANY = @IntParamIdCompany;")
    out.append("    SET @IntRetorno = 1;\nEND\nGO\n")

    def copy(t, subs, where, extra=""):  # one row set of t copied, some columns given new values
        cols = [c for c in tables.get(t, []) if c not in ("ROWNUMBER",)]
        if not cols: return
        out.append("    INSERT INTO [%s] (%s)\n        SELECT %s FROM [%s] WHERE %s;" % (t, ", ".join("[%s]" % c for c in cols),
                   ", ".join(subs.get(c, "[%s]" % c) for c in cols), t, where + extra))

    def head(name, params, comment):
        out.append("-- " + comment)
        out.append("CREATE PROCEDURE [dbo].[%s] %s\nAS\nBEGIN\n    SET NOCOUNT ON;" % (name, params))
    # a discretionary service copied under the next code of its series, with its amounts, totals,
    # characteristics and stops (and its allowances when asked); not its invoice
    head("STORED_DUPLICAR_SERV_DISCRE", "@ID_COMPANY INT, @COD_SERV_DISCRE INT, @SERIE_FACT VARCHAR(1), @DUPLICAR_DIETAS BIT, @CONSERVAR_COD_PRESUPUESTO BIT, @RETORNO NVARCHAR(10) OUTPUT",
         "A discretionary service copied under the next code of its series (amounts, totals, characteristics, stops; allowances when asked). @RETORNO: the new code.")
    w = "ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT"
    out.append("    SET @RETORNO = '0';\n    IF NOT EXISTS (SELECT 1 FROM SERV_DISCRE WHERE %s) RETURN;" % w)
    out.append("    DECLARE @NUEVO INT = (SELECT ISNULL(MAX(COD_SERV_DISCRE), 0) + 1 FROM SERV_DISCRE WHERE ID_COMPANY = @ID_COMPANY AND SERIE_FACT = @SERIE_FACT);")
    copy("SERV_DISCRE", {"COD_SERV_DISCRE": "@NUEVO", "COD_FACTURA": "NULL", "COD_FACTURA_PRO": "NULL", "SERIE_FACT_PRO": "NULL", "COD_EXPEDIENTE": "NULL",
                         "COD_PRESUPUESTO": "CASE WHEN @CONSERVAR_COD_PRESUPUESTO = 1 THEN [COD_PRESUPUESTO] END",
                         "COD_PRESUPUESTO_SERVICIO": "CASE WHEN @CONSERVAR_COD_PRESUPUESTO = 1 THEN [COD_PRESUPUESTO_SERVICIO] END"}, w)
    for c in ("IMPORTE", "TOTALES", "TOTALES_IVA", "IMPORTE_PROVEEDOR", "TOTALES_PROVEEDOR", "TOTALES_IVA_PROVEEDOR", "CARACTERISTICA", "CARACTERISTICA_CONDUCTOR", "PARADA"):
        copy("SERV_DISCRE_" + c, {"COD_SERV_DISCRE": "@NUEVO"}, w)
    out.append("    IF @DUPLICAR_DIETAS = 1")
    copy("SERV_DISCRE_DIETA", {"COD_SERV_DISCRE": "@NUEVO", "NUM_LIQUIDACION": "NULL"}, w)
    out.append("    SET @RETORNO = CAST(@NUEVO AS NVARCHAR(10));\nEND\nGO\n")
    # rates: a copy under the next code (amounts raised by a percentage), or a backup put back
    # (their totals, TARIFA_TOTALES*, are made from the copied amounts by company_objects.sql's triggers)
    tar = [t for t in ("TARIFA_IMPORTE", "TARIFA_IMPORTE_EXTRA", "TARIFA_IMPORTE_PRO", "TARIFA_IMPORTE_EXTRA_PRO") if t in tables]
    for name, extra in (("STORED_DUPLICAR_TARIFA", ""), ("STORED_DUPLICAR_TARIFA_INCREMENTO", ", @NUEVA_DESCRIPCION_TARIFA NVARCHAR(255), @PORCENTAJE DECIMAL(18,4)")):
        head(name, "@ID_COMPANY INT, @COD_TARIFA INT%s, @PROCESO_CORRECTO NVARCHAR(1) OUTPUT" % extra,
             "A rate copied under the next code with its amounts%s; @PROCESO_CORRECTO 'S'." % (" raised by @PORCENTAJE %" if extra else ""))
        out.append("    SET @PROCESO_CORRECTO = 'N';\n    IF NOT EXISTS (SELECT 1 FROM TARIFA WHERE ID_COMPANY = @ID_COMPANY AND COD_TARIFA = @COD_TARIFA) RETURN;")
        out.append("    DECLARE @NUEVO INT = (SELECT ISNULL(MAX(COD_TARIFA), 0) + 1 FROM TARIFA WHERE ID_COMPANY = @ID_COMPANY);")
        copy("TARIFA", {"COD_TARIFA": "@NUEVO", "DESCRIPCION": "@NUEVA_DESCRIPCION_TARIFA" if extra else "CONCAT([DESCRIPCION], ' (2)')"}, "ID_COMPANY = @ID_COMPANY AND COD_TARIFA = @COD_TARIFA")
        for t in tar:
            sub = {"COD_TARIFA": "@NUEVO"}
            if extra: sub.update({c: "ROUND([%s] * (1 + @PORCENTAJE / 100), 2)" % c for c in tables[t] if c in ("IMPORTE", "TOTAL", "TOTAL_BASE", "TOTAL_IVA", "TOTAL_IMPORTE", "BASE", "CUOTA")})
            copy(t, sub, "ID_COMPANY = @ID_COMPANY AND COD_TARIFA = @COD_TARIFA")
        out.append("    SET @PROCESO_CORRECTO = 'S';\nEND\nGO\n")
    head("STORED_RESTAURAR_TARIFA", "@ID_COMPANY INT, @COD_TARIFA_BACKUP INT, @COD_TARIFA_DESTINO INT, @PROCESO_CORRECTO INT OUTPUT",
         "The amounts of a rate replaced by those of its backup copy; @PROCESO_CORRECTO 1.")
    for t in tar:
        out.append("    DELETE FROM [%s] WHERE ID_COMPANY = @ID_COMPANY AND COD_TARIFA = @COD_TARIFA_DESTINO;" % t)
        copy(t, {"COD_TARIFA": "@COD_TARIFA_DESTINO"}, "ID_COMPANY = @ID_COMPANY AND COD_TARIFA = @COD_TARIFA_BACKUP")
    out.append("    SET @PROCESO_CORRECTO = 1;\nEND\nGO\n")
    head("STORED_DUPLICAR_TALLER_MANTENIMIENTO", "@ID_COMPANY INT, @COD_TALLER_MANTENIMIENTO INT, @PROCESO_CORRECTO BIT OUTPUT",
         "A workshop maintenance plan copied under the next code with its operations.")
    out.append("    SET @PROCESO_CORRECTO = 0;\n    IF NOT EXISTS (SELECT 1 FROM TALLER_MANTENIMIENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_MANTENIMIENTO = @COD_TALLER_MANTENIMIENTO) RETURN;")
    out.append("    DECLARE @NUEVO INT = (SELECT ISNULL(MAX(COD_TALLER_MANTENIMIENTO), 0) + 1 FROM TALLER_MANTENIMIENTO WHERE ID_COMPANY = @ID_COMPANY);")
    for t in ("TALLER_MANTENIMIENTO", "TALLER_MANTENIMIENTO_ITEM"):
        copy(t, {"COD_TALLER_MANTENIMIENTO": "@NUEVO"}, "ID_COMPANY = @ID_COMPANY AND COD_TALLER_MANTENIMIENTO = @COD_TALLER_MANTENIMIENTO")
    out.append("    SET @PROCESO_CORRECTO = 1;\nEND\nGO\n")
    head("STORED_PRESUPUESTO_DUPLICAR_PRESUPUESTO_SERVICIO", "@ID_COMPANY INT, @COD_PRESUPUESTO INT, @COD_SERVICIO INT, @COD_SERVICIO_NUEVO INT OUTPUT",
         "A service of a quotation copied under the quotation's next service code, with its amounts and characteristics.")
    out.append("    SET @COD_SERVICIO_NUEVO = 0;\n    IF NOT EXISTS (SELECT 1 FROM PRESUPUESTO_SERVICIO WHERE ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO = @COD_PRESUPUESTO AND COD_SERVICIO = @COD_SERVICIO) RETURN;")
    out.append("    SET @COD_SERVICIO_NUEVO = (SELECT ISNULL(MAX(COD_SERVICIO), 0) + 1 FROM PRESUPUESTO_SERVICIO WHERE ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO = @COD_PRESUPUESTO);")
    for t in [t for t in sorted(tables) if t.startswith("PRESUPUESTO_SERVICIO") and "COD_SERVICIO" in tables[t] and "DOCUMENTO" not in t]:
        copy(t, {"COD_SERVICIO": "@COD_SERVICIO_NUEVO"}, "ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO = @COD_PRESUPUESTO AND COD_SERVICIO = @COD_SERVICIO")
    out.append("END\nGO\n")
    def across(src, dst, subs, where):  # rows of src into dst, by the columns they share
        cols = [c for c in tables.get(dst, []) if c in tables.get(src, []) or c in subs]
        out.append("    INSERT INTO [%s] (%s)\n        SELECT %s FROM [%s] WHERE %s;" % (dst, ", ".join("[%s]" % c for c in cols),
                   ", ".join(subs.get(c, "[%s]" % c) for c in cols), src, where))
    head("STORED_CONFIRMAR_PRESUPUESTO", "@ID_COMPANY INT, @COD_PRESUPUESTO INT, @COD_ITINERARIO INT, @RETORNO VARCHAR(1) OUTPUT",
         "A quotation's service confirmed: it becomes a discretionary service (series of the quotation's company) with its amounts and totals; @RETORNO 'S'.")
    out.append("    SET @RETORNO = 'N';")
    w = "ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO = @COD_PRESUPUESTO AND COD_SERVICIO = @COD_ITINERARIO"
    out.append("    IF NOT EXISTS (SELECT 1 FROM PRESUPUESTO_SERVICIO WHERE %s) RETURN;" % w)
    out.append("    DECLARE @SERIE VARCHAR(10) = ISNULL((SELECT TOP 1 E.SERIE FROM PRESUPUESTO P JOIN EMPRESA E ON (P.ID_COMPANY = E.ID_COMPANY AND P.COD_EMPRESA = E.COD_EMPRESA) "
               "WHERE P.ID_COMPANY = @ID_COMPANY AND P.COD_PRESUPUESTO = @COD_PRESUPUESTO), 'A');")
    out.append("    DECLARE @NUEVO INT = (SELECT ISNULL(MAX(COD_SERV_DISCRE), 0) + 1 FROM SERV_DISCRE WHERE ID_COMPANY = @ID_COMPANY AND SERIE_FACT = @SERIE);")
    across("PRESUPUESTO_SERVICIO", "SERV_DISCRE", {"COD_SERV_DISCRE": "@NUEVO", "SERIE_FACT": "@SERIE", "COD_PRESUPUESTO_SERVICIO": "[COD_SERVICIO]", "ESTADO": "NULL", "SERVICIO_INTERNO": "'N'",
                                                  "COD_CLIENTE": "(SELECT COD_CLIENTE FROM PRESUPUESTO P WHERE P.ID_COMPANY = @ID_COMPANY AND P.COD_PRESUPUESTO = @COD_PRESUPUESTO)"}, w)
    for suf in ("IMPORTE", "TOTALES", "TOTALES_IVA", "CARACTERISTICA", "CARACTERISTICA_CONDUCTOR"):
        if "PRESUPUESTO_SERVICIO_" + suf in tables and "SERV_DISCRE_" + suf in tables:
            across("PRESUPUESTO_SERVICIO_" + suf, "SERV_DISCRE_" + suf, {"COD_SERV_DISCRE": "@NUEVO", "SERIE_FACT": "@SERIE"}, w)
    out.append("    UPDATE PRESUPUESTO_SERVICIO SET ESTADO = 'S' WHERE %s;\n    SET @RETORNO = 'S';\nEND\nGO\n" % w)
    head("STORED_ACTUALIZACION_PRESUPUESTO", "@ID_COMPANY INT, @COD_PRESUPUESTO INT, @COD_ITINERARIO INT, @RETORNO VARCHAR(1) OUTPUT",
         "The discretionary services made from a quotation's service take its changed dates, times, places and description; @RETORNO 'S'.")
    upd = [c for c in tables.get("PRESUPUESTO_SERVICIO", []) if c in tables.get("SERV_DISCRE", []) and c in (
        "FECHA_SALIDA", "HORA_SALIDA", "FECHA_LLEGADA", "HORA_LLEGADA", "HORA_PRESENTACION", "NUM_PLAZAS", "DESCRIPCION", "LUGAR_SALIDA", "LUGAR_LLEGADA",
        "POBLACION_SALIDA", "POBLACION_LLEGADA", "KMS", "NUM_VUELO", "NOMBRE_GRUPO", "COD_SERVICIO_TIPO", "COD_VEHICULO_TIPO", "DESCRIPCION_AMPLIACION")]
    out.append("    UPDATE SD SET %s\n    FROM SERV_DISCRE SD JOIN PRESUPUESTO_SERVICIO PS ON (SD.ID_COMPANY = PS.ID_COMPANY AND SD.COD_PRESUPUESTO = PS.COD_PRESUPUESTO "
               "AND SD.COD_PRESUPUESTO_SERVICIO = PS.COD_SERVICIO)\n    WHERE PS.ID_COMPANY = @ID_COMPANY AND PS.COD_PRESUPUESTO = @COD_PRESUPUESTO AND PS.COD_SERVICIO = @COD_ITINERARIO;"
               % ", ".join("SD.[%s] = PS.[%s]" % (c, c) for c in upd))
    out.append("    SET @RETORNO = 'S';\nEND\nGO\n")
    head("STORED_DUPLICAR_GASTO", "@ID_COMPANY INT, @COD_EMPRESA INT, @COD_GASTO_OLD INT, @COD_GASTO_NEW INT OUTPUT",
         "An expense copied under the company's next expense code with its amounts, totals, vehicles and drivers; not its payments. @COD_GASTO_NEW: the new code (0 when missing).")
    w = "ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND COD_GASTO = @COD_GASTO_OLD"
    out.append("    SET @COD_GASTO_NEW = 0;\n    IF NOT EXISTS (SELECT 1 FROM GASTO WHERE %s) RETURN;" % w)
    out.append("    SET @COD_GASTO_NEW = (SELECT ISNULL(MAX(COD_GASTO), 0) + 1 FROM GASTO WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA);")
    copy("GASTO", {"COD_GASTO": "@COD_GASTO_NEW", "PAGADO": "'N'", "CONTABILIZADO": "NULL", "COD_FACTURA_PRO": "NULL", "FECHA_TRASPASO": "NULL", "COD_USUARIO_TRASPASO": "NULL"}, w)
    for t in ("GASTO_IMPORTE", "GASTO_TOTALES", "GASTO_TOTALES_IVA", "GASTO_VEHICULO", "GASTO_CONDUCTOR"):
        copy(t, {"COD_GASTO": "@COD_GASTO_NEW"}, w)
    out.append("END\nGO\n")
    head("CLONAR_DATOS_DEMO", "@ID_COMPANY_PLANTILLA INT, @ID_COMPANY_COPIA INT, @PROCESO_CORRECTO BIT OUTPUT",
         "A new company gets a copy of every row of the template company (its settings, companies, taxes and payment\n-- and collection methods in place of those its registration gave it, where the template has them).")
    for t in [t for t in tabs("ID_COMPANY") if not t.startswith("TARIFA_TOTALES")]:  # made from the copied amounts by triggers
        if t in ("COMPANY_CONFIG", "EMPRESA", "IVA", "FORMA_PAGO", "FORMA_COBRO"):  # STORED_ALTA_COMPANY's rows give way to the template's
            out.append("    DELETE FROM [%s] WHERE ID_COMPANY = @ID_COMPANY_COPIA AND EXISTS (SELECT 1 FROM [%s] WHERE ID_COMPANY = @ID_COMPANY_PLANTILLA);" % (t, t))
        copy(t, {"ID_COMPANY": "@ID_COMPANY_COPIA"}, "ID_COMPANY = @ID_COMPANY_PLANTILLA")
    out.append("    SET @PROCESO_CORRECTO = 1;\nEND\nGO\n")
    # invoicing: the invoices the pre-invoicing left in the _TMP_ tables become invoices
    head("STORED_FACTURACION", "@ID_COMPANY INT, @COD_USUARIO INT, @USUARIO NVARCHAR(255), @MAC_EQUIPO_CREACION NVARCHAR(255), @NOMBRE_EQUIPO_CREACION NVARCHAR(255), @RETORNO VARCHAR(1) OUTPUT",
         "The invoices the pre-invoicing left in the _TMP_ invoice tables become invoices (with a creation log row) and the services they bill are marked; @RETORNO 'S'.")
    for t in [t for t in sorted(tables) if t.startswith("_TMP_FACTURA")]:
        cols = [c for c in tables[t] if c in tables.get(t[5:], [])]
        out.append("    INSERT INTO [%s] (%s)\n        SELECT %s FROM [%s] WHERE ID_COMPANY = @ID_COMPANY;" % (t[5:], ", ".join("[%s]" % c for c in cols), ", ".join("[%s]" % c for c in cols), t))
    if "FACTURA_CABECERA_LOG" in tables:
        lc = [c for c in ("ID_COMPANY", "COD_FACTURA", "COD_EMPRESA", "SERIE", "COD_USUARIO", "USUARIO", "MAC_EQUIPO_CREACION", "NOMBRE_EQUIPO_CREACION", "FECHA_HORA_UTC_CREACION") if c in tables["FACTURA_CABECERA_LOG"]]
        vals = {"COD_USUARIO": "@COD_USUARIO", "USUARIO": "@USUARIO", "MAC_EQUIPO_CREACION": "@MAC_EQUIPO_CREACION", "NOMBRE_EQUIPO_CREACION": "@NOMBRE_EQUIPO_CREACION", "FECHA_HORA_UTC_CREACION": "GETUTCDATE()"}
        out.append("    INSERT INTO FACTURA_CABECERA_LOG (%s)\n        SELECT %s FROM _TMP_FACTURA_CABECERA WHERE ID_COMPANY = @ID_COMPANY;" % (", ".join(lc), ", ".join(vals.get(c, c) for c in lc)))
    out.append("    UPDATE SD SET SD.COD_FACTURA = FD.COD_FACTURA FROM SERV_DISCRE SD JOIN _TMP_FACTURA_DETALLE FD ON (SD.ID_COMPANY = FD.ID_COMPANY AND SD.COD_SERV_DISCRE = FD.COD_SERVICIO AND FD.TIPO = 'D') WHERE SD.ID_COMPANY = @ID_COMPANY;")
    out.append("    UPDATE SR SET SR.COD_FACTURA = FD.COD_FACTURA FROM SERV_REITERACION SR JOIN _TMP_FACTURA_DETALLE FD ON (SR.ID_COMPANY = FD.ID_COMPANY AND SR.COD_SERV_REITERACION = FD.COD_SERVICIO AND FD.TIPO = 'R') WHERE SR.ID_COMPANY = @ID_COMPANY;")
    out.append("    UPDATE O SET O.COD_FACTURA = FD.COD_FACTURA FROM OTROS_CONCEPTOS_FACTURA O JOIN _TMP_FACTURA_DETALLE FD ON (O.ID_COMPANY = FD.ID_COMPANY AND O.COD_OTROS_CONCEPTOS = FD.COD_SERVICIO AND FD.TIPO = 'O') WHERE O.ID_COMPANY = @ID_COMPANY;")
    for t in [t for t in sorted(tables) if t.startswith("_TMP_FACTURA")]:
        out.append("    DELETE FROM [%s] WHERE ID_COMPANY = @ID_COMPANY;" % t)
    out.append("    SET @RETORNO = 'S';\nEND\nGO\n")
    head("STORED_FACTURACION_PRO", "@ID_COMPANY INT, @RETORNO VARCHAR(1) OUTPUT",
         "The partner invoices the partner pre-invoicing left in the _TMP_ invoice tables become partner invoices (_PRO) and the services they settle are marked; @RETORNO 'S'.")
    for t in [t for t in sorted(tables) if t.startswith("_TMP_FACTURA")]:
        dst = t[5:] + "_PRO" if t[5:] + "_PRO" in tables else t[5:].replace("_IVA", "_IVA_PRO") if t[5:].replace("_IVA", "_IVA_PRO") in tables else None
        if dst: across(t, dst, {}, "ID_COMPANY = @ID_COMPANY")
    out.append("    UPDATE SD SET SD.COD_FACTURA_PRO = FD.COD_FACTURA, SD.SERIE_FACT_PRO = FD.SERIE FROM SERV_DISCRE SD JOIN _TMP_FACTURA_DETALLE FD ON (SD.ID_COMPANY = FD.ID_COMPANY AND SD.COD_SERV_DISCRE = FD.COD_SERVICIO AND FD.TIPO = 'D') WHERE SD.ID_COMPANY = @ID_COMPANY;")
    out.append("    UPDATE SR SET SR.COD_FACTURA_PRO = FD.COD_FACTURA FROM SERV_REITERACION SR JOIN _TMP_FACTURA_DETALLE FD ON (SR.ID_COMPANY = FD.ID_COMPANY AND SR.COD_SERV_REITERACION = FD.COD_SERVICIO AND FD.TIPO = 'R') WHERE SR.ID_COMPANY = @ID_COMPANY;")
    for t in [t for t in sorted(tables) if t.startswith("_TMP_FACTURA")]:
        out.append("    DELETE FROM [%s] WHERE ID_COMPANY = @ID_COMPANY;" % t)
    out.append("    SET @RETORNO = 'S';\nEND\nGO\n")
    with open(os.path.join(ROOT, "database", "company_procedures.sql"), "w") as f:
        f.write("\n".join(out))


if __name__ == "__main__":
    info = main()
    auth, comp = write(info)
    procedures(comp, info)
    print("auth tables: %d, company tables: %d" % (len(auth), len(comp)))
    if "--dump" in sys.argv:  # one JSON line per SQL text, to try them on the SQL Server stand-in
        import json
        with open(sys.argv[sys.argv.index("--dump") + 1], "w") as f:
            for fn, sql, onauth, pt in info.texts:
                ps = {p.upper(): pt.get(p.upper(), "NVARCHAR(MAX)") for p in re.findall(r"@(\w+)", sql) if not p.startswith("@")}
                f.write(json.dumps({"file": fn, "sql": sql, "auth": onauth, "params": ps}) + "\n")
    if "--report" in sys.argv:
        with open(sys.argv[sys.argv.index("--report") + 1], "w") as f:
            for t in auth + comp:
                d = info.tables[t]
                f.write("%s auth=%d comp=%d cols=%d keys=%s ins=%d\n" % (t, d["auth"], d["comp"], len(d["cols"]), dict(d["keysets"].most_common(3)), len(d["inserted"])))
            f.write("PROCS %s\nFUNCS %s\n" % (dict(info.procs), dict(info.funcs)))
