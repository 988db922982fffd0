/*
 * Imports an XDXF dictionary file into a SQLite .dict database. The constructor loads the whole
 * XML document into the static xmlDoc, which every instance shares and each new instance replaces.
 * GetInfoXDXF reads the header from it. startImport then does all its writes inside one
 * transaction: it adds a header row to [xdxf], creates the dictionary's table and inserts each ar
 * element as split by ekstrakNode. Progress and transaction steps are sent as text to isiInfo,
 * which holds the object given to the constructor.
 */
using System;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;

using System.Data.SQLite;

using System.Windows.Forms;

namespace Tarzmah
{
	/// <summary>
	/// Built through clsDict's parameterless constructor, so no .dict files are opened; only
	/// inherited helpers such as newDatabase, quoteName and ImageToArray are used here.
	/// </summary>
	class clsImport : clsDict
	{
		/// <summary>
		/// One article as stored: k, tr and ar fill the columns of the same names in the table
		/// startImport creates.
		/// </summary>
		public struct xdxf
		{
			private string m_k;		// key
			private string m_tr;	// transcription
			private string m_ar;	// Article

			public string k
			{
				get { return m_k; }
				set { m_k = value; }
			}

			public string tr
			{
				get { return m_tr; }
				set { m_tr = value; }
			}

			public string ar
			{
				get { return m_ar; }
				set { m_ar = value; }
			}
		}

		static XmlDocument xmlDoc = new XmlDocument();
		StreamReader sr;

		clsInfo isiInfo = new clsInfo();
		Image imgFlag = null;

		public clsImport(string fileXDXF, Image imgFlag, object objInfo)
		{
			try
			{
				xmlDoc = new XmlDocument();
				// With no resolver, external DTDs and entities referenced by the file are not
				// fetched while loading.
				xmlDoc.XmlResolver = null;

				// sr is closed once the document is loaded, also when loading fails.
				using (sr = new StreamReader(fileXDXF))
					xmlDoc.Load(sr);

				this.imgFlag = imgFlag;
				isiInfo.LabelInfo = objInfo;
			}
			catch (Exception)
			{
				// A file that can't be read makes no import; the caller shows why.
				throw;
			}
		}

		/// <summary>
		/// Reads the root element, whatever comes before it. count is its child count minus the
		/// full_name and description nodes, so 1002 children give "1000".
		/// </summary>
		public infoDict GetInfoXDXF()
		{
			infoDict iD = new infoDict();

			iD.langFrom		= xmlDoc.DocumentElement.Attributes["lang_from"].InnerText.ToLower();
			iD.langTo		= xmlDoc.DocumentElement.Attributes["lang_to"].InnerText.ToLower();
			iD.format		= xmlDoc.DocumentElement.Attributes["format"].InnerText;
			// Takes the root's first two children by position, so they must be full_name and
			// description in that order.
			iD.fullName     = xmlDoc.DocumentElement.ChildNodes[0].InnerText;			// "full_name"
			iD.description  = xmlDoc.DocumentElement.ChildNodes[1].InnerText;		// "description"
			iD.count		= (xmlDoc.DocumentElement.ChildNodes.Count - 2).ToString();

			return iD;
		}


		/// <summary>
		/// Splits an article into key, transcription and body, as text with entities decoded and
		/// markup left out. The body is the inner text with the first k.Length + tr.Length
		/// characters removed, which assumes k and tr come first in the text.
		/// </summary>
		private static xdxf ekstrakNode(XmlNode xNode)
		{
			xdxf retArticle = new xdxf();
			
			int np = 0;
			retArticle.k = "";
			retArticle.tr = "";
			retArticle.ar = "";

			// The Contains test guards the indexer, which gives null when the node has no such
			// child element.
			if (xNode.InnerXml.Contains("<k>"))
			{
				retArticle.k = xNode["k"].InnerText;	// keyword
				np += retArticle.k.Length;
			}

			if (xNode.InnerXml.Contains("<tr>"))
			{
				retArticle.tr = xNode["tr"].InnerText;	// transcription	// di perkiraan...
				np += retArticle.tr.Length;
			}

			retArticle.ar = xNode.InnerText;

			// Example: k "cat" and tr "kæt" give np 6, so inner text "catkætfeline" becomes
			// "feline"; a text no longer than np is kept whole.
			if (np > 0 & retArticle.ar.Length > np)
				retArticle.ar = xNode.InnerText.Substring(np).Trim();

			return retArticle;
		}

