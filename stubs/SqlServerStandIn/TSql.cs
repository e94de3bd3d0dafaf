// SQL Server stand-in for BelraTro (not part of the program): runs the T-SQL that the forms and
// db/schema.sql send in SQLite, after translating the T-SQL they use and no more.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

sealed record ResultSet(List<string> Columns, List<object?[]> Rows);

static class TSql
{
    static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

    static readonly (Regex Pattern, string Replacement)[] Translations =
    {
        // CONVERT(VARCHAR(10), x, 105) and CONVERT(DATE, x)
        (new Regex(@"\bCONVERT\s*\(\s*(\w+)(?:\s*\(\s*\d+\s*\))?\s*,", RegexOptions.IgnoreCase), "TSQL_CONVERT('$1',"),
        (new Regex(@"\bDATEPART\s*\(\s*(\w+)\s*,", RegexOptions.IgnoreCase), "TSQL_DATEPART('$1',"),
        (new Regex(@"\bRIGHT\s*\(", RegexOptions.IgnoreCase), "TSQL_RIGHT("),
        // The given SQL uses + only between strings.
        (new Regex(@"\+"), "||"),
        (new Regex(@"\bINT\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+PRIMARY\s+KEY)?", RegexOptions.IgnoreCase), "INTEGER PRIMARY KEY AUTOINCREMENT"),
    };

    static readonly Regex CreateProcedure = new(@"^(?:\s|--[^\n]*\n)*CREATE\s+PROC(?:EDURE)?\s+(\w+).*?\bAS\b(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

    public static SqliteConnection Open(string connectionString)
    {
        var db = new SqliteConnection(connectionString);
        db.Open();
        db.CreateFunction<string, object?, object?>("TSQL_CONVERT", (type, value) => Convert(type, value, null));
        db.CreateFunction<string, object?, long, object?>("TSQL_CONVERT", (type, value, style) => Convert(type, value, style));
        db.CreateFunction<string, object?, object?>("TSQL_DATEPART", DatePart);
        db.CreateFunction<string?, int, string?>("TSQL_RIGHT", (s, n) => s == null || s.Length <= n ? s : s.Substring(s.Length - n));
        using var cmd = db.CreateCommand();
        cmd.CommandText = "CREATE TABLE IF NOT EXISTS TSQL_PROCEDURE (NAME TEXT PRIMARY KEY, BODY TEXT)";
        cmd.ExecuteNonQuery();
        return db;
    }

    /// <summary>Runs one batch; returns its result sets and the rows its other statements changed (-1 for none).</summary>
    public static (List<ResultSet> Results, int Affected) Execute(SqliteConnection db, string batch, IDictionary<string, object?> parameters)
    {
        var proc = CreateProcedure.Match(batch);
        if (proc.Success)
        {
            Run(db, "INSERT OR REPLACE INTO TSQL_PROCEDURE (NAME, BODY) VALUES (@name, @body)",
                new Dictionary<string, object?> { ["@name"] = proc.Groups[1].Value.ToUpperInvariant(), ["@body"] = proc.Groups[2].Value });
            return (new List<ResultSet>(), 0);
        }
        return Run(db, Translate(batch, out var used), used.ToDictionary(n => n, n => Lookup(parameters, n)));
    }

    /// <summary>Runs a stored procedure kept by CREATE PROCEDURE with the parameters of the call.</summary>
    public static (List<ResultSet> Results, int Affected) ExecuteProcedure(SqliteConnection db, string name, IDictionary<string, object?> parameters)
    {
        var found = Run(db, "SELECT BODY FROM TSQL_PROCEDURE WHERE NAME = @name",
            new Dictionary<string, object?> { ["@name"] = name.ToUpperInvariant() }).Results[0].Rows;
        if (found.Count == 0)
            throw new InvalidOperationException($"Could not find stored procedure '{name}'.");
        return Execute(db, (string)found[0][0]!, parameters);
    }

    static object? Lookup(IDictionary<string, object?> parameters, string name) =>
        parameters.FirstOrDefault(p => string.Equals(p.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

    /// <summary>Translates the parts outside string literals and collects the @names they use.</summary>
    static string Translate(string tsql, out HashSet<string> parameterNames)
    {
        var parts = Regex.Split(tsql, "('(?:[^']|'')*')");
        parameterNames = new HashSet<string>();
        for (int i = 0; i < parts.Length; i += 2)
        {
            foreach (var (pattern, replacement) in Translations)
                parts[i] = pattern.Replace(parts[i], replacement);
            foreach (Match m in Regex.Matches(parts[i], @"(?<!@)@\w+"))
                parameterNames.Add(m.Value);
        }
        return string.Concat(parts);
    }

    static (List<ResultSet> Results, int Affected) Run(SqliteConnection db, string sql, IDictionary<string, object?> parameters)
    {
        using var cmd = db.CreateCommand();
        cmd.CommandText = sql;
        foreach (var (name, value) in parameters)
            cmd.Parameters.AddWithValue(name, value switch
            {
                null => DBNull.Value,
                DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss", Invariant),
                decimal m => (double)m,
                _ => value,
            });
        var results = new List<ResultSet>();
        using var reader = cmd.ExecuteReader();
        do
        {
            if (reader.FieldCount == 0) continue;
            var set = new ResultSet(Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToList(), new List<object?[]>());
            while (reader.Read())
                set.Rows.Add(Enumerable.Range(0, reader.FieldCount).Select(i => reader.IsDBNull(i) ? null : reader.GetValue(i)).ToArray());
            results.Add(set);
        } while (reader.NextResult());
        return (results, reader.RecordsAffected);
    }

    /// <summary>
    /// SQL Server's implicit conversion of a stored value to a datetime: datetimes are kept as
    /// yyyy-MM-dd HH:mm:ss text, times also as text such as 13:07:00 or 01:07 PM.
    /// </summary>
    static DateTime? ToDateTime(object? value) =>
        value == null ? null : DateTime.Parse(System.Convert.ToString(value, Invariant)!, Invariant, DateTimeStyles.AllowWhiteSpaces);

    static object? Convert(string type, object? value, long? style)
    {
        if (value == null) return null;
        switch (type.ToUpperInvariant())
        {
            // A DATE is given as its midnight, as SQL Server does when it compares one with a datetime.
            case "DATE": return ToDateTime(value)!.Value.Date.ToString("yyyy-MM-dd HH:mm:ss", Invariant);
            case "VARCHAR" when style == 105: return ToDateTime(value)!.Value.ToString("dd-MM-yyyy", Invariant);
            default: throw new NotSupportedException($"CONVERT({type}, x, {style}) is not supported.");
        }
    }

    static object? DatePart(string part, object? value)
    {
        var d = ToDateTime(value);
        if (d == null) return null;
        return part.ToUpperInvariant() switch
        {
            "HOUR" => d.Value.Hour,
            "MINUTE" => d.Value.Minute,
            _ => throw new NotSupportedException($"DATEPART({part}, x) is not supported."),
        };
    }
}
