/*
 * Runs single SQL statements against the exam's SQLite database, opening and closing a fresh
 * connection for every call and returning a scalar, an affected-row count or a filled DataTable.
 * Constructing a helper first builds the database from the schema script when the file is missing,
 * so callers simply create a new helper per query.
 */
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace WindowsApplication
{
	/// <summary>
	/// 考试数据库 (mbdatafiles/data/kaoshi.db) 的访问类。
	/// </summary>
	public class SQLiteDBHelper
	{
		/// <summary>
		/// 数据库文件，不存在时按同目录下的 kaoshi.sql 建立
		/// </summary>
		public static readonly string DBFile = Application.StartupPath + "/mbdatafiles/data/kaoshi.db";
		public static readonly string SchemaFile = Application.StartupPath + "/mbdatafiles/data/kaoshi.sql";

		private readonly string connectionString = "Data Source=" + DBFile;

		public SQLiteDBHelper()
		{
			if (!File.Exists(DBFile))
			{
				// Opening the connection creates the empty file, and the whole script then runs as
				// one command text.
				ExecuteNonQuery(File.ReadAllText(SchemaFile), null);
			}
		}

		/// <summary>
		/// 返回第一行第一列，没有匹配的行时返回 null
		/// </summary>
		public object ExecuteScalar(string sql, SQLiteParameter[] parameters)
		{
			using (SQLiteConnection conn = new SQLiteConnection(connectionString))
			{
				conn.Open();
				return CreateCommand(conn, sql, parameters).ExecuteScalar();
			}
		}

		public int ExecuteNonQuery(string sql, SQLiteParameter[] parameters)
		{
			using (SQLiteConnection conn = new SQLiteConnection(connectionString))
			{
				conn.Open();
				return CreateCommand(conn, sql, parameters).ExecuteNonQuery();
			}
		}

		public DataTable ExecuteDataTable(string sql, SQLiteParameter[] parameters)
		{
			DataTable dt = new DataTable();
			using (SQLiteConnection conn = new SQLiteConnection(connectionString))
			{
				conn.Open();
				new SQLiteDataAdapter(CreateCommand(conn, sql, parameters)).Fill(dt);
			}
			return dt;
		}

		private static SQLiteCommand CreateCommand(SQLiteConnection conn, string sql, SQLiteParameter[] parameters)
		{
			SQLiteCommand cmd = new SQLiteCommand(sql, conn);
			// A null parameter array means the SQL takes no parameters.
			if (parameters != null)
			{
				cmd.Parameters.AddRange(parameters);
			}
			return cmd;
		}
	}
}