		/// <summary>
		/// Returns false when a failure inside the transaction rolled it back, which is reported.
		/// </summary>
		public bool startImport(string fileName)
		{
			bool isRet = true;
			int nLine = 0;
			int iMax = 0;
			int iRaisePercent = 0;

			infoDict dict = GetInfoXDXF();

			// The parsed count is the 100% mark for progress messages.
			iMax = int.Parse(dict.count);

			if (!File.Exists(fileName))
				newDatabase(fileName);

			// The base name joins both languages, e.g. en and id give en_id.
			string tableName = dict.langFrom + "_" + dict.langTo;

			SQLiteConnection conn = new SQLiteConnection("URI=file:" + fileName);

			conn.Open();

			isiInfo.Info("Begin Transaction ...");
			using (SQLiteTransaction tran = conn.BeginTransaction())
			{
				try
				{
					using (SQLiteCommand cmd = new SQLiteCommand(conn))
					{
						string strSQL;
						SQLiteDataAdapter sqlDA;
						DataSet ds;

						// ----------------------------------- cek dict
						strSQL = "SELECT * FROM [xdxf] WHERE ([table_name] LIKE @tableName AND [full_name] LIKE @fullName)";

						sqlDA = new SQLiteDataAdapter(strSQL, conn);
						// The trailing % lets a suffixed table such as en_id_140509 still count as
						// this dictionary when full_name also matches.
						sqlDA.SelectCommand.Parameters.AddWithValue("@tableName", tableName + "%");
						sqlDA.SelectCommand.Parameters.AddWithValue("@fullName", dict.fullName);
						ds = new DataSet();

						sqlDA.Fill(ds, "xdxf");

						if (ds.Tables[0].Rows.Count == 0)
						{
							// ----------------------------------- kasih suffix bila table udah kedefine....

							strSQL = "SELECT * FROM [xdxf] WHERE ([table_name] LIKE @tableName)";

							sqlDA = new SQLiteDataAdapter(strSQL, conn);
							sqlDA.SelectCommand.Parameters.AddWithValue("@tableName", tableName);
							ds = new DataSet();

							sqlDA.Fill(ds, "xdxf");

							// Another dictionary already owns the plain name, so the local time
							// without colons is appended: 14:05:09 gives en_id_140509.
							if (ds.Tables[0].Rows.Count != 0)
								tableName = tableName + "_" + DateTime.Now.ToLongTimeString().Replace(":", "");

							// ----------------------------------------------------------------------------------
							cmd.CommandText = " INSERT INTO [xdxf] ([table_name], [lang_from], [lang_to], [format], [full_name], [description], [count], [show],[flag]) " +
											  " VALUES (@tableName, @langFrom, @langTo, @format, @fullName, @description, @count, @show, @flag)";

							cmd.Parameters.AddWithValue("@tableName", tableName);
							cmd.Parameters.AddWithValue("@langFrom", dict.langFrom);
							cmd.Parameters.AddWithValue("@langTo", dict.langTo);
							cmd.Parameters.AddWithValue("@format", dict.format);
							cmd.Parameters.AddWithValue("@fullName", dict.fullName);
							cmd.Parameters.AddWithValue("@description", dict.description);
							cmd.Parameters.AddWithValue("@count", dict.count);
							// Stored as the text "True", the form clsDict.getListTable parses for
							// show.
							cmd.Parameters.AddWithValue("@show", bool.TrueString);

							byte[] img = ImageToArray(imgFlag, System.Drawing.Imaging.ImageFormat.Png);
							cmd.Parameters.AddWithValue("@flag", img);

							cmd.ExecuteNonQuery();

							// -----------------------------------
							cmd.CommandText = "CREATE TABLE [" + quoteName(tableName) + "] ([k] CHAR(50), [tr] CHAR(50), [ar] CHAR(255), [seealso] CHAR(255), [info] CHAR(50), CONSTRAINT [autoindex_" + quoteName(tableName) + "] PRIMARY KEY ([k] COLLATE BINARY))";
							cmd.ExecuteNonQuery();
						}
						else
						{
							// A dictionary found by the first check gets no new header row and no
							// new table.
							tableName = "";
						}

						// INSERT OR REPLACE on the primary key k means a key that occurs twice
						// keeps only its last article.
						cmd.CommandText = "INSERT OR REPLACE INTO [" + quoteName(tableName) + "] ([k], [tr], [ar]) VALUES (@k, @tr, @ar)";

						foreach (XmlNode xNode in xmlDoc.DocumentElement.ChildNodes)
						{
							// Only ar children are imported; the header nodes full_name and
							// description are skipped.
							if (xNode.Name == "ar")
							{
								xdxf xd;

								xd = ekstrakNode(xNode);

								cmd.Parameters.Clear();
								cmd.Parameters.AddWithValue("k", xd.k);
								cmd.Parameters.AddWithValue("tr", xd.tr);
								cmd.Parameters.AddWithValue("ar", xd.ar);
								cmd.ExecuteNonQuery();

								nLine++;

								// With iMax 1000, article 15 gives 1%. A message is sent only when
								// the whole percentage changes, and values above 100 are never
								// reported.
								int np = nLine * 100 / iMax;
								if (np != iRaisePercent & np <= 100)
								{
									isiInfo.Info("Importing (" + np + "%) ...");
									iRaisePercent = np;
								}
							}
						}
					}
						
					isiInfo.Info("Commit Transaction ...");
					tran.Commit();
				}
				catch
				{
					isiInfo.Info("Rollback Transaction ...");
					// The header row and new table were written inside the transaction, so the
					// rollback removes them as well.
					tran.Rollback();
					isRet = false;
				}

				conn.Close();
			}

			sr.Close();
			sr.Dispose();
			new clsMemUtil().clearUnusedMemory();
			return isRet;
		}

	}
}
