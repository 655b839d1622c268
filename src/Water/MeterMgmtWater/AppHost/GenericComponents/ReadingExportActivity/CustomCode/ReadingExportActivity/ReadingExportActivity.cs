/*
 * Runs the base class's add, update and delete logic inside a named transaction, so each change is
 * committed or rolled back as a unit. Each public method begins a transaction, calls the matching
 * internal method, then commits on success or rolls back on failure or exception. The accumulated
 * Result is returned.
 */
using Welririx.Core;
using Welririx.Core.Business;
using System;
using System.Runtime.Serialization;

namespace Welririx.MeterManagement.Water
{
	[Serializable]
	public class ReadingExportActivity : Welririx.MeterManagement.Water.ReadingExportActivityBase, IReadingExportActivity
	{
		public ReadingExportActivity() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor; it passes the serialized state to the base class.
		/// </summary>
		public ReadingExportActivity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Result Add()
		{
			Result lrReturnValue = Result.Success;
			
			// Name of transaction
			string ACTIVITYNAME = "AddReadingExportActivity";
			// If the transaction cannot begin, the internal method is never called and this
			// failure result is returned unchanged.
			lrReturnValue = this.BeginTransaction(ACTIVITYNAME);
			
			if (lrReturnValue.IsSuccess)
			{
				try
				{
					lrReturnValue = this.AddInternal();
					if (lrReturnValue.IsSuccess)
					{
						// On success the commit result replaces the internal result. On failure,
						// below, the rollback result is appended, so the original failure stays in
						// the returned Result.
						lrReturnValue = this.CommitTransaction(ACTIVITYNAME);
					}
					else
					{
						lrReturnValue += this.RollBackTransaction(ACTIVITYNAME);
					}
				}
				catch (Exception ex)
				{
					lrReturnValue += this.RollBackTransaction(ACTIVITYNAME);
					// The exception is wrapped with code 2031; Update uses 2032 and Delete uses
					// 2033, so the code identifies which operation threw.
					lrReturnValue += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			
			return lrReturnValue;
		}

		public override Result Update()
		{
			Result lrReturnValue = Result.Success;
			
			// Name of transaction
			string ACTIVITYNAME = "UpdateReadingExportActivity";
			lrReturnValue = this.BeginTransaction(ACTIVITYNAME);
			
			if (lrReturnValue.IsSuccess)
			{
				try
				{
					lrReturnValue = this.UpdateInternal();
					if (lrReturnValue.IsSuccess)
					{
						lrReturnValue = this.CommitTransaction(ACTIVITYNAME);
					}
					else
					{
						lrReturnValue += this.RollBackTransaction(ACTIVITYNAME);
					}
				}
				catch (Exception ex)
				{
					lrReturnValue += this.RollBackTransaction(ACTIVITYNAME);
					lrReturnValue += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			
			return lrReturnValue;
		}

		public override Result Delete()
		{
			Result lrReturnValue = Result.Success;
			
			// Name of transaction
			string ACTIVITYNAME = "DeleteReadingExportActivity";
			lrReturnValue = this.BeginTransaction(ACTIVITYNAME);
			
			if (lrReturnValue.IsSuccess)
			{
				try
				{
					lrReturnValue = this.DeleteInternal();
					
					if (lrReturnValue.IsSuccess)
					{
						lrReturnValue = this.CommitTransaction(ACTIVITYNAME);
					}
					else
					{
						lrReturnValue += this.RollBackTransaction(ACTIVITYNAME);
					}
				}
				catch (Exception ex)
				{
					lrReturnValue += this.RollBackTransaction(ACTIVITYNAME);
					lrReturnValue += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			
			return lrReturnValue;
		}
	}
}
