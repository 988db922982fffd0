using System;
using System.Data;
using System.Drawing;
using System.IO;

using System.Data.SQLite;

namespace Tarzmah
{
	/// <summary>
	/// Holds one SQLite connection per valid .dict file in dbPath plus the dictionary and
	/// linking-table lists read from them; lookups always use the connection of currentTable.
	/// </summary>
	class clsDict
	{
		#region [ struct ]

		/// <summary>
		/// One row of a file's [bind] table: a table that can link into the current dictionary
		/// through its lang_to.
		/// </summary>
		public struct infoBind
		{
			private string m_tableName;		// NOT NULL
			private string m_langFrom;		// NOT NULL
			private string m_langTo;		// NOT NULL
			private string m_fullName;		// NOT NULL
			private Image m_flag;			// NULL

			public string tableName
			{
				get { return m_tableName; }
				set { m_tableName = value; }
			}

			public string langFrom
			{
				get { return m_langFrom; }
				set { m_langFrom = value; }
			}

			public string langTo
			{
				get { return m_langTo; }
				set { m_langTo = value; }
			}

			public string fullName
			{
				get { return m_fullName; }
				set { m_fullName = value; }
			}

			public Image flag
			{
				get { return m_flag; }
				set { m_flag = value; }
			}
		}

		/// <summary>
		/// One row of a file's [xdxf] table; dbNumber is the index into SQLiteConn and strdbName,
		/// so it goes stale after reload.
		/// </summary>
		public struct infoDict
		{
			private string m_tableName;		// NOT NULL
			private string m_fullName;		// NOT NULL
			private string m_langFrom;		// NOT NULL
			private string m_langTo;		// NOT NULL
			private string m_format;		// NULL
			private string m_description;	// NULL
			private string m_count;			// NULL
			private Image  m_flag;			// NULL (blob)
			private string m_dbName;		// filename di SQLiteConn (.dict)
			private int  m_dbNumber;		// index di SQLiteConn (.dict)
			private bool m_show;			// NOT Null(default='false')

			public string tableName
			{
				get { return m_tableName; }
				set { m_tableName = value; }
			}

			public string fullName
			{
				get { return m_fullName; }
				set { m_fullName = value; }
			}

			public string langFrom
			{
				get { return m_langFrom; }
				set { m_langFrom = value; }
			}

			public string langTo
			{
				get { return m_langTo; }
				set { m_langTo = value; }
			}

			public string format
			{
				get { return m_format; }
				set { m_format = value; }
			}

			public string description
			{
				get { return m_description; }
				set { m_description = value; }
			}

			public string count
			{
				get { return m_count; }
				set { m_count = value; }
			}

			public Image flag
			{
				get { return m_flag; }
				set { m_flag = value; }
			}

			public string dbName
			{
				get { return m_dbName; }
				set { m_dbName = value; }
			}

			public int dbNumber
			{
				get { return m_dbNumber; }
				set { m_dbNumber = value; }
			}

			public bool show
			{
				get { return m_show; }
				set { m_show = value; }
			}
		
		}

		#endregion [ struct ]

		/// <summary>
		/// Start empty rather than null so Length checks work before any folder is loaded.
		/// </summary>
		public infoDict[] listTable = new infoDict[] { };
		public infoBind[] listJoin = new infoBind[] { };

		private infoDict m_currentTable;
		/// <summary>
		/// Setting this re-reads listJoin from the new table's file, so the join list always
		/// follows the chosen dictionary.
		/// </summary>
		public infoDict currentTable
		{
			set 
			{
				m_currentTable = value;
				getListJoin();
			}
			get { return m_currentTable; }
		}

		private infoBind m_currentJoin;
		public infoBind currentJoin
		{
			set { m_currentJoin = value; }
			get { return m_currentJoin; }
		}

		private SQLiteConnection[] SQLiteConn = new SQLiteConnection[] { };
		private string m_dbPath;
		/// <summary>
		/// Setting the folder rebuilds every connection and list at once.
		/// </summary>
		public string dbPath
		{
			set 
			{
				m_dbPath = value;
				reload();
			}
			get { return m_dbPath; }
		}

		private string[] strdbName = new string[] { };

		private SQLiteDataAdapter SQLiteAdapter;

		public clsDict()
		{

		}

		public clsDict(string dbPath)
		{
			this.dbPath = dbPath;
		}

