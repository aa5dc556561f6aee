// Stand-in for the PowerBuilder .NET runtime: the database interface (Transaction/SQLCA, embedded
// SQL through PBSQL and DBStatement). The program's Microsoft SQL Server is replaced by SQLite
// (Mono.Data.Sqlite) in the file that ServerName names; the given SQL runs as written, with what
// SQLite lacks (dbo.sysobjects/syscolumns, convert(...,112), if (select ...) ..., insert without
// into, add constraint ... primary key) translated on the fly. New SQL takes its values as parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Sybase.PowerBuilder
{
	public partial class PBTransaction
	{
		public PBString DBMS = new PBString(""), Database = new PBString(""), ServerName = new PBString(""),
			LogID = new PBString(""), LogPass = new PBString(""), UserID = new PBString(""), DBPass = new PBString(""),
			Lock = new PBString(""), DBParm = new PBString(""), SQLErrText = new PBString(""), SQLReturnData = new PBString("");
		public PBLong SQLCode = new PBLong(0), SQLDBCode = new PBLong(0), SQLNRows = new PBLong(0);

		SqliteConnection conn;
		SqliteTransaction tran;
		PBBoolean autoCommit = new PBBoolean(false);

		/// <summary>Switching AutoCommit on commits the open transaction, as the database interface does.</summary>
		public PBBoolean AutoCommit
		{
			get { return autoCommit; }
			set { autoCommit = value; if ((bool)value && tran != null) { tran.Commit(); tran = null; } }
		}

		public bool IsConnected => conn != null;
		internal SqliteConnection Connection => conn;

		/// <summary>The SQLite file: ServerName (relative to the current directory); a new file gets the schema.</summary>
		internal void Connect()
		{
			Disconnect();
			string file = ((string)ServerName ?? "").Trim();
			if (file.Length == 0) { Fail(-1, 0, "No database: ServerName is empty"); return; }
			// A server name that is no file name (localhost) stands for the database Database.db here.
			if (!Regex.IsMatch(file, @"[\\/]|\.(db|sqlite3?)$", RegexOptions.IgnoreCase))
				file = (string.IsNullOrWhiteSpace((string)Database) ? "eprint" : ((string)Database).Trim()) + ".db";
			file = Path.GetFullPath(file);
			bool isNew = !File.Exists(file);
			try
			{
				conn = new SqliteConnection("Data Source=" + file + ";Version=3");
				conn.Open();
				Run("PRAGMA case_sensitive_like=OFF");
				// What SQL Server keeps about its own tables, read from SQLite's catalogue.
				Run("CREATE TEMP VIEW sysobjects AS SELECT name COLLATE NOCASE AS id, name COLLATE NOCASE AS name, " +
					"(CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' WHEN 'index' THEN 'K' ELSE 'S' END) COLLATE NOCASE AS type, 1 AS uid " +
					"FROM main.sqlite_master WHERE name NOT LIKE 'sqlite%'");
				Run("CREATE TEMP VIEW syscolumns AS SELECT m.name COLLATE NOCASE AS id, c.name COLLATE NOCASE AS name, c.cid + 1 AS colid, " +
					"(CASE WHEN lower(c.type) LIKE 'varchar%' THEN 167 WHEN lower(c.type) LIKE 'char%' THEN 175 WHEN lower(c.type) LIKE 'smallint%' THEN 52 " +
					"WHEN lower(c.type) LIKE 'int%' THEN 56 WHEN lower(c.type) LIKE 'numeric%' THEN 108 WHEN lower(c.type) LIKE 'decimal%' THEN 106 " +
					"WHEN lower(c.type) LIKE 'datetime%' THEN 61 WHEN lower(c.type) LIKE 'text%' THEN 35 WHEN lower(c.type) LIKE 'float%' OR lower(c.type) LIKE 'real%' THEN 62 " +
					"WHEN lower(c.type) LIKE 'image%' OR lower(c.type) LIKE '%blob%' THEN 34 ELSE 167 END) AS xtype, " +
					"(CASE WHEN instr(c.type, '(') > 0 THEN CAST(substr(c.type, instr(c.type, '(') + 1) AS INTEGER) WHEN lower(c.type) LIKE 'int%' THEN 10 " +
					"WHEN lower(c.type) LIKE 'datetime%' THEN 23 ELSE 0 END) AS prec, " +
					"(CASE WHEN instr(c.type, ',') > 0 THEN CAST(substr(c.type, instr(c.type, ',') + 1) AS INTEGER) ELSE 0 END) AS scale, " +
					"(CASE WHEN lower(c.type) LIKE '%char%' THEN CAST(substr(c.type, instr(c.type, '(') + 1) AS INTEGER) WHEN lower(c.type) LIKE 'int%' THEN 4 " +
					"WHEN lower(c.type) LIKE 'datetime%' THEN 8 WHEN lower(c.type) LIKE 'numeric%' OR lower(c.type) LIKE 'decimal%' THEN 9 ELSE 16 END) AS length, " +
					"(CASE WHEN c.\"notnull\" THEN 0 ELSE 8 END) AS status, c.type AS type " +
					"FROM main.sqlite_master m JOIN pragma_table_info(m.name) c WHERE m.type = 'table'");
				if (isNew) Schema.Create(this);
				Ok(0);
			}
			catch (SqliteException e) { conn = null; Fail(-1, (int)e.ErrorCode, e.Message); }
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is DllNotFoundException || e is ArgumentException)
			{ conn = null; Fail(-1, 0, e.Message); }
		}

		internal void Disconnect()
		{
			if (tran != null) { try { tran.Commit(); } catch (SqliteException) { } tran = null; }
			if (conn != null) { conn.Close(); conn = null; }
		}

		internal void Commit() { if (tran != null) { tran.Commit(); tran = null; } }
		internal void Rollback() { if (tran != null) { tran.Rollback(); tran = null; } }

		void Run(string sql) { using (SqliteCommand c = new SqliteCommand(sql, conn)) c.ExecuteNonQuery(); }

		internal void Ok(int rows) { SQLCode = new PBLong(0); SQLDBCode = new PBLong(0); SQLErrText = new PBString(""); SQLNRows = new PBLong(rows); }
		internal void Fail(int code, int dbcode, string text) { SQLCode = new PBLong(code); SQLDBCode = new PBLong(dbcode); SQLErrText = new PBString(text); SQLNRows = new PBLong(0); }
		internal void NotFound() { SQLCode = new PBLong(100); SQLDBCode = new PBLong(0); SQLErrText = new PBString(""); SQLNRows = new PBLong(0); }

		SqliteCommand Command(string sql, object[] args, bool changes)
		{
			if (changes && !(bool)autoCommit && tran == null) tran = conn.BeginTransaction();
			SqliteCommand c = new SqliteCommand(sql, conn, tran);
			if (args != null)
				foreach (object a in args) c.Parameters.Add(new SqliteParameter { Value = DbValue(a) });
			return c;
		}

		/// <summary>A command whose :name placeholders take the values of those names.</summary>
		SqliteCommand Command(string sql, IDictionary<string, object> named)
		{
			SqliteCommand c = new SqliteCommand(sql, conn, tran);
			foreach (KeyValuePair<string, object> a in named)
				if (Regex.IsMatch(sql, ":" + Regex.Escape(a.Key) + @"\b", RegexOptions.IgnoreCase))
					c.Parameters.Add(new SqliteParameter(":" + a.Key, DbValue(a.Value)));
			return c;
		}

		static object DbValue(object a)
		{
			object p = Svc.Plain(a);
			if (p == null) return DBNull.Value;
			if (p is DateTime d) return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			if (p is TimeSpan t) return t.ToString(@"hh\:mm\:ss", CultureInfo.InvariantCulture);
			return p;
		}

		/// <summary>Runs a query (SQL Server forms translated; ? placeholders take args in order) and
		/// returns its rows of plain values (null for NULL). SQLCode 0, 100 when no row, -1 on error
		/// (then null is returned).</summary>
		public static List<object[]> Query(PBTransaction t, string sql, object[] args, out string[] columns) =>
			Query(t, sql, args, null, out columns);

		/// <summary>The same with :name placeholders (DataWindow retrieval arguments) taking named values.</summary>
		public static List<object[]> QueryNamed(PBTransaction t, string sql, IDictionary<string, object> named, out string[] columns) =>
			Query(t, sql, null, named ?? new Dictionary<string, object>(), out columns);

		static List<object[]> Query(PBTransaction t, string sql, object[] args, IDictionary<string, object> named, out string[] columns)
		{
			columns = new string[0];
			if (!Ready(t)) return null;
			try
			{
				string text = SqlText.Translate(sql);
				using (SqliteCommand c = named != null ? t.Command(text, named) : t.Command(text, args, false))
				using (SqliteDataReader r = c.ExecuteReader())
				{
					columns = Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToArray();
					List<object[]> rows = new List<object[]>();
					while (r.Read())
					{
						object[] row = new object[r.FieldCount];
						for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
						rows.Add(row);
					}
					if (rows.Count == 0) t.NotFound(); else t.Ok(rows.Count);
					return rows;
				}
			}
			catch (SqliteException e) { t.Fail(-1, (int)e.ErrorCode, e.Message); return null; }
		}

		/// <summary>Runs one statement (INSERT/UPDATE/DELETE/DDL; SQL Server forms translated; ?
		/// placeholders take args in order) in the open transaction unless AutoCommit is on. Returns
		/// the rows it changed, -1 on error (SQLCode/SQLDBCode/SQLErrText tell why).</summary>
		public static int Execute(PBTransaction t, string sql, object[] args)
		{
			if (!Ready(t)) return -1;
			try
			{
				Match m = SqlText.IfExists.Match(sql);
				if (m.Success)
				{
					// if (select ...) <op> n <statement>: the condition is read, then the statement runs or not.
					using (SqliteCommand c = t.Command(SqlText.Translate(m.Groups[1].Value), null, false))
					{
						decimal v = Convert.ToDecimal(c.ExecuteScalar() ?? 0m, CultureInfo.InvariantCulture), n = decimal.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture);
						bool hit;
						switch (m.Groups[2].Value)
						{
							case ">": hit = v > n; break;
							case ">=": hit = v >= n; break;
							case "<": hit = v < n; break;
							case "<=": hit = v <= n; break;
							case "<>": case "!=": hit = v != n; break;
							default: hit = v == n; break;
						}
						if (!hit) { t.Ok(0); return 0; }
					}
					sql = m.Groups[4].Value;
				}
				using (SqliteCommand c = t.Command(SqlText.Translate(sql), args, true))
				{
					int n = Math.Max(c.ExecuteNonQuery(), 0);
					t.Ok(n);
					return n;
				}
			}
			catch (SqliteException e) { t.Fail(-1, (int)e.ErrorCode, e.Message); return -1; }
		}

		static bool Ready(PBTransaction t)
		{
			if (t == null) return false;
			if (t.conn != null) return true;
			t.Fail(-1, 0, "Transaction not connected");
			return false;
		}

		/// <summary>The declared type of table.column and whether it is a key (primary key, or in the
		/// unique index that stands for an added primary key constraint).</summary>
		string[] Declared(string table, string column)
		{
			string type = "", key = "no";
			using (SqliteCommand c = new SqliteCommand("SELECT type, pk FROM pragma_table_info(?) WHERE name = ? COLLATE NOCASE", conn, tran))
			{
				c.Parameters.Add(new SqliteParameter { Value = table });
				c.Parameters.Add(new SqliteParameter { Value = column });
				using (SqliteDataReader r = c.ExecuteReader())
					if (r.Read()) { type = Convert.ToString(r.GetValue(0)); key = Convert.ToInt64(r.GetValue(1)) > 0 ? "yes" : "no"; }
			}
			using (SqliteCommand c = new SqliteCommand("SELECT count(*) FROM pragma_index_list(?) l JOIN pragma_index_info(l.name) i " +
				"WHERE l.\"unique\" = 1 AND l.name LIKE 'pk%' AND i.name = ? COLLATE NOCASE", conn, tran))
			{
				c.Parameters.Add(new SqliteParameter { Value = table });
				c.Parameters.Add(new SqliteParameter { Value = column });
				if (Convert.ToInt64(c.ExecuteScalar()) > 0) key = "yes";
			}
			return new[] { type, key };
		}

		/// <summary>DataWindow source for a SELECT (grid or form style as the presentation string
		/// says), columns typed from the result; empty with err set when the SQL fails.</summary>
		public PBString SyntaxFromSQL(PBString sql, PBString presentation, ref PBString err)
		{
			err = new PBString("");
			if (!Ready(this)) { err = SQLErrText; return new PBString(""); }
			try
			{
				string text = SqlText.Translate((string)sql);
				List<string[]> cols = new List<string[]>();
				using (SqliteCommand c = Command(text, null, false))
				using (SqliteDataReader r = c.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
				{
					DataTable schema = r.GetSchemaTable();
					foreach (DataRow row in schema.Rows)
					{
						string name = Convert.ToString(row["ColumnName"]);
						string table = schema.Columns.Contains("BaseTableName") ? Convert.ToString(row["BaseTableName"]) : "";
						string baseName = schema.Columns.Contains("BaseColumnName") ? Convert.ToString(row["BaseColumnName"]) : name;
						string[] decl = table.Length > 0 ? Declared(table, baseName) : new[] { Convert.ToString(row["DataTypeName"]), "no" };
						cols.Add(new[] { name, table, decl[0], decl[1] });
					}
				}
				return new PBString(DwSource.Build((string)sql, (string)presentation ?? "", cols));
			}
			catch (SqliteException e) { err = new PBString(e.Message); return new PBString(""); }
		}
	}

	/// <summary>The tables the program and its DataWindow objects name, made in a new database file.</summary>
	internal static class Schema
	{
		internal static readonly string[] Tables =
		{
			"CREATE TABLE T001001 (ok varchar(2) null)",
			"INSERT INTO T001001 (ok) VALUES ('ok')",
			"CREATE TABLE Tinvoice (data_id varchar(10) not null primary key, group_id varchar(10) null, dataobject varchar(40) null, " +
				"name varchar(60) null, width integer null, height integer null, ico_no integer null)",
			"CREATE TABLE Tadv (adv_id integer not null primary key, name varchar(60) null, url varchar(255) null, pic blob null)",
			"CREATE TABLE Tpredata (name varchar(40) not null primary key, dataobject varchar(40) not null)",
			"CREATE TABLE based_user_right (staff varchar(20) not null, funcname varchar(50) not null, primary key (staff, funcname))",
		};

		internal static void Create(PBTransaction t)
		{
			foreach (string sql in Tables)
				using (SqliteCommand c = new SqliteCommand(sql, t.Connection)) c.ExecuteNonQuery();
		}
	}

	/// <summary>The SQL Server forms the program writes, in SQLite's words.</summary>
	internal static class SqlText
	{
		internal static readonly Regex IfExists = new Regex(@"^\s*if\s*\(\s*(select\b.*?)\)\s*(>=|<=|<>|!=|>|<|=)\s*(\d+)\s+(.+?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		static readonly Regex Dbo = new Regex(@"\bdbo\.", RegexOptions.IgnoreCase);
		static readonly Regex Convert112 = new Regex(@"convert\s*\(\s*char\s*\(\s*8\s*\)\s*,\s*([^,()]+?)\s*,\s*112\s*\)", RegexOptions.IgnoreCase);
		static readonly Regex Convert120 = new Regex(@"convert\s*\(\s*(?:var)?char\s*\(\s*(10|19)\s*\)\s*,\s*([^,()]+?)\s*,\s*(?:120|121|23)\s*\)", RegexOptions.IgnoreCase);
		static readonly Regex ConvertText = new Regex(@"convert\s*\(\s*(?:var)?char\s*\(\s*\d+\s*\)\s*,\s*([^,()]+?)\s*\)", RegexOptions.IgnoreCase);
		// + next to a string (a literal or a conversion to text) joins strings.
		static readonly Regex ConcatAfter = new Regex(@"(\u0001\d+\u0002|CAST\([^()]*AS TEXT\))\s*\+\s*");
		static readonly Regex ConcatBefore = new Regex(@"\s*\+\s*(\u0001\d+\u0002|CAST\([^()]*AS TEXT\))");
		static readonly Regex GetDate = new Regex(@"\bgetdate\s*\(\s*\)", RegexOptions.IgnoreCase);
		static readonly Regex InsertNoInto = new Regex(@"^(\s*insert)\s+(?!into\b)", RegexOptions.IgnoreCase);
		static readonly Regex AddPrimaryKey = new Regex(@"^\s*alter\s+table\s+(\S+)\s+add\s+constraint\s+(\S+)\s+primary\s+key\s*(?:clustered\s*|nonclustered\s*)?\(([^)]*)\)\s*$", RegexOptions.IgnoreCase);
		static readonly Regex SelectBlob = new Regex(@"^\s*selectblob\b", RegexOptions.IgnoreCase);
		static readonly Regex Literal = new Regex(@"'(?:[^']|'')*'");

		internal static string Translate(string sql)
		{
			if (sql == null) return "";
			Match pk = AddPrimaryKey.Match(sql);
			if (pk.Success) return "CREATE UNIQUE INDEX " + pk.Groups[2].Value + " ON " + pk.Groups[1].Value + " (" + pk.Groups[3].Value + ")";
			// String literals stay as they are; the rest is translated.
			List<string> literals = new List<string>();
			string text = Literal.Replace(sql, m => { literals.Add(m.Value); return "\u0001" + (literals.Count - 1) + "\u0002"; });
			text = SelectBlob.Replace(text, "select");
			text = InsertNoInto.Replace(text, "$1 into ");
			text = Dbo.Replace(text, "");
			text = Convert112.Replace(text, "strftime('%Y%m%d', $1)");
			text = Convert120.Replace(text, m => m.Groups[1].Value == "10" ? "date(" + m.Groups[2].Value + ")" : "datetime(" + m.Groups[2].Value + ")");
			text = ConvertText.Replace(text, "CAST($1 AS TEXT)");
			text = ConcatAfter.Replace(text, "$1 || ");
			text = ConcatBefore.Replace(text, " || $1");
			text = GetDate.Replace(text, "datetime('now', 'localtime')");
			return Regex.Replace(text, "\u0001(\\d+)\u0002", m => literals[int.Parse(m.Groups[1].Value)]);
		}
	}
}

