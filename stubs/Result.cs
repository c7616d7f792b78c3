// Stand-in for the framework: replaces Welririx.Core's Result, the outcome that every component call returns.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core
{
	/// <summary>
	/// How grave a result entry is; Error and above make a result fail.
	/// </summary>
	public enum ResultSeverity
	{
		Success,
		Information,
		Warning,
		Error,
		Critical,
		Fatal
	}

	/// <summary>
	/// One entry of a result.
	/// </summary>
	public class ResultEntry
	{
		public long Code;
		public ResultSeverity Severity;
		public string Message;
		public object Source;
		public Exception Exception;
	}

	/// <summary>
	/// The outcome of a call: a list of entries, joined with + or Add.
	/// </summary>
	public class Result : List<ResultEntry>
	{
		/// <summary>
		/// The code of the entry that a load or select adds when it found no row.
		/// </summary>
		public const long NoDataFoundCode = 100;

		private Result()
		{
		}

		public Result(long code, ResultSeverity severity, string message) : this(null, code, severity, message)
		{
		}

		public Result(long code, ResultSeverity severity, Exception exception) : this(null, code, severity, exception.Message)
		{
			this[0].Exception = exception;
		}

		public Result(object source, long code, ResultSeverity severity, string message)
		{
			base.Add(new ResultEntry { Code = code, Severity = severity, Message = message, Source = source });
		}

		/// <summary>
		/// A new success result, whose only entry has code 0.
		/// </summary>
		public static Result Success
		{
			get { return new Result(0, ResultSeverity.Success, "Success"); }
		}

		/// <summary>
		/// A success result that says a load or select found no row.
		/// </summary>
		public static Result NoDataFound
		{
			get { return new Result(NoDataFoundCode, ResultSeverity.Warning, "No data found."); }
		}

		public bool IsSuccess
		{
			get { return !this.Any(entry => entry.Severity >= ResultSeverity.Error); }
		}

		public bool IsNoDataFound
		{
			get { return this.Any(entry => entry.Code == NoDataFoundCode); }
		}

		/// <summary>
		/// Appends the entries of another result to this one and returns this one.
		/// </summary>
		public Result Add(Result other)
		{
			AddRange(other);
			return this;
		}

		public static Result operator +(Result first, Result second)
		{
			return new Result().Add(first).Add(second);
		}

		public override string ToString()
		{
			IEnumerable<ResultEntry> notes = this.Where(entry => entry.Severity != ResultSeverity.Success);
			return notes.Any() ? string.Join("; ", notes.Select(entry => entry.Code + " " + entry.Severity + ": " + entry.Message)) : "Success";
		}
	}
}
