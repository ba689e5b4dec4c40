// Stands in for SQL Server: runs T-SQL batches (parsed by ScriptDom) statement by statement on SQLite,
// keeping variables, control flow, transactions, stored procedures, functions and AFTER triggers as SQL Server does.
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using SQLitePCL;

namespace SqlServerStandIn;

public interface IResultSink { void Result(IList<Column> cols, List<object[]> rows); void Count(long? n); void Info(string msg); }
public sealed class Param { public string Name; public bool Output; public SqlType Type; public object Value; }
public sealed class Var { public object Value; public SqlType Type; }

public sealed class Frame
{
    public readonly Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public int? Return; public object ReturnValue;
}

public sealed partial class Engine : IDisposable
{
    public string Database; SqliteConnection conn;
    public long? TransactionId; public bool LastEndWasCommit; int tranCount; static long txCounter;
    public long? LastIdentity; public long RowCount; public SqlError LastError; bool noCount;
    readonly Dictionary<string, List<(string name, string type)>> columnCache = new(StringComparer.OrdinalIgnoreCase);
    IResultSink sink;

    public Engine(string db, bool create = false) { Open(db, create || db.Equals("master", StringComparison.OrdinalIgnoreCase)); }

    public static string FileOf(string db) => Path.Combine(Program.DataDir, db.ToLowerInvariant() + ".db");

    void Open(string db, bool create)
    {
        string file = FileOf(db);
        if (!create && !File.Exists(file)) throw new SqlError($"Cannot open database \"{db}\" requested by the login. The login failed.", 4060, 11);
        conn?.Dispose();
        conn = new SqliteConnection($"Data Source={file};Pooling=False");
        conn.Open();
        Database = db; columnCache.Clear();
        Functions.Register(conn, this);
        foreach (var sql in new[] { "PRAGMA journal_mode=WAL", "PRAGMA foreign_keys=ON", "PRAGMA busy_timeout=30000",
            "CREATE TABLE IF NOT EXISTS __procs(name TEXT PRIMARY KEY COLLATE NOCASE, kind TEXT, body TEXT)",
            "CREATE TABLE IF NOT EXISTS __identity(tbl TEXT PRIMARY KEY COLLATE NOCASE, col TEXT)",
            "CREATE TABLE IF NOT EXISTS __viewtypes(view TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, type TEXT, PRIMARY KEY (view, col))" })
            Exec(sql, null);
        // Other served databases are attached up front (ATTACH is refused inside a transaction).
        foreach (var other in Directory.GetFiles(Program.DataDir, "*.db").Select(Path.GetFileNameWithoutExtension).Where(n => !n.Equals(db, StringComparison.OrdinalIgnoreCase)).Take(9))
            try { Attach(other); } catch (SqlError) { }
        foreach (var row in Exec("SELECT name, body FROM __procs WHERE kind = 'F'", null).rows)
            Functions.RegisterUdf(conn, this, (string)row[0], (string)row[1]);
    }

    public void Dispose() { try { if (TransactionId != null) Exec("ROLLBACK", null); } catch { } conn?.Dispose(); }

    /// <summary>Pooled connection handed to a new user: open transactions are rolled back, settings reset.</summary>
    public void Reset()
    {
        if (TransactionId != null) { Exec("ROLLBACK", null); TransactionId = null; tranCount = 0; LastEndWasCommit = false; }
        noCount = false; cursors.Clear();
        // sp_reset_connection drops the session's temporary tables
        foreach (var row in Exec("SELECT name FROM temp.sqlite_master WHERE type = 'table'", null).rows) Exec($"DROP TABLE temp.[{row[0]}]", null);
    }