namespace Sybase.PowerBuilder.DB
{
	/// <summary>What an output variable of embedded SQL is (the flag: it has an indicator).</summary>
	public partial class DBOutputVarInfo
	{
		public bool HasIndicator;
		public DBOutputVarInfo(bool hasIndicator) { HasIndicator = hasIndicator; }
	}

	/// <summary>Embedded SQL: the text pieces between the host variables, and their values.</summary>
	public partial class DBStatement
	{
		public string[] Parts;
		public IPBValue[] Inputs;
		public DBOutputVarInfo[] Outputs;

		public DBStatement(string[] parts, IPBValue[] inputs) { Parts = parts ?? new string[0]; Inputs = inputs; }
		public DBStatement(DBStatement statement, DBOutputVarInfo[] outputs) { Parts = statement.Parts; Inputs = statement.Inputs; Outputs = outputs; }

		/// <summary>The SQL with a ? for each host variable.</summary>
		public string Sql => string.Join("?", Parts);
	}

	/// <summary>The embedded SQL statements (CONNECT, DISCONNECT, SELECT ... INTO, SELECTBLOB,
	/// EXECUTE IMMEDIATE, COMMIT, ROLLBACK) on a transaction object.</summary>
	public partial class PBSQL
	{
		public static void Start(IntPtr rt, PBTransaction trans, bool freeDBLibraries) { trans.Connect(); }