		/// <summary>
		/// Disposes old connections before rebuilding. currentTable is taken again from the new
		/// listTable (same dbName and tableName) so it carries its new dbNumber; where it is no
		/// longer listed, the first listed dictionary is taken.
		/// </summary>
		public void reload()
		{
			listTable = new infoDict[] { };
			listJoin = new infoBind[] { };

			for (int i = 0; i < SQLiteConn.Length; i++)
				SQLiteConn[i].Dispose();
			SQLiteConn = new SQLiteConnection[] { };
			strdbName = new string[] { };

			getDict(m_dbPath);
			getListTable();

			int iCurrent = Array.FindIndex(listTable, t => t.dbName == m_currentTable.dbName && t.tableName == m_currentTable.tableName);
			if (listTable.Length > 0)
				currentTable = listTable[Math.Max(iCurrent, 0)];

			getListJoin();
		}

		/// <summary>
		/// SQLiteConn and strdbName grow together, so index i in one matches index i in the other.
		/// For "en.dict" the stored name is "en".
		/// </summary>
		private void getDict(string dbPath)
		{
			DirectoryInfo di = new DirectoryInfo(dbPath);
			int np;

			foreach (FileInfo fi in di.GetFiles("*.dict"))
			{
				if (isFileDict(fi.FullName))
				{
					np = SQLiteConn.Length + 1;
					Array.Resize(ref SQLiteConn, np);
					Array.Resize(ref strdbName, np);

					SQLiteConn[np - 1] = new SQLiteConnection("Data Source=" + fi.FullName);
					strdbName[np - 1] = fi.Name.Replace(".dict", "");
				}
			}
		}

		/// <summary>
		/// A file counts only if it opens and its [xdxf] table has at least one row; any error,
		/// such as a missing table, gives false.
		/// </summary>
		private bool isFileDict(string strFile)
		{
			bool isRet = false;
			SQLiteConnection conn = null;
			SQLiteDataAdapter adapter;
			DataSet SQLiteDS = new DataSet();

			try
			{
				conn = new SQLiteConnection("Data Source=" + strFile);
				conn.Open();

				adapter = new SQLiteDataAdapter("SELECT * FROM [xdxf]", conn);
				adapter.Fill(SQLiteDS, "xdxf");

				if (SQLiteDS.Tables[0].Rows.Count > 0)
					isRet = true;
				else
					isRet = false;

				adapter.Dispose();
				SQLiteDS.Dispose();
				conn.Close();
			}
			catch
			{
				if (conn != null) conn.Dispose();
				isRet = false;
			}
			return isRet;

		}

		/// <summary>
		/// Flattens the [xdxf] rows of every file into listTable, tagging each with the file index
		/// it came from. The "show" column must hold "True" or "False" text; a NULL flag gives a
		/// blank 16x16 image, as frmImport uses when none is picked.
		/// </summary>
		private void getListTable()
		{
			// access ke semua file Table
			for (int iConn = 0; iConn < SQLiteConn.Length; iConn++)
			{
				DataSet SQLiteDS = new DataSet();

				SQLiteConn[iConn].Open();
				SQLiteAdapter = new SQLiteDataAdapter("SELECT * FROM [xdxf]", SQLiteConn[iConn]);
				SQLiteAdapter.Fill(SQLiteDS, "xdxf");

				if (SQLiteDS.Tables[0].Rows.Count > 0)
				{
					foreach (DataRow dr in SQLiteDS.Tables[0].Rows)
					{
						int np = listTable.Length + 1;
						Array.Resize(ref listTable, np);

						listTable[np - 1].tableName = dr["table_name"].ToString();
						listTable[np - 1].langFrom = dr["lang_from"].ToString();
						listTable[np - 1].langTo = dr["lang_to"].ToString();
						listTable[np - 1].fullName = dr["full_name"].ToString();
						listTable[np - 1].description = dr["description"].ToString();
						listTable[np - 1].count = dr["count"].ToString();
						listTable[np - 1].flag = dr["flag"] is byte[] ? clsDict.ArrayToImage((byte[])dr["flag"]) : new Bitmap(16, 16);

						listTable[np - 1].show = Convert.ToBoolean(dr["show"].ToString());

						listTable[np - 1].dbNumber = iConn;
						listTable[np - 1].dbName = strdbName[iConn];
					}
				}
				SQLiteConn[iConn].Close();
			}
		}

