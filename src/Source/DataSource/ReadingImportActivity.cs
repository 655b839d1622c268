/*
 * Wraps the base class's add, update and delete of a reading import activity in named database
 * transactions. Each method opens a transaction and calls the matching internal operation. It
 * commits when that succeeds, and rolls back when it fails or throws, before returning the result.
 * Empty user code regions mark hook points around the internal call and, for update and delete,
 * around the whole transaction.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Versioning;
using System.Resources;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// Serializable and the SerializationInfo constructor allow serialized transport; both
	/// constructors only forward to the base class.
	/// </summary>
	[Serializable]
	public class ReadingImportActivity : ReadingImportActivityBase, IReadingImportActivity
	{

		#region Constructors

		public ReadingImportActivity() : base()
		{
		}

		public ReadingImportActivity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

	#region Public Methods

		public override Result Add()
		{
			Result oResult = Result.Success;
			string sTransactionName = "AddReadingImportActivity";

			// If no transaction can be opened, that result is returned at once and AddInternal
			// never runs.
			oResult = this.BeginTransaction(sTransactionName);

			if(oResult.IsSuccess)
			{
				try
				{
					oResult = this.AddInternal();

	/*Start UserCodeRegion [AddReadingImportActivity] */

	/*End UserCodeRegion [AddReadingImportActivity] */
					if(oResult.IsSuccess)
					{
						// The commit result replaces the AddInternal result, so a successful add
						// returns what the commit reports.
						oResult = this.CommitTransaction(sTransactionName);
					}
					else
					{
						oResult += this.RollBackTransaction(sTransactionName);
					}
				}
				catch(Exception err)
				{
					// An exception from the internal call or the commit rolls back the same named
					// transaction and adds error 2031 carrying the exception; Update and Delete
					// use 2032 and 2033, so the code shows which operation threw.
					oResult += this.RollBackTransaction(sTransactionName);
					oResult += new Result(2031L, ResultSeverity.Error, err);
				}
			}
			return oResult;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;
			// Begin, Commit and RollBack must all receive this same name to act on one
			// transaction.
			string sTransactionName = "UpdateReadingImportActivity";

	/*Start UserCodeRegion [UpdateBeforeTransaction] */

	/*End UserCodeRegion [UpdateBeforeTransaction] */
			oResult = this.BeginTransaction(sTransactionName);

			if(oResult.IsSuccess)
			{
				try
				{
	/*Start UserCodeRegion [UpdateBeforeBase] */

	/*End UserCodeRegion [UpdateBeforeBase] */
					oResult = this.UpdateInternal();

	/*Start UserCodeRegion [ReadingImportActivityUpdateBeforeCommitTransaction] */

	/*End UserCodeRegion [ReadingImportActivityUpdateBeforeCommitTransaction] */
					if(oResult.IsSuccess)
					{
						oResult = this.CommitTransaction(sTransactionName);
					}
					else
					{
						oResult += this.RollBackTransaction(sTransactionName);
					}
				}
				catch(Exception err)
				{
					oResult += this.RollBackTransaction(sTransactionName);
					oResult += new Result(2032L, ResultSeverity.Error, err);
				}
			}
	/*Start UserCodeRegion [UpdateAfterTransaction] */

	/*End UserCodeRegion [UpdateAfterTransaction] */
			return oResult;
		}

		/// <summary>
		/// Same begin, DeleteInternal, commit-or-rollback order as Update.
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			string sTransactionName = "DeleteReadingImportActivity";

	/*Start UserCodeRegion [DeleteBeforeTransaction] */

	/*End UserCodeRegion [DeleteBeforeTransaction] */
			oResult = this.BeginTransaction(sTransactionName);

			if(oResult.IsSuccess)
			{
				try
				{
	/*Start UserCodeRegion [DeleteBeforeBase] */

	/*End UserCodeRegion [DeleteBeforeBase] */
					oResult = this.DeleteInternal();

	/*Start UserCodeRegion [ReadingImportActivityDeleteBeforeCommitTransaction] */

	/*End UserCodeRegion [ReadingImportActivityDeleteBeforeCommitTransaction] */
					if(oResult.IsSuccess)
					{
						oResult = this.CommitTransaction(sTransactionName);
					}
					else
					{
						oResult += this.RollBackTransaction(sTransactionName);
					}
				}
				catch(Exception err)
				{
					oResult += this.RollBackTransaction(sTransactionName);
					oResult += new Result(2033L, ResultSeverity.Error, err);
				}
			}
	/*Start UserCodeRegion [DeleteAfterTransaction] */

	/*End UserCodeRegion [DeleteAfterTransaction] */
			return oResult;
		}
	
		#endregion

	}
}
