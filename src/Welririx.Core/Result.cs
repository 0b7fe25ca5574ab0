using System;

namespace Welririx.Core
{
	/// <summary>
	/// How serious the outcome of an operation is. The success severities share one value.
	/// </summary>
	public enum ResultSeverity
	{
		None = 0,
		Success = 0,
		SUCCESS = 0,
		Information = 0,
		INFORMATION = 0,
		Warning = 2,
		Error = 3,
		Failed = 4,
		SevereError = 5,
		FatalSystem = 6
	}

	/// <summary>
	/// The outcome of a rule or a component operation. Results are added up with <c>+</c>:
	/// the most severe one wins and the messages are kept.
	/// </summary>
	[Serializable]
	public class Result
	{
		#region Codes
		public const long CodeSuccess = 0;
		public const long CodeRaiseError = 1;
		public const long CodeNoDataFound = 100;
		#endregion

		#region Properties
		public long Code { get; private set; }
		public ResultSeverity Severity { get; private set; }
		public string Message { get; private set; }
		public object Source { get; private set; }

		/// <summary>
		/// A new successful result.
		/// </summary>
		public static Result Success
		{
			get { return new Result(); }
		}

		/// <summary>
		/// A result saying that the load found no row.
		/// </summary>
		public static Result NoDataFound
		{
			get { return new Result(CodeNoDataFound, ResultSeverity.Warning, "No data found."); }
		}

		public bool IsSuccess
		{
			get { return Severity < ResultSeverity.Warning; }
		}

		public bool HasFailed
		{
			get { return !IsSuccess; }
		}

		public bool IsNoDataFound
		{
			get { return Code == CodeNoDataFound; }
		}
		#endregion

		#region Constructors
		public Result()
		{
			Message = NullDefault.StringDefault;
		}

		public Result(long code, ResultSeverity severity, string message)
		{
			Code = code;
			Severity = severity;
			Message = message ?? NullDefault.StringDefault;
		}

		public Result(object source, long code, ResultSeverity severity, string message)
			: this(code, severity, message)
		{
			Source = source;
		}
		#endregion

		/// <summary>
		/// Adds two results: the more severe one gives code and severity, the messages are joined.
		/// </summary>
		public static Result operator +(Result left, Result right)
		{
			if (left == null) return right ?? Success;
			if (right == null) return left;
			Result worse = right.Severity > left.Severity ? right : left;
			Result sum = new Result(worse.Code, worse.Severity, worse.Message);
			sum.Source = worse.Source;
			if (left.Message.Length > 0 && right.Message.Length > 0 && left.Message != right.Message)
				sum.Message = left.Message + System.Environment.NewLine + right.Message;
			else
				sum.Message = left.Message.Length > 0 ? left.Message : right.Message;
			return sum;
		}

		/// <summary>
		/// Throws where the result failed: for an operation that fails only by a slip in the code.
		/// </summary>
		public void Assert()
		{
			if (HasFailed)
				throw new InvalidOperationException(Message);
		}

		public override string ToString()
		{
			return Severity + " " + Code + ": " + Message;
		}
	}
}
