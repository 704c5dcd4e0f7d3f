/*
 * Stores a file's bytes and metadata as a new row through the inherited reflection-driven insert,
 * and reads those bytes back either as an array or into a temporary file that carries the stored
 * extension. The constructor sets the query id before Init, so the inherited queries are built for
 * that configuration.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using PrileNix.Common.Model;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace PrileNix.Common.Data
{
	public class BinaryDL : DataHubDL<BinaryInfo>
	{
		private const string QUERY_GetBinaryData = "SELECT BinaryData FROM txBinary WHERE ID={0}";

		public BinaryDL()
		{
			// Must be set before base.Init, which reads the configuration for this id; left at its
			// default, Init would look up id -1.
			SysQueryID = 121;

			base.Init();
		}

		public int InsertBinary(string filename)
		{

			Database db = DatabaseFactory.CreateDatabase();

			BinaryInfo bi = new BinaryInfo();

			// For a 2048-byte "a.pdf", BinaryDesc is "a.pdf", BinaryExt ".pdf" and BinarySize
			// 2048, which also sizes the buffer filled below.
			FileInfo fi = new FileInfo(filename);

			bi.BinaryDesc = fi.Name;
			bi.BinaryPath = fi.FullName;
			bi.BinaryExt = fi.Extension;
			bi.BinaryType = 0;
			bi.BinarySize = (int)fi.Length;
			bi.CreatorID = GlobalInfo.UserID;
			bi.PDAttachDate.SetChrisDate(DateTime.Now);
			bi.bEmbedded = false;

			FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read);
			bi.BinaryData = new byte[bi.BinarySize];
			fs.Read(bi.BinaryData, 0, bi.BinarySize);

			fs.Close();

			// Returns the PID that InsertInstance assigned.
			return base.InsertInstance(bi);
		}

		/// <summary>
		/// Yields null when no row has this ID, an empty array when the column is NULL, and
		/// otherwise the stored bytes.
		/// </summary>
		public byte[] GetBinaryData(int id)
		{
			Database db = DatabaseFactory.CreateDatabase();
			byte[] res = null;

			string query = String.Format(QUERY_GetBinaryData, id);

			using (IDataReader dr = db.ExecuteReader(CommandType.Text, query))
			{
				if (dr.Read())
                {
					if (dr.IsDBNull(0))
						res = new byte[0];
					else
						res = (byte[])dr[0];
                }
			}

			return res;

		}

		public void SetBinaryData(BinaryInfo bi)
		{

			byte[] data = GetBinaryData(bi.ID);

			FileInfo fileInfo = new FileInfo(GlobalInfo.GetTempFileName(false));
			// Swaps the temp file's extension for the stored one, so "C:\Temp\tmp12.tmp" with
			// ".pdf" becomes "C:\Temp\tmp12.pdf".
			string newFileName = Path.GetDirectoryName(fileInfo.FullName) + "\\" + Path.GetFileNameWithoutExtension(fileInfo.FullName) + bi.BinaryExt;

			File.Move(fileInfo.FullName, newFileName);

			GlobalInfo.TempFiles.Add(newFileName);

			FileStream fs = new FileStream(newFileName, FileMode.Create);

			// Writes BinarySize bytes, so the stored size must not exceed the length of the
			// fetched data.
			fs.Write(data, 0, bi.BinarySize);
			fs.Close();

			// Callers find the written file through LocalTempFile.
			bi.LocalTempFile = newFileName;
        }
	}
}
