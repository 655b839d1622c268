/*
 * Runs the add, update and delete operations of ReadingExportSetup inside a transaction named for
 * each operation. Each one begins the transaction, runs the matching internal routine, and commits
 * if that routine succeeds. It rolls back if the routine reports a failure or throws.
 */
using System;
using System.Xml.Serialization;
	
using Welririx.Core;
using Welririx.Core.Logging;
using Logger = Welririx.Core.Logging.StandardLogger;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using BaseObjData = Welririx.MeterManagement.Water.ReadingExportSetupBase.ReadingExportSetupBaseData;

namespace Welririx.MeterManagement.Water
{
	public partial class ReadingExportSetup : ReadingExportSetupBase
    {
		public override Result Add()
        {
			Result res = Result.Success;
			
			string id = "AddReadingExportSetup";
			// If beginning the transaction fails, that result is returned as it is and AddInternal
			// never runs.
			res = BeginTransaction(id);

			if(res.IsSuccess)
			{
				try
				{					
					res = AddInternal();
					if(res.IsSuccess)
					{
						// The commit result replaces the AddInternal result, so on success the
						// caller sees only the commit outcome.
						res = CommitTransaction(id);
					}
					else
					{
						// The += keeps the original failure and adds the rollback outcome to it.
						res += RollBackTransaction(id);
					}
				}
				catch(Exception e)
				{
					res += RollBackTransaction(id);
					// An exception adds a severe error with code 2031 that carries the exception,
					// after the rollback result.
					res += new Result(2031, ResultSeverity.SevereError, e);
				}
			}

			return res;
		}
		
		public override Result Update()
        {
			Result res = Result.Success;
			
			string id = "UpdateReadingExportSetup";
			res = BeginTransaction(id);

			if(res.IsSuccess)
			{
				try
				{					
					res = UpdateInternal();
					if(res.IsSuccess)
					{
						res = CommitTransaction(id);
					}
					else
					{
						res += RollBackTransaction(id);
					}
				}
				catch(Exception e)
				{
					res += RollBackTransaction(id);
					res += new Result(2032, ResultSeverity.SevereError, e);
				}
			}

			return res;
		}

		public override Result Delete()
        {
			Result res = Result.Success;
			
			string id = "DeleteReadingExportSetup";
			res = BeginTransaction(id);

			if(res.IsSuccess)
			{
				try
				{					
					res = DeleteInternal();
					if(res.IsSuccess)
					{
						res = CommitTransaction(id);
					}
					else
					{
						res += RollBackTransaction(id);
					}
				}
				catch(Exception e)
				{
					res += RollBackTransaction(id);
					res += new Result(2033, ResultSeverity.SevereError, e);
				}
			}

			return res;
		}
    }
}
