using System;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water
{
	#region ReadingExportRouteDetail

	/// <summary>
	///	This interface should be used to get references to the ReadingExportRouteDetail business component.
	/// </summary>
	/// <remarks>
	///	The concrete business component that implements this interface is 'Welririx.MeterManagement.Water.ReadingExportRouteDetail'.
	/// </remarks>
	public interface IReadingExportRouteDetail : IReadingExportRouteDetailBase
	{
		/// <summary>
		///  Total number of meters imported without exceptions.
		///  </summary>
		int ExportedMeters
		{
			get;
		}

		/// <summary>
		///  Total number of meters imported with exceptions.
		///  </summary>
		int ExceptionMeters
		{
			get;
		}
	}

	/// <summary>
	///	Represents a single reading export route detail.
	/// </summary>
	/// <remarks>
	///	This is a business component that should be created through the static methods of the 'ServerApplication' class.
	/// </remarks>
	[Serializable]
	public class ReadingExportRouteDetail : ReadingExportRouteDetailBase, IReadingExportRouteDetail
	{
		/// <summary>
		/// -1 marks "not yet counted", so a real count of 0 is still cached; this field and the one
		/// below are set only by their getters and never reset, so a count is read once per
		/// instance.
		/// </summary>
		private int m_ReadingExportImportedMeterCount = -1;
		private int m_ReadingExportExceptionMeterCount = -1;
		private IReadingExportMeterDetailCollection mExceptionMetersCollection;
		private IReadingExportMeterDetailCollection mExporterMetersCollection;

		/// <summary>
		/// Creates an instance of the ReadingExportRouteDetail.
		/// </summary>
		public ReadingExportRouteDetail() : base() 
		{
		}

		/// <summary>
		/// Default deserialization constructor.
		/// </summary>
		/// <param name="info">Serialization data.</param>
		/// <param name="context">Streaming Context.</param>
		public ReadingExportRouteDetail(SerializationInfo info,StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		///  Function that returns "Y" if the number of Exception exceeds 0 else returns 'N'.
		///  </summary>
		public char IsHasException
		{
			get
			{
				char cIsHasException = 'N';
				// Reading ExceptionMeters runs and caches the exception count query on first use.
				if (this.ExceptionMeters > NullDefault.IntDefault)
					cIsHasException = 'Y';

				return cIsHasException;
			}
		}

		/// <summary>
		///  Function that returns total number of meters imported which have CR executed on them.These meters may have current reading(s) or Exceptions 
		///  </summary>
		public int ExportedMeters
		{
			get
			{
				if (m_ReadingExportImportedMeterCount != -1) return m_ReadingExportImportedMeterCount;

				// When ReadingExportMeterDetails is null the getter returns the -1 marker itself,
				// and the next call tries again; the query does not read that collection.
				if (this.ReadingExportMeterDetails != null)
				{
					int iMeterCount = NullDefault.IntDefault; //Number of meters exported.
					Result result = Result.Success;

					// The Result is not checked: a failed query leaves the count at
					// NullDefault.IntDefault, and that value is cached like a real count.
					result += this.BuildImportedMeterQuery(out iMeterCount);

					m_ReadingExportImportedMeterCount = iMeterCount;
				}
				return m_ReadingExportImportedMeterCount;
			} //End of Get
		} //End of Public Property ExportedMeters

		/// <summary>
		///  Function that returns total number of Exception Meters
		///  </summary>
		public int ExceptionMeters
		{
			get
			{
				if (m_ReadingExportExceptionMeterCount != -1)
					return m_ReadingExportExceptionMeterCount;

				if (this.ReadingExportMeterDetails != null)
				{
					int iMeterCount = NullDefault.IntDefault; //Number of exception meters.
					Result result = Result.Success;

					result += this.BuildExceptionMeterQuery(out iMeterCount);

					m_ReadingExportExceptionMeterCount = iMeterCount;
				} //End of if

				return m_ReadingExportExceptionMeterCount;

			} //End of Get

		} //End of Public Property ExceptionMeters

		/// <summary>
		///  Builds and runs the query to Count the number of Imported Meters for this Reading Export Route Detail
		///  </summary>
		/// <param name="importedMeterCount">Receives the count of Imported Meters</param>
		/// <returns>
		///  Result of the operation
		///  </returns>
		private Result BuildImportedMeterQuery(out int importedMeterCount)
		{
			Result rResult = Result.Success;

			importedMeterCount = NullDefault.IntDefault;

			StringBuilder sbQuery = new StringBuilder();

			// Only SQL Server and Oracle are handled; any other vendor leaves the query string
			// empty.
			if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.SqlServer)
			{
				sbQuery.Append(" Select  ");
				sbQuery.Append(" Count(READINGEXPORTMETERDTLKEY)  AS TOTALCOUNT ");
				sbQuery.Append(" From  ");
				sbQuery.Append(" Metermanagement_Water.ReadingExportMeterDetail  ");
				sbQuery.Append(" Where  ");
				// A meter counts as imported only when it has no user exception key (null or 0)
				// and no unhandled exception text; the exception query below uses the opposite
				// test, so a negative key falls into neither count.
				sbQuery.Append(" ( Isnull(USEREXCEPTIONKEY,0) = 0 AND len( Isnull(UNHANDLEDEXCEPDESC,'')) = 0 )  AND ");
				sbQuery.Append(" READINGEXPORTROUTEDTLKEY =  " + this.ReadingExportRouteDetailKey);
			} //End of if
			else if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.Oracle)
			{
				sbQuery.Append(" Select  ");
				sbQuery.Append(" Count(READINGEXPORTMETERDTLKEY) AS TOTALCOUNT ");
				sbQuery.Append(" From  ");
				sbQuery.Append(" Metermanagement_Water.ReadingExportMeterDetail  ");
				sbQuery.Append(" Where  ");
				sbQuery.Append(" ( NVL(USEREXCEPTIONKEY,0) = 0 AND TRIM(UNHANDLEDEXCEPDESC) IS NULL ) AND ");
				sbQuery.Append(" READINGEXPORTROUTEDTLKEY =  " + this.ReadingExportRouteDetailKey);
			} //End of if

			string sQuery = sbQuery.ToString();
			DataTable dTable = new DataTable();

			if (rResult.IsSuccess)
			{
				rResult += ExecuteQuery(sQuery, out dTable);
			} //End of if

			// COUNT returns exactly one row, so any other row count means the query did not run
			// and the default count stands.
			if (dTable.Rows.Count == 1)
			{
				importedMeterCount = Converter.CastToInt(dTable.Rows[0]["TOTALCOUNT"]);
			} //End of if

			return rResult;

		} //End of BuildImportedMeterQuery

		/// <summary>
		///  Builds and runs the query to Count the number of Exception Meters for this Reading Export Route Detail
		///  </summary>
		/// <param name="exceptionMeterCount">Receives the count of Exception Meters</param>
		/// <returns>
		///  Result of the operation
		///  </returns>
		private Result BuildExceptionMeterQuery(out int exceptionMeterCount)
		{
			Result rResult = Result.Success;

			exceptionMeterCount = NullDefault.IntDefault;

			StringBuilder sbQuery = new StringBuilder();

			if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.SqlServer)
			{
				sbQuery.Append(" Select  ");
				sbQuery.Append(" Count(READINGEXPORTMETERDTLKEY) AS TOTALCOUNT  ");
				sbQuery.Append(" From  ");
				sbQuery.Append(" Metermanagement_Water.ReadingExportMeterDetail  ");
				sbQuery.Append(" Where  ");
				// LEN ignores trailing spaces, so a description of only spaces counts as empty
				// here, as TRIM ... IS NULL does on Oracle.
				sbQuery.Append("( ISNull(USEREXCEPTIONKEY,0) > 0 or len(Isnull(UNHANDLEDEXCEPDESC,'')) > 0 )  AND ");
				sbQuery.Append(" READINGEXPORTROUTEDTLKEY =  " + this.ReadingExportRouteDetailKey);
			}//End of if
			else if (this.UserInfo.GetProvider().PlatformVendor == PlatformVendor.Oracle)
			{
				sbQuery.Append(" Select  ");
				sbQuery.Append(" Count(READINGEXPORTMETERDTLKEY) AS TOTALCOUNT ");
				sbQuery.Append(" From  ");
				sbQuery.Append(" Metermanagement_Water.ReadingExportMeterDetail  ");
				sbQuery.Append(" Where  ");
				sbQuery.Append(" ( NVL(USEREXCEPTIONKEY,0) > 0 or TRIM(UNHANDLEDEXCEPDESC) IS NOT NULL ) AND ");
				sbQuery.Append(" READINGEXPORTROUTEDTLKEY =  " + this.ReadingExportRouteDetailKey);
			} //End of if

			string sQuery = sbQuery.ToString();
			DataTable dTable = new DataTable();

			if (rResult.IsSuccess)
			{
				rResult += ExecuteQuery(sQuery, out dTable);
			} //End of if

			if (dTable.Rows.Count == 1)
			{
				exceptionMeterCount = Converter.CastToInt(dTable.Rows[0]["TOTALCOUNT"]);
			} //End of if

			return rResult;

		} //End of BuildExceptionMeterQuery

		/// <summary>
		///  Executes the query passed.
		///  </summary>
		/// <param name="p_sQuery">Query to be executed</param>
		/// <param name="p_DataTable">Receives the data returned by the query</param>
		/// <returns>Result of the operation</returns>
		private Result ExecuteQuery(string p_sQuery, out DataTable p_DataTable)
		{
			Result rResult = Result.Success;
			// Assigned before the try so callers can read Rows.Count even when ExecSQL fails or
			// throws.
			p_DataTable = new DataTable();
			try
			{
				DBParameterCollection pCollection = null;
				DataSet dsData = null;

				rResult += DataServices.ExecSQL(this.UserInfo.GetProvider(), p_sQuery, pCollection, ref dsData);

				if (rResult.IsSuccess)
				{
					// Copy detaches the table from the DataSet returned by ExecSQL.
					p_DataTable = dsData.Tables[0].Copy();
				} //End of if
				else
				{
					// The same code 4525999 is used here and in the catch below, so only the
					// message tells a failed ExecSQL from a thrown exception.
					rResult += new Result(this, 4525999, ResultSeverity.Error, "Error occurred while excecuting the Query");
				}
			} //End of try
			catch (Exception ex)
			{
				rResult += new Result(this, 4525999, ResultSeverity.Error, "Error occurred while getting Current Reading records", ex);
			} //End of catch 
			return rResult;
		} //End of ExecuteQuery

		/// <summary>
		/// Gets the exported Water Meters of the export route detail, loaded on first use.
		/// </summary>
		public IReadingExportMeterDetailCollection ExportedWaterMeters
		{
			get
			{
				if (mExporterMetersCollection != null)
					return mExporterMetersCollection;

				IReadingExportMeterDetailCollection meterDetails = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingExportMeterDetailCollection", this.UserInfo) as IReadingExportMeterDetailCollection;
				if (meterDetails != null)
				{
					Result result = Result.Success;
					// The Result is not checked: the collection is cached even if loading fails
					// and is not reloaded; only a null from NewComponent is retried on the next
					// call.
					result += meterDetails.LoadMetersForRouteDetail(this.ReadingExportRouteDetailKey, true);

					mExporterMetersCollection = meterDetails;
				}
				return mExporterMetersCollection;
			}
		}

		/// <summary>
		/// Gets the meters on exception of the export route detail, loaded on first use.
		/// </summary>
		public IReadingExportMeterDetailCollection ExceptionWaterMeters
		{
			get
			{
				if (mExceptionMetersCollection != null)
					return mExceptionMetersCollection;

				IReadingExportMeterDetailCollection meterDetails = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingExportMeterDetailCollection", this.UserInfo) as IReadingExportMeterDetailCollection;
				if (meterDetails != null)
				{
					Result result = Result.Success;
					// Same load as ExportedWaterMeters except for the false flag, which selects
					// the other set of meters.
					result += meterDetails.LoadMetersForRouteDetail(this.ReadingExportRouteDetailKey, false);

					mExceptionMetersCollection = meterDetails;
				}
				return mExceptionMetersCollection;
			}
		}

		/// <summary>
		///  Updates the Reading Export Route Detail
		///  </summary>
		/// <returns>
		///  Returns the result of the operation
		///  </returns>
		/// <remarks>
		///  This method is deprecated. Please use the Update method instead
		///  </remarks>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateReadingExportRouteDetail()
		{
			// Delegates to Update so the old entry point gets the same transaction handling.
			return this.Update();
		}

		/// <summary>
		///  Returns the Number of Water Meters that are Imported and have current readings performed on them, useful for deciding whether to create additional Route Details
		///  </summary>
		/// <param name="p_iReadingExportActivityKey">Reading Export Activity Key</param>
		/// <param name="p_iRouteKey">Route Key</param>
		/// <returns>
		///  Returns the Exported Meter count
		///  </returns>
		public int GetReadingExportRouteDetailExportedMetersCount(int p_iReadingExportActivityKey, int p_iRouteKey)
		{
			Result rslt = Result.Success;

			int iMeters = NullDefault.IntDefault;

			IReadingExportRouteDetailCollection redc = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingExportRouteDetailCollection", this.UserInfo) as IReadingExportRouteDetailCollection;

			if (redc != null)
			{
				rslt += redc.GetReadingExportRouteDetailsByRoute(p_iReadingExportActivityKey, p_iRouteKey);

				// Only the first route detail found for the activity and route is used;
				// NullDefault.IntDefault is returned when none is found or the lookup fails.
				if (rslt.IsSuccess && redc.Count > 0)
				{
					IReadingExportRouteDetail red = redc[0] as IReadingExportRouteDetail;

					iMeters = red.ExportedMeters;
				} //End of if
			} //End of if

			return iMeters;
		} //End of GetReadingExportRouteDetailExportedMetersCount

		/// <summary>
		///  Returns the Number of Exception Meters with Exceptions for a given 
		///  Reading Export Activity and Route Key, useful for deciding whether to create additional Route Details
		///  </summary>
		/// <param name="p_iReadingExportActivityKey">Reading Export Activity Key</param>
		/// <param name="p_iRouteKey">Route Key</param>
		/// <returns>
		///  Returns the Exception Meter count information
		///  </returns>
		public int GetReadingExportRouteDetailExceptionMetersCount(int p_iReadingExportActivityKey, int p_iRouteKey)
		{
			Result rslt = Result.Success;

			int iExceptionMeters = NullDefault.IntDefault;

			IReadingExportRouteDetailCollection redc = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingExportRouteDetailCollection", this.UserInfo) as IReadingExportRouteDetailCollection;

			if (redc != null)
			{
				// As in GetReadingExportRouteDetailExportedMetersCount, only redc[0] is read.
				rslt += redc.GetReadingExportRouteDetailsByRoute(p_iReadingExportActivityKey, p_iRouteKey);

				if (rslt.IsSuccess && redc.Count > 0)
				{
					IReadingExportRouteDetail red = redc[0] as IReadingExportRouteDetail;
					iExceptionMeters = red.ExceptionMeters;
				} //End of if
			} //End of if
			return iExceptionMeters;
		} //End of GetReadingExportRouteDetailExceptionMetersCount

		#region Overrides

		/// <summary>
		/// Insert a new Export Route Detail into the database.
		/// </summary>
		/// <returns>Result of operation</returns>
		public override Result Add() 
		{
			Result result = Result.Success;
			// The same name must be passed to begin, commit and rollback, so it is held in one
			// constant.
			const string TRANSNAME = "AddReadingExportRouteDetail";
				
			// Assigned, not added, so a failed BeginTransaction is returned as is and nothing else
			// runs.
			result = BeginTransaction(TRANSNAME);

			if (result.IsSuccess)
			{
				try
				{
					result = this.AddInternal();
					if (result.IsSuccess)
					{
						// The commit result replaces the one from AddInternal, so only the commit
						// outcome is returned on success.
						result = this.CommitTransaction(TRANSNAME);
					} //End of if
					else
					{
						// Added rather than assigned so the AddInternal error stays in the result
						// next to the rollback outcome.
						result += RollBackTransaction(TRANSNAME);
					} //End of inner if..else
				} //End of try
				catch (Exception ex)
				{
					// Rolls back before recording the exception; 2031 marks a failed Add, as 2032
					// and 2033 do for Update and Delete.
					result += RollBackTransaction(TRANSNAME);
					result += new Result(2031, ResultSeverity.Error, ex);
				} //End of catch
			} //End of if
			
			return result;
		} //End of Add 

		/// <summary>
		/// Update a Export Route Detail in the database.
		/// </summary>
		/// <returns>Result of operation</returns>
		public override Result Update() 
		{
			Result result = Result.Success;
			const string TRANSNAME = "UpdateReadingExpRouteDetail";
			
			result = BeginTransaction(TRANSNAME);

			if (result.IsSuccess)
			{
				try
				{
					// Same transaction pattern as Add: an UpdateInternal failure keeps its error
					// and adds the rollback result.
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction(TRANSNAME);
					} //End of if
					else
					{
						result += RollBackTransaction(TRANSNAME);
					} //End of inner if..else
				} //End of try
				catch (Exception ex)
				{
					result += RollBackTransaction(TRANSNAME);
					result += new Result(2032, ResultSeverity.Error, ex);
				} //End of catch
			} //End of if
			return result;
		} //End of Update 

		/// <summary>
		/// Delete a Reading Export Route Detail in the database.
		/// </summary>
		/// <returns>Result of operation</returns>
		public override Result Delete() 
		{
			Result result = Result.Success;
			const string TRANSNAME = "DeleteReadingExpRouteDetail";
				
			result = BeginTransaction(TRANSNAME);

			if (result.IsSuccess)
			{
				try
				{
					// Same transaction pattern as Add, with 2033 for an exception.
					result = this.DeleteInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction(TRANSNAME);
					} //End of if
					else
					{
						result += RollBackTransaction(TRANSNAME);
					} //End of inner if..else
				} //End of try
				catch (Exception ex)
				{
					result += RollBackTransaction(TRANSNAME);
					result += new Result(2033, ResultSeverity.Error, ex);
				} //End of catch
			} //End of if
			
			return result;
		} //End of Delete 

		#endregion
	} //End of Class ReadingExportRouteDetail



	#endregion
} //End of namespace Welririx.MeterManagement.Water
