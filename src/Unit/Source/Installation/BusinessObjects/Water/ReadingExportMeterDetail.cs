using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.MeterManagement.Water
{
	#region ReadingExportMeterDetail Class ->ORMapping.BusinessObjects.BusinessObjectImpl
	/// <summary>
	/// Class ReadingExportMeterDetail.
	/// </summary>
	[Serializable]
	public class ReadingExportMeterDetail : ReadingExportMeterDetailBase, IReadingExportMeterDetail, IReadingExportMeterDetailBase
	{
		public ReadingExportMeterDetail() : base()
		{
		}
		//Construct the component using serialization.
		public ReadingExportMeterDetail(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}
		/// <summary>
		/// Load ReadingExportMeterDetail information
		/// </summary>
		/// <param name="p_iReadingExportRouteDetailKey">Reading export route detail internal actual key</param>
		/// <param name="p_iMeterKey">Water meter internal actual key</param>
		/// <returns>A Result object indicating success or failure</returns>
		public Result LoadReadingExportMeterDetail(int p_iReadingExportRouteDetailKey, int p_iMeterKey)
		{
			Result result = Result.Success;
			DBOperativeCollection oData = new DBOperativeCollection();
			// Loads the single detail that matches both the route detail key and the meter; the
			// meter is matched on its asset key, not on a detail key.
			oData.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportMeterDetail.ReadingExportRouteDetail.ReadingExportRouteDetailKey" , ComparisonOperator.Equal , p_iReadingExportRouteDetailKey));
			oData.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingExportMeterDetail.WaterMeter.AssetKey" , ComparisonOperator.Equal , p_iMeterKey));
			result += this.Load(oData);
			return result;
		}
		#region Transaction Methods
		/// <summary>
		/// Adds this reading export meter detail to the database it is associated with
		/// </summary>
		/// <returns>Result object representing success or failure</returns>
		public override Result Add()
		{
			Result result = Result.Success;
			// This name is passed unchanged to begin, commit and rollback.
			const string TRANSACTIONNAME = "AddReadingExportMeterDetail";

			// If the transaction cannot be started, nothing is written and that failure is
			// returned as is.
			result = this.BeginTransaction(TRANSACTIONNAME);
			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess)
					{
						// The commit outcome replaces the result, so a failed commit is reported
						// even though the add succeeded.
						result = this.CommitTransaction(TRANSACTIONNAME);
					}
					else
					{
						// Appending keeps the add failure in the result together with the outcome
						// of the rollback.
						result += this.RollBackTransaction(TRANSACTIONNAME);
					}
				}
				catch (Exception err)
				{
					// The exception is not rethrown: the work is rolled back and the error is
					// returned as code 2031, carrying the exception.
					result += this.RollBackTransaction(TRANSACTIONNAME);
					result += new Result(2031, ResultSeverity.Error, err);
				}
			}
			return result;
		}

		/// <summary>
		/// Updates this reading export meter detail in the database it is associated with
		/// </summary>
		/// <returns>Result object representing success or failure</returns>
		public override Result Update()
		{
			Result result = Result.Success;
			const string TRANSACTIONNAME = "UpdateReadingExportMtrDetail";

			// Same transaction pattern as Add; an exception is reported as code 2032.
			result = this.BeginTransaction(TRANSACTIONNAME);
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction(TRANSACTIONNAME);
					}
					else
					{
						result += this.RollBackTransaction(TRANSACTIONNAME);
					}
				}
				catch (Exception err)
				{
					result += this.RollBackTransaction(TRANSACTIONNAME);
					result += new Result(2032, ResultSeverity.Error, err);
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes this reading export meter detail from the database it is associated with
		/// </summary>
		/// <returns>Result object representing success or failure</returns>
		public override Result Delete()
		{
			Result result = Result.Success;
			const string TRANSACTIONNAME = "DeleteReadingExportMtrDetail";

			// Same transaction pattern as Add; an exception is reported as code 2033.
			result = this.BeginTransaction(TRANSACTIONNAME);
			if (result.IsSuccess)
			{
				try
				{

					result = this.DeleteInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction(TRANSACTIONNAME);
					}
					else
					{
						result += this.RollBackTransaction(TRANSACTIONNAME);
					}
				}
				catch (Exception err)
				{
					result += this.RollBackTransaction(TRANSACTIONNAME);
					result += new Result(2033, ResultSeverity.Error, err);
				}
			}
			return result;
		}
		#endregion
	}
	#endregion
}
