namespace Welririx.MeterManagement.Water
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;

	/// <summary>
	/// <para>Defines the logic and state of a UsageEstimateSetup object.</para>
	/// <para>&#160;</para>
	/// <para>A usage estimate setup provides information for program rules when calculating consumption estimate.</para>
	/// <para>UsageEstimateSetup objects auto-load properties from the underlying data store. Once a property is accessed, UsageEstimateSetup will initialize itself from the data store, unless the UsageEstimateSetup is dirty, in which case it will simply return an underlying value.</para>
	/// <para>UsageEstimateSetup also automatically initializes when the Add, Update or Delete methods are invoked.</para>
	/// </summary>
	[Serializable]
	public class UsageEstimateSetup : UsageEstimateSetupBase, IUsageEstimateSetup
	{
		/// <summary>
		/// Initializes a new instance of the UsageEstimateSetup class.
		/// </summary>
		public UsageEstimateSetup()
		{
		}

		/// <summary>
		/// Initializes a new instance of the UsageEstimateSetup class.
		/// </summary>
		public UsageEstimateSetup(SerializationInfo info, StreamingContext context)
			: base (info, context)
		{
		}

		/// <summary>
		/// <para>This method has been deprecated. Please use the new method Add.</para>
		/// <para>Add the UsageEstimateSetup to the underlying data store.</para>
		/// <para>If there is an error validating the UsageEstimateSetup, the component state will not be changed and the addition will not continue.</para>
		/// <para>This method will also initialize the UsageEstimateSetup based on the new key.</para>
		/// </summary>
		[System.Obsolete("This method has been deprecated, use the Add method")]
		public Result CreateUsageEstimateSetup()
		{
			// Delegates to Add so the legacy call gets the same transaction and rollback handling.
			return Add();
		}

		/// <summary>
		/// <para>This method has been deprecated. Please use the new method Update.</para>
		/// <para>Update the UsageEstimateSetup in the underlying data store.</para>
		/// <para>If there is an error validating the UsageEstimateSetup the component state will not be changed and the update will not continue.</para>
		/// <para>This method will also re-initialize the UsageEstimateSetup object in order to sync the internal state in case any of the business logic changed values on save.</para>
		/// </summary>
		[System.Obsolete("This method has been deprecated, use the Update method")]
		public Result ModifyUsageEstimateSetup()
		{
			return Update();
		}

		/// <summary>
		/// <para>This method has been deprecated. Please use the new method Delete.</para>
		/// <para>Delete the UsageEstimateSetup from the underlying data store.</para>
		/// </summary>
		[System.Obsolete("This method has been deprecated, use the Delete method")]
		public Result RemoveUsageEstimateSetup()
		{
			return Delete();
		}

		/// <summary>
		/// Runs AddInternal in its own transaction. Every failure path rolls back, and the returned
		/// Result carries each error collected.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;

			// This one name is passed to begin, commit and rollback alike; keep them matching.
			const String METHODNAME = "AddUsageEstimateSetup";

			// If the transaction cannot begin, nothing is added and this failure is returned as
			// is.
			result = BeginTransaction(METHODNAME);

			if (result.IsSuccess)
			{
				try
				{
					result = base.AddInternal();
					if (result.IsSuccess)
					{
						// Assignment, not +=: on success the commit outcome becomes the whole
						// result.
						result = CommitTransaction(METHODNAME);
					}
					else
					{
						// Appending keeps the AddInternal errors alongside any rollback error.
						result += RollBackTransaction(METHODNAME);
					}
				}
				catch (Exception ex)
				{
					// An exception from AddInternal or the commit still ends in a rollback, and is
					// then recorded as AddComponentFailed.
					result += RollBackTransaction(METHODNAME);
					result += new Result((long)ComponentErrors.AddComponentFailed, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// Same transaction pattern as Add, around UpdateInternal; exceptions are recorded as
		/// UpdateComponentFailed.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			const String METHODNAME = "UpdateUsageEstimateSetup";

			result = BeginTransaction(METHODNAME);

			if (result.IsSuccess)
			{
				try
				{
					result = base.UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(METHODNAME);
					}
					else
					{
						result += RollBackTransaction(METHODNAME);
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction(METHODNAME);
					result += new Result((long)ComponentErrors.UpdateComponentFailed, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// Same transaction pattern as Add, around DeleteInternal; exceptions are recorded as
		/// DeleteComponentFailed.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			const String METHODNAME = "DeleteUsageEstimateSetup";

			result = BeginTransaction(METHODNAME);

			if (result.IsSuccess)
			{
				try
				{
					result = base.DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(METHODNAME);
					}
					else
					{
						result += RollBackTransaction(METHODNAME);
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction(METHODNAME);
					result += new Result((long)ComponentErrors.DeleteComponentFailed, ResultSeverity.Error, ex);
				}
			}

			return result;
		}
	}
}