		public static void Stop(IntPtr rt, PBTransaction trans)
		{
			if (!trans.IsConnected) { trans.Fail(-1, 0, "Transaction not connected"); return; }
			trans.Disconnect();
			trans.Ok(0);
		}

		public static void Commit(IntPtr rt, PBTransaction trans) { Finish(trans, true); }
		public static void Rollback(IntPtr rt, PBTransaction trans) { Finish(trans, false); }

		static void Finish(PBTransaction trans, bool commit)
		{
			if (!trans.IsConnected) { trans.Fail(-1, 0, "Transaction not connected"); return; }
			try { if (commit) trans.Commit(); else trans.Rollback(); trans.Ok(0); }
			catch (SqliteException e) { trans.Fail(-1, (int)e.ErrorCode, e.Message); }
		}

		public static void ExecuteDynamically1(IntPtr rt, string sql, PBTransaction trans) { PBTransaction.Execute(trans, sql, null); }

		/// <summary>SELECT ... INTO: the one row's columns go into the into array, each as the type the
		/// variable has (or the type asked for); no row gives SQLCode 100, more than one -1.</summary>
		public static void Select(IntPtr rt, DBStatement statement, IPBValue[] inputs, IPBValue[] into, PBDataType[] types, PBTransaction trans)
		{
			List<object[]> rows = PBTransaction.Query(trans, statement.Sql, Args(statement, inputs), out _);
			if (rows == null || rows.Count == 0) return;
			if (rows.Count > 1) { trans.Fail(-1, 0, "Select returned more than one row"); return; }
			for (int i = 0; into != null && i < into.Length && i < rows[0].Length; i++)
				into[i] = (IPBValue)Svc.ToPB(rows[0][i], TargetType(into[i], types != null && i < types.Length ? types[i] : PBDataType.Any));
		}

		/// <summary>SELECTBLOB: the first column of the one row into the blob variable.</summary>
		public static void SelectBlob(IntPtr rt, DBStatement statement, IPBValue[] inputs, IPBValue[] into, PBTransaction trans)
		{
			List<object[]> rows = PBTransaction.Query(trans, statement.Sql, Args(statement, inputs), out _);
			if (rows == null || rows.Count == 0) return;
			if (rows.Count > 1) { trans.Fail(-1, 0, "Selectblob returned more than one row"); return; }
			object v = rows[0][0];
			if (v is string s) v = System.Text.Encoding.Unicode.GetBytes(s);
			into[0] = (IPBValue)Svc.ToPB(v, typeof(PBBlob));
		}

		static object[] Args(DBStatement statement, IPBValue[] inputs) => (object[])(inputs ?? statement.Inputs) ?? new object[0];

		static Type TargetType(IPBValue current, PBDataType type)
		{
			if (current != null && !(current is PBAny)) return current.GetType();
			switch (type)
			{
				case PBDataType.Long: return typeof(PBLong);
				case PBDataType.STRING: case PBDataType.PBDataTypeString: return typeof(PBString);
				default: return current != null ? current.GetType() : typeof(PBAny);
			}
		}
	}
}