    /// <summary>Attaches another served database for three-part names; returns its alias.</summary>
    public string Attach(string db)
    {
        if (db.Equals("tempdb", StringComparison.OrdinalIgnoreCase)) return "temp";
        string alias = db.ToLowerInvariant();
        var rows = Exec("PRAGMA database_list", null).rows;
        if (rows.Any(r => alias.Equals(r[1] as string, StringComparison.OrdinalIgnoreCase))) return alias;
        if (!File.Exists(FileOf(db))) throw new SqlError($"Database '{db}' does not exist. Make sure that the name is entered correctly.", 911);
        Exec($"ATTACH DATABASE '{FileOf(db).Replace("'", "''")}' AS [{alias}]", null);
        return alias;
    }

    // ---------------------------------------------------------------- running batches

    public void Run(string text, IResultSink s, Frame frame = null)
    {
        var prev = sink; sink = s ?? new NullSink();
        try
        {
            var parser = new TSql160Parser(true);
            var script = parser.Parse(new StringReader(text), out var errors) as TSqlScript;
            if (errors.Count > 0)
                throw new SqlError($"Incorrect syntax near line {errors[0].Line}: {errors[0].Message}", 102, 15);
            foreach (var batch in script.Batches)
                ExecList(batch.Statements, frame ?? new Frame());
        }
        finally { sink = prev; }
    }

    sealed class NullSink : IResultSink
    {
        public void Result(IList<Column> c, List<object[]> r) { }
        public void Count(long? n) { }
        public void Info(string m) => Console.WriteLine(m);
    }

    enum Flow { Next, Break, Continue, Return }

    Flow ExecList(IEnumerable<TSqlStatement> list, Frame f)
    {
        foreach (var st in list)
        {
            var flow = Exec(st, f);
            if (flow != Flow.Next) return flow;
        }
        return Flow.Next;
    }

    Flow Exec(TSqlStatement st, Frame f)
    {
        var tr = new Translator(this, f);
        switch (st)
        {
            case BeginEndBlockStatement b: return ExecList(b.StatementList.Statements, f);
            case IfStatement i:
                if (Truth(i.Predicate, f)) return Exec(i.ThenStatement, f);
                return i.ElseStatement != null ? Exec(i.ElseStatement, f) : Flow.Next;
            case WhileStatement wh:
                for (int n = 0; Truth(wh.Predicate, f); n++)
                {
                    // A WHILE loop that passes a million iterations fails with an error here. SQL
                    // Server sets no such limit and runs the loop until its predicate turns false.
                    if (n > 1_000_000) throw new SqlError("WHILE loop ran too long.");
                    var fl = Exec(wh.Statement, f);
                    if (fl == Flow.Break) break;
                    if (fl == Flow.Return) return fl;
                }
                return Flow.Next;
            case BreakStatement: return Flow.Break;
            case ContinueStatement: return Flow.Continue;
            case ReturnStatement r:
                f.ReturnValue = r.Expression == null ? null : Eval(r.Expression, f);
                f.Return = f.ReturnValue is long or double ? (int)TdsWriter.ToLong(f.ReturnValue) : 0;
                return Flow.Return;
            case TryCatchStatement tc:
                try { return ExecList(tc.TryStatements.Statements, f); }
                catch (SqlError e) { LastError = e; return ExecList(tc.CatchStatements.Statements, f); }
            case DeclareVariableStatement d:
                foreach (var v in d.Declarations)
                {
                    var t = SqlType.Parse(Translator.TypeText(v.DataType)) ?? SqlType.Of("nvarchar", -1);
                    f.Vars[v.VariableName.Value] = new Var { Type = t, Value = v.Value == null ? null : Functions.Convert(t, Eval(v.Value, f), null) };
                }
                return Flow.Next;
            case DeclareTableVariableStatement dt:
                // A table variable becomes a SQLite temp table with its name in upper case. Rows
                // written to it are undone by a ROLLBACK here, whereas a SQL Server table variable
                // keeps its rows when the transaction around it is rolled back.
                Exec("DROP TABLE IF EXISTS temp.[" + dt.Body.VariableName.Value.ToUpperInvariant() + "]", f);
                Exec(tr.CreateTable("[" + dt.Body.VariableName.Value.ToUpperInvariant() + "]", dt.Body.Definition, true), f);
                return Flow.Next;
            case SetVariableStatement sv:
                {
                    var v = Variable(f, sv.Variable.Name);
                    object val = Eval(sv.Expression, f);
                    if (sv.AssignmentKind != AssignmentKind.Equals) val = Functions.Arith(sv.AssignmentKind, v.Value, val);
                    v.Value = Functions.Convert(v.Type, val, null);
                    return Flow.Next;
                }
            case PredicateSetStatement ps:
                if ((ps.Options & SetOptions.NoCount) != 0) noCount = ps.IsOn;
                return Flow.Next;
            // SET IDENTITY_INSERT, SET TRANSACTION ISOLATION LEVEL, the other SET commands and SET
            // ROWCOUNT are accepted and ignored. In SQL Server, SET ROWCOUNT n stops a statement
            // after n rows, and the isolation level changes what reads see.
            case SetIdentityInsertStatement: case SetTransactionIsolationLevelStatement: case SetCommandStatement:
            case SetRowCountStatement: return Flow.Next;
            case PrintStatement p: sink.Info(TdsWriter.Text(Eval(p.Expression, f))); return Flow.Next;
            case RaiseErrorStatement re:
                {
                    string msg = TdsWriter.Text(Eval(re.FirstParameter, f));
                    var args = re.OptionalParameters.Select(a => Eval(a, f)).ToArray();
                    msg = Functions.Printf(msg, args);
                    int sev = (int)TdsWriter.ToLong(Eval(re.SecondParameter, f));
                    if (sev <= 10) { sink.Info(msg); return Flow.Next; }
                    // The first argument is always taken as message text, and the error number is
                    // always 50000. Severities above 16 are lowered to 16. SQL Server also accepts
                    // a message number as the first argument and keeps severities 17 and 18 as
                    // given.
                    throw new SqlError(msg, 50000, (byte)Math.Min(sev, 16));
                }
            case ThrowStatement th:
                if (th.Message == null) throw LastError ?? new SqlError("THROW without a caught error.");
                throw new SqlError(TdsWriter.Text(Eval(th.Message, f)), (int)TdsWriter.ToLong(Eval(th.ErrorNumber, f)));
            case BeginTransactionStatement:
                // the write lock is taken on the connection's own database at once, on an attached one when written (BEGIN IMMEDIATE would lock them all)
                if (tranCount++ == 0)
                {
                    Exec("BEGIN", f);
                    try { Exec("DELETE FROM main.__identity WHERE 0", f); } catch { Exec("ROLLBACK", f); tranCount = 0; throw; }
                    TransactionId = Interlocked.Increment(ref txCounter);
                }
                return Flow.Next;
            case CommitTransactionStatement:
                if (tranCount == 0) throw new SqlError("The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3902);
                if (--tranCount == 0) { Exec("COMMIT", f); TransactionId = null; LastEndWasCommit = true; }
                return Flow.Next;
            case RollbackTransactionStatement:
                if (tranCount == 0) throw new SqlError("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3903);
                // A savepoint name after ROLLBACK is not read, so every ROLLBACK ends the whole
                // transaction. In SQL Server, ROLLBACK TRANSACTION with a savepoint name undoes
                // work back to that savepoint and leaves the transaction open.
                tranCount = 0; Exec("ROLLBACK", f); TransactionId = null; LastEndWasCommit = false;
                return Flow.Next;
            case UseStatement u: Open(u.DatabaseName.Value, false); return Flow.Next;
            // AS COPY OF: a database of its own holding the other one's tables, modules and rows, as they are now
            case CreateDatabaseStatement cd when cd.CopyOf != null:
                string of = cd.CopyOf.Identifiers.Last().Value;
                Exec($"VACUUM [{(of.Equals(Database, StringComparison.OrdinalIgnoreCase) ? "main" : Attach(of))}] INTO '{FileOf(cd.DatabaseName.Value).Replace("'", "''")}'", null);
                return Flow.Next;
            case CreateDatabaseStatement cd:
                // Opening the file creates it when it is missing and succeeds without error when
                // it already exists. SQL Server refuses to CREATE DATABASE under a name that is
                // already in use.
                using (var c = new SqliteConnection($"Data Source={FileOf(cd.DatabaseName.Value)};Pooling=False")) c.Open();
                return Flow.Next;
            // DROP DATABASE does nothing in this stub, and the database file stays in place. SQL
            // Server removes the database.
            case DropDatabaseStatement: return Flow.Next;
            case ProcedureStatementBody pb when pb is CreateProcedureStatement or AlterProcedureStatement or CreateOrAlterProcedureStatement:
                SaveModule(pb.ProcedureReference.Name.BaseIdentifier.Value, "P", st);
                return Flow.Next;
            case FunctionStatementBody fb when fb is CreateFunctionStatement or AlterFunctionStatement or CreateOrAlterFunctionStatement:
                SaveModule(fb.Name.BaseIdentifier.Value, "F", st);
                Functions.RegisterUdf(conn, this, fb.Name.BaseIdentifier.Value, Translator.Text(st));
                return Flow.Next;
            case CreateTypeTableStatement ctt: SaveModule(ctt.Name.BaseIdentifier.Value, "T", st); return Flow.Next;
            // The trigger is saved under its table's name, so a second trigger on the same table
            // replaces the first. Its FOR/AFTER/INSTEAD OF kind and its INSERT/UPDATE/DELETE list
            // are not kept, so it runs after every insert, update or delete on the table. SQL
            // Server allows several triggers per table and fires each only for the actions it
            // names.
            case CreateTriggerStatement ctr: SaveModule(ctr.TriggerObject.Name.BaseIdentifier.Value, "R", st); return Flow.Next;
            case CreateTypeStatement: return Flow.Next;
            case DropProcedureStatement dp:
                // Dropping a procedure that does not exist deletes no row and raises no error. SQL
                // Server reports an error unless IF EXISTS is given.
                foreach (var o in dp.Objects) Exec("DELETE FROM __procs WHERE name = @N", Frame1("@N", o.BaseIdentifier.Value));
                return Flow.Next;
            case DropFunctionStatement df:
                foreach (var o in df.Objects) Exec("DELETE FROM __procs WHERE name = @N", Frame1("@N", o.BaseIdentifier.Value));
                return Flow.Next;
            case ExecuteStatement es: ExecStatement(es, f); return Flow.Next;
            // Cursors: the rows are read when the cursor is opened; FETCH NEXT walks them.
            case DeclareCursorStatement dc: cursors[dc.Name.Value] = (dc.CursorDefinition.Select, null, 0); return Flow.Next;
            case OpenCursorStatement oc:
                {
                    var c = Cursor(oc.Cursor.Name.Value);
                    cursors[oc.Cursor.Name.Value] = (c.query, Exec(tr.Emit(c.query), f).rows, 0); return Flow.Next;
                }
            case FetchCursorStatement fc:
                {
                    var c = Cursor(fc.Cursor.Name.Value);
                    if (c.rows == null) throw new SqlError($"The cursor is not open.", 16917);
                    // The fetch direction is never read, so FETCH PRIOR, FIRST, LAST, ABSOLUTE and
                    // RELATIVE all step forward like FETCH NEXT. SQL Server moves the cursor in
                    // the direction asked.
                    FetchStatus = c.pos < c.rows.Count ? 0 : -1;
                    if (FetchStatus == 0)
                        for (int i = 0; i < fc.IntoVariables.Count; i++) { var v = Variable(f, fc.IntoVariables[i].Name); v.Value = Functions.Convert(v.Type, c.rows[c.pos][i], null); }
                    cursors[fc.Cursor.Name.Value] = (c.query, c.rows, c.pos + 1); return Flow.Next;
                }
            case CloseCursorStatement cc: { var c = Cursor(cc.Cursor.Name.Value); cursors[cc.Cursor.Name.Value] = (c.query, null, 0); return Flow.Next; }
            case DeallocateCursorStatement dc2: cursors.Remove(dc2.Cursor.Name.Value); return Flow.Next;
            case CreateTableStatement ct:
                {
                    string name = tr.TableName(ct.SchemaObjectName);
                    Exec(tr.CreateTable(name, ct.Definition, ct.SchemaObjectName.BaseIdentifier.Value.StartsWith('#')), f);
                    columnCache.Clear(); return Flow.Next;
                }
            case AlterTableAddTableElementStatement at:
                foreach (var col in at.Definition.ColumnDefinitions)
                    Exec($"ALTER TABLE {tr.TableName(at.SchemaObjectName)} ADD COLUMN {tr.ColumnDef(col, null, true)}", f);
                foreach (var k in at.Definition.TableConstraints)
                {
                    string table = at.SchemaObjectName.BaseIdentifier.Value;
                    if (k is UniqueConstraintDefinition u)
                        Exec($"CREATE UNIQUE INDEX IF NOT EXISTS [{table}_{u.ConstraintIdentifier?.Value ?? "UQ" + Environment.TickCount64}] ON {tr.TableName(at.SchemaObjectName)} ({string.Join(", ", u.Columns.Select(c => "[" + c.Column.MultiPartIdentifier.Identifiers.Last().Value + "]"))})", f);
                    if (k is DefaultConstraintDefinition dc && dc.Column != null) AddDefault(table, dc.Column.Value, tr.Emit(dc.Expression), f);
                }
                columnCache.Clear(); return Flow.Next;
            case AlterTableDropTableElementStatement ad:
                foreach (var el in ad.AlterTableDropTableElements.Where(e => e.TableElementType == TableElementType.Column))
                    Exec($"ALTER TABLE {tr.TableName(ad.SchemaObjectName)} DROP COLUMN [{el.Name.Value}]", f);
                columnCache.Clear(); return Flow.Next;
            case AlterTableStatement: return Flow.Next; // constraints added later are not enforced
            case CreateIndexStatement ci:
                {
                    string table = ci.OnName.BaseIdentifier.Value;
                    Exec($"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS [{table}_{ci.Name.Value}] ON {tr.TableName(ci.OnName)} ({string.Join(", ", ci.Columns.Select(c => "[" + c.Column.MultiPartIdentifier.Identifiers.Last().Value + "]" + (c.SortOrder == SortOrder.Descending ? " DESC" : "")))})", f);
                    return Flow.Next;
                }
            // DROP INDEX is accepted without removing anything, so the SQLite index and its
            // uniqueness stay in force. SQL Server drops the index.
            case DropIndexStatement: case CreateStatisticsStatement: case UpdateStatisticsStatement: case CreateSchemaStatement: case GrantStatement: case DenyStatement:
                return Flow.Next;
            case DropTableStatement dtb:
                foreach (var o in dtb.Objects)
                {
                    Exec($"DROP TABLE {(dtb.IsIfExists ? "IF EXISTS " : "")}{tr.TableName(o)}", f);
                    Exec("DELETE FROM __identity WHERE tbl = @N", Frame1("@N", o.BaseIdentifier.Value));
                }
                columnCache.Clear(); return Flow.Next;
            case ViewStatementBody vb:
                {
                    string name = tr.TableName(vb.SchemaObjectName);
                    if (vb is not CreateViewStatement) Exec($"DROP VIEW IF EXISTS {name}", f);
                    Exec($"CREATE VIEW {name} AS {tr.Emit(vb.SelectStatement)}", f);
                    // a column SQLite declares no type for (an expression) keeps the one SQL Server gives it, whatever its rows hold
                    var els = Specs(vb.SelectStatement.QueryExpression).First().SelectElements;
                    for (int i = 0; i < els.Count; i++)
                        if (els[i] is SelectScalarExpression x && (x.ColumnName?.Value ?? (x.Expression as ColumnReferenceExpression)?.MultiPartIdentifier.Identifiers.Last().Value) is string col
                            && Inferred(vb.SelectStatement.QueryExpression, i, tr) is SqlType t)
                        {
                            var vf = Frame1("@N", vb.SchemaObjectName.BaseIdentifier.Value, "@C", col); vf.Vars["@T"] = new Var { Value = t.ToString() };
                            Exec("INSERT OR REPLACE INTO __viewtypes VALUES (@N, @C, @T)", vf);
                        }
                    columnCache.Clear(); return Flow.Next;
                }
            case DropViewStatement dv:
                foreach (var o in dv.Objects) Exec($"DROP VIEW {(dv.IsIfExists ? "IF EXISTS " : "")}{tr.TableName(o)}", f);
                return Flow.Next;
            case TruncateTableStatement tt: Exec($"DELETE FROM {tr.TableName(tt.TableName)}", f); return Flow.Next;
            case SelectStatement sel: Select(sel, f, tr); return Flow.Next;
            case MergeStatement ms:
                // MERGE never looks up or fires a trigger on its target here. SQL Server fires the
                // target's triggers for the inserts, updates and deletes that a MERGE makes.
                RowCount = Merge(ms.MergeSpecification, f, tr);
                sink.Count(noCount ? null : RowCount);
                return Flow.Next;
            case InsertStatement or UpdateStatement or DeleteStatement:
                {
                    var sql = tr.Emit(st);
                    string verb = st is DeleteStatement ? "DELETE" : st is UpdateStatement ? "UPDATE" : "INSERT";
                    var trigger = Trigger(st, tr);
                    var r = trigger == null ? Exec(sql, f, verb) : Capturing(trigger.Value.table, verb, () => Exec(sql, f, verb));
                    RowCount = r.changes;
                    if (st is InsertStatement ins && ins.InsertSpecification.Target is NamedTableReference nt)
                    {
                        string col = IdentityColumn(nt.SchemaObject);
                        if (col != null && r.changes > 0)
                            LastIdentity = TdsWriter.ToLong(Exec($"SELECT [{col}] FROM {tr.TableName(nt.SchemaObject)} WHERE rowid = last_insert_rowid()", f).rows[0][0]);
                    }
                    if (trigger != null) Fire(trigger.Value.body);
                    sink.Count(noCount ? null : r.changes);
                    return Flow.Next;
                }
            default:
                throw new SqlError($"The statement {st.GetType().Name.Replace("Statement", "").ToUpperInvariant()} is not supported by this server.", 40000);
        }
    }

    /// <summary>Column names of a query, without running it.</summary>
    public string[] QueryColumns(string sql)
    {
        int rc = raw.sqlite3_prepare_v2(conn.Handle, sql, out sqlite3_stmt stmt, out string tail);
        if (rc != raw.SQLITE_OK) throw Error(rc, sql, null);
        using (stmt) return Enumerable.Range(0, raw.sqlite3_column_count(stmt)).Select(i => raw.sqlite3_column_name(stmt, i).utf8_to_string()).ToArray();
    }

    readonly Dictionary<string, (SelectStatement query, List<object[]> rows, int pos)> cursors = new(StringComparer.OrdinalIgnoreCase);
    public long FetchStatus = -1;
    public Frame CurrentFrame;
    public Var LiveVar(string name) => Variable(CurrentFrame, name);
    (SelectStatement query, List<object[]> rows, int pos) Cursor(string name) =>
        cursors.TryGetValue(name, out var c) ? c : throw new SqlError($"A cursor with the name '{name}' does not exist.", 16916);

    static Frame Frame1(string name, object v, string name2 = null, object v2 = null)
    {
        var f = new Frame(); f.Vars[name] = new Var { Value = v };
        if (name2 != null) f.Vars[name2] = new Var { Value = v2 };
        return f;
    }

    Var Variable(Frame f, string name) => f.Vars.TryGetValue(name, out var v) ? v : throw new SqlError($"Must declare the scalar variable \"{name}\".", 137, 15);

    void SaveModule(string name, string kind, TSqlStatement st)
    {
        var f = Frame1("@N", name); f.Vars["@K"] = new Var { Value = kind }; f.Vars["@B"] = new Var { Value = Translator.Text(st) };
        Exec("INSERT OR REPLACE INTO __procs(name, kind, body) VALUES (@N, @K, @B)", f);
    }

    // ---------------------------------------------------------------- triggers

    /// <summary>The AFTER trigger of a statement's target table (kept in __procs, kind 'R', under the table's name).</summary>
    (string table, string body)? Trigger(TSqlStatement st, Translator tr)
    {
        var (target, from) = st switch
        {
            InsertStatement i => (i.InsertSpecification.Target, (FromClause)null),
            UpdateStatement u => (u.UpdateSpecification.Target, u.UpdateSpecification.FromClause),
            _ => (((DeleteStatement)st).DeleteSpecification.Target, ((DeleteStatement)st).DeleteSpecification.FromClause)
        };
        if (target is not NamedTableReference nt) return null;
        var so = (from == null ? null : Translator.Tables(from).FirstOrDefault(x => x.Alias?.Value.Equals(nt.SchemaObject.BaseIdentifier.Value, StringComparison.OrdinalIgnoreCase) == true)?.SchemaObject) ?? nt.SchemaObject;
        if (so.DatabaseIdentifier != null && !so.DatabaseIdentifier.Value.Equals(Database, StringComparison.OrdinalIgnoreCase)) return null;
        var rows = Exec("SELECT body FROM __procs WHERE name = @N AND kind = 'R'", Frame1("@N", so.BaseIdentifier.Value)).rows;
        return rows.Count == 0 ? null : (so.BaseIdentifier.Value, (string)rows[0][0]);
    }

    /// <summary>Runs a statement on a table with a trigger: a SQLite temp trigger copies the rows it changes
    /// into the temp tables [inserted] (new rows) and [deleted] (old rows).</summary>
    T Capturing<T>(string table, string verb, Func<T> run)
    {
        var cols = Columns(table);
        string Copy(string row, string into) => $"INSERT INTO [{into}] SELECT {string.Join(", ", cols.Select(c => row + ".[" + c.name + "]"))};";
        string def = string.Join(", ", cols.Select(c => $"[{c.name}] {c.type}"));
        Exec($"DROP TABLE IF EXISTS temp.[inserted]; DROP TABLE IF EXISTS temp.[deleted]; CREATE TEMP TABLE [inserted] ({def}); CREATE TEMP TABLE [deleted] ({def}); " +
            $"CREATE TEMP TRIGGER [__capture] AFTER {verb} ON [{table}] BEGIN {(verb != "DELETE" ? Copy("NEW", "inserted") : "")} {(verb != "INSERT" ? Copy("OLD", "deleted") : "")} END", null);
        columnCache.Remove("inserted"); columnCache.Remove("deleted");
        try { return run(); }
        finally { Exec("DROP TRIGGER temp.[__capture]", null); }
    }

    /// <summary>A trigger's body, run once after its statement; it leaves @@ROWCOUNT, SCOPE_IDENTITY and NOCOUNT as they were.</summary>
    void Fire(string body)
    {
        var (rc, id, nc, prev) = (RowCount, LastIdentity, noCount, sink); sink = new NullSink();
        // A trigger's result sets and PRINT output go to a NullSink, so the client never sees
        // them. SQL Server sends a trigger's result sets to the client by default.
        try { ExecList(((TriggerStatementBody)Translator.ParseOne(body)).StatementList.Statements, new Frame()); }
        finally { (RowCount, LastIdentity, noCount, sink) = (rc, id, nc, prev); }
    }

    public string IdentityColumn(SchemaObjectName so)
    {
        var rows = Exec("SELECT col FROM __identity WHERE tbl = @N", Frame1("@N", so.BaseIdentifier.Value)).rows;
        return rows.Count > 0 ? (string)rows[0][0] : null;
    }

    /// <summary>Declared columns of a table (name, T-SQL type), read from SQLite.</summary>
    public List<(string name, string type)> Columns(string table)
    {
        if (columnCache.TryGetValue(table, out var c)) return c;
        c = Exec("SELECT name, COALESCE(NULLIF(p.type, ''), v.type, '') FROM pragma_table_info(@T) p LEFT JOIN __viewtypes v ON v.view = @T AND v.col = p.name", Frame1("@T", table)).rows.Select(r => ((string)r[0], (string)r[1])).ToList();
        return columnCache[table] = c;
    }

    bool Truth(BooleanExpression b, Frame f) => TdsWriter.ToLong(Eval("SELECT CASE WHEN " + new Translator(this, f).Emit(b) + " THEN 1 ELSE 0 END", f) ?? 0L) == 1;
    public object Eval(ScalarExpression e, Frame f) => Eval("SELECT " + new Translator(this, f).Emit(e), f);
    object Eval(string sql, Frame f) { var r = Exec(sql, f); return r.rows.Count > 0 ? r.rows[0][0] : null; }

    void Select(SelectStatement sel, Frame f, Translator tr)
    {
        var spec = Translator.FirstSpec(sel.QueryExpression);
        if (sel.Into != null)
        {
            bool temp = sel.Into.BaseIdentifier.Value.StartsWith('#');
            string q = System.Text.RegularExpressions.Regex.Replace(tr.Emit(sel.QueryExpression), @"\bINTO\s+" + System.Text.RegularExpressions.Regex.Escape(tr.TableName(sel.Into)), "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            Exec($"CREATE {(temp ? "TEMP " : "")}TABLE {tr.TableName(sel.Into)} AS {q}", f);
            RowCount = TdsWriter.ToLong(Eval($"SELECT COUNT(*) FROM {tr.TableName(sel.Into)}", f));
            sink.Count(noCount ? null : RowCount); return;
        }
        bool assigns = spec != null && spec.SelectElements.Count > 0 && spec.SelectElements.All(e => e is SelectSetVariable);
        if (assigns)
        {
            // SELECT @s = @s + col FROM …: an assignment that reads its own variables runs row by row.
            var names = spec.SelectElements.Cast<SelectSetVariable>().Select(v => v.Variable.Name).ToHashSet(StringComparer.OrdinalIgnoreCase);
            var used = spec.SelectElements.Cast<SelectSetVariable>().SelectMany(v => Translator.Variables(v.Expression)).ToList();
            if (used.Any(names.Contains) || spec.SelectElements.Cast<SelectSetVariable>().Any(v => v.AssignmentKind != AssignmentKind.Equals))
            {
                var prevFrame = CurrentFrame; CurrentFrame = f;
                try { RowCount = Exec(new Translator(this, f) { Live = names }.Emit(sel), f).rows.Count; }
                finally { CurrentFrame = prevFrame; }
                return;
            }
        }
        string sql = tr.Emit(sel);
        var r = Exec(sql, f);
        RowCount = r.rows.Count;
        if (assigns)
        {
            if (r.rows.Count == 0) return;
            var last = r.rows[^1];
            for (int i = 0; i < spec.SelectElements.Count; i++)
            {
                var sv = (SelectSetVariable)spec.SelectElements[i]; var v = Variable(f, sv.Variable.Name);
                var val = sv.AssignmentKind == AssignmentKind.Equals ? last[i] : Functions.Arith(sv.AssignmentKind, v.Value, last[i]);
                v.Value = Functions.Convert(v.Type, val, null);
            }
            return;
        }
        var cols = new List<Column>();
        bool mapped = spec != null && spec.SelectElements.All(e => e is SelectScalarExpression) && spec.SelectElements.Count == r.names.Length;
        // SELECT * over one derived table: its columns keep the types of the derived SELECTs
        var starOver = spec is { SelectElements: [SelectStarExpression], FromClause.TableReferences: [QueryDerivedTable qd] } ? qd.QueryExpression : null;
        // SELECT T.*, expressions: the expressions after the last * are the last columns
        int star = sel.QueryExpression is QuerySpecification && spec != null ? spec.SelectElements.ToList().FindLastIndex(e => e is SelectStarExpression) : -1, tail = star < 0 ? 0 : spec.SelectElements.Count - 1 - star;
        for (int i = 0; i < r.names.Length; i++)
        {
            var el = mapped ? (SelectScalarExpression)spec.SelectElements[i] : null;
            if (i >= r.names.Length - tail) { var x = (SelectScalarExpression)spec.SelectElements[i - r.names.Length + spec.SelectElements.Count]; cols.Add(new Column { Name = r.names[i], Type = SqlType.Parse(r.decl[i]) ?? tr.Infer(x.Expression, spec) ?? FromValues(r.rows, i) }); continue; }
            string name = r.names[i];
            if (el != null && el.ColumnName == null && el.Expression is not (ColumnReferenceExpression or ParenthesisExpression { Expression: ColumnReferenceExpression })) name = "";
            var inferred = el != null || starOver != null ? Inferred(starOver ?? sel.QueryExpression, i, tr) : null;
            // a UNION's column takes the highest type of its SELECTs; SQLite declares the first one's
            var t = (sel.QueryExpression is QuerySpecification ? SqlType.Parse(r.decl[i]) ?? inferred : inferred ?? SqlType.Parse(r.decl[i])) ?? FromValues(r.rows, i);
            cols.Add(new Column { Name = name, Type = t });
        }
        sink.Result(cols, r.rows);
    }

    /// <summary>The SELECTs of a UNION: a column takes the type of highest precedence among them.</summary>
    static IEnumerable<QuerySpecification> Specs(QueryExpression q) => q switch
    {
        QuerySpecification s => new[] { s },
        BinaryQueryExpression b => Specs(b.FirstQueryExpression).Concat(Specs(b.SecondQueryExpression)),
        QueryParenthesisExpression p => Specs(p.QueryExpression),
        _ => Array.Empty<QuerySpecification>()
    };

    static SqlType Inferred(QueryExpression q, int i, Translator tr) => Specs(q).Select(s => s.SelectElements.Count > i && s.SelectElements[i] is SelectScalarExpression x ? tr.Infer(x.Expression, s) : null)
        .Aggregate((SqlType)null, (a, x) => a == null || Translator.Rank(x) > Translator.Rank(a) || (x?.Name == "decimal" && a.Name == "decimal" && x.Scale > a.Scale) ? x ?? a : a);

    static SqlType FromValues(List<object[]> rows, int i)
    {
        bool anyDouble = false, anyLong = false, anyText = false, allDates = true, anyBlob = false; long max = 0;
        foreach (var row in rows)
            switch (row[i])
            {
                case long l: anyLong = true; max = Math.Max(max, Math.Abs(l)); break;
                case double: anyDouble = true; break;
                case string s: anyText = true; allDates &= Canon.LooksLikeDate(s); break;
                case byte[]: anyBlob = true; break;
            }
        if (anyBlob) return SqlType.Of("varbinary", -1);
        if (anyText) return allDates && !anyLong && !anyDouble ? SqlType.Of("datetime") : SqlType.Of("nvarchar", -1);
        if (anyDouble) return SqlType.Of("decimal", 0, 38, (byte)Math.Clamp(rows.Max(r => r[i] is double d ? ((decimal)d).Scale : 0), 2, 6));
        if (anyLong) return SqlType.Of(max > int.MaxValue ? "bigint" : "int");
        return SqlType.Of("int");
    }

    // ---------------------------------------------------------------- procedures

    void ExecStatement(ExecuteStatement es, Frame f)
    {
        var spec = es.ExecuteSpecification;
        if (spec.ExecutableEntity is ExecutableStringList sl)
        {
            string text = string.Concat(sl.Strings.Select(s => TdsWriter.Text(Eval(s, f))));
            Run(text, sink, new Frame());
            return;
        }
        var pr = (ExecutableProcedureReference)spec.ExecutableEntity;
        string name = pr.ProcedureReference.ProcedureReference?.Name.BaseIdentifier.Value
            ?? TdsWriter.Text(Variable(f, pr.ProcedureReference.ProcedureVariable.Name).Value);
        var args = pr.Parameters.Select(p => new Param
        {
            Name = p.Variable?.Name ?? "",
            Output = p.IsOutput,
            Value = p.ParameterValue is VariableReference tv && Variable(f, tv.Name).Value is TableValue table ? table
                : p.ParameterValue is ColumnReferenceExpression c && c.ColumnType == ColumnType.Regular && c.MultiPartIdentifier.Count == 1
                ? c.MultiPartIdentifier.Identifiers[0].Value : p.ParameterValue is DefaultLiteral ? DefaultMarker : Eval(p.ParameterValue, f)
        }).ToList();
        int ret = CallRpc(name, args, sink);
        for (int i = 0; i < args.Count; i++)
            if (args[i].Output && pr.Parameters[i].ParameterValue is VariableReference vr) Variable(f, vr.Name).Value = args[i].Value;
        if (spec.Variable != null) Variable(f, spec.Variable.Name).Value = (long)ret;
    }
    static readonly object DefaultMarker = new();

    /// <summary>Runs sp_executesql or a stored procedure; output parameter values are written back into args.</summary>
    public int CallRpc(string proc, List<Param> args, IResultSink s)
    {
        var prev = sink; sink = s;
        try
        {
            string name = proc.Split('.').Last().Trim('[', ']');
            // SQL Server matches parameter names ignoring trailing spaces ("@A " is @A).
            foreach (var a in args) a.Name = a.Name.TrimEnd();
            var frame = new Frame();
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                // @params ("@A INT, @B VARCHAR(10) OUTPUT") names the values passed by position.
                var defs = args.Count > 1 && args[1].Value is string d
                    ? System.Text.RegularExpressions.Regex.Split(d, @",(?![^(]*\))").Select(x => x.Trim().Split(' ', 2, StringSplitOptions.TrimEntries)).Where(x => x[0].StartsWith('@')).ToList()
                    : new List<string[]>();
                var rest = args.Skip(2).ToList();
                for (int i = 0; i < rest.Count; i++)
                {
                    var a = rest[i];
                    if (a.Name.Length == 0 && i < defs.Count) a.Name = defs[i][0];
                    var dt = defs.FirstOrDefault(x => x[0].Equals(a.Name.StartsWith('@') ? a.Name : "@" + a.Name, StringComparison.OrdinalIgnoreCase));
                    var t = a.Type ?? (dt?.Length > 1 ? SqlType.Parse(System.Text.RegularExpressions.Regex.Replace(dt[1], @"\s+OUT(PUT)?\s*$", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase).Replace("MAX", "-1", StringComparison.OrdinalIgnoreCase)) : null);
                    if (a.Value is TableValue tv) TableParameter(a.Name.StartsWith('@') ? a.Name : "@" + a.Name, tv, frame);
                    else frame.Vars[a.Name.StartsWith('@') ? a.Name : "@" + a.Name] = new Var { Value = a.Value, Type = t ?? SqlType.Of("nvarchar", -1) };
                }
                Run(TdsWriter.Text(args[0].Value), s, frame);
                foreach (var a in rest.Where(a => a.Output)) a.Value = frame.Vars[a.Name.StartsWith('@') ? a.Name : "@" + a.Name].Value;
                return 0;
            }
            var rows = Exec("SELECT body FROM __procs WHERE name = @N AND kind = 'P'", Frame1("@N", name)).rows;
            if (rows.Count == 0) throw new SqlError($"Could not find stored procedure '{proc}'.", 2812);
            var def = (ProcedureStatementBody)Translator.ParseOne((string)rows[0][0]);
            for (int i = 0; i < def.Parameters.Count; i++)
            {
                var p = def.Parameters[i]; string pname = p.VariableName.Value;
                var t = SqlType.Parse(Translator.TypeText(p.DataType)) ?? SqlType.Of("nvarchar", -1);
                var arg = args.FirstOrDefault(a => a.Name.Length > 0 && string.Equals(a.Name.StartsWith('@') ? a.Name : "@" + a.Name, pname, StringComparison.OrdinalIgnoreCase))
                          ?? (i < args.Count && args[i].Name.Length == 0 ? args[i] : null);
                object v = arg != null && arg.Value != DefaultMarker ? arg.Value : p.Value != null ? Eval(p.Value, frame) : null;
                if (arg == null && p.Value == null && p.Modifier != ParameterModifier.Output)
                    throw new SqlError($"Procedure or function '{name}' expects parameter '{pname}', which was not supplied.", 201);
                if (v is TableValue tvp) { TableParameter(pname, tvp, frame); continue; }
                frame.Vars[pname] = new Var { Type = t, Value = Functions.Convert(t, v, null) };
            }
            var saveNoCount = noCount;
            try { ExecList(def.StatementList?.Statements ?? new List<TSqlStatement>(), frame); }
            finally { noCount = saveNoCount; }
            foreach (var a in args.Where(a => a.Output))
            {
                string key = a.Name.StartsWith('@') ? a.Name : "@" + a.Name;
                if (a.Name.Length == 0) { int idx = args.IndexOf(a); key = idx < def.Parameters.Count ? def.Parameters[idx].VariableName.Value : key; }
                if (frame.Vars.TryGetValue(key, out var v)) a.Value = a.Type != null ? Functions.Convert(a.Type, v.Value, null) : v.Value;
            }
            return frame.Return ?? 0;
        }
        finally { sink = prev; }
    }

    /// <summary>A table-valued parameter becomes the temp table [@NAME], with the columns of its CREATE TYPE.</summary>
    void TableParameter(string name, TableValue tv, Frame frame)
    {
        var def = Module(tv.TypeName.Split('.').Last(), "T") as CreateTypeTableStatement ?? throw new SqlError($"Cannot find data type {tv.TypeName}.", 2715);
        string table = "[" + name.ToUpperInvariant() + "]";
        Exec("DROP TABLE IF EXISTS temp." + table, frame);
        Exec(new Translator(this, frame).CreateTable(table, def.Definition, true), frame);
        int n = def.Definition.ColumnDefinitions.Count;
        foreach (var row in tv.Rows)
        {
            var f = new Frame();
            for (int i = 0; i < n; i++) f.Vars["@C" + i] = new Var { Value = i < row.Length ? row[i] : null };
            Exec($"INSERT INTO temp.{table} VALUES ({string.Join(", ", Enumerable.Range(0, n).Select(i => "@C" + i))})", f);
        }
        frame.Vars[name] = new Var { Value = tv, Type = SqlType.Of("table") };
    }

    /// <summary>MERGE as SQLite statements: the source is read into a temp table, then UPDATE/DELETE of the
    /// matched rows, DELETE of target rows the source lacks, and INSERT of the source rows the target lacks.</summary>
    long Merge(MergeSpecification m, Frame f, Translator tr)
    {
        var target = (NamedTableReference)m.Target;
        string table = tr.TableName(target.SchemaObject), t = "[" + (m.TableAlias?.Value ?? target.Alias?.Value ?? target.SchemaObject.BaseIdentifier.Value) + "]";
        string src, s;
        switch (m.TableReference)
        {
            case QueryDerivedTable qd: src = tr.Emit(qd.QueryExpression); s = "[" + qd.Alias.Value + "]"; break;
            case NamedTableReference nt: src = "SELECT * FROM " + tr.TableName(nt.SchemaObject); s = "[" + (nt.Alias?.Value ?? nt.SchemaObject.BaseIdentifier.Value) + "]"; break;
            default: throw new SqlError("This MERGE source is not supported by this server.");
        }
        Exec("DROP TABLE IF EXISTS temp.[__merge]; CREATE TEMP TABLE [__merge] AS " + src, f);
        string on = new Translator(this, f).Emit(m.SearchCondition);
        string From(string x) => $"FROM {table} AS {t} JOIN temp.[__merge] AS {s} ON {on}{x}";
        long n = 0;
        // Each WHEN clause runs as a separate SQLite statement, with the NOT MATCHED inserts last.
        // Because of this, a row changed by one MATCHED clause can be met again by a later one.
        // SQL Server applies at most one clause per row. It also raises an error when a target row
        // matches more than one source row, which this stub never checks for.
        foreach (var a in m.ActionClauses.OrderBy(a => a.Condition == MergeCondition.NotMatched || a.Condition == MergeCondition.NotMatchedByTarget ? 1 : 0))
        {
            var ttr = new Translator(this, f);
            string and = a.SearchCondition != null ? " AND (" + ttr.Emit(a.SearchCondition) + ")" : "";
            string sql = (a.Condition, a.Action) switch
            {
                (MergeCondition.Matched, UpdateMergeAction u) =>
                    $"UPDATE {table} AS {t} SET {string.Join(", ", u.SetClauses.OfType<AssignmentSetClause>().Select(c => "[" + c.Column.MultiPartIdentifier.Identifiers.Last().Value + "] = " + ttr.Emit(c.NewValue)))} FROM temp.[__merge] AS {s} WHERE {on}{and}",
                (MergeCondition.Matched, DeleteMergeAction) => $"DELETE FROM {table} WHERE rowid IN (SELECT {t}.rowid {From(and)})",
                (MergeCondition.NotMatchedBySource, DeleteMergeAction) =>
                    $"DELETE FROM {table} WHERE rowid IN (SELECT {t}.rowid FROM {table} AS {t} WHERE NOT EXISTS (SELECT 1 FROM temp.[__merge] AS {s} WHERE {on}){and})",
                (MergeCondition.NotMatched or MergeCondition.NotMatchedByTarget, InsertMergeAction i) =>
                    $"INSERT INTO {table} ({string.Join(", ", i.Columns.Select(c => "[" + c.MultiPartIdentifier.Identifiers.Last().Value + "]"))}) " +
                    $"SELECT {string.Join(", ", i.Source.RowValues[0].ColumnValues.Select(ttr.Emit))} FROM temp.[__merge] AS {s} WHERE NOT EXISTS (SELECT 1 FROM {table} AS {t} WHERE {on}){and}",
                _ => throw new SqlError("This MERGE clause is not supported by this server.")
            };
            n += Exec(sql, f, a.Action is DeleteMergeAction ? "DELETE" : a.Action is UpdateMergeAction ? "UPDATE" : "INSERT").changes;
        }
        Exec("DROP TABLE temp.[__merge]", f);
        return n;
    }

    /// <summary>ALTER TABLE … ADD DEFAULT … FOR col: the default is written into the table's stored definition.</summary>
    void AddDefault(string table, string column, string expr, Frame f)
    {
        var rows = Exec("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @N COLLATE NOCASE", Frame1("@N", table)).rows;
        if (rows.Count == 0) throw new SqlError($"Invalid object name '{table}'.", 208);
        string sql = (string)rows[0][0];
        int start = sql.IndexOf("[" + column + "] ", StringComparison.OrdinalIgnoreCase);
        if (start < 0) throw new SqlError($"Invalid column name '{column}'.", 207);
        int depth = 0, end = start;
        for (; end < sql.Length; end++)
        {
            char ch = sql[end];
            if (ch == '(') depth++;
            else if (ch == ')') { if (depth-- == 0) break; }
            else if (ch == ',' && depth == 0) break;
            else if (ch == '\'') end = sql.IndexOf('\'', end + 1);
        }
        string def = sql[start..end];
        def = System.Text.RegularExpressions.Regex.Replace(def, @" DEFAULT \(.*?\)(?= COLLATE|$)", "");
        def = def.EndsWith(" COLLATE NOCASE") ? def[..^15] + " DEFAULT (" + expr + ") COLLATE NOCASE" : def + " DEFAULT (" + expr + ")";
        var g = Frame1("@S", sql[..start] + def + sql[end..], "@N", table);
        long version = TdsWriter.ToLong(Exec("PRAGMA schema_version", f).rows[0][0]);
        Exec("PRAGMA writable_schema = ON", f);
        try { Exec("UPDATE sqlite_master SET sql = @S WHERE type = 'table' AND name = @N COLLATE NOCASE", g); }
        finally { Exec("PRAGMA writable_schema = OFF", f); }
        Exec($"PRAGMA schema_version = {version + 1}", f);
    }

    public TSqlStatement Module(string name, string kind)
    {
        var rows = Exec("SELECT body FROM __procs WHERE name = @N AND kind = @K", Frame1("@N", name, "@K", kind)).rows;
        return rows.Count == 0 ? null : Translator.ParseOne((string)rows[0][0]);
    }

    /// <summary>Runs a multi-statement table function; its rows end in a temp table whose name is returned.</summary>
    public string RunTableFunction(FunctionStatementBody def, TableValuedFunctionReturnType ret, Frame caller, Dictionary<string, string> map, int n)
    {
        var frame = new Frame();
        foreach (var (p, v) in map) frame.Vars[p] = caller.Vars[v];
        string table = ret.DeclareTableVariableBody.VariableName.Value.ToUpperInvariant(), result = "__tvf" + n;
        Exec("DROP TABLE IF EXISTS temp.[" + table + "]", frame);
        Exec(new Translator(this, frame).CreateTable("[" + table + "]", ret.DeclareTableVariableBody.Definition, true), frame);
        var prev = sink; sink = new NullSink();
        try { ExecList(def.StatementList.Statements, frame); }
        finally { sink = prev; }
        Exec($"CREATE TEMP TABLE [{result}] AS SELECT * FROM temp.[{table}]; DROP TABLE temp.[{table}]", frame);
        return result;
    }

    /// <summary>Scalar user function body, run when SQLite calls it.</summary>
    public object CallUdf(FunctionStatementBody def, object[] args)
    {
        var frame = new Frame();
        for (int i = 0; i < def.Parameters.Count; i++)
        {
            var t = SqlType.Parse(Translator.TypeText(def.Parameters[i].DataType)) ?? SqlType.Of("nvarchar", -1);
            frame.Vars[def.Parameters[i].VariableName.Value] = new Var { Type = t, Value = Functions.Convert(t, i < args.Length ? args[i] : null, null) };
        }
        if (def.ReturnType is SelectFunctionReturnType sr) return Eval("SELECT (" + new Translator(this, frame).Emit(sr.SelectStatement) + ")", frame);
        var prev = sink; sink = new NullSink();
        try { ExecList(def.StatementList.Statements, frame); }
        finally { sink = prev; }
        object result = frame.ReturnValue;
        var rt = def.ReturnType is ScalarFunctionReturnType srt ? SqlType.Parse(Translator.TypeText(srt.DataType)) : null;
        return rt != null ? Functions.Convert(rt, result, null) : result;
    }

    // ---------------------------------------------------------------- SQLite

    /// <summary>Runs one SQLite statement with the frame's variables bound; returns its rows and change count.</summary>
    public (string[] names, string[] decl, List<object[]> rows, long changes) Exec(string sql, Frame f, string verb = null)
    {
        var db = conn.Handle; Functions.Pending = null;
        int rc = raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt stmt, out string tail);
        if (rc != raw.SQLITE_OK && raw.sqlite3_errmsg(db).utf8_to_string() is string msg && msg.StartsWith("no such function: "))
        {
            // a function created by another connection after this one opened
            var rows = Exec("SELECT name, body FROM __procs WHERE kind = 'F' AND name = @N", Frame1("@N", msg[18..])).rows;
            if (rows.Count > 0) { Functions.RegisterUdf(conn, this, (string)rows[0][0], (string)rows[0][1]); return Exec(sql, f, verb); }
            throw new SqlError($"'{msg[18..]}' is not a recognized built-in function name.", 195, 15);
        }
        if (rc != raw.SQLITE_OK) throw Error(rc, sql, verb);
        if (!string.IsNullOrWhiteSpace(tail)) { using (stmt) Step(stmt, sql, f, verb); return Exec(tail, f, verb); }
        using (stmt) return Step(stmt, sql, f, verb);
    }

    (string[] names, string[] decl, List<object[]> rows, long changes) Step(sqlite3_stmt stmt, string sql, Frame f, string verb)
    {
        var db = conn.Handle; int rc;
        
        {
            int np = raw.sqlite3_bind_parameter_count(stmt);
            for (int i = 1; i <= np; i++)
            {
                string pn = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                if (f == null || !f.Vars.TryGetValue(pn, out var v)) throw new SqlError($"Must declare the scalar variable \"{pn}\".", 137, 15);
                switch (v.Value)
                {
                    case null: raw.sqlite3_bind_null(stmt, i); break;
                    case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                    case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                    case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
                    case bool bo: raw.sqlite3_bind_int64(stmt, i, bo ? 1 : 0); break;
                    default: raw.sqlite3_bind_text(stmt, i, TdsWriter.Text(v.Value)); break;
                }
            }
            int n = raw.sqlite3_column_count(stmt);
            var names = new string[n]; var decl = new string[n];
            for (int i = 0; i < n; i++) { names[i] = raw.sqlite3_column_name(stmt, i).utf8_to_string(); decl[i] = raw.sqlite3_column_decltype(stmt, i).utf8_to_string(); }
            var rows = new List<object[]>();
            while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
            {
                var row = new object[n];
                for (int i = 0; i < n; i++)
                    row[i] = raw.sqlite3_column_type(stmt, i) switch
                    {
                        raw.SQLITE_INTEGER => raw.sqlite3_column_int64(stmt, i),
                        raw.SQLITE_FLOAT => raw.sqlite3_column_double(stmt, i),
                        raw.SQLITE_TEXT => raw.sqlite3_column_text(stmt, i).utf8_to_string(),
                        raw.SQLITE_BLOB => raw.sqlite3_column_blob(stmt, i).ToArray(),
                        _ => null
                    };
                rows.Add(row);
            }
            if (rc != raw.SQLITE_DONE) throw Error(rc, sql, verb);
            return (names, decl, rows, n == 0 ? raw.sqlite3_changes(db) : rows.Count);
        }
    }

    SqlError Error(int rc, string sql, string verb)
    {
        string msg = raw.sqlite3_errmsg(conn.Handle).utf8_to_string(); int ext = raw.sqlite3_extended_errcode(conn.Handle);
        if (Functions.Pending != null) { var p = Functions.Pending; Functions.Pending = null; return p; }
        var m = System.Text.RegularExpressions.Regex.Match(msg, @"^(?:UNIQUE|PRIMARY KEY) constraint failed: (\w+)\.");
        if (m.Success)
        {
            bool pk = ext == 1555 || msg.StartsWith("PRIMARY");
            // The constraint name is made up from the table name, as PK_ or UQ_ followed by the
            // table, and the schema is always dbo. SQL Server reports the real name of the
            // violated constraint and the table's own schema.
            return new SqlError($"Violation of {(pk ? "PRIMARY KEY" : "UNIQUE KEY")} constraint '{(pk ? "PK_" : "UQ_")}{m.Groups[1].Value}'. Cannot insert duplicate key in object 'dbo.{m.Groups[1].Value}'.", pk ? 2627 : 2601, 14);
        }
        if (ext == 787 || msg.Contains("FOREIGN KEY"))
            return verb == "DELETE"
                ? new SqlError("The DELETE statement conflicted with the REFERENCE constraint. The statement has been terminated.", 547)
                : new SqlError($"The {verb ?? "INSERT"} statement conflicted with the FOREIGN KEY constraint. The statement has been terminated.", 547);
        if ((m = System.Text.RegularExpressions.Regex.Match(msg, @"^NOT NULL constraint failed: (\w+)\.(\w+)")).Success)
            return new SqlError($"Cannot insert the value NULL into column '{m.Groups[2].Value}', table '{Database}.dbo.{m.Groups[1].Value}'; column does not allow nulls. {verb ?? "INSERT"} fails.", 515);
        if ((m = System.Text.RegularExpressions.Regex.Match(msg, @"^no such table: (?:\w+\.)?(.+)$")).Success)
            return new SqlError($"Invalid object name '{m.Groups[1].Value}'.", 208);
        if ((m = System.Text.RegularExpressions.Regex.Match(msg, @"^no such column: (.+)$")).Success)
            return new SqlError($"Invalid column name '{m.Groups[1].Value.Split('.').Last()}'.", 207);
        if ((m = System.Text.RegularExpressions.Regex.Match(msg, @"^table (\S+) already exists")).Success)
            return new SqlError($"There is already an object named '{m.Groups[1].Value.Trim('"', '[', ']')}' in the database.", 2714);
        // Any SQLite error not mapped above is raised as error 50000, with the SQLite message and
        // the failing SQL appended. SQL Server would report its own error number and message for
        // the same fault.
        return new SqlError(msg + " [" + sql + "]", 50000);
    }
}
