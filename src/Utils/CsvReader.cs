using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Com.DrasaRen.FlexOneSet.Utils
{
	public enum EmptyLineBehavior
	{
		/// <summary>
		/// Empty lines are interpreted as having no columns.
		/// </summary>
		NoColumns,
		/// <summary>
		/// Empty lines are interpreted as a line with either one
		/// empty column or the number of columns returned by a 
		/// ColumnCountStrategy if that comes into effect or the 
		/// OverrunColumnHandlingStrategy.
		/// </summary>
		EmptyColumn,
		/// <summary>
		/// Empty lines are ignored.
		/// </summary>
		Ignore,
		/// <summary>
		/// Empty lines are interpreted as the end of file.
		/// </summary>
		EndOfFile
	}

	/// <summary>
	/// 读取 CSV 文件，每次读取一行的各列
	/// </summary>
	public class CsvFileReader : IDisposable
	{
		private StreamReader reader;
		private EmptyLineBehavior emptyLineBehavior;

		public CsvFileReader(string path, EmptyLineBehavior emptyLineBehavior = EmptyLineBehavior.NoColumns)
		{
			reader = new StreamReader(path);
			this.emptyLineBehavior = emptyLineBehavior;
		}

		/// <summary>
		/// 读取下一行到 columns，文件结束时返回 false
		/// </summary>
		public bool ReadRow(List<string> columns)
		{
			columns.Clear();
			string line;
			// This loop runs only while lines are empty. With Ignore, no branch returns, so blank
			// lines are skipped until a non-empty line or end of file.
			while ((line = reader.ReadLine()) != null && line.Length == 0)
			{
				if (emptyLineBehavior == EmptyLineBehavior.NoColumns)
				{
					// NoColumns reports a row with columns left empty; the caller has to tell this
					// apart from a data row by the count of zero.
					return true;
				}
				if (emptyLineBehavior == EmptyLineBehavior.EmptyColumn)
				{
					columns.Add("");
					return true;
				}
				if (emptyLineBehavior == EmptyLineBehavior.EndOfFile)
				{
					return false;
				}
			}
			// Null means the end of file. This also covers trailing blank lines that Ignore
			// skipped.
			if (line == null)
			{
				return false;
			}

			// Quotes toggle quoted mode anywhere in a field, and commas split fields only outside
			// quotes. For example, a,"b,c",d gives a | b,c | d.
			StringBuilder column = new StringBuilder();
			bool quoted = false;
			for (int i = 0; i < line.Length; i++)
			{
				char c = line[i];
				if (quoted)
				{
					// Inside quotes, a doubled quote stands for one literal quote. For example,
					// "x""y" gives x"y.
					if (c == '"' && i + 1 < line.Length && line[i + 1] == '"')
					{
						column.Append('"');
						i++;
					}
					else if (c == '"')
					{
						quoted = false;
					}
					else
					{
						column.Append(c);
					}
				}
				else if (c == '"')
				{
					quoted = true;
				}
				else if (c == ',')
				{
					columns.Add(column.ToString());
					column.Clear();
				}
				else
				{
					column.Append(c);
				}
			}
			// The last field is always added, so "a," gives two columns, "a" and "", and a line
			// with no commas gives exactly one.
			columns.Add(column.ToString());
			return true;
		}

		public void Dispose()
		{
			reader.Dispose();
		}
	}
}
