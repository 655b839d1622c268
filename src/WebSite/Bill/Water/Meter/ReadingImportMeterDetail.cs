/*
 * Wraps the inherited add, update and delete in a named transaction that is committed when the
 * inner work succeeds and rolled back when it fails or throws. The class also runs as a batch
 * process. Run loads import details through a collection component and walks their meter readings.
 * A reading is marked ready to bill when it has a key above 1, is not yet flagged, and any
 * positive hour delay on its reader code has passed since the detail was added. The reading is
 * saved first, and the detail is marked processed and saved only after that save succeeds.
 * TimeExpired and Halt do nothing and return success.
 */
namespace Welririx.MeterManagement.Water
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Logging;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
    using Welririx.AssetManagement.Water;
    using Welririx.Core.BatchManager.BatchTasks;

	/// <summary>
	/// Component ReadingImportMeterDetail  override for Welririx.MeterManagement.Water.ReadingImportMeterDetail.
	/// </summary>
	[Serializable]
	public class ReadingImportMeterDetail : Welririx.MeterManagement.Water.ReadingImportMeterDetailBase, IReadingImportMeterDetail, Welririx.Core.BatchProcessing.IBatchProcess
	{
		public ReadingImportMeterDetail() : base()
		{
		}

		/// <summary>
		/// Constructor used during deserialization.
		/// </summary>
		public ReadingImportMeterDetail(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// BeginTransaction replaces the initial success value. If it fails, no work or rollback
		/// runs, and its failing result is returned as is.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;
			string transactionName = "AddReadingImportMeterDetail";
			// Start our internal transaction, this will either create a new one or it will increase the ref count if we use the mtsTransaction
			result = BeginTransaction(transactionName);
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();

					// On success the commit result replaces the add result, so the caller sees a
					// failed commit even though the add itself worked.
					if (result.IsSuccess)
					{
						// Commit the work, this will either Commit, or decrease the ref count 
						result = this.CommitTransaction(transactionName);
					}
					else
					{
						// The rollback outcome is added to the failing result rather than
						// replacing it, so the caller gets both.
						result += RollBackTransaction(transactionName);
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction(transactionName);
					// An exception is rolled back and turned into error 2031 carrying the
					// exception, so callers get a Result instead of an exception.
					result += new Result(2031L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Follows the same transaction pattern as Add, with its own transaction name and error
		/// 2032 for exceptions.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;
			string transactionName = "UpdateReadingImportMtrDetail";
			// Start our internal transaction, this will either create a new one or it will increase the ref count if we use the mtsTransaction
			result = BeginTransaction(transactionName);
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();

					if (result.IsSuccess)
					{
						// Commit the work, this will either Commit, or decrease the ref count 
						result = this.CommitTransaction(transactionName);
					}
					else
					{
						result += RollBackTransaction(transactionName);
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction(transactionName);
					result += new Result(2032L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Follows the same transaction pattern as Add, with its own transaction name and error
		/// 2033 for exceptions.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;
			string transactionName = "DeleteReadingImportMtrDetail";
			// Start our internal transaction, this will either create a new one or it will increase the ref count if we use the mtsTransaction
			result = BeginTransaction(transactionName);
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();


					if (result.IsSuccess)
					{
						// Commit the work, this will either Commit, or decrease the ref count 
						result = this.CommitTransaction(transactionName); ;
					}
					else
					{
						result += RollBackTransaction(transactionName);
					}
				}
				catch (Exception e)
				{
					result += RollBackTransaction(transactionName);
					result += new Result(2033L, ResultSeverity.Error, e);
				}
			}
			return result;
		}

        /// <summary>
        /// Outcomes of all items are collected in one Result, so a failure on one item doesn't stop
        /// the loop over the rest.
        /// </summary>
        public Result Run(IWelririxBatchTask p_TaskRunner)
        {
            Result lr_Result = Result.Success;

            //Flag to indicate ReadyToBill
            IReadingImportMeterDetailCollection l_cReadingImportMeterDetailCollection = Welririx.Core.ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingImportMeterDetailCollection", this.UserInfo) as IReadingImportMeterDetailCollection;
            // A null here means the component factory could not build the collection under that
            // name. That case is reported as error 500 and nothing is processed.
            if (l_cReadingImportMeterDetailCollection != null)
            {
                // Which details are loaded is decided inside this collection method, and Run only
                // filters them further.
                lr_Result += l_cReadingImportMeterDetailCollection.LoadReadingsToFlagReadyToBillFlag();
                if (lr_Result.IsSuccess)
                {
                    // The loop runs only when the count is greater than NullDefault.IntDefault.
                    if (l_cReadingImportMeterDetailCollection.Count > NullDefault.IntDefault)
                    {
                        foreach (IReadingImportMeterDetail l_cReadingImportMeterDetail in l_cReadingImportMeterDetailCollection)
                        {
                            // Readings with a key of 1 or less, or ones already flagged, are
                            // skipped without any save.
                            if (l_cReadingImportMeterDetail.MeterReading.ReadingKey > 1 && !l_cReadingImportMeterDetail.MeterReading.IsReadyToBill)
                            {
                                // A reader code whose trimmed code equals
                                // NullDefault.StringDefault goes to the final else branch, which
                                // flags the reading with no time check.
                                if (l_cReadingImportMeterDetail.MeterReading.ReaderCode.Code.Trim() != NullDefault.StringDefault)
                                {
                                    // A delay that is not greater than NullDefault.IntDefault
                                    // means the reading is flagged at once.
                                    if (l_cReadingImportMeterDetail.MeterReading.ReaderCode.ReadyToBillAfterHours > NullDefault.IntDefault)
                                    {
                                        // The time is checked against local time. For example, a
                                        // detail added at 08:00 with a 24-hour delay is flagged
                                        // only by a run after 08:00 the next day. An earlier run
                                        // leaves it for a later pass.
                                        if (l_cReadingImportMeterDetail.AddedDateTime.AddHours(l_cReadingImportMeterDetail.MeterReading.ReaderCode.ReadyToBillAfterHours) < DateTime.Now)
                                        {
                                            l_cReadingImportMeterDetail.MeterReading.IsReadyToBill = true;
                                            // The reading is saved before the detail. If this save
                                            // fails, IsReadyToBillProcessed stays unset, and the
                                            // detail is not saved in this pass.
                                            Result lr_ReadingResult = l_cReadingImportMeterDetail.MeterReading.Update();
                                            lr_Result += lr_ReadingResult;

                                            if (lr_ReadingResult.IsSuccess)
                                            {
                                                l_cReadingImportMeterDetail.IsReadyToBillProcessed = true;
                                                // This save goes through the detail's own Update,
                                                // and its outcome is added to the overall result.
                                                lr_Result += l_cReadingImportMeterDetail.Update();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Same save order as the delayed branch: reading first,
                                        // then the detail only if the reading saved.
                                        l_cReadingImportMeterDetail.MeterReading.IsReadyToBill = true;
                                        Result lr_ReadingResult = l_cReadingImportMeterDetail.MeterReading.Update();
                                        lr_Result += lr_ReadingResult;

                                        if (lr_ReadingResult.IsSuccess)
                                        {
                                            l_cReadingImportMeterDetail.IsReadyToBillProcessed = true;
                                            lr_Result += l_cReadingImportMeterDetail.Update();
                                        }
                                    }
                                }
                                else
                                {
                                    // Same save order applies when the reader code is blank.
                                    l_cReadingImportMeterDetail.MeterReading.IsReadyToBill = true;
                                    Result lr_ReadingResult = l_cReadingImportMeterDetail.MeterReading.Update();
                                    lr_Result += lr_ReadingResult;

                                    if (lr_ReadingResult.IsSuccess)
                                    {
                                        l_cReadingImportMeterDetail.IsReadyToBillProcessed = true;
                                        lr_Result += l_cReadingImportMeterDetail.Update();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                lr_Result += new Result(this, 500, ResultSeverity.Error, "IReadingImportMeterDetailCollection could not be created.");
            }

            return lr_Result;
        }

        /// <summary>
        /// Does no work and always reports success.
        /// </summary>
        public Result TimeExpired(IWelririxBatchTask p_TaskRunner)
        {
            Result lr_Result = Result.Success;

            return lr_Result;
        }


        /// <summary>
        /// Does no work and always reports success, so halting the task leaves any records already
        /// saved as they are.
        /// </summary>
        public Result Halt(IWelririxBatchTask p_TaskRunner)
        {
            Result lr_Result = Result.Success;

            return lr_Result;
        }
    }
}
