/*
 * Writes CSV rows one at a time. A field containing a comma, quote, CR or LF is wrapped in quotes
 * with inner quotes doubled, so a"b becomes "a""b", and null becomes an empty field.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Com.DrasaRen.FlexOneSet.Utils
{
	/// <summary>
	/// 写入 CSV 文件，每次写入一行
	/// </summary>
	public class CsvFileWriter : IDisposable
	{
		private StreamWriter writer;

		public CsvFileWriter(string path)
		{
			writer = new StreamWriter(path);
		}

		public void WriteRow(List<string> columns)
		{
			for (int i = 0; i < columns.Count; i++)
			{
				string column = columns[i] ?? "";
				if (column.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
				{
					column = "\"" + column.Replace("\"", "\"\"") + "\"";
				}
				if (i > 0)
				{
					writer.Write(',');
				}
				writer.Write(column);
			}
			writer.WriteLine();
		}

		public void Dispose()
		{
			writer.Dispose();
		}
	}
}