		/// <summary>
		/// listJoin is read again for the current table; with no matching rows it is empty.
		/// </summary>
		private void getListJoin()
		{
			DataSet SQLiteDS = new DataSet();
			listJoin = new infoBind[] { };

			if (listTable.Length > 0)
			{
					SQLiteConn[m_currentTable.dbNumber].Open();
					string SQL = "SELECT * FROM [bind] WHERE lang_to LIKE @langFrom";

					SQLiteAdapter = new SQLiteDataAdapter(SQL, SQLiteConn[m_currentTable.dbNumber]);
					SQLiteAdapter.SelectCommand.Parameters.AddWithValue("@langFrom", m_currentTable.langFrom);
					SQLiteAdapter.Fill(SQLiteDS, "bind");
					SQLiteConn[m_currentTable.dbNumber].Close();

					if (SQLiteDS.Tables[0].Rows.Count > 0)
					{
						foreach (DataRow dr in SQLiteDS.Tables[0].Rows)
						{
							int np = listJoin.Length + 1;
							Array.Resize(ref listJoin, np);

							listJoin[np - 1].tableName = dr["table_name"].ToString();
							listJoin[np - 1].langFrom = dr["lang_from"].ToString();
							listJoin[np - 1].langTo = dr["lang_to"].ToString();
							listJoin[np - 1].fullName = dr["full_name"].ToString();
							listJoin[np - 1].flag = dr["flag"] is byte[] ? clsDict.ArrayToImage((byte[])dr["flag"]) : new Bitmap(16, 16);
						}
					}
			}
		}

		/// <summary>
		/// Default limit of 50 rows.
		/// </summary>
		public DataSet findKey(string k)
		{
			return findKey(k, 50);
		}

		/// <summary>
		/// k is passed to LIKE unchanged, so the caller supplies any % wildcard. On error the
		/// connection is closed again, the empty DataSet is returned and the message only goes to
		/// the console.
		/// </summary>
		public DataSet findKey(string k, int iLimit)
		{
			DataSet SQLiteDS = new DataSet();

			try
			{
				SQLiteConn[m_currentTable.dbNumber].Open();

				string SQL;

				// Table names cannot be parameters, so they are bracketed with quoteName; iLimit
				// is an int and so cannot carry text.
				SQL = "SELECT * FROM [" + quoteName(m_currentTable.tableName) + "] WHERE k LIKE @k ORDER BY 1 LIMIT " + iLimit;

				SQLiteAdapter = new SQLiteDataAdapter(SQL, SQLiteConn[m_currentTable.dbNumber]);
				SQLiteAdapter.SelectCommand.Parameters.AddWithValue("@k", k);
				SQLiteAdapter.Fill(SQLiteDS);

				SQLiteConn[m_currentTable.dbNumber].Close();
			}
			catch (Exception ex)
			{
				if (m_currentTable.dbNumber < SQLiteConn.Length) SQLiteConn[m_currentTable.dbNumber].Close();
				Console.WriteLine(ex.Message);
			}

			return SQLiteDS;
		}

		public DataSet findKey(string k, string strJoin)
		{
			return findKey(k, strJoin, 50);
		}

		/// <summary>
		/// Searches the linking table's ind column by prefix (k + "%") and maps matches through its
		/// eng column to articles of the current dictionary. strJoin names the column returned as
		/// k.
		/// </summary>
		public DataSet findKey(string k, string strJoin, int iLimit)
		{
			DataSet SQLiteDS = new DataSet();

			// Without a chosen linking table an empty DataSet is returned.
			if (currentJoin.tableName != null)	// tdk crash kalo ngga milih tabel kamus....
			{
				try
				{
					SQLiteConn[m_currentTable.dbNumber].Open();

					string SQL;

					SQL = "SELECT A.[" + quoteName(strJoin) + "] AS k, A.eng, B.k AS ori, B.tr, B.ar FROM [" + quoteName(m_currentTable.tableName) + "] AS B "
						+ "LEFT OUTER JOIN [" + quoteName(m_currentJoin.tableName) + "] AS A  "
						+ "ON A.eng = B.k "
						+ "WHERE A.ind LIKE @k LIMIT " + iLimit;

					SQLiteAdapter = new SQLiteDataAdapter(SQL, SQLiteConn[m_currentTable.dbNumber]);
					SQLiteAdapter.SelectCommand.Parameters.AddWithValue("@k", k + "%");
					SQLiteAdapter.Fill(SQLiteDS, m_currentTable.tableName);

					SQLiteConn[m_currentTable.dbNumber].Close();
				}
				catch (Exception ex)
				{
					if (m_currentTable.dbNumber < SQLiteConn.Length) SQLiteConn[m_currentTable.dbNumber].Close();
					Console.WriteLine(ex.Message);
				}
			}
			return SQLiteDS;
		}

