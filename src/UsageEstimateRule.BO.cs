/*
 * Persists a usage estimate rule through its base class, running each of Add, Update and Delete
 * inside a named transaction. Each one begins the transaction, calls the matching internal step,
 * commits on success and rolls back on failure or exception, returning one combined Result. The
 * obsolete methods only forward to these three.
 */
namespace Welririx.MeterManagement.Water
{
	using System;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// This class represents the object layer for the USGESTRULE table.
	/// </summary>
	[Serializable]
	public class UsageEstimateRule : UsageEstimateRuleBase, IUsageEstimateRule
	{
		#region Default Constructor
		
		public UsageEstimateRule()
		{
		}
		
		#endregion Default Constructor
		
		#region Serialization Constructor
		
		/// <summary>
		/// Creates a copy of the UsageEstimateRule object based on the deserialization stream.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public UsageEstimateRule(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		#endregion Serialization Constructor
		
		#region Public Methods

		#region Business Rule Methods

		/// <summary>
		/// Forwarding keeps older callers on the same transaction handling as Add.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddUsageEstimateRule()
		{
			return Add();
		}
		
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateUsageEstimateRule()
		{
			return Update();
		}
		
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteUsageEstimateRule()
		{
			return Delete();
		}
		
		public override Result Add()
		{
			Result result = Result.Success;
			// The same name is passed to begin, commit and rollback, so all three calls refer to
			// one transaction.
			string transActionName = "AddUsageEstimateRule";
			// If the transaction cannot begin, AddInternal is never called and that failing result
			// is returned.
			result = BeginTransaction(transActionName);
			if(result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					// On failure the rollback result is added with +=, so the caller keeps the
					// original error as well as any rollback error; on success the commit result
					// replaces it.
					if(result.IsSuccess)
						result = CommitTransaction(transActionName);
					else
						result += RollBackTransaction(transActionName);
				}
				catch(Exception ex)
				{
					result += RollBackTransaction(transActionName);
					// An exception is rolled back first, then error 2031 carrying the exception is
					// appended; Update and Delete use 2032 and 2033 the same way.
					result += new Result(2031L, ResultSeverity.Error, ex);
				}
			}		
			return result;
		}
		
		public override Result Update()
		{
			Result result = Result.Success;
			string transActionName = "UpdateUsageEstimateRule";
			result = BeginTransaction(transActionName);
			if(result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if(result.IsSuccess)
						result = CommitTransaction(transActionName);
					else
						result += RollBackTransaction(transActionName);
				}
				catch(Exception ex)
				{
					result += RollBackTransaction(transActionName);
					result += new Result(2032L, ResultSeverity.Error, ex);
				}
			}		
			return result;
		}
		
		public override Result Delete()
		{
			Result result = Result.Success;
			string transActionName = "DeleteUsageEstimateRule";
			result = BeginTransaction(transActionName);
			if(result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();                  
                    if(result.IsSuccess)
						result = CommitTransaction(transActionName);
					else
						result += RollBackTransaction(transActionName);
				}
				catch(Exception ex)
				{
					result += RollBackTransaction(transActionName);
					result += new Result(2033L, ResultSeverity.Error, ex);
				}
			}		
			return result;
		}

		#endregion

		#endregion Public Methods
	}
}
