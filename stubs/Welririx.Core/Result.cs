// Stand-in for Welririx.Core.Result (framework): the outcome of every operation, accumulated with + and Add.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core
{
	/// <summary>Severity of a result item. Spellings the module uses for one level share a value.</summary>
	public enum ResultSeverity
	{
		Success = 0,
		Information = 1, Informational = 1,
		Warning = 2,
		Error = 3, ERROR = 3, Exception = 3, FAILURE = 3, ApplicationError = 3, PropagateErrorToUser = 3,
		Severe = 4, SevereError = 4,
		Critical = 5, Fatal = 5
	}

	/// <summary>One message of a result.</summary>
	[Serializable]
	public partial class ResultItem
	{
		public long Code;
		public ResultSeverity Severity;
		public string Description;
		public Exception Exception;
		public object Source;

		public override string ToString() { return Code + " (" + Severity + "): " + Description; }
	}

	/// <summary>The accumulated outcome of an operation: success while no item is an error.</summary>
	[Serializable]
	public partial class Result
	{
		/// <summary>Code of the "no data found" item a load returns when nothing matched.</summary>
		public const long NoDataFoundCode = 2030;

		private readonly List<ResultItem> m_lItems = new List<ResultItem>();

		public Result() { }
		public Result(long p_lCode, ResultSeverity p_eSeverity, string p_sMessage) : this(null, p_lCode, p_eSeverity, p_sMessage, null) { }
		public Result(long p_lCode, ResultSeverity p_eSeverity, Exception p_oException) : this(null, p_lCode, p_eSeverity, p_oException?.Message, p_oException) { }
		public Result(long p_lCode, ResultSeverity p_eSeverity, string p_sMessage, Exception p_oException) : this(null, p_lCode, p_eSeverity, p_sMessage, p_oException) { }
		public Result(long p_lCode, string p_sMessage, ResultSeverity p_eSeverity) : this(null, p_lCode, p_eSeverity, p_sMessage, null) { }
		public Result(long p_lCode, ResultSeverity p_eSeverity, string p_sMessage, string p_sSource) : this(p_sSource, p_lCode, p_eSeverity, p_sMessage, null) { }
		public Result(long p_lCode, ResultSeverity p_eSeverity, string p_sMessage, Exception p_oException, object p_oSource) : this(p_oSource, p_lCode, p_eSeverity, p_sMessage, p_oException) { }
		public Result(object p_oSource, long p_lCode, ResultSeverity p_eSeverity, string p_sMessage) : this(p_oSource, p_lCode, p_eSeverity, p_sMessage, null) { }
		public Result(object p_oSource, long p_lCode, ResultSeverity p_eSeverity, Exception p_oException) : this(p_oSource, p_lCode, p_eSeverity, p_oException?.Message, p_oException) { }
		public Result(object p_oSource, long p_lCode, ResultSeverity p_eSeverity, string p_sMessage, Exception p_oException)
		{
			m_lItems.Add(new ResultItem { Source = p_oSource, Code = p_lCode, Severity = p_eSeverity, Description = p_sMessage ?? p_oException?.ToString(), Exception = p_oException });
		}

		/// <summary>A result whose message is a format with its arguments.</summary>
		public Result(long p_lCode, string p_sFormat, ResultSeverity p_eSeverity, params object[] p_aArgs)
			: this(null, p_lCode, p_eSeverity, p_aArgs == null || p_aArgs.Length == 0 ? p_sFormat : string.Format(p_sFormat, p_aArgs), null) { }

		/// <summary>A new, empty successful result.</summary>
		public static Result Success { get { return new Result(); } }

		/// <summary>A successful result that says nothing was found.</summary>
		public static Result NoDataFound { get { return new Result(NoDataFoundCode, ResultSeverity.Information, "No data found."); } }

		public static ResultSeverity ParameterSeverity { get { return ResultSeverity.Error; } }
		public static ResultSeverity ProcessSeverity { get { return ResultSeverity.Error; } }

		public IList<ResultItem> Items { get { return m_lItems; } }
		public int Count { get { return m_lItems.Count; } }
		public ResultItem this[int p_iIndex] { get { return m_lItems[p_iIndex]; } }

		public bool IsSuccess { get { return m_lItems.All(i => i.Severity < ResultSeverity.Error); } }
		public bool HasFailed { get { return !IsSuccess; } }
		public bool IsFailed { get { return !IsSuccess; } }
		public bool IsNoDataFound { get { return m_lItems.Any(i => i.Code == NoDataFoundCode); } }

		/// <summary>Code of the first error item, or of the first item when there is no error.</summary>
		public long Code
		{
			get
			{
				ResultItem item = m_lItems.FirstOrDefault(i => i.Severity >= ResultSeverity.Error) ?? m_lItems.FirstOrDefault();
				return item == null ? 0 : item.Code;
			}
		}

		public ResultSeverity Severity { get { return m_lItems.Count == 0 ? ResultSeverity.Success : m_lItems.Max(i => i.Severity); } }

		public string Description { get { return string.Join(Environment.NewLine, m_lItems.Select(i => i.Description)); } }

		/// <summary>Adds the items of another result to this one and returns this.</summary>
		public Result Add(Result p_oOther)
		{
			if (p_oOther != null && !ReferenceEquals(p_oOther, this))
				m_lItems.AddRange(p_oOther.m_lItems);
			return this;
		}

		public static Result operator +(Result p_oLeft, Result p_oRight)
		{
			Result result = new Result();
			if (p_oLeft != null) result.m_lItems.AddRange(p_oLeft.m_lItems);
			if (p_oRight != null) result.m_lItems.AddRange(p_oRight.m_lItems);
			return result;
		}

		/// <summary>Throws a ResultException when the result failed.</summary>
		public void Assert()
		{
			if (!IsSuccess)
				throw new Welririx.Core.Business.ResultException(this);
		}

		public override string ToString() { return IsSuccess && m_lItems.Count == 0 ? "Success" : string.Join("; ", m_lItems); }
	}

	/// <summary>Result codes of the framework.</summary>
	public static partial class ResultCodes
	{
		public const long ADD_FAILED = 2031;
		public const long UPDATE_FAILED = 2032;
		public const long DELETE_FAILED = 2033;
		public const long LOAD_FAILED = 2034;
		public const long IS_REQUIRED = 2035;
		public const long UNEXPECTED_DATABASE_ERROR = 2036;
		public const long TABLESET_INIT_FAILED = 2037;
		public const long ADD_TO_SCHEMA_FAILED = 2038;
		public const long GET_MIN_INDEX_NO = 2039;
	}

	/// <summary>Message codes of the framework.</summary>
	public static partial class MessageCodes
	{
		public const long ERROR_INVALID_PROPERTY_VALUE = 28011;
	}
}