		/// <summary>
		/// Creates the schema of an empty .dict file; opening a connection to a missing path makes
		/// the file.
		/// </summary>
		public void newDatabase(string fileName)
		{
			using (SQLiteConnection conn = new SQLiteConnection(string.Format("Data Source={0}", fileName)))
			{
				// database info versi dict yg sekarang bisa pake struktur ini....
				execNonQuery(conn, "CREATE TABLE IF NOT EXISTS 'xdxf' ( [table_name] CHAR(25), [lang_from] CHAR(10), [lang_to] CHAR(10), [format] CHAR(15), [full_name] CHAR(50), [description] CHAR(125), [count] CHAR(10), [show] CHAR(5), [flag] BLOB, CONSTRAINT [] PRIMARY KEY ([table_name]))");
				execNonQuery(conn, "CREATE TABLE IF NOT EXISTS 'bind' ( [table_name] CHAR(25), [lang_from] CHAR(10), [lang_to] CHAR(10), [full_name] CHAR(50), [flag] BLOB, CONSTRAINT [] PRIMARY KEY ([table_name]))");

				// info versi terbaru dari dict xdxf. ada info di jml kata yg bisa di display....
				execNonQuery(conn, "CREATE TABLE [info] ( [key] CHAR, [value] CHAR, [info] CHAR)");
			}
		}

		/// <summary>
		/// Opens and closes conn around the single statement, also when it fails, so conn must be
		/// closed on entry.
		/// </summary>
		public void execNonQuery(SQLiteConnection conn, string strQuery)
		{
			using (SQLiteCommand sqlCom = new SQLiteCommand("", conn))
			{
				conn.Open();
				try
				{
					sqlCom.CommandText = strQuery;
					sqlCom.ExecuteNonQuery();
				}
				finally
				{
					conn.Close();
				}
			}
		}

		/// <summary>
		/// Doubles single quotes so the value fits inside a '...' SQL literal; null stays null.
		/// </summary>
		protected static string quoteText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Doubles ] so the value fits inside a [...] identifier; for "a]b" the result is "a]]b".
		/// </summary>
		protected static string quoteName(string value)
		{
			return value == null ? null : value.Replace("]", "]]");
		}

		/// <summary>
		/// Removes the catalog row first, then the data table.
		/// </summary>
		public void deleteDict(infoDict dict)
		{
			execNonQuery(SQLiteConn[dict.dbNumber], "DELETE FROM [xdxf] WHERE [table_name] = '" + quoteText(dict.tableName) + "'");
			execNonQuery(SQLiteConn[dict.dbNumber], "DROP TABLE IF EXISTS [" + quoteName(dict.tableName) + "]");
		}

		public void vacuumTabel()
		{
			for (int i = 0; i < SQLiteConn.Length; i++)
				execNonQuery(SQLiteConn[i], "VACUUM");
		}

		/// <summary>
		/// VACUUM works on a whole file, so the file that holds the table is compacted.
		/// </summary>
		public void vacuumTabel(string table)
		{
			for (int i = 0; i < listTable.Length; i++)
			{
				if (listTable[i].tableName == table)
					execNonQuery(SQLiteConn[listTable[i].dbNumber], "VACUUM");
			}
		}

		/// <summary>
		/// b is written as "True" or "False", the text getListTable reads back with
		/// Convert.ToBoolean.
		/// </summary>
		public void showHideDict(infoDict dict, bool b)
		{
			execNonQuery(SQLiteConn[dict.dbNumber],
						   "UPDATE [xdxf] SET show='" + b + "' WHERE [table_name] = '" + quoteText(dict.tableName) + "'");
		}

		#region [ Convert BLOB to Image and reverse ]

		public static byte[] ImageToArray(Image imageToConvert, System.Drawing.Imaging.ImageFormat formatOfImage)
		{
			byte[] retorno;
			try
			{
				using (MemoryStream ms = new MemoryStream())
				{
					imageToConvert.Save(ms, formatOfImage);
					retorno = ms.ToArray();
				}
			}
			catch (Exception)
			{
				throw;
			}
			return retorno;
		}

		/// <summary>
		/// An image read from a stream needs that stream for its lifetime, so a copy is returned
		/// and the stream is disposed.
		/// </summary>
		public static Image ArrayToImage(byte[] bytImage)
		{
			Image retorno;

			try
			{
				using (MemoryStream ms = new MemoryStream())
				{
					ms.Write(bytImage, 0, bytImage.Length);
					ms.Position = 0;
					using (Image img = Image.FromStream(ms))
						retorno = new Bitmap(img);
				}
			}
			catch (Exception)
			{
				throw;
			}

			return retorno;
		}

		#endregion
	}
}
