// Stand-in for the GeneXus runtime (no registry serves it): the data store that runs a page's
// cursors on PostgreSQL through Npgsql and fetches their rows into the page's buffers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Web.Hosting;
using GeneXus.Application;
using Npgsql;

namespace GeneXus.Data.NTier
{
	public class Cursor
	{
		public readonly string Sql;

		// The name is the page's; the SQL names its parameters @p0, @p1, ... in the order execute
		// gives them.
		public Cursor(string name, string sql)
		{
			Sql = sql;
		}
	}

	public abstract class DataStoreHelperBase
	{
		public abstract Cursor[] getCursors();

		public abstract void getResults(int cursor, FieldGetter rslt, Object[] buf);
	}

	// One row of a cursor; columns are numbered from 1.
	public class FieldGetter
	{
		readonly object[] row;

		public FieldGetter(object[] row)
		{
			this.row = row;
		}

		public bool wasNull(int column) => row[column - 1] is DBNull;

		object Value(int column) => wasNull(column) ? null : row[column - 1];

		public long getLong(int column) => Convert.ToInt64(Value(column));

		public int getInt(int column) => Convert.ToInt32(Value(column));

		public short getShort(int column) => Convert.ToInt16(Value(column));

		public decimal getDecimal(int column) => Convert.ToDecimal(Value(column));

		public string getString(int column) => Convert.ToString(Value(column));

		public DateTime getDateTime(int column) => Convert.ToDateTime(Value(column));

		// Writes an image column to a file named after its content, under the web folder, and
		// gives the file's path ("" for null).
		public string getBLOBFile(int column)
		{
			if (wasNull(column))
				return "";
			byte[] data = (byte[])row[column - 1];
			string folder = Path.Combine(HostingEnvironment.ApplicationPhysicalPath ?? Path.GetTempPath(), "PublicTempStorage");
			Directory.CreateDirectory(folder);
			string path = Path.Combine(folder, BitConverter.ToString(MD5.Create().ComputeHash(data)).Replace("-", ""));
			File.WriteAllBytes(path, data);
			return path;
		}
	}

	public class DataStoreProvider
	{
		readonly GxContext context;
		readonly DataStoreHelperBase helper;
		readonly Cursor[] cursors;
		readonly Object[][] buffers;
		readonly List<object[]>[] rows;
		readonly int[] current;

		public DataStoreProvider(GxContext context, DataStoreHelperBase helper, Object[][] buffers)
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
			rows = new List<object[]>[cursors.Length];
			current = new int[cursors.Length];
		}

		// Reads all the rows of the cursor at once, so that cursors can nest on one connection,
		// and fetches the first into its buffers.
		public void execute(int cursor, Object[] parms)
		{
			rows[cursor] = new List<object[]>();
			using (var command = new NpgsqlCommand(cursors[cursor].Sql, context.Connection))
			{
				for (int i = 0; i < parms.Length; i++)
					command.Parameters.AddWithValue("p" + i, parms[i]);
				using (NpgsqlDataReader reader = command.ExecuteReader())
					while (reader.Read())
					{
						var row = new object[reader.FieldCount];
						reader.GetValues(row);
						rows[cursor].Add(row);
					}
			}
			current[cursor] = -1;
			readNext(cursor);
		}

		public void readNext(int cursor)
		{
			if (++current[cursor] < rows[cursor].Count)
				helper.getResults(cursor, new FieldGetter(rows[cursor][current[cursor]]), buffers[cursor]);
		}

		// 101 once the cursor has no current row.
		public int getStatus(int cursor) => current[cursor] < rows[cursor].Count ? 0 : 101;

		public void close(int cursor) => rows[cursor].Clear();
	}
}
