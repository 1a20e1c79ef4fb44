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
}
