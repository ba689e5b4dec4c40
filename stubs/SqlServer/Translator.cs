// Stands in for SQL Server: turns parsed T-SQL (ScriptDom) into SQLite SQL, statement by statement.
// Unchanged fragments keep their own tokens; what SQLite lacks is rewritten from the tree.
using System.Collections.Concurrent;
using System.Reflection;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

public sealed class Translator
{
    readonly Engine e; readonly Frame frame;
    readonly Dictionary<TSqlFragment, string> wrap = new();
    SelectScalarExpression xmlColumn;
    static int tvfCount;
    public Translator(Engine engine, Frame f) { e = engine; frame = f; }

    public static string Text(TSqlFragment f)
    {
        var sb = new StringBuilder();
        for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++) sb.Append(f.ScriptTokenStream[i].Text);
        return sb.ToString();
    }

    public static TSqlStatement ParseOne(string text)
    {
        var script = (TSqlScript)new TSql160Parser(true).Parse(new StringReader(text), out var errors);
        if (errors.Count > 0) throw new SqlError("Incorrect syntax: " + errors[0].Message, 102, 15);
        return script.Batches[0].Statements[0];
    }

    public static QuerySpecification FirstSpec(QueryExpression q) => q switch
    {
        QuerySpecification s => s,
        BinaryQueryExpression b => FirstSpec(b.FirstQueryExpression),
        QueryParenthesisExpression p => FirstSpec(p.QueryExpression),
        _ => null
    };

    /// <summary>T-SQL type as SQLite keeps it in a declaration: VARCHAR(50), DECIMAL(18,2), NVARCHAR(-1) for MAX.</summary>
    public static string TypeText(DataTypeReference dt)
    {
        if (dt == null) return null;
        string name = dt.Name.BaseIdentifier.Value.ToUpperInvariant();
        if (dt is ParameterizedDataTypeReference p && p.Parameters.Count > 0)
            name += "(" + string.Join(",", p.Parameters.Select(x => x is MaxLiteral ? "-1" : x.Value)) + ")";
        return name;
    }

    static readonly ConcurrentDictionary<Type, PropertyInfo[]> props = new();
    static IEnumerable<TSqlFragment> Kids(TSqlFragment f)
    {
        var ps = props.GetOrAdd(f.GetType(), t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p =>
            p.GetIndexParameters().Length == 0 && (typeof(TSqlFragment).IsAssignableFrom(p.PropertyType) ||
            (p.PropertyType.IsGenericType && p.PropertyType.GetGenericArguments()[0].IsSubclassOf(typeof(TSqlFragment))))).ToArray());
        foreach (var p in ps)
        {
            var v = p.GetValue(f);
            if (v is TSqlFragment c) yield return c;
            else if (v is System.Collections.IEnumerable list) foreach (var x in list) if (x is TSqlFragment k) yield return k;
        }
    }

    /// <summary>TOP n becomes LIMIT n; FOR XML PATH('') joins the rows' single column into one string.</summary>
    // Tables in scope while emitting, to tell the type of a column compared with a text literal.
    IEnumerable<NamedTableReference> scope;

    /// <summary>A date or time column compared with a text literal: the literal is put in the stored form.
    /// Text compared with a number is converted to the number's type, as SQL Server's data type precedence does.</summary>
    string Compare(TSqlFragment f, IEnumerable<ScalarExpression> operands)
    {
        var ops = operands.ToList();
        if (ops.Any(o => o is StringLiteral) && ops.Select(o => o is StringLiteral ? null : Infer(o, null)).FirstOrDefault(t => t != null) is SqlType t
            && t.Name is "datetime" or "date" or "time")
            foreach (var o in ops.OfType<StringLiteral>()) wrap[o] = t.Name == "time" ? "ttime" : "tdt";
        else if (ops.Select(o => Infer(o, null)).FirstOrDefault(x => Rank(x) > 0) is SqlType n)
            foreach (var o in ops.Where(o => Infer(o, null)?.Name == "nvarchar")) wrap[o] = $"tconvert('{(n.Name is "decimal" or "money" ? "float" : n.Name)}', {{0}}, NULL)";
        return Default(f);
    }

    string Spec(QuerySpecification qs)
    {
        var saved = scope;
        if (qs.FromClause != null) scope = Tables(qs.FromClause).ToList();
        void FindApplies(TableReference r)
        {
            if (r is UnqualifiedJoin { UnqualifiedJoinType: UnqualifiedJoinType.OuterApply or UnqualifiedJoinType.CrossApply, SecondTableReference: QueryDerivedTable { QueryExpression: QuerySpecification inner } qd })
                applies[qd.Alias.Value] = inner;
            if (r is JoinTableReference j) { FindApplies(j.FirstTableReference); FindApplies(j.SecondTableReference); }
        }
        foreach (var r in qs.FromClause?.TableReferences ?? new List<TableReference>()) FindApplies(r);
        try { return SpecBody(qs); } finally { scope = saved; }
    }

    // OUTER APPLY (SELECT … ) AS A: each A.col read becomes a correlated subquery selecting that column.
    readonly Dictionary<string, QuerySpecification> applies = new(StringComparer.OrdinalIgnoreCase);

    string Applied(QuerySpecification inner, string col)
    {
        var el = inner.SelectElements.OfType<SelectScalarExpression>().FirstOrDefault(x =>
            (x.ColumnName?.Value ?? (x.Expression as ColumnReferenceExpression)?.MultiPartIdentifier.Identifiers.Last().Value)?.Equals(col, StringComparison.OrdinalIgnoreCase) == true)
            ?? throw new SqlError($"Invalid column name '{col}'.", 207);
        string rest = inner.FromClause != null ? Default(inner, inner.FromClause.FirstTokenIndex, inner.TopRowFilter, inner.ForClause) : "";
        return "(SELECT " + Emit(el.Expression) + " " + rest + (inner.TopRowFilter != null ? " LIMIT " + Emit(inner.TopRowFilter.Expression) : "") + ")";
    }

    string SpecBody(QuerySpecification qs)
    {
        bool xml = qs.ForClause is XmlForClause && qs.SelectElements.Count == 1 && qs.SelectElements[0] is SelectScalarExpression;
        if (xml) xmlColumn = (SelectScalarExpression)qs.SelectElements[0];
        string body = Default(qs, qs.TopRowFilter, qs.ForClause);
        if (qs.ForClause != null) body = System.Text.RegularExpressions.Regex.Replace(body, @"\bFOR\s+XML\s*$", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        if (qs.TopRowFilter != null && !qs.TopRowFilter.Percent) body += " LIMIT " + Emit(qs.TopRowFilter.Expression);
        return xml ? "SELECT group_concat([__x], '') FROM (" + body + ")" : body;
    }

    string Default(TSqlFragment f, params TSqlFragment[] skip) => Default(f, f.FirstTokenIndex, skip);

    string Default(TSqlFragment f, int start, params TSqlFragment[] skip)
    {
        if (f.FirstTokenIndex < 0) return "";
        var sb = new StringBuilder(); int i = start;
        foreach (var k in Kids(f).Where(k => k.FirstTokenIndex >= 0).OrderBy(k => k.FirstTokenIndex))
        {
            if (k.FirstTokenIndex < i || k.LastTokenIndex > f.LastTokenIndex) continue;
            while (i < k.FirstTokenIndex) sb.Append(Tok(f, i++));
            if (!skip.Contains(k)) sb.Append(Emit(k));
            i = k.LastTokenIndex + 1;
        }
        while (i <= f.LastTokenIndex) sb.Append(Tok(f, i++));
        return sb.ToString();
    }

    Dictionary<string, string> rename;
    public HashSet<string> Live;

    public static IEnumerable<string> Variables(TSqlFragment f)
    {
        for (int i = f.FirstTokenIndex; i >= 0 && i <= f.LastTokenIndex; i++)
            if (f.ScriptTokenStream[i].TokenType == TSqlTokenType.Variable) yield return f.ScriptTokenStream[i].Text;
    }
    string Tok(TSqlFragment f, int i)
    {
        var t = f.ScriptTokenStream[i];
        switch (t.TokenType)
        {
            case TSqlTokenType.SingleLineComment: case TSqlTokenType.MultilineComment: return " ";
            case TSqlTokenType.Exists: return " "; // written by its ExistsPredicate, which starts after it
            case TSqlTokenType.Variable when Live != null && Live.Contains(t.Text): return "tvar('" + t.Text + "')";
            case TSqlTokenType.Variable: return rename != null && rename.TryGetValue(t.Text, out var r) ? r : t.Text.ToUpperInvariant();
            case TSqlTokenType.UnicodeStringLiteral: return t.Text.Substring(1);
            case TSqlTokenType.Identifier:
                if (t.Text.StartsWith('#')) return "[" + t.Text + "]";
                if (System.Text.RegularExpressions.Regex.IsMatch(t.Text, "_C[IS]_A[IS]", System.Text.RegularExpressions.RegexOptions.IgnoreCase)) return "NOCASE";
                return t.Text;
            default: return t.Text;
        }
    }

    public string TableName(SchemaObjectName so)
    {
        string name = so.BaseIdentifier.Value, db = so.DatabaseIdentifier?.Value;
        if (db != null && !db.Equals(e.Database, StringComparison.OrdinalIgnoreCase)) return "[" + e.Attach(db) + "].[" + name + "]";
        return "[" + name + "]";
    }

    public string Emit(TSqlFragment f)
    {
        if (wrap.TryGetValue(f, out var fn)) { wrap.Remove(f); var inner = Emit(f); return fn.Contains("{0}") ? string.Format(fn, inner) : fn + "(" + inner + ")"; }
        switch (f)
        {
            case SchemaObjectName so: return TableName(so);
            case ExistsPredicate ep: return "EXISTS " + Default(ep);
            case NamedTableReference nt: return TableName(nt.SchemaObject) + (nt.Alias != null ? " AS [" + nt.Alias.Value + "]" : "");
            case ColumnReferenceExpression c when c.MultiPartIdentifier?.Count > 2:
                return string.Join(".", c.MultiPartIdentifier.Identifiers.TakeLast(2).Select(x => "[" + x.Value + "]"));
            case SelectScalarExpression x when x == xmlColumn: return Emit(x.Expression) + " AS [__x]";
            case SelectScalarExpression sse when sse.ColumnName != null:
                return Emit(sse.Expression) + " AS [" + sse.ColumnName.Value + "]";
            // A plain column gets its name as alias, so ORDER BY NAME finds it as SQL Server does.
            case SelectScalarExpression sc when sc.Expression is ColumnReferenceExpression { ColumnType: Microsoft.SqlServer.TransactSql.ScriptDom.ColumnType.Regular } cr && cr.MultiPartIdentifier?.Count > 1:
                return Emit(sc.Expression) + " AS [" + cr.MultiPartIdentifier.Identifiers.Last().Value + "]";
            case SelectSetVariable lv when Live != null:
                {
                    string x = Emit(lv.Expression), cur = "tvar('" + lv.Variable.Name + "')";
                    x = lv.AssignmentKind switch
                    {
                        AssignmentKind.AddEquals => $"tadd({cur}, {x})", AssignmentKind.SubtractEquals => $"({cur}) - ({x})",
                        AssignmentKind.MultiplyEquals => $"({cur}) * ({x})", AssignmentKind.DivideEquals => $"({cur}) / ({x})", _ => x
                    };
                    return "tassign('" + lv.Variable.Name + "', " + x + ")";
                }
            case SelectSetVariable sv: return Emit(sv.Expression);
            case SelectStatement ss when ss.OptimizerHints.Count > 0:
                return System.Text.RegularExpressions.Regex.Replace(Default(ss), @"\bOPTION\s*\([^)]*\)", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            case UnqualifiedJoin uj when uj.UnqualifiedJoinType is UnqualifiedJoinType.OuterApply or UnqualifiedJoinType.CrossApply
                                        && uj.SecondTableReference is QueryDerivedTable { QueryExpression: QuerySpecification inner } qd:
                applies[qd.Alias.Value] = inner;
                return Emit(uj.FirstTableReference);
            case ColumnReferenceExpression ac when ac.MultiPartIdentifier?.Count == 2 && applies.TryGetValue(ac.MultiPartIdentifier.Identifiers[0].Value, out var applied):
                return Applied(applied, ac.MultiPartIdentifier.Identifiers[1].Value);
            case VariableTableReference vt: return "[" + vt.Variable.Name.ToUpperInvariant() + "]" + (vt.Alias != null ? " AS [" + vt.Alias.Value + "]" : "");
            case UnpivotedTableReference up: return Unpivot(up);
            case SchemaObjectFunctionTableReference tf: return TableFunction(tf);
            case QuerySpecification qs: return Spec(qs);
            case FromClause fr when fr == argsFrom.clause: return "FROM " + argsFrom.table + Default(fr, fr.FirstTokenIndex + 1);
            case BooleanComparisonExpression bc: return Compare(bc, new[] { bc.FirstExpression, bc.SecondExpression });
            case BooleanTernaryExpression bt: return Compare(bt, new[] { bt.FirstExpression, bt.SecondExpression, bt.ThirdExpression });
            case OffsetClause oc: return " LIMIT " + Emit(oc.FetchExpression) + " OFFSET " + Emit(oc.OffsetExpression);
            case BinaryExpression bd when bd.BinaryExpressionType == BinaryExpressionType.Divide:
                return "tdiv(" + Emit(bd.FirstExpression) + ", " + Emit(bd.SecondExpression) + ")";
            case BinaryExpression be when be.BinaryExpressionType == BinaryExpressionType.Add:
                return "tadd(" + Emit(be.FirstExpression) + ", " + Emit(be.SecondExpression) + ")";
            case CastCall cc: return $"tconvert('{TypeText(cc.DataType)}', {Cast(cc.DataType, cc.Parameter)}, NULL)";
            case TryCastCall tc: return $"tconvert('{TypeText(tc.DataType)}', {Cast(tc.DataType, tc.Parameter)}, NULL)";
            case ConvertCall cv: return $"tconvert('{TypeText(cv.DataType)}', {(cv.Style != null ? Emit(cv.Parameter) : Cast(cv.DataType, cv.Parameter))}, {(cv.Style != null ? Emit(cv.Style) : "NULL")})";
            case TryConvertCall tv: return $"tconvert('{TypeText(tv.DataType)}', {(tv.Style != null ? Emit(tv.Parameter) : Cast(tv.DataType, tv.Parameter))}, {(tv.Style != null ? Emit(tv.Style) : "NULL")})";
            case LeftFunctionCall l: return $"substr({Emit(l.Parameters[0])}, 1, {Emit(l.Parameters[1])})";
            case RightFunctionCall r: return $"tright({Emit(r.Parameters[0])}, {Emit(r.Parameters[1])})";
            case ParameterlessCall pc: return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? "getdate()" : "'dbo'";
            case GlobalVariableExpression g:
                return g.Name.ToUpperInvariant() switch
                {
                    "@@IDENTITY" => "scope_identity()", "@@ROWCOUNT" => "trowcount()", "@@TRANCOUNT" => "ttrancount()",
                    "@@ERROR" => "0", "@@FETCH_STATUS" => "tfetchstatus()", "@@SERVERNAME" => "'localhost'", "@@VERSION" => "'Microsoft SQL Server stand-in'", "@@SPID" => "51",
                    _ => throw new SqlError($"Global variable {g.Name} is not supported.")
                };
            case FunctionCall fc: return Func(fc);
            case InsertSpecification ins: return Insert(ins);
            case UpdateSpecification up: return Update(up);
            case DeleteSpecification ds when ds.FromClause != null && ds.Target is NamedTableReference dt:
                scope = Tables(ds.FromClause).ToList();
                return Delete(ds, dt);
            case DeleteSpecification ds2 when ds2.Target is NamedTableReference dt2:
                scope = new List<NamedTableReference> { dt2 };
                return Default(ds2);
            case DataTypeReference dr: return TypeText(dr);
            case PivotedTableReference pv: return Pivot(pv);
            default: return Default(f);
        }
    }

    /// <summary>A date, time or datetime turned into text (CONCAT, CAST/CONVERT to a string type) as SQL Server writes it.</summary>
    string AsText(ScalarExpression x) => Infer(x, null) is { Name: "date" or "time" or "datetime" } t
        ? $"ttext('{(t.Name == "datetime" && t.Scale > 0 ? "datetime2" : t.Name)}', {Emit(x)})" : Emit(x);
    string Cast(DataTypeReference dt, ScalarExpression x) => SqlType.Parse(TypeText(dt))?.Name == "nvarchar" ? AsText(x) : Emit(x);

    string Func(FunctionCall fc)
    {
        string name = fc.FunctionName.Value.ToUpperInvariant();
        var ps = fc.Parameters;
        string Arg(int i) => Emit(ps[i]);
        string Part(int i) => "'" + Text(ps[i]).Trim().Trim('\'', '[', ']').ToLowerInvariant() + "'";
        switch (name)
        {
            case "ISNULL": return $"ifnull({Arg(0)}, {Arg(1)})";
            case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return "getdate()";
            case "GETUTCDATE": case "SYSUTCDATETIME": return "getutcdate()";
            case "DATEADD": return $"dateadd({Part(0)}, {Arg(1)}, {Arg(2)})";
            case "DATEDIFF": return $"datediff({Part(0)}, {Arg(1)}, {Arg(2)})";
            case "DATEPART": return $"datepart({Part(0)}, {Arg(1)})";
            case "DATENAME": return $"datename({Part(0)}, {Arg(1)})";
            case "LEN": return $"tlen({Arg(0)})";
            case "DATALENGTH": return $"length({Arg(0)})";
            case "STRING_AGG": return $"group_concat({Arg(0)}, {Arg(1)}{(fc.WithinGroupClause != null ? " " + Emit(fc.WithinGroupClause.OrderByClause) : "")})";
            case "CHARINDEX": return ps.Count > 2 ? $"tcharindex({Arg(0)}, {Arg(1)}, {Arg(2)})" : $"tcharindex({Arg(0)}, {Arg(1)}, 1)";
            case "QUOTENAME": return $"('[' || replace({Arg(0)}, ']', ']]') || ']')";
            // an NVARCHAR is hashed as its UTF-16 bytes, a VARCHAR as its code page's
            case "HASHBYTES": return $"hashbytes({Arg(0)}, {Arg(1)}, {((ps[1] is StringLiteral sl ? sl.IsNational : Infer(ps[1], null) is { Name: "nvarchar", Ansi: false }) ? 1 : 0)})";
            case "SUBSTRING": return $"substr({Arg(0)}, {Arg(1)}, {Arg(2)})";
            case "CONCAT": return "concat(" + string.Join(", ", ps.Select(AsText)) + ")";
        }
        // Other built-ins (COUNT, SUM, MAX, ROUND, UPPER, REPLACE, CONCAT, ROW_NUMBER …) and user functions
        // keep their own text, without the dbo. prefix.
        if (fc.CallTarget != null)
        {
            var copy = Default(fc);
            int at = copy.IndexOf('(', copy.IndexOf(fc.FunctionName.Value, StringComparison.OrdinalIgnoreCase));
            return fc.FunctionName.Value + copy.Substring(at);
        }
        return Default(fc);
    }

    /// <summary>Values written to date, time and uniqueidentifier columns are put in the canonical text form.</summary>
    static string Normalizer(string type)
    {
        var t = SqlType.Parse(type);
        return t?.Name switch { "datetime" => "tdt", "date" => "tdate", "time" => "ttime", "uniqueidentifier" => "tguid", _ => null };
    }

    string Insert(InsertSpecification ins)
    {
        if (ins.Target is NamedTableReference nt && ins.InsertSource is not ExecuteInsertSource)
        {
            var cols = e.Columns(nt.SchemaObject.BaseIdentifier.Value);
            var targets = ins.Columns.Count > 0 ? ins.Columns.Select(c => c.MultiPartIdentifier.Identifiers.Last().Value).ToList() : cols.Select(c => c.name).ToList();
            string Norm(int i) => i < targets.Count ? Normalizer(cols.FirstOrDefault(c => c.name.Equals(targets[i], StringComparison.OrdinalIgnoreCase)).type) : null;
            if (ins.InsertSource is ValuesInsertSource vs)
                foreach (var row in vs.RowValues)
                    for (int i = 0; i < row.ColumnValues.Count; i++) if (Norm(i) is string n) wrap[row.ColumnValues[i]] = n;
            if (ins.InsertSource is SelectInsertSource ss && FirstSpec(ss.Select) is QuerySpecification q)
                for (int i = 0; i < q.SelectElements.Count; i++)
                    if (Norm(i) is string n && q.SelectElements[i] is SelectScalarExpression se) wrap[se.Expression] = n;
        }
        if (ins.InsertSource is ExecuteInsertSource) throw new SqlError("INSERT … EXEC is not supported by this server.");
        var text = Default(ins);
        return System.Text.RegularExpressions.Regex.IsMatch(text, @"^\s*INSERT\s+INTO\b", System.Text.RegularExpressions.RegexOptions.IgnoreCase) ? text
            : System.Text.RegularExpressions.Regex.Replace(text, @"^\s*INSERT\b", "INSERT INTO", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
    }

    string Update(UpdateSpecification up)
    {
        string table = null;
        if (up.Target is NamedTableReference nt) { table = nt.SchemaObject.BaseIdentifier.Value; scope = up.FromClause != null ? Tables(up.FromClause).Append(nt).ToList() : new List<NamedTableReference> { nt }; }
        // UPDATE alias SET … FROM T alias JOIN …: the target is the table the alias names.
        NamedTableReference aliased = null;
        if (up.FromClause != null && table != null)
            aliased = Tables(up.FromClause).FirstOrDefault(t => t.Alias?.Value.Equals(table, StringComparison.OrdinalIgnoreCase) == true
                || (t.Alias == null && t.SchemaObject.BaseIdentifier.Value.Equals(table, StringComparison.OrdinalIgnoreCase)));
        if (aliased != null) table = aliased.SchemaObject.BaseIdentifier.Value;
        if (table != null)
        {
            var cols = e.Columns(table);
            foreach (var sc in up.SetClauses.OfType<AssignmentSetClause>())
                if (sc.Column != null && Normalizer(cols.FirstOrDefault(c => c.name.Equals(sc.Column.MultiPartIdentifier.Identifiers.Last().Value, StringComparison.OrdinalIgnoreCase)).type) is string n)
                    wrap[sc.NewValue] = n;
        }
        if (aliased == null) return Default(up);
        // SQLite: UPDATE T AS a SET col = … FROM (the other tables) WHERE (join conditions) AND (where).
        var sets = string.Join(", ", up.SetClauses.OfType<AssignmentSetClause>().Select(sc =>
            "[" + sc.Column.MultiPartIdentifier.Identifiers.Last().Value + "] = " + Emit(sc.NewValue)));
        string alias = aliased.Alias?.Value ?? aliased.SchemaObject.BaseIdentifier.Value;
        // The target on the kept side of an outer join can't leave the FROM: when SET reads the target alone,
        // its rows are picked by rowid from the whole FROM, as DELETE does.
        if (UnderOuterJoin(up.FromClause, aliased) && up.SetClauses.OfType<AssignmentSetClause>().All(sc => Descendants(sc.NewValue).Prepend(sc.NewValue).OfType<ColumnReferenceExpression>()
                .All(c => c.MultiPartIdentifier == null || c.MultiPartIdentifier.Count == 1 || c.MultiPartIdentifier.Identifiers[^2].Value.Equals(alias, StringComparison.OrdinalIgnoreCase))))
            return $"UPDATE {TableName(aliased.SchemaObject)} AS [{alias}] SET {sets} WHERE rowid IN (SELECT [{alias}].rowid FROM {string.Join(", ", up.FromClause.TableReferences.Select(Emit))}"
                + (up.WhereClause != null ? " WHERE " + Emit(up.WhereClause.SearchCondition) : "") + ")";
        var (from, cond) = FromWithout(up.FromClause, aliased);
        string where = string.Join(" AND ", new[] { cond, up.WhereClause != null ? "(" + Emit(up.WhereClause.SearchCondition) + ")" : null }.Where(x => x != null));
        return $"UPDATE {TableName(aliased.SchemaObject)} AS [{alias}] SET {sets}"
            + (from != null ? " FROM " + from : "") + (where.Length > 0 ? " WHERE " + where : "");
    }

    string Delete(DeleteSpecification ds, NamedTableReference target)
    {
        string name = target.SchemaObject.BaseIdentifier.Value;
        var t = Tables(ds.FromClause).FirstOrDefault(x => x.Alias?.Value.Equals(name, StringComparison.OrdinalIgnoreCase) == true
            || x.SchemaObject.BaseIdentifier.Value.Equals(name, StringComparison.OrdinalIgnoreCase));
        if (t == null) return Default(ds);
        string alias = t.Alias?.Value ?? t.SchemaObject.BaseIdentifier.Value;
        string from = string.Join(", ", ds.FromClause.TableReferences.Select(Emit));
        string where = ds.WhereClause != null ? " WHERE " + Emit(ds.WhereClause.SearchCondition) : "";
        return $"DELETE FROM {TableName(t.SchemaObject)} WHERE rowid IN (SELECT [{alias}].rowid FROM {from}{where})";
    }

    /// <summary>PIVOT as a grouped query with one aggregate over CASE per IN column.</summary>
    string Pivot(PivotedTableReference pv)
    {
        string src = Emit(pv.TableReference);
        string valueCol = pv.ValueColumns[0].MultiPartIdentifier.Identifiers.Last().Value;
        string pivotCol = pv.PivotColumn.MultiPartIdentifier.Identifiers.Last().Value;
        var inner = pv.TableReference is QueryDerivedTable qd ? Emit(qd.QueryExpression) : "SELECT * FROM " + src;
        var groups = e.QueryColumns(inner).Where(c => !c.Equals(valueCol, StringComparison.OrdinalIgnoreCase) && !c.Equals(pivotCol, StringComparison.OrdinalIgnoreCase))
            .Select(c => "[" + c + "]").ToList();
        string agg = pv.AggregateFunctionIdentifier.Identifiers.Last().Value;
        var cols = pv.InColumns.Select(c =>
        {
            string v = c.Value, lit = double.TryParse(v, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _) ? v : "'" + v.Replace("'", "''") + "'";
            return $"{agg}(CASE WHEN [{pivotCol}] = {lit} THEN [{valueCol}] END) AS [{v}]";
        });
        return $"(SELECT {string.Join(", ", groups.Concat(cols))} FROM ({inner}) AS [__pivot]{(groups.Count > 0 ? " GROUP BY " + string.Join(", ", groups) : "")}) AS [{pv.Alias.Value}]";
    }

    /// <summary>UNPIVOT as one SELECT per IN column, joined by UNION ALL (NULL values dropped).</summary>
    string Unpivot(UnpivotedTableReference up)
    {
        var inner = up.TableReference is QueryDerivedTable qd ? "(" + Emit(qd.QueryExpression) + ")" : Emit(up.TableReference);
        var inCols = up.InColumns.Select(c => c.MultiPartIdentifier.Identifiers.Last().Value).ToList();
        var keep = e.QueryColumns("SELECT * FROM " + inner).Where(c => !inCols.Contains(c, StringComparer.OrdinalIgnoreCase)).Select(c => "[" + c + "]");
        var parts = inCols.Select(c => $"SELECT {string.Join(", ", keep.Append($"'{c}' AS [{up.PivotColumn.Value}]").Append($"[{c}] AS [{up.ValueColumn.Value}]"))} FROM {inner} WHERE [{c}] IS NOT NULL");
        return "(" + string.Join(" UNION ALL ", parts) + ") AS [" + up.Alias.Value + "]";
    }

    /// <summary>A table-valued function: inline ones become a derived table, multi-statement ones run into a temp table.</summary>
    string TableFunction(SchemaObjectFunctionTableReference tf)
    {
        string name = tf.SchemaObject.BaseIdentifier.Value;
        var def = e.Module(name, "F") as FunctionStatementBody ?? throw new SqlError($"Invalid object name '{name}'.", 208);
        int n = Interlocked.Increment(ref tvfCount);
        var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        // Called with the outer query's columns: an inline body reads its arguments from a derived table of that row.
        bool correlated = def.ReturnType is SelectFunctionReturnType && tf.Parameters.Any(HasColumn);
        var args = new List<string>();
        for (int i = 0; i < def.Parameters.Count; i++)
        {
            var p = def.Parameters[i]; string v = "@__F" + n + "_" + p.VariableName.Value.TrimStart('@').ToUpperInvariant();
            if (correlated)
            {
                string arg = i < tf.Parameters.Count && tf.Parameters[i] is not DefaultLiteral ? Emit(tf.Parameters[i]) : p.Value != null ? new Translator(e, frame).Emit(p.Value) : "NULL";
                map[p.VariableName.Value] = $"[__a{n}].[{p.VariableName.Value[1..]}]";
                args.Add($"tconvert('{TypeText(p.DataType)}', {arg}, NULL) AS [{p.VariableName.Value[1..]}]");
                continue;
            }
            map[p.VariableName.Value] = v;
            var t = SqlType.Parse(TypeText(p.DataType));
            object val = i < tf.Parameters.Count && tf.Parameters[i] is not DefaultLiteral ? e.Eval(tf.Parameters[i], frame) : p.Value != null ? e.Eval(p.Value, frame) : null;
            frame.Vars[v] = new Var { Type = t, Value = Functions.Convert(t, val, null) };
        }
        string alias = tf.Alias != null ? " AS [" + tf.Alias.Value + "]" : " AS [" + name + "]";
        if (def.ReturnType is SelectFunctionReturnType sr)
            return "(" + new Translator(e, frame) { rename = map, argsFrom = correlated ? (FirstSpec(sr.SelectStatement.QueryExpression)?.FromClause, $"(SELECT {string.Join(", ", args)}) AS [__a{n}], ") : default }.Emit(sr.SelectStatement) + ")" + alias;
        var ret = (TableValuedFunctionReturnType)def.ReturnType;
        return "temp.[" + e.RunTableFunction(def, ret, frame, map, n) + "]" + alias;
    }

    (FromClause clause, string table) argsFrom;
    static bool HasColumn(TSqlFragment f) => f is ColumnReferenceExpression || Kids(f).Any(HasColumn);
    static IEnumerable<TSqlFragment> Descendants(TSqlFragment f) => Kids(f).SelectMany(k => Descendants(k).Prepend(k));

    /// <summary>Whether the table sits in an outer join other than as its first side itself (which FromWithout takes out).</summary>
    static bool UnderOuterJoin(FromClause fc, NamedTableReference target)
    {
        bool Has(TableReference r) => r == target || (r is JoinTableReference j && (Has(j.FirstTableReference) || Has(j.SecondTableReference)))
            || (r is JoinParenthesisTableReference p && Has(p.Join));
        bool Walk(TableReference r) => r switch
        {
            QualifiedJoin q when q.QualifiedJoinType != QualifiedJoinType.Inner => (q.FirstTableReference != target && Has(q.FirstTableReference)) || Has(q.SecondTableReference),
            JoinTableReference j => Walk(j.FirstTableReference) || Walk(j.SecondTableReference),
            JoinParenthesisTableReference p => Walk(p.Join),
            _ => false
        };
        return fc.TableReferences.Any(Walk);
    }

    internal static IEnumerable<NamedTableReference> Tables(FromClause fc)
    {
        IEnumerable<NamedTableReference> Walk(TableReference r) => r switch
        {
            NamedTableReference n => new[] { n },
            JoinTableReference j => Walk(j.FirstTableReference).Concat(Walk(j.SecondTableReference)),
            JoinParenthesisTableReference p => Walk(p.Join),
            _ => Array.Empty<NamedTableReference>()
        };
        return fc.TableReferences.SelectMany(Walk);
    }

    /// <summary>The FROM clause with one table taken out (its join conditions go to WHERE).</summary>
    (string from, string cond) FromWithout(FromClause fc, NamedTableReference target)
    {
        var froms = new List<string>(); var conds = new List<string>();
        void Walk(TableReference r)
        {
            switch (r)
            {
                case NamedTableReference n when n == target: break;
                case QualifiedJoin q when q.QualifiedJoinType == QualifiedJoinType.Inner:
                    Walk(q.FirstTableReference); Walk(q.SecondTableReference); conds.Add("(" + Emit(q.SearchCondition) + ")"); break;
                case QualifiedJoin q when q.FirstTableReference == target:
                    froms.Add(Emit(q.SecondTableReference)); conds.Add("(" + Emit(q.SearchCondition) + ")"); break;
                default: froms.Add(Emit(r)); break;
            }
        }
        foreach (var r in fc.TableReferences) Walk(r);
        return (froms.Count > 0 ? string.Join(", ", froms) : null, conds.Count > 0 ? string.Join(" AND ", conds) : null);
    }

    // ---------------------------------------------------------------- DDL

    public string ColumnDef(ColumnDefinition c, List<string> identity, bool alter = false)
    {
        var sb = new StringBuilder("[" + c.ColumnIdentifier.Value + "]");
        if (c.ComputedColumnExpression != null) return sb + " AS (" + Emit(c.ComputedColumnExpression) + ")";
        string type = TypeText(c.DataType);
        // decimal and money keep REAL affinity in SQLite, so whole amounts stay numbers with a fraction
        sb.Append(' ').Append(SqlType.Parse(type)?.Name is "decimal" or "money" ? "REAL_" + type : type);
        bool isId = c.IdentityOptions != null;
        if (isId && identity != null) identity.Add(c.ColumnIdentifier.Value);
        foreach (var k in c.Constraints)
            switch (k)
            {
                case NullableConstraintDefinition n when !n.Nullable && !isId && !(alter && c.DefaultConstraint == null): sb.Append(" NOT NULL"); break;
                case UniqueConstraintDefinition u: sb.Append(u.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE"); break;
                case ForeignKeyConstraintDefinition fk:
                    sb.Append($" REFERENCES {TableName(fk.ReferenceTableName)}({string.Join(", ", fk.ReferencedTableColumns.Select(x => "[" + x.Value + "]"))})");
                    if (fk.DeleteAction == DeleteUpdateAction.Cascade) sb.Append(" ON DELETE CASCADE");
                    break;
            }
        if (c.DefaultConstraint != null) sb.Append(" DEFAULT (" + Emit(c.DefaultConstraint.Expression) + ")");
        var st = SqlType.Parse(type);
        if (st?.Name == "nvarchar") sb.Append(" COLLATE NOCASE");
        return sb.ToString();
    }

    public string CreateTable(string name, TableDefinition def, bool temp)
    {
        var parts = new List<string>(); var identity = new List<string>();
        foreach (var c in def.ColumnDefinitions) parts.Add(ColumnDef(c, identity));
        foreach (var k in def.TableConstraints)
            switch (k)
            {
                case UniqueConstraintDefinition u:
                    parts.Add((u.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", u.Columns.Select(x => "[" + x.Column.MultiPartIdentifier.Identifiers.Last().Value + "]")) + ")");
                    break;
                case ForeignKeyConstraintDefinition fk:
                    parts.Add($"FOREIGN KEY ({string.Join(", ", fk.Columns.Select(x => "[" + x.Value + "]"))}) REFERENCES {TableName(fk.ReferenceTableName)}({string.Join(", ", fk.ReferencedTableColumns.Select(x => "[" + x.Value + "]"))})"
                        + (fk.DeleteAction == DeleteUpdateAction.Cascade ? " ON DELETE CASCADE" : ""));
                    break;
            }
        var sql = $"CREATE {(temp ? "TEMP " : "")}TABLE {name} ({string.Join(", ", parts)})";
        if (identity.Count > 0)
        {
            var id = def.ColumnDefinitions.First(c => c.IdentityOptions != null);
            string seed = id.IdentityOptions.IdentitySeed != null ? Emit(id.IdentityOptions.IdentitySeed) : "1";
            string inc = id.IdentityOptions.IdentityIncrement != null ? Emit(id.IdentityOptions.IdentityIncrement) : "1";
            string col = "[" + identity[0] + "]", bare = name.Trim('[', ']').Split("].[").Last();
            // IDENTITY: a row inserted without the column gets the next number (seed, then max + increment).
            sql += $"; CREATE {(temp ? "TEMP " : "")}TRIGGER [__identity_{bare}] AFTER INSERT ON {name} WHEN NEW.{col} IS NULL BEGIN " +
                   $"UPDATE {name} SET {col} = (SELECT IFNULL(MAX({col}) + ({inc}), {seed}) FROM {name}) WHERE rowid = NEW.rowid; END" +
                   $"; INSERT OR REPLACE INTO __identity(tbl, col) VALUES ('{bare.Replace("'", "''")}', '{identity[0]}')";
        }
        return sql;
    }

    // ---------------------------------------------------------------- result column types

    /// <summary>SQL Server type of a select expression, when the tree tells it.</summary>
    public SqlType Infer(ScalarExpression x, QuerySpecification q)
    {
        switch (x)
        {
            case ParenthesisExpression p: return Infer(p.Expression, q);
            case CastCall c: return SqlType.Parse(TypeText(c.DataType));
            case ConvertCall c: return SqlType.Parse(TypeText(c.DataType));
            case TryConvertCall c: return SqlType.Parse(TypeText(c.DataType));
            case TryCastCall c: return SqlType.Parse(TypeText(c.DataType));
            case ParameterlessCall: return SqlType.Of("datetime");
            case GlobalVariableExpression g when g.Name.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase): return SqlType.Of("decimal", 0, 38, 0);
            case IntegerLiteral: return SqlType.Of("int");
            case StringLiteral: return SqlType.Of("nvarchar", 4000);
            case VariableReference v: return frame.Vars.TryGetValue(v.Name, out var var) ? var.Type : null;
            case ColumnReferenceExpression cr: return ColumnType(cr, q);
            case CoalesceExpression co: return co.Expressions.Select(y => Infer(y, q)).FirstOrDefault(t => t != null);
            case SearchedCaseExpression sc: return sc.WhenClauses.Select(w => Infer(w.ThenExpression, q)).FirstOrDefault(t => t != null);
            case SimpleCaseExpression sc: return sc.WhenClauses.Select(w => Infer(w.ThenExpression, q)).FirstOrDefault(t => t != null);
            case UnaryExpression u: return Infer(u.Expression, q);
            case LeftFunctionCall or RightFunctionCall: return SqlType.Of("nvarchar", -1);
            case IIfCall ii: return Infer(ii.ThenExpression, q) ?? Infer(ii.ElseExpression, q);
            case ScalarSubquery sq: return FirstSpec(sq.QueryExpression) is { } s && s.SelectElements.FirstOrDefault() is SelectScalarExpression se ? Infer(se.Expression, s) : null;
            case BinaryExpression b: return Arithmetic(b.BinaryExpressionType, Infer(b.FirstExpression, q), Infer(b.SecondExpression, q));
            case FunctionCall fc:
                switch (fc.FunctionName.Value.ToUpperInvariant())
                {
                    case "DATEADD" when fc.Parameters.Count > 2 && Infer(fc.Parameters[2], q) is { Name: "date" or "time" or "datetime" } dt: return dt;
                    case "GETDATE": case "GETUTCDATE": case "SYSDATETIME": case "DATEADD": return SqlType.Of("datetime");
                    case "COUNT": case "LEN": case "DATEDIFF": case "DATEPART": case "YEAR": case "MONTH": case "DAY": case "CHARINDEX": case "ROW_NUMBER": return SqlType.Of("int");
                    case "COUNT_BIG": return SqlType.Of("bigint");
                    case "CONCAT": case "REPLACE": case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "SUBSTRING": case "FORMAT": case "STUFF": case "STRING_AGG": case "DATENAME":
                        return SqlType.Of("nvarchar", -1);
                    case "NEWID": return SqlType.Of("uniqueidentifier");
                    case "SCOPE_IDENTITY": case "IDENT_CURRENT": return SqlType.Of("decimal", 0, 38, 0);
                    case "ISNULL": case "MAX": case "MIN": case "ROUND": case "ABS":
                        return fc.Parameters.Count > 0 ? Infer(fc.Parameters[0], q) : null;
                    case "SUM": case "AVG":
                        {
                            var t = fc.Parameters.Count > 0 ? Infer(fc.Parameters[0], q) : null;
                            if (t == null) return null;
                            if (t.Name is "tinyint" or "smallint" or "bit") return SqlType.Of("int");
                            if (t.Name == "decimal") return SqlType.Of("decimal", 0, 38, t.Scale);
                            return t;
                        }
                }
                return null;
        }
        return null;
    }

    static readonly string[] precedence = { "nvarchar", "bit", "tinyint", "smallint", "int", "bigint", "money", "decimal", "float" };
    public static int Rank(SqlType t) => Array.IndexOf(precedence, t?.Name);
    /// <summary>Type of an arithmetic result, by SQL Server's type precedence (decimal scale as it computes it).</summary>
    static SqlType Arithmetic(BinaryExpressionType op, SqlType a, SqlType b)
    {
        int ra = Array.IndexOf(precedence, a?.Name), rb = Array.IndexOf(precedence, b?.Name);
        if (ra < 0 || rb < 0) return a == null && rb >= 6 ? b : b == null && ra >= 6 ? a : null;
        var t = ra >= rb ? a : b;
        if (t.Name is "bit" or "tinyint" or "smallint" or "nvarchar") return SqlType.Of(t.Name == "nvarchar" ? "nvarchar" : "int", -1);
        if (t.Name != "decimal") return t;
        int P(SqlType x) => x.Name switch { "decimal" => x.Precision, "money" or "bigint" => 19, "int" => 10, "smallint" => 5, "tinyint" => 3, _ => 1 };
        int S(SqlType x) => x.Name switch { "decimal" => x.Scale, "money" => 4, _ => 0 };
        int p1 = P(a), s1 = S(a), p2 = P(b), s2 = S(b);
        var (prec, scale) = op switch
        {
            BinaryExpressionType.Multiply => (p1 + p2 + 1, s1 + s2),
            BinaryExpressionType.Divide => (p1 - s1 + s2 + Math.Max(6, s1 + p2 + 1), Math.Max(6, s1 + p2 + 1)),
            _ => (Math.Max(p1 - s1, p2 - s2) + Math.Max(s1, s2) + 1, Math.Max(s1, s2))
        };
        if (prec > 38) scale = Math.Max(Math.Min(scale, 6), scale - (prec - 38));
        return SqlType.Of("decimal", 0, 38, (byte)Math.Min(scale, 38));
    }

    SqlType ColumnType(ColumnReferenceExpression cr, QuerySpecification q)
    {
        var tables = q?.FromClause != null ? Tables(q.FromClause) : scope;
        if (tables == null || cr.MultiPartIdentifier == null) return null;
        var ids = cr.MultiPartIdentifier.Identifiers; string col = ids.Last().Value;
        string qual = ids.Count > 1 ? ids[ids.Count - 2].Value : null;
        foreach (var t in tables)
        {
            if (qual != null && !qual.Equals(t.Alias?.Value ?? t.SchemaObject.BaseIdentifier.Value, StringComparison.OrdinalIgnoreCase)) continue;
            if (t.SchemaObject.DatabaseIdentifier != null) continue;
            var c = e.Columns(t.SchemaObject.BaseIdentifier.Value).FirstOrDefault(c => c.name.Equals(col, StringComparison.OrdinalIgnoreCase));
            if (c.name != null) return SqlType.Parse(c.type);
        }
        return null;
    }
}
