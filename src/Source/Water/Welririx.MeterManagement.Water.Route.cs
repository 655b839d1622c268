/*
 * Handles water meter routes. It averages billable consumption over a route's address positions,
 * marks a route as out for reading activity, finds a route from a meter, and wraps Add, Update and
 * Delete in named transactions. For reading review, the current-reading queries build one large
 * statement from helper fragments, chosen by ReadingType and database vendor, and return a
 * DataTable. GetCompareReadingAndUsage then fills the compare reading and usage columns of one row
 * from that table. On SQL Server this is a single T-SQL batch whose result sets are told apart by
 * their first column name. On Oracle it is up to three queries run in turn, which pass keys and
 * dates along in a CurrentMeterAttribute.
 */
namespace Welririx.MeterManagement.Water
{
	#region Using Directives
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Text;
	
	
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.BatchManager.Logging;
	using Welririx.Billing;
	using Welririx.AssetManagement.Water;
	using Welririx.AssetManagement;
	using Welririx.Core.ConfigurationNew.Derived.MeterManagement;
	#endregion
	
	/// <summary>
	/// Route business object. Loading, Clear, transactions, the Internal persistence methods and
	/// the route properties used here (RouteKey, RouteId, AverageConsumption, IsOutForActivity) are
	/// reached through RouteBase or IRoute. The class marks reading-review failures on individual
	/// rows instead of failing the whole run.
	/// </summary>
	[Serializable()]
	public class Route : RouteBase, IRoute
	{
		#region Constants
		/// <summary>
		/// Key passed to GetEnumElement to find the comparison option list inside the
		/// MeterManagement configuration.
		/// </summary>
		private const string sComparisonOptionsXMLPath = "Welririx.MeterManagement.Water.ReadingReviewComparisonOptions";
		/// <summary>
		/// Configuration section name passed to ServerApplication.ConfigContext.GetConfig; the
		/// returned object is cast to MeterManagementConfig.
		/// </summary>
		private const string sEnumerationConfigPath = "MeterManagement";
		#endregion
		
		#region Member Variables
		private IWaterMeterCollection m_objWaterMeterCollection;
		/// <summary>
		/// Cached width of the CompareUsageReadingKeys column. Zero means it has not been read yet,
		/// so the property below reads the schema on first use.
		/// </summary>
		private int compareUsageKeysColSize;
		/// <summary>
		/// Cached width of the CurrentUsageReadingKeys column, with the same zero-means-unread rule
		/// as the compare width.
		/// </summary>
		private int currentUsageKeysColSize;
		private DateTime defaultReadingDate = new DateTime(4000, 1, 1);
		#endregion
		
		#region Constructors
		public Route(): base()
		{
		} //Route   
		/// <summary>
		/// Deserialization constructor that goes with the [Serializable] attribute; the base class
		/// restores the state from the SerializationInfo.
		/// </summary>
		public Route( SerializationInfo info, StreamingContext context )
			: base(info, context)
		{
		} //Route
		#endregion
		
		#region Properties
		//************************************************************
		///	<summary>
		///		Holds the working collection of water meters.
		///	</summary>
		//************************************************************
		public IWaterMeterCollection Meters
		{
			get
			{
				return m_objWaterMeterCollection;
			}
			
			set
			{
				m_objWaterMeterCollection = value;
			}
		} //Meters
		
		/// <summary>
		/// Width limit for the comma-separated compare reading keys that
		/// BuildCommaSeparatedReadingKeys writes into a row. It is read once from the
		/// WaterMeterAnalysis schema table and then cached in the field.
		/// </summary>
		private int CompareUsageKeysColSize
		{
			get 
			{
				// Zero is the "not loaded" marker, so the schema is only queried while the cached
				// value is still zero.
				if (compareUsageKeysColSize == 0)
				{
					IWaterMeterAnalysis oWaterMeterAnalysis = ServerApplication.NewComponent<IWaterMeterAnalysis>();
					compareUsageKeysColSize = oWaterMeterAnalysis.GetTheSchemaTable().Columns.GetByCommonId("CompareUsageReadingKeys").Length;
					// If the schema reports a length of zero, 750 is used instead. After the first
					// call the cached value is therefore never zero and the schema is not read
					// again.
					if (compareUsageKeysColSize == 0)
					{
						compareUsageKeysColSize = 750;
					}
				}
				return compareUsageKeysColSize;
			}
		}
		
		/// <summary>
		/// Same lazy lookup as CompareUsageKeysColSize, but for the CurrentUsageReadingKeys column.
		/// BuildCommaSeparatedReadingKeys uses it when it is called with "CurrentUsage".
		/// </summary>
		private int CurrentUsageKeysColSize
		{
			get
			{
				if (currentUsageKeysColSize == 0)
				{
					IWaterMeterAnalysis oWaterMeterAnalysis = ServerApplication.NewComponent<IWaterMeterAnalysis>();
					currentUsageKeysColSize = oWaterMeterAnalysis.GetTheSchemaTable().Columns.GetByCommonId("CurrentUsageReadingKeys").Length;
					if (currentUsageKeysColSize == 0)
					{
						currentUsageKeysColSize = 750;
					}
				}
				return currentUsageKeysColSize;
			}
		}
		
		/// <summary>
		/// True when the ReadingExportRoute component reports that this route's schedule exists and
		/// has not been overwritten. It needs RouteKey to be set. The Result is kept locally, so a
		/// null component or a failed check shows up to the caller only as false.
		/// </summary>
		public bool IsScheduledForExport
		{
			get
			{
				Result oResult = Result.Success;
				// The component is created by type name for the current user; the "as" cast gives
				// null if the object does not implement IReadingExportRoute.
				IReadingExportRoute otemporaryReadingExportRouteInterface = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingExportRoute", UserInfo) as IReadingExportRoute;
				if (otemporaryReadingExportRouteInterface != null)
				{
					bool bOverwritten = NullDefault.BoolDefault;
					oResult += otemporaryReadingExportRouteInterface.CheckScheduledRouteOverwritten(this.RouteKey, false, out bOverwritten);
					// Both conditions must hold. A successful check that reports "overwritten"
					// also falls through to false.
					if (oResult.IsSuccess && bOverwritten == false)
					{
						return true;
					}
				}
				else 
				{
					oResult += new Result(this, 100L, ResultSeverity.Exception, "ReadingExportRoute component is NULL");
				}
				return false;
			}
		}
		
		#endregion
		
		#region Methods
		/// <summary>
		/// Averages billable usage over the route's address positions between periodFrom and
		/// periodTo, optionally only at addresses whose first active account has class
		/// accountClass. It returns the total and the number of counted positions through the out
		/// parameters. AverageConsumption is stored and Update called only when saveResult is true
		/// and both totals are above their defaults. Processing stops at the first address that
		/// fails, and the summary log records either the count or the error.
		/// </summary>
		public Result CalculateAverageConsumption(DateTime periodFrom, DateTime periodTo, string accountClass, out double totalRouteBillableUsage,
		                                          out int numberOfAddressPosition, bool saveResult)
		{
			Result oResult = Result.Success;
			totalRouteBillableUsage = NullDefault.DoubleDefault;
			numberOfAddressPosition = NullDefault.IntDefault;
			IAccountCollection oAccountCollection;
			bool bInClass = NullDefault.BoolDefault;
			ILocationHistoryCollection oLocationHistoryCollection;
			double dblTotalUsageForPosition = NullDefault.DoubleDefault;
			double dblAverageConsumption = NullDefault.DoubleDefault;
			// Batch log entry marking the start of this route, keyed by RouteId.
			BatchManagerLog.LogSummary("Initiated calculation for Route", RouteId);
			// The collection is created by type name; the direct cast throws if the object has
			// another type, while a null result is handled in the else branch below.
			IRouteAddressesCollection objRouteAddressesCollection = (IRouteAddressesCollection) ServerApplication.NewComponent("Welririx.MeterManagement.Water.RouteAddressesCollection", UserInfo);
			if (objRouteAddressesCollection != null)
			{
				// Filters the collection to this route's addresses. RouteKey must already be set,
				// for example by LoadByKey.
				objRouteAddressesCollection.Route = RouteKey;
				oResult += objRouteAddressesCollection.Load();
				if (oResult.IsSuccess && objRouteAddressesCollection.Count > 0)
				{
					foreach (IRouteAddresses objRouteAddresses in objRouteAddressesCollection)
					{
						// Reset for each address so a match on the previous address does not carry
						// over.
						bInClass = false;
						// An accountClass equal to NullDefault.StringDefault means "no class
						// filter", so every address counts.
						if (accountClass != NullDefault.StringDefault)
						{
							oAccountCollection =
								(IAccountCollection) ServerApplication.NewComponent("Welririx.Billing.AccountCollection", UserInfo);
							if (oAccountCollection != null)
							{
								// Only active accounts at the address are loaded. An address with
								// no active account stays out of the class filter.
								oResult += oAccountCollection.LoadActiveAccountsByKey("Address", objRouteAddresses.Address.AddressKey);
								if (oResult.IsSuccess && oAccountCollection.Count > 0)
								{
									// Only the first account in the collection decides whether the
									// address matches the class code.
									if (oAccountCollection[0].Class.Code == accountClass)
									{
										bInClass = true;
									}
								}
							}
							else 
							{
								// A null collection adds an exception result; the failure check
								// further down then wraps it with the address and ends the loop.
								oResult += new Result(this, 4525999L, ResultSeverity.Exception, "Account is null in CalculateAverageConsumption().");
							}
						}
						else 
						{
							bInClass = true;
						}
						// Usage is only gathered while nothing has failed, so a failed account
						// lookup skips straight to the failure handling.
						if (oResult.IsSuccess)
						{
							if (bInClass)
							{
								oLocationHistoryCollection =
									(ILocationHistoryCollection)
									ServerApplication.NewComponent(
									"Welririx.AssetManagement.LocationHistoryCollection", UserInfo);
								if (oLocationHistoryCollection != null)
								{
									// Reset before the ref call so this position's usage does not
									// include the previous position's total.
									dblTotalUsageForPosition = NullDefault.DoubleDefault;
									// Location history sums the billable usage of water meters
									// installed at this address and position within the period and
									// writes it into the ref variable.
									oResult += oLocationHistoryCollection.GetWaterMeterBillableUsageAtLocation(periodFrom, periodTo,
									                                                                           objRouteAddresses.Address.AddressKey,
									                                                                           objRouteAddresses.Position,
									                                                                           ref dblTotalUsageForPosition);
									if (oResult.IsSuccess)
									{
										// Positions with no usage above the default add neither
										// usage nor a count, so they do not lower the average. For
										// example, usages of 12.5, 0 and 7.25 give a total of
										// 19.75 over 2 positions.
										if (dblTotalUsageForPosition > NullDefault.DoubleDefault)
										{
											totalRouteBillableUsage = totalRouteBillableUsage + dblTotalUsageForPosition;
											numberOfAddressPosition = numberOfAddressPosition + 1;
										}
									}
								}
								else 
								{
									oResult += new Result(this, 4525999L, ResultSeverity.Exception, "location history is null in CalculateAverageConsumption().");
								}
							}
						}
						// Turns any failure into a single exception that keeps the original code
						// and names the address and position, then stops; the remaining addresses
						// are not processed.
						if (oResult.HasFailed)
						{
							string sNull = NullDefault.StringDefault;
							// Fills sNull with the printable form of the address for the message;
							// its Result is merged before the text is built.
							oResult += objRouteAddresses.Address.AsString(ref sNull);
							// Replaces oResult rather than adding to it; the earlier result text
							// survives only inside the message through ResultToString.
							oResult = new Result(this, oResult.Code, ResultSeverity.Exception,
							                     "Exception encountered procesing address " + sNull + 
							                     ", at Position " + objRouteAddresses.Position + 
							                     ". " + Converter.ResultToString(oResult));
							break;
						}
					}
				}
				// The average is computed only if every address so far succeeded. An empty or
				// failed load leaves the out values at their defaults and saves nothing.
				if (oResult.IsSuccess)
				{
					// Guards the division; with no counted positions there is nothing to average.
					if (numberOfAddressPosition > NullDefault.IntDefault)
					{
						if (totalRouteBillableUsage > NullDefault.DoubleDefault)
						{
							// Plain mean over the counted positions. For example, 19.75 / 2 =
							// 9.875.
							dblAverageConsumption = (totalRouteBillableUsage/Converter.CastToDouble(numberOfAddressPosition));
							// Rounds to two decimals with .NET's default midpoint-to-even rule, so
							// 9.875 becomes 9.88.
							dblAverageConsumption = Math.Round(dblAverageConsumption, 2);
							// Without saveResult the average is computed but not kept; the caller
							// still receives the total and the count.
							if (saveResult)
							{
								AverageConsumption = dblAverageConsumption;
								oResult += Update();
							}
						}
					}
				}
			}
			else 
			{
				// A null route address collection is reported as an exception and nothing is
				// computed.
				oResult += new Result(this, 4525999L, ResultSeverity.Exception, "Route Address Collection is null in CalculateAverageConsumption().");
			}
			// The summary log records the number of positions evaluated on success, or the full
			// result text otherwise.
			if (oResult.IsSuccess)
			{
				BatchManagerLog.LogSummary("Route:  " + RouteId + 
				                           " evaluated. Number of Address/Position evaluated ",
				                           numberOfAddressPosition.ToString());
			}
			else 
			{
				BatchManagerLog.LogSummary("Exception encountered while processing Route: " + RouteId,
				                           Converter.ResultToString(oResult));
			}
			return oResult;
		} //CalculateAverageConsumption
		
		/// <summary>
		/// Kept for old callers; it just runs Add inside the "AddRoute" transaction.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result CreateRoute()
		{
			return Add();
		} //CreateRoute
		
		/// <summary>
		/// Kept for old callers; it just runs Update inside the "UpdateRoute" transaction.
		/// UpdateRouteOutForActivity still calls it.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result ModifyRoute()
		{
			return Update();
		} //ModifyRoute
		
		
		#region GetCompareReadingAndUsage
		
		/// <summary>
		/// Fills the compare reading, usage and billable columns of one review row for the chosen
		/// option. SQL Server builds one parameterised batch and runs it; Oracle both builds and
		/// runs its queries inside BuildCompareReadingAndUsageQueryOracle. Other vendors leave the
		/// row unchanged. Problems are written into the row's Exception and ExceptionDescription,
		/// and the out row is the same object as the input.
		/// </summary>
		public Result GetCompareReadingAndUsage(DataRow p_dRowCurrentReading,
		                                        ReadingReviewComparisonOptions p_enComparisonOption, out DataRow p_dRowReviewReading)
		{
			
			Result oResult = Result.Success;
			p_dRowReviewReading = null;
			try
			{
				
				string sDynamicQuery = NullDefault.StringDefault;
				DBParameterCollection dbParams = new DBParameterCollection();
				// The vendor is read from the user's provider; the two branches use different SQL
				// dialects and different execution flows.
				if (UserInfo.GetProvider().PlatformVendor == Welririx.Core.Data.PlatformVendor.SQLServer)
				{
					oResult += BuildCompareReadingAndUsageQuery(p_enComparisonOption, ref dbParams, ref p_dRowCurrentReading, out sDynamicQuery);
				}
				else if (UserInfo.GetProvider().PlatformVendor == Welririx.Core.Data.PlatformVendor.Oracle)
				{
					// The Oracle builder also executes its queries and writes the results into the
					// row, so no execute step follows for Oracle.
					oResult += BuildCompareReadingAndUsageQueryOracle(p_enComparisonOption, ref p_dRowCurrentReading);
				}
				// On SQL Server a failed build means no query is run; the row is only marked as an
				// exception.
				if (oResult.IsSuccess)
				{
					// Only SQL Server still has a built query waiting to be executed at this
					// point.
					if (UserInfo.GetProvider().PlatformVendor == Welririx.Core.Data.PlatformVendor.SQLServer)
					{
						oResult += ExecuteCompareReadingAndUsageQuery(sDynamicQuery, dbParams, p_enComparisonOption, ref p_dRowCurrentReading);
					}
				}
				else 
				{
					// Keeps the first error already on the row rather than overwriting it with a
					// later one.
					if (Converter.CastToString(p_dRowCurrentReading["ExceptionDescription"]) == NullDefault.StringDefault)
					{

						p_dRowCurrentReading["Exception"] = ReadingReviewExceptionType.ReadingReviewSPFailed;
						// 4525998 is the code the Append and Build query methods use for their own
						// exceptions, so their detailed text is copied; any other code gets a
						// generic message.
						if (oResult.Code == 4525998L)
						{
							p_dRowCurrentReading["ExceptionDescription"] = Converter.ResultToString(oResult);
						}
						else 
						{
							p_dRowCurrentReading["ExceptionDescription"] = "Error occurred while building CompareReading and Usage query";
						}
						oResult = Result.Success;//Setting refult the result success so that Query execution continues.
					}
				}
			}
			catch (Exception exception)
			{
				// An exception outside the Result flow is written to the row only, and the
				// returned result is left as it was.
				if (Converter.CastToString(p_dRowCurrentReading["ExceptionDescription"]) == NullDefault.StringDefault)
				{
					p_dRowCurrentReading["Exception"] = ReadingReviewExceptionType.ReadingReviewSPFailed;
					p_dRowCurrentReading["ExceptionDescription"] = "Error occurred while building CompareReading and Usage query. " + exception.Message;
				}
			}
			// The review row is the same DataRow object that was passed in, now updated in place.
			p_dRowReviewReading = p_dRowCurrentReading;
			return oResult;
		}
		#endregion
		
		#region GetCurrentMetersAndReadingsInCycleRoute
		/// <summary>
		/// Route-only shortcut: it calls the analysis overload with no analysis, which in turn uses
		/// Option7 and ReadingType.Route.
		/// </summary>
		public Result GetCurrentMetersAndReadingsInCycleRoute(int p_iRouteKey, out DataTable dTableCurrentReading)
		{
			return GetCurrentMetersAndReadingsInCycleRoute(p_iRouteKey, null, out dTableCurrentReading);
		}
		
		/// <summary>
		/// Current readings for a list of meter component keys. The route key is passed as
		/// NullDefault.IntDefault because the Meter queries filter on the keys, not on a route.
		/// </summary>
		public Result GetCurrentReadingsForMeters(ReadingReviewComparisonOptions compareOption, List<int> meterKeys, out DataTable dTableReadingsReview)
		{
			Result oResult = Result.Success;
			oResult += GetCurrentMetersAndReadingsInCycleRoute(compareOption, ReadingType.Meter, NullDefault.IntDefault, null, meterKeys, out dTableReadingsReview);
			return oResult;
		}
		
		/// <summary>
		/// Latest readings for meters flagged in the given off-cycle review batches, using Option7
		/// and the ReadingReviewBatch query shape.
		/// </summary>
		public Result GetLatestMetersAndReadingsFromOffCycleBatches(List<int> batchKeys, out DataTable dTableReadingsReview)
		{
			Result oResult = Result.Success;
			oResult += GetCurrentMetersAndReadingsInCycleRoute(ReadingReviewComparisonOptions.Option7, ReadingType.ReadingReviewBatch, NullDefault.IntDefault, null, batchKeys, out dTableReadingsReview);
			return oResult;
		}
		
		private Result GetCurrentMetersAndReadingsInCycleRoute(ReadingReviewComparisonOptions compareOption, ReadingType readingType, int p_iRouteKey, IWaterMeterAnalysis oAnalysis, List<int> keys, out DataTable dtCurrentReading)
		{
			Result oResult = Result.Success;
			string sDynamicQuery = NullDefault.StringDefault;
			// Starts as an empty table so callers receive a non-null table even when no query runs
			// or it returns nothing.
			dtCurrentReading = new DataTable();
			DataSet dataSetReadingReview = null;
			try
			{
				// Route is the only type that uses @PARAMKEY; its fragments filter with
				// RTA.ROUTEKEY = @PARAMKEY.
				if (readingType == ReadingType.Route)
				{
					oResult += BuildCurrentMeterAndReadingQuery(compareOption, readingType, null, oAnalysis, out sDynamicQuery);
					if (oResult.IsSuccess)
					{
						// One integer parameter: the route key that the meter position, active
						// meter and current reading fragments all refer to.
						DBParameterCollection dbParams = new DBParameterCollection
						{
							new DBParameter("@PARAMKEY", p_iRouteKey, DbType.Int32)
						};
						
						oResult += DataServices.ExecSQL(UserInfo.GetProvider(), sDynamicQuery,
						                                       dbParams, ref dataSetReadingReview);
					}
				}
				else if (keys != null && keys.Count > NullDefault.IntDefault)
				{
					// The Batch and Meter branches make the same calls; the builder uses
					// readingType to choose their FROM and WHERE clauses.
					if (readingType == ReadingType.ReadingReviewBatch)
					{
						oResult += BuildCurrentMeterAndReadingQuery(compareOption, readingType, keys, oAnalysis, out sDynamicQuery);
						// No parameter collection is passed because the batch keys are already in
						// the SQL as an IN list. The combined result below decides whether the
						// table is taken.
						oResult += DataServices.ExecSQL(UserInfo.GetProvider(), sDynamicQuery,
						                                       null, ref dataSetReadingReview);
					}
					else if (readingType == ReadingType.Meter)
					{
						oResult += BuildCurrentMeterAndReadingQuery(compareOption, readingType, keys, oAnalysis, out sDynamicQuery);
						oResult += DataServices.ExecSQL(UserInfo.GetProvider(), sDynamicQuery,
						                                       null, ref dataSetReadingReview);
					}
				}
				
				// The first table is kept only after success; a missing DataSet or one with no
				// tables leaves the empty table.
				if (oResult.IsSuccess)
				{
					if (dataSetReadingReview != null)
					{
						if (dataSetReadingReview.Tables.Count > NullDefault.IntDefault)
						{
							// The first table is kept as part of its DataSet rather than copied.
							dtCurrentReading = dataSetReadingReview.Tables[0];
						}
					}
				}
				
			}
			catch (Exception exception)
			{
				// Any exception while building or running becomes a 4525999 exception result, and
				// the out table stays as it was at that point.
				oResult += new Result(this, 4525999L, ResultSeverity.Exception, "Error in getting Current Meter and Reading", exception);
			}
			return oResult;
		}
		
		/// <summary>
		/// Route loader for an optional single analysis. When oAnalysis is given, its reading type
		/// chooses the select clause, its parent key is used, and its address and position narrow
		/// the route's meter positions.
		/// </summary>
		public Result GetCurrentMetersAndReadingsInCycleRoute(int p_iRouteKey, IWaterMeterAnalysis oAnalysis, out DataTable dtCurrentReading)
		{
			Result oResult = Result.Success;
			oResult += GetCurrentMetersAndReadingsInCycleRoute(ReadingReviewComparisonOptions.Option7,
			                                                   ReadingType.Route, p_iRouteKey, oAnalysis,
			                                                   null, out dtCurrentReading);
			return oResult;
		}
		
		#endregion
		
		#region Compare Read Options
		
		#region GetReadingReviewCompareOptions
		/// <summary>
		/// Returns an id/value table of reading review comparison options taken from the
		/// MeterManagement enum configuration. Options with values 3 and 4 appear only for users
		/// with a Billing licence. A missing enum element gives an empty two-column table and
		/// success; configuration errors give a 4525997 exception.
		/// </summary>
		public Result GetReadingReviewCompareOptions(out DataTable p_dTableComparisonOptions)
		{
			Result oResult = Result.Success;
			// The columns are created before the try block so the caller gets a shaped table even
			// if configuration loading throws.
			p_dTableComparisonOptions = new DataTable();
			p_dTableComparisonOptions.Columns.Add("id", typeof(String));
			p_dTableComparisonOptions.Columns.Add("value", typeof(String));
			try
			{
				// The direct cast throws InvalidCastException if the section is of another type;
				// the catch below reports it as an XML loading error.
				MeterManagementConfig oMeterManagementConfig =	(MeterManagementConfig)ServerApplication.ConfigContext.GetConfig(sEnumerationConfigPath);

				// Looks up the comparison option enumeration by its full type-name key within the
				// section's configuration.
				EnumConfigElement oEnumConfigElement = oMeterManagementConfig.Config.GetEnumElement(sComparisonOptionsXMLPath);
				// A missing element leaves the table empty without any error.
				if (oEnumConfigElement != null)
				{
					foreach (ValueConfigElement oEnumElements in oEnumConfigElement.Enums)
					{
						// These two option values are added only when the licence check passes;
						// every other value goes straight to the add below.
						if (oEnumElements.Val == 3 || oEnumElements.Val == 4)
						{
							if (!UserInfo.HasLicense("Billing"))
							{
								continue; // Skip those options if the user does not have access to billing.
							}
							p_dTableComparisonOptions.Rows.Add(new object[] {((int) oEnumElements.Val).ToString(), oEnumElements.Display});
							continue; // Next option
						}
						// Id is the option's integer value as text, for example a Val of 5 gives
						// "5", paired with its display text.
						p_dTableComparisonOptions.Rows.Add(new object[]
						                                   {
						                                   	((int)oEnumElements.Val).ToString(), 
						                                   	oEnumElements.Display
						                                   });
					}
					// Marks every added row as Unchanged so the table starts without pending
					// changes.
					p_dTableComparisonOptions.AcceptChanges();
				}
			}
			catch (Exception exception)
			{
				// Any configuration or cast exception ends up here; rows added before the
				// exception stay in the table.
				oResult += new Result(this, 4525997L, ResultSeverity.Exception, "Error loading XML", exception);
			}
			return oResult;
		}
		#endregion
		
		#endregion
		
		#region CheckRouteOutForActity
		/// <summary>
		/// Loads the route with key p_iRouteKey into this instance and reports whether it is out
		/// for activity. The out flag is true only when the load succeeds, a row is found and
		/// IsOutForActivity is set. A missing route adds 7528997, and a failed load replaces the
		/// result with 7528996.
		/// </summary>
		public Result CheckRouteOutForActity(int p_iRouteKey, out bool p_bOutstanding)
		{
			Result oResult = Result.Success;
			bool bResult = NullDefault.BoolDefault;
			// Changes this object's identity; after the call the instance holds the route that was
			// looked up.
			RouteKey = p_iRouteKey;
			oResult += LoadByKey();
			if (oResult.IsSuccess)
			{
				// LoadByKey can succeed yet find nothing; that case is turned into an exception
				// here.
				if (!oResult.IsNoDataFound)
				{
					if (IsOutForActivity)
					{
						bResult = true;
					}
				}
				else 
				{
					oResult += new Result(this, 7528997L, ResultSeverity.Exception, "Route data NOTFOUND in CheckRouteOutForActity().");
				}
			}
			else 
			{
				// Uses "=" and not "+=", so the original load failure is replaced by this generic
				// message.
				oResult = new Result(this, 7528996L, ResultSeverity.Exception, "Route Load FAILED in CheckRouteOutForActity().");
			}
			// The out value is set on every path and stays false unless the route loaded and was
			// flagged.
			p_bOutstanding = bResult;
			return oResult;
		}
		#endregion
		
		#region UpdateRouteOutForActivity
		/// <summary>
		/// Loads the route by key, sets IsOutForActivity and, if given, the last reading export
		/// schedule key, then saves through ModifyRoute, which calls Update in the "UpdateRoute"
		/// transaction. Passing NullDefault.IntDefault leaves the schedule unchanged. Load failures
		/// and missing rows are reported as in CheckRouteOutForActity.
		/// </summary>
		public Result UpdateRouteOutForActivity(int p_iRouteKey, int p_iReadingExportScheduleKey)
		{
			Result oResult = Result.Success;
			// As in CheckRouteOutForActity, this instance is reloaded as the requested route
			// before it is changed.
			RouteKey = p_iRouteKey;
			oResult += LoadByKey();
			if (oResult.IsSuccess)
			{
				if (!oResult.IsNoDataFound)
				{
					// The flag is set only if needed, but the save below runs either way.
					if (!IsOutForActivity)
					{
						this.IsOutForActivity = true;
					}
					// NullDefault.IntDefault means "no schedule given"; any other key becomes the
					// route's last export schedule.
					if (p_iReadingExportScheduleKey != NullDefault.IntDefault)
					{
						this.LastReadingExportSchedule.ReadingExportScheduleKey = p_iReadingExportScheduleKey;
					}
					// Saves the loaded route with its changes through the transactional Update.
					oResult += ModifyRoute();
					
				}
				else 
				{
					// A successful load that found no row is turned into a 7528997 exception, and
					// nothing is saved.
					oResult += new Result(this, 7528997L, ResultSeverity.Exception, "Route data NOTFOUND in UpdateRouteOutForActivity().");
				}
			}
			else 
			{
				oResult += new Result(this, 7528996L, ResultSeverity.Exception, "Route load FAILED in UpdateRouteOutForActivity().");
			}
			return oResult;
		}
		#endregion
		
		/// <summary>
		/// Old entry point; it forwards the flag to Update(bool), which may clear the scheduled
		/// export before saving.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result UpdateScheduledRoute(bool p_bOverwritten)
		{
			return Update(p_bOverwritten);
		}
		
		/// <summary>
		/// Makes this instance the route that serves the address and position where the given water
		/// meter is installed. It goes from the meter, through location history, to the route
		/// address, then loads the route by key. If the meter has no installation record, or no
		/// route address is found, the instance stays cleared.
		/// </summary>
		public Result LoadRouteByMeter(int waterMeterKey)
		{
			Result oResult = Result.Success;
			ILocationHistory locationHistory = ServerApplication.NewComponent<ILocationHistory>();
			IRouteAddresses routeAddress = ServerApplication.NewComponent<IRouteAddresses>();
			// Cleared first so a failed lookup does not leave the previous route's data in place.
			this.Clear();
			
			// Finds the meter's installation record, whose Address and Position are used next.
			oResult += locationHistory.GetInstalledAssetHistory(waterMeterKey);
			if(oResult.IsSuccess && !oResult.IsNoDataFound)
			{
				// Finds the route address entry for that address and position.
				oResult += routeAddress.GetRouteAddressInformation(locationHistory.Address.AddressKey, locationHistory.Position);
				if (!oResult.IsNoDataFound)
				{
					// The route key comes from the route address entry; LoadByKey then fills this
					// instance.
					this.RouteKey = routeAddress.Route.RouteKey;
					oResult += this.LoadByKey();
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// Runs AddInternal inside the "AddRoute" transaction. It commits on success and rolls back
		/// on a failed result or an exception, adding code 2031 for an exception. If the
		/// transaction cannot begin, nothing is added and the begin result is returned.
		/// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;
			string sTransactionName = "AddRoute";
			// Assignment, not "+=", so only the begin result decides whether the work runs.
			oResult = BeginTransaction(sTransactionName);
			if (oResult.IsSuccess)
			{
				try
				{
					// The result of AddInternal replaces the begin result.
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						// On success the commit result replaces the AddInternal result.
						oResult = CommitTransaction(sTransactionName);
					}
					else
					{
						oResult += RollBackTransaction(sTransactionName);
					}
				}
				catch (Exception exception)
				{
					// Rolls back first, then records the exception so both appear in the result.
					oResult += RollBackTransaction(sTransactionName);
					oResult += new Result(2031L, ResultSeverity.Exception, exception);
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// Same transaction pattern as Add, named "UpdateRoute", around UpdateInternal, with code
		/// 2032 for exceptions. UpdateRouteOutForActivity and CalculateAverageConsumption save
		/// through this method.
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			string sTransactionName = "UpdateRoute";
			oResult = BeginTransaction(sTransactionName);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction(sTransactionName);
					}
					else
					{
						oResult += RollBackTransaction(sTransactionName);
					}
				}
				catch (Exception exception)
				{
					oResult += RollBackTransaction(sTransactionName);
					oResult += new Result(2032L, ResultSeverity.Exception, exception);
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// Transactional update named "UpdateScheduledRoute". When p_bOverwritten is false, it
		/// first asks ReadingExportRoute to overwrite this route's scheduled export, inside the
		/// same transaction, then runs UpdateInternal. Both steps commit together or roll back
		/// together; an exception adds 4525994 and rolls back.
		/// </summary>
		public Result Update(bool p_bOverwritten)
		{
			Result oResult = Result.Success;
			string sTransactionName = "UpdateScheduledRoute";
			oResult += BeginTransaction(sTransactionName);
			if (oResult.IsSuccess)
			{
				try
				{
					// False means the scheduled export must be overwritten before the route is
					// saved.
					if (!p_bOverwritten)
					{
						IReadingExportRoute oReadingExportRoute = ServerApplication.NewComponent("Welririx.MeterManagement.Water.ReadingExportRoute", UserInfo) as IReadingExportRoute;
						if (oReadingExportRoute != null)
						{
							// NullDefault.IntDefault is passed as the second argument; the
							// overwrite is keyed by RouteKey.
							oResult += oReadingExportRoute.OverwriteScheduledRoute(RouteKey, NullDefault.IntDefault);
						}
						else
						{
							// Replacing the result with a failure makes the code below skip
							// UpdateInternal and roll back.
							oResult = new Result(this, 7528994L, ResultSeverity.Exception, "ReadingExportRoute component is NULL in UpdateScheduledRoute().");
						}
					}
					// The route row is saved only if the overwrite step, when it ran, succeeded.
					if (oResult.IsSuccess)
					{
						oResult += UpdateInternal();
					}
					if (oResult.IsSuccess)
					{
						// Unlike Add and Update, the commit result is added to the earlier results
						// instead of replacing them.
						oResult += CommitTransaction(sTransactionName);
					}
					else
					{
						oResult += RollBackTransaction(sTransactionName);
					}
				}
				catch (Exception exception)
				{
					// The exception is recorded before the rollback result is added.
					oResult += new Result(4525994L, ResultSeverity.Exception, exception.Message, exception);
					oResult += RollBackTransaction(sTransactionName);
				}
			}
			return oResult;
		}
		
		/// <summary>
		/// Same transaction pattern named "DeleteRoute" around DeleteInternal, with code 2033 for
		/// exceptions.
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			string sTransactionName = "DeleteRoute";
			oResult = BeginTransaction(sTransactionName);
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction(sTransactionName);
					}
					else
					{
						oResult += RollBackTransaction(sTransactionName);
					}
				}
				catch (Exception exception)
				{
					oResult += RollBackTransaction(sTransactionName);
					oResult += new Result(2033L, ResultSeverity.Exception, exception);
				}
			}
			return oResult;
		}
		
		#endregion
		
		#region Private Methods
		
		// Append compare reading sql.  
		private Result AppendCompareReadingQuery(ReadingReviewComparisonOptions p_enComparisonOption, DateTime currentReadingDate, ref string p_sSelectQuery, ref DBParameterCollection dbParams)
		{
			// SQL Server fragment that finds the compare reading. It stores the newest qualifying
			// reading for the address and position meter in the batch variables, then selects one
			// row whose first column is COMPARERDG so the executor can tell this result set apart.
			// It relies on the DECLARE and SET statements that BuildCompareReadingAndUsageQuery
			// puts first, and on @MaxDate, which the executor adds later. Options outside 1 to 6
			// append nothing.
			Result oResult = Result.Success;
			try 
			{
				// Every option gets the current reading date as a parameter; options 5 and 6 use
				// it in the SQL.
				dbParams.Add(new DBParameter("@CURRENTREADINGDATE", currentReadingDate, DbType.DateTime));
				switch (p_enComparisonOption)
				{
					#region UOptionCompareReading
					// Option1 window is the whole calendar month before the current reading.
					// AddMonths(-1) moves into that month, and DateUtils.FirstDayOfMonth and
					// LastDayOfMonth give its bounds.
					case ReadingReviewComparisonOptions.Option1:
						dbParams.Add(new DBParameter("@COMPSTARTDATE", Welririx.Core.DateUtils.FirstDayOfMonth(currentReadingDate.AddMonths(-1)), DbType.DateTime));
						dbParams.Add(new DBParameter("@COMPENDDATE", Welririx.Core.DateUtils.LastDayOfMonth(currentReadingDate.AddMonths(-1)), DbType.DateTime));
						// Each installation period is clipped to the window: FROMDATE is the later
						// of install date and window start, and TODATE is the earlier of removal
						// date and window end. A reading counts only inside its clipped period.
						// TOP 1 with ORDER BY TODATE, FROMDATE, READDTTM descending picks the
						// latest installation, then its latest reading.
						p_sSelectQuery += " SELECT   TOP 1 @READINGKEY    = COMPARERECORD.READINGKEY,   @COMPAREREADINGDATE    = COMPARERECORD.READDTTM,   @ESTIMATEDFLAG    = COMPARERECORD.ESTMFLAG,    @COMPAREREADING   = COMPARERECORD.READING,   @COMPAREHighReading   = COMPARERECORD.HIGHREADING   FROM (      SELECT    *     FROM  (      SELECT         CASE  WHEN (LH.REMDT IS NULL) THEN @COMPENDDATE       WHEN (LH.REMDT IS NOT NULL) AND (@COMPENDDATE IS NOT NULL) AND (LH.REMDT > @COMPENDDATE) THEN @COMPENDDATE       ELSE LH.REMDT       END AS 'TODATE',        CASE        WHEN (@COMPSTARTDATE IS NOT NULL) AND (LH.INSTDT < @COMPSTARTDATE ) THEN @COMPSTARTDATE        ELSE LH.INSTDT        END AS 'FROMDATE',        LH.COMPKEY AS COMPKEYLH      FROM  ASSETMANAGEMENT.ASSLOC LH, ASSETMANAGEMENT.COMP ASSET        WHERE    LH.POSITION = @POSITION    AND        LH.ADDRKEY  = @ADDRESSKEY    AND        ASSET.COMPTYPE = @COMPTYPE    AND        LH.INSTDT <   ISNULL(@COMPENDDATE, @MaxDate)      AND        ISNULL(LH.REMDT, @MaxDate) >=     ISNULL(@COMPSTARTDATE, @MaxDate)                   AND         LH.COMPKEY = ASSET.COMPKEY         ) AS METERS          INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR    ON    MR.COMPKEY = METERS.COMPKEYLH      AND         MR.NOREADFLAG = 'N' AND     MR.READDTTM >= METERS.FROMDATE  AND          MR.READDTTM <= ISNULL(METERS.TODATE, @MaxDate)          ) COMPARERECORD     ORDER BY TODATE DESC, FROMDATE DESC, READDTTM DESC  SELECT NULL 'COMPARERDG', @ADDRESSKEY 'ADDRESSKEY', @POSITION 'POSITION', @READINGKEY 'READINGKEY', @COMPAREREADINGDATE 'COMPAREREADINGDATE',  @COMPAREREADING 'COMPAREREADING', @COMPAREHighReading 'COMPAREHIGHREADING',  ISNULL(@ESTIMATEDFLAG,'N') 'ESTIMATEDREADING'  ";
						break;
					#endregion UOptionCompareReading
					
					#region TWOOptionCompareReading
					// Option2 uses the same query shape with a window one year back: the calendar
					// month of the current reading date minus a year.
					case ReadingReviewComparisonOptions.Option2:
						dbParams.Add(new DBParameter("@COMPSTARTDATE", Welririx.Core.DateUtils.FirstDayOfMonth(currentReadingDate.AddYears(-1)), DbType.DateTime));
						dbParams.Add(new DBParameter("@COMPENDDATE", Welririx.Core.DateUtils.LastDayOfMonth(currentReadingDate.AddYears(-1)), DbType.DateTime));
						p_sSelectQuery += " SELECT   TOP 1 @READINGKEY    = COMPARERECORD.READINGKEY,   @COMPAREREADINGDATE    = COMPARERECORD.READDTTM,   @ESTIMATEDFLAG    = COMPARERECORD.ESTMFLAG,    @COMPAREREADING   = COMPARERECORD.READING,   @COMPAREHighReading   = COMPARERECORD.HIGHREADING   FROM (      SELECT    *     FROM  (      SELECT         CASE  WHEN (LH.REMDT IS NULL) THEN @COMPENDDATE       WHEN (LH.REMDT IS NOT NULL) AND (@COMPENDDATE IS NOT NULL) AND (LH.REMDT > @COMPENDDATE) THEN @COMPENDDATE       ELSE LH.REMDT       END AS 'TODATE',        CASE        WHEN (@COMPSTARTDATE IS NOT NULL) AND (LH.INSTDT < @COMPSTARTDATE ) THEN @COMPSTARTDATE        ELSE LH.INSTDT        END AS 'FROMDATE',        LH.COMPKEY AS COMPKEYLH      FROM  ASSETMANAGEMENT.ASSLOC LH, ASSETMANAGEMENT.COMP ASSET        WHERE    LH.POSITION = @POSITION    AND        LH.ADDRKEY  = @ADDRESSKEY    AND        ASSET.COMPTYPE = @COMPTYPE    AND        LH.INSTDT <  ISNULL(@COMPENDDATE, @MaxDate)      AND        ISNULL(LH.REMDT, @MaxDate) >=     ISNULL(@COMPSTARTDATE, @MaxDate)                   AND         LH.COMPKEY = ASSET.COMPKEY         ) AS METERS          INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR    ON    MR.COMPKEY = METERS.COMPKEYLH      AND         MR.NOREADFLAG = 'N' AND     MR.READDTTM >= METERS.FROMDATE  AND          MR.READDTTM <= ISNULL(METERS.TODATE, @MaxDate)           ) COMPARERECORD     ORDER BY TODATE DESC,FROMDATE DESC,READDTTM DESC     SELECT NULL 'COMPARERDG', @ADDRESSKEY 'ADDRESSKEY', @POSITION 'POSITION', @READINGKEY 'READINGKEY', @COMPAREREADINGDATE 'COMPAREREADINGDATE',  @COMPAREREADING 'COMPAREREADING', @COMPAREHighReading 'COMPAREHIGHREADING',  ISNULL(@ESTIMATEDFLAG, 'N') 'ESTIMATEDREADING'  ";
						break;
					#endregion TWOOptionCompareReading
					
					#region Option3
					// Option3 has no date window. It takes the latest cycle reading that has a row
					// in BILLING.WATERTRACKEDREADING and also stores its BILLKEY, which the option
					// 3 compare usage fragment uses to select readings from that bill.
					case ReadingReviewComparisonOptions.Option3:
						p_sSelectQuery += " SELECT   TOP 1 @READINGKEY    = COMPARERECORD.READINGKEY,   @COMPAREREADINGDATE    = COMPARERECORD.READDTTM,   @ESTIMATEDFLAG    = COMPARERECORD.ESTMFLAG,    @COMPAREREADING   = COMPARERECORD.READING,   @COMPAREHighReading   = COMPARERECORD.HIGHREADING,   @BILLKEY = COMPARERECORD.BILLKEY  FROM (      SELECT  MR.READINGKEY, READDTTM, ESTMFLAG, READING,HIGHREADING, BILLKEY, TODATE, FROMDATE     FROM  (      SELECT     \t\tISNULL(LH.REMDT, @MaxDate) AS 'TODATE',     LH.INSTDT AS 'FROMDATE',      LH.COMPKEY AS COMPKEYLH      FROM  ASSETMANAGEMENT.ASSLOC LH, ASSETMANAGEMENT.COMP ASSET        WHERE    LH.POSITION = @POSITION    AND        LH.ADDRKEY  = @ADDRESSKEY    AND        ASSET.COMPTYPE = @COMPTYPE    AND        LH.COMPKEY = ASSET.COMPKEY         ) AS METERS          INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR    ON    MR.COMPKEY = METERS.COMPKEYLH      AND         MR.CYCLE = 'Y'   AND   MR.NOREADFLAG = 'N' AND       MR.READDTTM >= METERS.FROMDATE  AND          MR.READDTTM <= METERS.TODATE  \t  INNER JOIN BILLING.WATERTRACKEDREADING MRTRK ON MR.READINGKEY = MRTRK.READINGKEY    ) COMPARERECORD     ORDER BY TODATE DESC, FROMDATE DESC, READDTTM DESC  SELECT NULL 'COMPARERDG', @ADDRESSKEY 'ADDRESSKEY', @POSITION 'POSITION', @READINGKEY 'READINGKEY', @COMPAREREADINGDATE 'COMPAREREADINGDATE',  @COMPAREREADING 'COMPAREREADING', @COMPAREHighReading 'COMPAREHIGHREADING',  ISNULL(@ESTIMATEDFLAG, 'N') 'ESTIMATEDREADING'  ";
						break;
					#endregion Option3
					
					#region Option4
					// Option4 is like Option3 but only considers installations and readings up to
					// one year before the database server's current date (GETDATE), not before the
					// reading date.
					case ReadingReviewComparisonOptions.Option4:
						p_sSelectQuery += " SET @ENDDATE = DATEADD(YY,-1,GETDATE())    SELECT   TOP 1 @READINGKEY    = COMPARERECORD.READINGKEY,   @COMPAREREADINGDATE    = COMPARERECORD.READDTTM,   @ESTIMATEDFLAG    = COMPARERECORD.ESTMFLAG,    @COMPAREREADING   = COMPARERECORD.READING,   @COMPAREHighReading   = COMPARERECORD.HIGHREADING,   @BILLKEY = COMPARERECORD.BILLKEY  FROM (      SELECT  MR.READINGKEY, READDTTM, ESTMFLAG, READING,HIGHREADING, BILLKEY, TODATE, FROMDATE    FROM  (      SELECT         CASE  WHEN (LH.REMDT IS NULL) THEN @ENDDATE       WHEN (LH.REMDT IS NOT NULL) AND (LH.REMDT > @ENDDATE) THEN @ENDDATE       ELSE LH.REMDT       END AS 'TODATE',        LH.INSTDT AS 'FROMDATE',      LH.COMPKEY AS COMPKEYLH      FROM  ASSETMANAGEMENT.ASSLOC LH, ASSETMANAGEMENT.COMP ASSET        WHERE    LH.POSITION = @POSITION    AND        LH.ADDRKEY  = @ADDRESSKEY    AND        ASSET.COMPTYPE = @COMPTYPE    AND        LH.INSTDT <   @ENDDATE      AND        LH.COMPKEY = ASSET.COMPKEY         ) AS METERS          INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR    ON    MR.COMPKEY = METERS.COMPKEYLH      AND         MR.CYCLE = 'Y'   AND   MR.NOREADFLAG = 'N' AND        MR.READDTTM >= METERS.FROMDATE  AND          MR.READDTTM <= METERS.TODATE  \t  INNER JOIN BILLING.WATERTRACKEDREADING MRTRK ON MR.READINGKEY = MRTRK.READINGKEY    ) COMPARERECORD     ORDER BY TODATE DESC, FROMDATE DESC, READDTTM DESC  SELECT NULL 'COMPARERDG', @ADDRESSKEY 'ADDRESSKEY', @POSITION 'POSITION', @READINGKEY 'READINGKEY', @COMPAREREADINGDATE 'COMPAREREADINGDATE',  @COMPAREREADING 'COMPAREREADING', @COMPAREHighReading 'COMPAREHIGHREADING',  ISNULL(@ESTIMATEDFLAG, 'N') 'ESTIMATEDREADING'  ";
						break;
					#endregion Option4
					
					#region Option 5 and Option 6
					// Options 5 and 6 end the search one minute before the current reading so the
					// current reading itself cannot become its own comparison.
					case ReadingReviewComparisonOptions.Option5:
					case ReadingReviewComparisonOptions.Option6:
						p_sSelectQuery += " SET @ENDDATE = DATEADD(MI,-1,@CURRENTREADINGDATE)    SELECT   TOP 1 @READINGKEY    = COMPARERECORD.READINGKEY,   @COMPAREREADINGDATE    = COMPARERECORD.READDTTM,   @ESTIMATEDFLAG    = COMPARERECORD.ESTMFLAG,    @COMPAREREADING   = COMPARERECORD.READING,   @COMPAREHighReading   = COMPARERECORD.HIGHREADING   FROM (      SELECT    *     FROM  (      SELECT         CASE  WHEN (LH.REMDT IS NULL) THEN @ENDDATE       WHEN (LH.REMDT IS NOT NULL) AND (@ENDDATE IS NOT NULL) AND (LH.REMDT > @ENDDATE) THEN @ENDDATE       ELSE LH.REMDT       END AS 'TODATE',        LH.INSTDT AS 'FROMDATE',     LH.COMPKEY AS COMPKEYLH      FROM  ASSETMANAGEMENT.ASSLOC LH, ASSETMANAGEMENT.COMP ASSET        WHERE    LH.POSITION = @POSITION    AND        LH.ADDRKEY  = @ADDRESSKEY    AND        ASSET.COMPTYPE = @COMPTYPE    AND        LH.INSTDT <   ISNULL(@ENDDATE, @MaxDate)      AND        LH.COMPKEY = ASSET.COMPKEY         ) AS METERS          INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR    ON    MR.COMPKEY = METERS.COMPKEYLH      AND     ";
						// Option6 also requires a cycle reading. The text is split so this
						// condition sits inside the ON clause before the NOREADFLAG test.
						if (p_enComparisonOption == ReadingReviewComparisonOptions.Option6)
						{
							p_sSelectQuery += "    MR.CYCLE = 'Y'   AND     ";
						}
						// Completes the join and ordering, then selects the one-row COMPARERDG
						// result; ESTIMATEDREADING falls back to 'N' when no reading was found.
						p_sSelectQuery += " MR.NOREADFLAG = 'N' AND  MR.READDTTM >= METERS.FROMDATE  AND          MR.READDTTM <= ISNULL(METERS.TODATE, @MaxDate)           ) COMPARERECORD     ORDER BY TODATE DESC, FROMDATE DESC, READDTTM DESC  SELECT NULL 'COMPARERDG', @ADDRESSKEY 'ADDRESSKEY', @POSITION 'POSITION', @READINGKEY 'READINGKEY', @COMPAREREADINGDATE 'COMPAREREADINGDATE',  @COMPAREREADING 'COMPAREREADING', @COMPAREHighReading 'COMPAREHIGHREADING',  ISNULL(@ESTIMATEDFLAG, 'N') 'ESTIMATEDREADING'  ";
						break;
					#endregion Option 5 and Option 6
				}
			}
			catch (Exception exception)
			{
				// Code 4525998 lets GetCompareReadingAndUsage copy this text into the row's
				// ExceptionDescription.
				oResult += new Result(this, 4525998L, ResultSeverity.Exception, "Error occurred while appending CompareReading Query. ", exception);
			}
			return oResult;
		}
		
		private Result AppendCurrentUsageQuery(ReadingReviewComparisonOptions p_enComparisonOption, DateTime currentReadingDate, ref string p_sSelectQuery, ref DBParameterCollection dbParams)
		{
			// SQL Server fragment that returns the readings whose usage makes up the current
			// usage. Its first column, CURRENTUSAGE, is NULL and only tags the result set. Options
			// 3, 4 and 6 read @COMPAREREADINGDATE, which the compare reading fragment has set
			// earlier in the batch, so that fragment must come first. The executor sums USAGE,
			// BLUSAGE, HIGHUSAGE and HIGHBLUSAGE over the returned rows.
			Result oResult = Result.Success;
			try
			{
				switch (p_enComparisonOption)
				{
					#region Option1 AND Option2
					// Options 1 and 2 take readings from the current reading's own calendar month,
					// clipped to each installation period like the compare query.
					case ReadingReviewComparisonOptions.Option1:
					case ReadingReviewComparisonOptions.Option2:
						dbParams.Add(new DBParameter("@CURSTARTDATE", Welririx.Core.DateUtils.FirstDayOfMonth(currentReadingDate), DbType.DateTime));
						dbParams.Add(new DBParameter("@CURENDDATE", Welririx.Core.DateUtils.LastDayOfMonth(currentReadingDate), DbType.DateTime));
						// Returns every matching reading, not just one; the executor also collects
						// their READINGKEYs into CurrentUsageReadingKeys.
						p_sSelectQuery += " /* Current Usage Query option 1 and 2*/  SELECT NULL 'CURRENTUSAGE', USAGE, BLUSAGE, READINGKEY, NULL 'CURRENTHighUSAGE', HighUSAGE, HighBLUSAGE   FROM (      SELECT  *    FROM  (     SELECT         CASE       WHEN (LH.REMDT IS NULL) THEN @CURENDDATE       WHEN (LH.REMDT IS NOT NULL) AND (LH.REMDT > @CURENDDATE) THEN @CURENDDATE       ELSE LH.REMDT       END AS 'TODATE',        CASE        WHEN (LH.INSTDT < @CURSTARTDATE ) THEN @CURSTARTDATE        ELSE LH.INSTDT        END AS 'FROMDATE',        LH.COMPKEY AS COMPKEYLH               FROM  ASSETMANAGEMENT.ASSLOC LH, ASSETMANAGEMENT.COMP ASSET        WHERE                LH.COMPKEY = ASSET.COMPKEY   AND         LH.POSITION = @POSITION   AND         LH.ADDRKEY  = @ADDRESSKEY   AND         ASSET.COMPTYPE = @COMPTYPE   AND          LH.INSTDT <  @CURENDDATE                                     AND          ISNULL(LH.REMDT, @MaxDate) >  @CURSTARTDATE           ) AS TM        INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR    ON    MR.COMPKEY = TM.COMPKEYLH      AND       MR.NOREADFLAG = 'N' AND   MR.READDTTM >= TM.FROMDATE  AND        MR.READDTTM<=  TM.TODATE       ) CURRENTRECORD     ORDER BY TODATE DESC,FROMDATE DESC,READDTTM DESC   ";
						break;
					#endregion 
					
					#region ThreeCurrentUsage
					// Option3 covers readings from one minute after the compare reading up to the
					// current reading date. Readings already in WATERTRACKEDREADING are left out,
					// and a null compare date starts from the install date.
					case ReadingReviewComparisonOptions.Option3:
						p_sSelectQuery += " /* Current Usage Query option3*/  Set @STARTDATE = DATEADD(MI,1,@COMPAREREADINGDATE)   Set @ENDDATE = @CURRENTREADINGDATE   SELECT NULL 'CURRENTUSAGE', USAGE, BLUSAGE, READINGKEY, NULL 'CURRENTHighUSAGE', HighUSAGE, HighBLUSAGE  FROM (      SELECT  *    FROM  (     SELECT         CASE       WHEN (LH.REMDT IS NULL) THEN @ENDDATE       WHEN (LH.REMDT IS NOT NULL) AND (LH.REMDT > @ENDDATE) THEN @ENDDATE       ELSE LH.REMDT       END AS 'TODATE',        CASE    \t  WHEN @STARTDATE IS NULL THEN LH.INSTDT     WHEN (LH.INSTDT < @STARTDATE ) THEN @STARTDATE        ELSE LH.INSTDT        END AS 'FROMDATE',        LH.COMPKEY AS COMPKEYLH               FROM  ASSETMANAGEMENT.ASSLOC LH, ASSETMANAGEMENT.COMP ASSET        WHERE                LH.COMPKEY = ASSET.COMPKEY   AND         LH.POSITION = @POSITION   AND         LH.ADDRKEY  = @ADDRESSKEY   AND         ASSET.COMPTYPE = @COMPTYPE   AND          LH.INSTDT <  @ENDDATE                                     AND          ISNULL(LH.REMDT, @MaxDate) >=  ISNULL(@STARTDATE, @MaxDate)     ) AS TM        INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR    ON    MR.COMPKEY = TM.COMPKEYLH      AND       MR.NOREADFLAG = 'N' AND   MR.READDTTM >= TM.FROMDATE  AND        MR.READDTTM<=  TM.TODATE       WHERE NOT EXISTS ( SELECT READINGKEY FROM BILLING.WATERTRACKEDREADING WHERE READINGKEY = MR.READINGKEY )  ) CURRENTRECORD     ORDER BY TODATE DESC,FROMDATE DESC,READDTTM DESC   ";
						break;
					#endregion
					
					#region FourCurrentUsage
					// Option4 first stores the date of the latest billed cycle reading in
					// @RECENTBILLEDREADINGDATE, then runs the Option3 shape starting one minute
					// after it.
					case ReadingReviewComparisonOptions.Option4:
						p_sSelectQuery += " /* Current Usage Query option4*/  SELECT   TOP 1 @RECENTBILLEDREADINGDATE = COMPARERECORD.READDTTM   FROM (      SELECT READDTTM, TODATE, FROMDATE, COMPKEYLH    FROM  (      SELECT     \t\tLH.REMDT AS 'TODATE',     LH.INSTDT AS 'FROMDATE',      LH.COMPKEY AS COMPKEYLH      FROM  ASSETMANAGEMENT.ASSLOC LH, ASSETMANAGEMENT.COMP ASSET        WHERE    LH.POSITION = @POSITION    AND        LH.ADDRKEY  = @ADDRESSKEY    AND        ASSET.COMPTYPE = @COMPTYPE    AND        LH.COMPKEY = ASSET.COMPKEY         ) AS METERS          INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR    ON    MR.COMPKEY = METERS.COMPKEYLH      AND         MR.CYCLE = 'Y'   AND MR.NOREADFLAG = 'N' AND        MR.READDTTM >= METERS.FROMDATE  AND          MR.READDTTM <= METERS.TODATE  \t  INNER JOIN BILLING.WATERTRACKEDREADING MRTRK ON MR.READINGKEY = MRTRK.READINGKEY    ) COMPARERECORD     ORDER BY TODATE DESC, FROMDATE DESC, READDTTM DESC  Set @STARTDATE = DATEADD(MI,1,@RECENTBILLEDREADINGDATE)   Set @ENDDATE = @CURRENTREADINGDATE   SELECT NULL 'CURRENTUSAGE', USAGE, BLUSAGE, READINGKEY, NULL 'CURRENTHighUSAGE', HighUSAGE, HighBLUSAGE  FROM (      SELECT  *    FROM  (     SELECT         CASE       WHEN (LH.REMDT IS NULL) THEN @ENDDATE       WHEN (LH.REMDT IS NOT NULL) AND (LH.REMDT > @ENDDATE) THEN @ENDDATE       ELSE LH.REMDT       END AS 'TODATE',        CASE        WHEN @STARTDATE IS NULL THEN LH.INSTDT       WHEN (LH.INSTDT < @STARTDATE ) THEN @STARTDATE        ELSE LH.INSTDT        END AS 'FROMDATE',        LH.COMPKEY AS COMPKEYLH               FROM  ASSETMANAGEMENT.ASSLOC LH, ASSETMANAGEMENT.COMP ASSET        WHERE                LH.COMPKEY = ASSET.COMPKEY   AND         LH.POSITION = @POSITION   AND         LH.ADDRKEY  = @ADDRESSKEY   AND         ASSET.COMPTYPE = @COMPTYPE   AND          LH.INSTDT <  @ENDDATE                                     AND          ISNULL(LH.REMDT, @MaxDate) >=  ISNULL(@STARTDATE, @MaxDate)     ) AS TM        INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR    ON    MR.COMPKEY = TM.COMPKEYLH      AND       MR.NOREADFLAG = 'N' AND   MR.READDTTM >= TM.FROMDATE  AND        MR.READDTTM<=  TM.TODATE       WHERE NOT EXISTS ( SELECT READINGKEY FROM BILLING.WATERTRACKEDREADING WHERE READINGKEY = MR.READINGKEY )  ) CURRENTRECORD     ORDER BY TODATE DESC,FROMDATE DESC,READDTTM DESC   ";
						break;
					#endregion
					
					#region Option5
					// Option5 uses just the current reading row; @CURRENTREADINGKEY is set from
					// @PARAMCURRENTREADINGKEY in the batch header.
					case ReadingReviewComparisonOptions.Option5:
						p_sSelectQuery += " /* Current Usage Query option 5*/  SELECT NULL 'CURRENTUSAGE', USAGE, BLUSAGE, READINGKEY, NULL 'CURRENTHighUSAGE', HighUSAGE, HighBLUSAGE  FROM ASSETMANAGEMENT_WATER.METERREADING MR    WHERE READINGKEY = @CURRENTREADINGKEY ";
						break;
					#endregion
					
					#region Option 6
					// Option6 is Option3 plus a NOOFDAYS column, the DATEDIFF in days between
					// start and end, falling back to 1 when a date is null. The executor divides
					// the sums by it. For example, a 30-day span turns a billable total of 90 into
					// 3.00 per day. The meter type joins keep only readings whose meter has a type
					// row.
					case ReadingReviewComparisonOptions.Option6:
						p_sSelectQuery += " /* Current Usage Query option 6*/  Set @STARTDATE = DATEADD(MI,1,@COMPAREREADINGDATE)   Set @ENDDATE = @CURRENTREADINGDATE   SELECT NULL 'CURRENTUSAGE', USAGE, BLUSAGE, READINGKEY, NULL 'CURRENTHighUSAGE', HighUSAGE, HighBLUSAGE, ISNULL( DATEDIFF( DD, @STARTDATE, @ENDDATE ), 1) AS NOOFDAYS  FROM (      SELECT  *    FROM  (     SELECT         CASE       WHEN (LH.REMDT IS NULL) THEN @ENDDATE       WHEN (LH.REMDT IS NOT NULL) AND (LH.REMDT > @ENDDATE) THEN @ENDDATE       ELSE LH.REMDT       END AS 'TODATE',      CASE   WHEN @STARTDATE IS NULL THEN LH.INSTDT   WHEN (@STARTDATE IS NOT NULL) AND (LH.INSTDT < @STARTDATE ) THEN @STARTDATE   WHEN @STARTDATE IS NOT NULL THEN LH.INSTDT   END AS 'FROMDATE',     LH.COMPKEY AS COMPKEYLH               FROM  ASSETMANAGEMENT.ASSLOC LH, ASSETMANAGEMENT.COMP ASSET        WHERE                LH.COMPKEY = ASSET.COMPKEY   AND         LH.POSITION = @POSITION   AND         LH.ADDRKEY  = @ADDRESSKEY   AND         ASSET.COMPTYPE = @COMPTYPE   AND          LH.INSTDT <  @ENDDATE                                     AND  ( ISNULL(LH.REMDT, @MaxDate) >=   CASE     WHEN @STARTDATE IS NULL THEN  ISNULL( DATEADD(DAY, -1, LH.REMDT), @MaxDate)      ELSE ( @STARTDATE  )     END                 OR    ISNULL(LH.REMDT,@MaxDate) =    CASE      WHEN @STARTDATE IS NULL THEN  ISNULL( LH.REMDT, @MaxDate)       ELSE ( @MaxDate)     END      )    ) AS TM        INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR    ON    MR.COMPKEY = TM.COMPKEYLH      AND       MR.NOREADFLAG = 'N' AND   MR.READDTTM >= TM.FROMDATE  AND        MR.READDTTM<=  TM.TODATE        INNER JOIN (SELECT UNITTYPE 'METERTYPE', COMPKEY 'METERKEY'    FROM ASSETMANAGEMENT_WATER.COMPWMTR) COMPWMTR ON COMPWMTR.METERKEY = MR.COMPKEY     INNER JOIN (SELECT UNITOFMEASURE 'UOM', CODE 'METERCODE'    FROM ASSETMANAGEMENT_WATER.WATERMETERTYPE ) WATERMETERTYPE ON WATERMETERTYPE.METERCODE = COMPWMTR.METERTYPE    ) CURRENTRECORD     ORDER BY TODATE DESC,FROMDATE DESC,READDTTM DESC   ";
						break;
					#endregion
					
				}
			}
			catch (Exception exception)
			{
				oResult += new Result(this, 4525998L, ResultSeverity.Exception, "Error occurred while appending CurrentUsage Query. ", exception);
			}
			return oResult;
		}
		private Result AppendCompareUsageQuery(ReadingReviewComparisonOptions p_enComparisonOption, DateTime currentReadingDate, ref string p_sSelectQuery, ref DBParameterCollection dbParams)
		{
			// SQL Server fragment that returns the readings whose usage makes up the compare
			// usage, tagged by a NULL COMPAREUSAGE first column. Options 1 and 2 reuse
			// @COMPSTARTDATE and @COMPENDDATE added by AppendCompareReadingQuery. Options 3 and 4
			// use @BILLKEY, and option 5 uses @READINGKEY, both set by the compare reading
			// fragment. So this fragment must come after it.
			Result oResult = Result.Success;
			try
			{
				switch (p_enComparisonOption)
				{
					// Options 1 and 2 take readings inside the compare window, clipped to each
					// installation period the same way as the current usage query.
					case ReadingReviewComparisonOptions.Option1:
						case ReadingReviewComparisonOptions.Option2:
						p_sSelectQuery += " /*Compare Usage Query  */ SELECT NULL 'COMPAREUSAGE', USAGE, BLUSAGE, READINGKEY, NULL 'COMPAREHighUSAGE', HighUSAGE, HighBLUSAGE  FROM (      SELECT  * FROM  (       SELECT          CASE        WHEN (LH.REMDT IS NULL) THEN @COMPENDDATE        WHEN (LH.REMDT IS NOT NULL) AND (LH.REMDT > @COMPENDDATE) THEN @COMPENDDATE        ELSE LH.REMDT        END AS 'TODATE',         CASE         WHEN (LH.INSTDT < @COMPSTARTDATE ) THEN @COMPSTARTDATE         ELSE LH.INSTDT   END AS 'FROMDATE',         LH.COMPKEY AS COMPKEYLH              FROM  ASSETMANAGEMENT.ASSLOC LH, ASSETMANAGEMENT.COMP ASSET         WHERE     LH.COMPKEY  = ASSET.COMPKEY   AND         LH.POSITION  = @POSITION    AND         LH.ADDRKEY   = @ADDRESSKEY    AND         ASSET.COMPTYPE  = @COMPTYPE    AND          LH.INSTDT <  @COMPENDDATE                                    AND         ISNULL(LH.REMDT, @MaxDate) >  @COMPSTARTDATE      ) AS TM        INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR    ON    MR.COMPKEY = TM.COMPKEYLH      AND        MR.NOREADFLAG = 'N' AND    MR.READDTTM >= TM.FROMDATE  AND         MR.READDTTM <= TM.TODATE        ) COMPARERECORD    ORDER BY TODATE DESC,FROMDATE DESC,READDTTM DESC  ";
						break;
					case ReadingReviewComparisonOptions.Option3:
						case ReadingReviewComparisonOptions.Option4:
						// Options 3 and 4 take the readings tracked on the same bill as the
						// compare reading at this address and position; DISTINCT removes duplicate
						// rows from the join.
						p_sSelectQuery += "/*Compare Usage Query  */  SELECT DISTINCT NULL 'COMPAREUSAGE', USAGE, BLUSAGE, MR.READINGKEY, NULL 'COMPAREHighUSAGE', HighUSAGE, HighBLUSAGE from (  Select MRTRK.ACCTSERVICEPOSITIONKEY, MRTRK.READINGKEY  from BILLING.WATERTRACKEDREADING MRTRK, BILLING.ACCOUNTSERVICEPOSITION SP   WHERE BILLKEY = @BILLKEY AND  MRTRK.ACCTSERVICEPOSITIONKEY = SP.ACCOUNTSERVICEPOSITIONKEY and   SP.ADDRKEY = @ADDRESSKEY AND  SP.POSITION = @POSITION  ) as READINGS  INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON READINGS.READINGKEY = MR.Readingkey  ";
						break;
					case ReadingReviewComparisonOptions.Option5:
						// Option5 uses just the compare reading row found earlier in the batch.
						p_sSelectQuery += " /*Compare Usage Query  */ SELECT NULL 'COMPAREUSAGE', USAGE, BLUSAGE, READINGKEY, NULL 'COMPAREHighUSAGE', HighUSAGE, HighBLUSAGE  FROM ASSETMANAGEMENT_WATER.METERREADING MR   WHERE READINGKEY = @READINGKEY ";
						break;
					case ReadingReviewComparisonOptions.Option6:
						// Option6 first finds the previous cycle reading before the compare
						// reading minus one minute, then takes readings from one minute after it
						// up to the compare reading. NOOFDAYS is returned for per-day averaging;
						// the executor reads columns by name, so their order does not matter.
						p_sSelectQuery += " SET @ENDDATE = DATEADD(MI,-1,@COMPAREREADINGDATE)    SELECT   TOP 1 @PREVIOUSREADINGDATE    = COMPARERECORD.READDTTM   FROM (      SELECT  TODATE, FROMDATE, COMPKEYLH, READDTTM    FROM  (      SELECT         CASE  WHEN (LH.REMDT IS NULL) THEN @ENDDATE       WHEN (LH.REMDT IS NOT NULL) AND (LH.REMDT > @ENDDATE) THEN @ENDDATE       ELSE LH.REMDT       END AS 'TODATE',        LH.INSTDT AS 'FROMDATE',     LH.COMPKEY AS COMPKEYLH      FROM  ASSETMANAGEMENT.ASSLOC LH, ASSETMANAGEMENT.COMP ASSET        WHERE    LH.POSITION = @POSITION    AND        LH.ADDRKEY  = @ADDRESSKEY    AND        ASSET.COMPTYPE = @COMPTYPE    AND        LH.INSTDT <   @ENDDATE      AND        LH.COMPKEY = ASSET.COMPKEY         ) AS METERS          INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR    ON    MR.COMPKEY = METERS.COMPKEYLH      AND         MR.CYCLE = 'Y'   AND         MR.NOREADFLAG = 'N' AND     MR.READDTTM >= METERS.FROMDATE  AND          MR.READDTTM <= METERS.TODATE           ) COMPARERECORD     ORDER BY TODATE DESC, FROMDATE DESC, READDTTM DESC  Set @STARTDATE = DATEADD(MI,1,@PREVIOUSREADINGDATE)   Set @ENDDATE = @COMPAREREADINGDATE   SELECT NULL 'COMPAREUSAGE', USAGE, BLUSAGE, READINGKEY, ISNULL( DATEDIFF( DD, @STARTDATE, @ENDDATE ), 1) AS NOOFDAYS, NULL 'COMPAREHighUSAGE', HighUSAGE, HighBLUSAGE  FROM (      SELECT  *    FROM  (     SELECT         CASE       WHEN (LH.REMDT IS NULL) THEN @ENDDATE       WHEN (LH.REMDT IS NOT NULL) AND (LH.REMDT > @ENDDATE) THEN @ENDDATE       ELSE LH.REMDT       END AS 'TODATE',      CASE   WHEN @STARTDATE IS NULL THEN LH.INSTDT   WHEN (@STARTDATE IS NOT NULL) AND (LH.INSTDT < @STARTDATE ) THEN @STARTDATE   WHEN @STARTDATE IS NOT NULL THEN LH.INSTDT   END AS 'FROMDATE',     LH.COMPKEY AS COMPKEYLH               FROM  ASSETMANAGEMENT.ASSLOC LH, ASSETMANAGEMENT.COMP ASSET        WHERE                LH.COMPKEY = ASSET.COMPKEY   AND         LH.POSITION = @POSITION   AND         LH.ADDRKEY  = @ADDRESSKEY   AND         ASSET.COMPTYPE = @COMPTYPE   AND          LH.INSTDT <  @ENDDATE                                     AND  ( ISNULL(LH.REMDT, @MaxDate) >=   CASE     WHEN @STARTDATE IS NULL THEN  ISNULL( DATEADD(DAY, -1, LH.REMDT), @MaxDate)      ELSE ( @STARTDATE  )     END                 OR    ISNULL(LH.REMDT,@MaxDate) =    CASE      WHEN @STARTDATE IS NULL THEN  ISNULL( LH.REMDT, @MaxDate)       ELSE ( @MaxDate)     END      )    ) AS TM        INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR    ON    MR.COMPKEY = TM.COMPKEYLH      AND       MR.NOREADFLAG = 'N' AND   MR.READDTTM >= TM.FROMDATE  AND        MR.READDTTM<=  TM.TODATE       ) CURRENTRECORD     ORDER BY TODATE DESC,FROMDATE DESC,READDTTM DESC   ";
						break;
				}
			}
			catch (Exception exception)
			{
				oResult += new Result(this, 4525998L, ResultSeverity.Exception, "Error occurred while appending CompareUsage Query. ", exception);
			}
			return oResult;
		}
		/// <summary>
		/// Turns the row's CurrentReadingDate value into a DateTime, using a fixed far-future date
		/// when the value is a null reference. A DBNull value is not null here, and
		/// Convert.ToDateTime throws InvalidCastException for it; the callers' catch blocks record
		/// that on the row.
		/// </summary>
		private DateTime getCurrentReadingDate(object date)
		{
			// Only a null reference takes the fallback; any other value goes through
			// Convert.ToDateTime.
			if (date != null)
			{
				return Convert.ToDateTime(date);
			}
			return new DateTime(4000, 1 , 1 );
		}		
		// Builds the complete query which fetches the compare reading and the usage
		private Result BuildCompareReadingAndUsageQuery(ReadingReviewComparisonOptions p_enComparisonOption,
		                                                ref DBParameterCollection dbParams, ref DataRow p_dRowCurrentReading,
		                                                out string p_sSelectQuery)
		{
			// Builds the full SQL Server batch for one review row. It declares every variable the
			// fragments use, sets address, position and current reading key from parameters and
			// the component type from a literal, then appends the compare reading, current usage
			// and compare usage fragments in that fixed order. A failing fragment stops the later
			// ones, but the text built so far is still returned.
			Result oResult = Result.Success;
			p_sSelectQuery = NullDefault.StringDefault;
			try
			{
				StringBuilder sbQuery = new StringBuilder();
				string sQuery = NullDefault.StringDefault;
				DateTime currentReadingDate = getCurrentReadingDate(p_dRowCurrentReading["CurrentReadingDate"]);
				object currentReadingKey = p_dRowCurrentReading["CurrentReadingKey"];
				
				// These declarations must come first: the fragments assign and read these
				// variables and would fail without them.
				sQuery += " /*Compare Reading Query   */ DECLARE @RECENTBILLEDREADINGDATE DATETIME  " +
					"DECLARE @ENDDATE DATETIME DECLARE @STARTDATE DATETIME " +
						"DECLARE @ADDRESSKEY INT DECLARE @POSITION INT DECLARE @NEWDATEFORSELECTION   " +
						"DATETIME DECLARE @COMPTYPE INT DECLARE @COMPAREREADINGDATE DATETIME DECLARE @READINGKEY INT " +
						"DECLARE @ESTIMATEDFLAG VARCHAR(1)   DECLARE @COMPAREREADING FLOAT DECLARE @BILLKEY INT " +
						"DECLARE @CURRENTREADINGKEY INT DECLARE @PREVIOUSREADINGDATE DATETIME " +
						" Declare @COMPAREHighReading FLOAT ";
				// The component type is written into the SQL as a literal, while address, position
				// and reading key come from parameters.
				sQuery += " SET @CURRENTREADINGKEY = @PARAMCURRENTREADINGKEY" +
					"   SET @ADDRESSKEY = @PARAMADDRESSKEY" +
						" SET @POSITION = @PARAMPOSITION" + 
						" SET @COMPTYPE = " + 42;
				// Values are taken straight from the review row, so that row must have AddressKey,
				// Position and CurrentReadingKey columns, as produced by GetSelectClause.
				dbParams.Add(new DBParameter("@PARAMCURRENTREADINGKEY", currentReadingKey, DbType.Int32));
				dbParams.Add(new DBParameter("@PARAMADDRESSKEY", p_dRowCurrentReading["AddressKey"], DbType.Int32));
				dbParams.Add(new DBParameter("@PARAMPOSITION", p_dRowCurrentReading["Position"], DbType.Int32));
				// The compare reading fragment runs first because it sets @COMPAREREADINGDATE,
				// @READINGKEY and @BILLKEY and adds @COMPSTARTDATE and @COMPENDDATE, which the
				// later fragments read.
				oResult += AppendCompareReadingQuery(p_enComparisonOption, currentReadingDate, ref sQuery, ref dbParams);
				if (oResult.IsSuccess)
				{
					// Skipped after a failure so no fragment is added that would refer to
					// variables that were never set.
					oResult += AppendCurrentUsageQuery(p_enComparisonOption, currentReadingDate, ref sQuery, ref dbParams);
				}
				if (oResult.IsSuccess)
				{
					oResult += AppendCompareUsageQuery(p_enComparisonOption, currentReadingDate, ref sQuery, ref dbParams);
				}
				// Tabs inside the embedded SQL become spaces and the edges are trimmed before the
				// text is returned.
				sQuery = sQuery.Replace("\t", " ").Trim();
				sbQuery.Append(sQuery);
				p_sSelectQuery = Converter.CastToString(sbQuery);
				
			}
			catch (Exception exception)
			{
				// Also code 4525998, so GetCompareReadingAndUsage copies this text into the row.
				oResult += new Result(this, 4525998L, ResultSeverity.Exception, 
				                      "Error occurred while creating CompareReading and Usage Query. ", 
				                      exception);
			}
			return oResult;
		}
		
		private Result BuildCurrentMeterAndReadingQuery(ReadingReviewComparisonOptions compareOption, 
		                                                ReadingType readingType, 
		                                                List<int> keys, 
		                                                IWaterMeterAnalysis oAnalysis,
		                                                out string sql)
		{
			// Composes the current meters and readings query from five fragments using
			// string.Format placeholders {0} to {4}. SQL Server joins them as derived tables;
			// Oracle defines them as WITH subqueries. ReadingReviewBatch joins current readings
			// with INNER JOIN, so only positions with a newer reading remain; other types use LEFT
			// OUTER JOIN and keep positions without one. Carriage returns and line feeds are
			// removed at the end.
			Result oResult = Result.Success;
			StringBuilder sbQuery = new StringBuilder();
			sql = string.Empty;
			try
			{
				if(UserInfo.GetProvider().PlatformVendor == Welririx.Core.Data.PlatformVendor.SQLServer)
				{
					#region MSSQL_Query
					// An analysis, when given, decides the READINGTYPE literal in the select
					// clause instead of the readingType argument.
					if (oAnalysis != null)
					{
						sbQuery.Append(GetSelectClause(oAnalysis.ReadingType));
					}
					else 
					{
						sbQuery.Append(GetSelectClause(readingType));
					}
					
					// {0} is the meter positions subquery; it brings its own parentheses.
					sbQuery.Append(" FROM {0} MeterPositions");
					sbQuery.Append(" LEFT OUTER JOIN ({1}) CurrentMeter ON CurrentMeter.AddrKey = MeterPositions.AddrKey " +
					               " AND CurrentMeter.Position = MeterPositions.Position");
					// The INNER JOIN drops batch positions that have no reading newer than the
					// analysed one.
					if (readingType == ReadingType.ReadingReviewBatch)
					{
						sbQuery.Append(" INNER Join ({2}  ) CurrentReading ON CurrentReading.ReadingMeter = CurrentMeter.CompKey");
					}
					else
					{
						sbQuery.Append(" LEFT Outer Join ({2}  ) CurrentReading ON CurrentReading.ReadingMeter = CurrentMeter.CompKey"); 
					}
					
					sbQuery.Append(" LEFT OUTER JOIN ({3} ) ReadingDetails ON CurrentReading.ReadingKey = ReadingDetails.ReadingKey"); 
					// The account join is added only for Billing licences; GetSelectClause uses
					// the same check, so the OldestAccount columns and this join appear together.
					if (UserInfo.HasLicense("Billing"))
					{
						sbQuery.Append(" LEFT OUTER JOIN ({4}) OldestAccount ON OldestAccount.AddrKey = CurrentMeter.AddrKey " +
						               "AND OldestAccount.Position = CurrentMeter.Position");
					}
					
					// The account query is always passed as argument {4}, but it only appears in
					// the SQL when the Billing join above added the {4} placeholder.
					sql = string.Format(
						sbQuery.ToString(),
						// 0 - Get all distinct Address and Positions for Water in all MeterPositions of this Cycle
						GetMeterPositionsQuery(compareOption, readingType, keys, oAnalysis),
						// 1 - Get the current Active Meter at each Address/position
						GetActiveMetersQuery(readingType, keys),
						// 2 - Get The current reads
						GetCurrentReadsQuery(readingType, keys),
						// 3- Query to Get the Current Reads attributes
						GetReadingDetailsQuery(),
						// 4 - Get oldest Active account at all distinct Address and Positions for Water 
						//         which has the respective WaterMeter on an Active service.
						GetAccountDetailsQuery());
					
					#endregion
				}
				
				
				else //is oracle
				{
					#region Oracle_Query
					// Oracle form: each fragment becomes a named WITH subquery, and the main
					// SELECT follows directly after the list.
					sbQuery.Append("WITH " +
					               "MeterPositions AS({0} )," +
					               "CurrentMeter AS({1})," +
					               "CurrentReading AS({2})," +
					               "ReadingDetails AS({3} )");
					
					// The account subquery is formatted in here directly, so the later
					// string.Format has only four arguments, {0} to {3}.
					if (UserInfo.HasLicense("Billing"))
					{
						sbQuery.Append(string.Format(",OldestAccount AS({0} )",
						                             GetAccountDetailsQuery()));
					}
					
					// Same select clause choice as SQL Server; here it is appended after the WITH
					// list.
					if (oAnalysis != null)
					{
						sbQuery.Append(GetSelectClause(oAnalysis.ReadingType));
					}
					else 
					{
						sbQuery.Append(GetSelectClause(readingType));
					}
					
					// Same join chain as SQL Server, but referring to the named subqueries.
					sbQuery.Append(" FROM MeterPositions LEFT OUTER JOIN   CurrentMeter ON  ");
					sbQuery.Append(" CurrentMeter.AddrKey = MeterPositions.AddrKey AND CurrentMeter.Position = MeterPositions.Position");
					
					// Batch reviews again keep only positions with a newer reading.
					if (readingType == ReadingType.ReadingReviewBatch)
					{
						sbQuery.Append(" INNER JOIN   CurrentReading ON CurrentReading.ReadingMeter = CurrentMeter.CompKey");
					}
					else 
					{
						sbQuery.Append(" LEFT OUTER JOIN   CurrentReading ON CurrentReading.ReadingMeter = CurrentMeter.CompKey");
					}
					sbQuery.Append(" LEFT OUTER JOIN   ReadingDetails ON CurrentReading.ReadingKey = ReadingDetails.ReadingKey");

					// On Oracle the account join matches on the meter positions' address and
					// position, while SQL Server matches on the current meter's.
					if (UserInfo.HasLicense("Billing"))
					{
						sbQuery.Append(" LEFT OUTER JOIN   OldestAccount  ON OldestAccount.AddrKey = MeterPositions.AddrKey");
						sbQuery.Append(" AND OldestAccount.Position = MeterPositions.Position");
					}
					
					// Fills {0} to {3}; the account query was already placed into the text above.
					sql = string.Format(
						sbQuery.ToString(),
						GetMeterPositionsQuery(compareOption, readingType, keys, oAnalysis),
						// 1 - Get the current Active Meter at each Address/position
						GetActiveMetersQuery(readingType, keys),
						// 2 - Get The current reads
						
						GetCurrentReadsQuery(readingType, keys),
						// 3- Query to Get the Current Reads attributes
						GetReadingDetailsQuery());
					#endregion
				}
				// replace all the returns and newlines
				sql = sql.Replace("\r", "");
				// Removing line breaks leaves the query on one line; the fragments put explicit
				// spaces between their parts.
				sql = sql.Replace("\n", "");
			}
			catch (Exception exception)
			{
				oResult += new Result(this, 4525999L, ResultSeverity.Exception, "Error occurred while creating CurrentMeterAndReading Query", exception);
			}
			return oResult;
		}
		
		#region Helper methods for creating SQL queries
		
		/// <summary>
		/// Null-replacement function name for the current vendor. SQL Server gets ISNULL, and any
		/// other vendor gets Oracle's NVL.
		/// </summary>
		private string GetNullCheckString()
		{
			String sDefaultString = String.Empty;
			if (UserInfo.GetProvider().PlatformVendor == Welririx.Core.Data.PlatformVendor.SQLServer)
			{
				sDefaultString = "ISNULL";
			}
			else
			{
				sDefaultString = "NVL";
			}
			return sDefaultString;
		}

		/// <summary>
		/// Current date function for the current vendor. Both forms are used with "-
		/// RRS.DAYSFORCURRD", which in both dialects subtracts a number of days.
		/// </summary>
		private string GetCurrentDateString()
		{
			String sDefaultString = String.Empty;
			if (UserInfo.GetProvider().PlatformVendor == Welririx.Core.Data.PlatformVendor.SQLServer)
			{
				sDefaultString = "GETDATE()";
			}
			else
			{
				sDefaultString = "SYSDATE";
			}
			return sDefaultString;
		}
		/// <summary>
		/// Typed null number for placeholder columns, so the returned DataTable has numeric columns
		/// that the compare and usage code later fills in per row.
		/// </summary>
		private string GetDefaultNumberString()
		{
			String sDefaultString = String.Empty;
			if (UserInfo.GetProvider().PlatformVendor == Welririx.Core.Data.PlatformVendor.SQLServer)
			{
				sDefaultString = "CONVERT(decimal,null)";
			}
			else
			{
				sDefaultString = "TO_NUMBER(null)";
			}
			return sDefaultString;
		}
		
		private string GetMeterPositionsQuery(ReadingReviewComparisonOptions compareOption, 
		                                      ReadingType readingType, List<int> keys, IWaterMeterAnalysis oAnalysis)
		{
			// Builds fragment {0}, one row per route address and position under review, carrying
			// route, cycle, sequence, manual review and reread request details. The FROM and WHERE
			// clauses depend on readingType: Route, ReadingReviewBatch or Meter. Batch and Meter
			// keys are written into the SQL as a comma-separated IN list, so those callers must
			// pass at least one key.
			StringBuilder sbMeterPositionQuery = new StringBuilder();
			// Query 1: Simple query to fetch Address/Positions
			sbMeterPositionQuery.Append(" ( /* Query1 : Get all distinct Address and Positions for Water in all MeterPositions of this Cycle */");
			sbMeterPositionQuery.Append(" SELECT ");

			// Route queries and analysis-specific queries have no WATERMETERANALYSIS source, so
			// the analysis key and parent key are constants or taken from the analysis object.
			if (readingType == ReadingType.Route || oAnalysis != null)
			{
				sbMeterPositionQuery.Append(" 1 As WATERMETERANALYSISKEY,");
				
				// The analysis parent key is written into the SQL as a literal.
				if (oAnalysis != null)
				{
					sbMeterPositionQuery.Append(oAnalysis.ParentKey + " As PARENTKEY,");
				}
				else
				{
					sbMeterPositionQuery.Append(" 1 As PARENTKEY, ");
				}
			}
			else 
			{
				// Batch and Meter queries read the analysis row, using 1 when the LEFT JOIN in the
				// Meter case finds none.
				sbMeterPositionQuery.Append(GetNullCheckString() + " ( WMA.WATERMETERANALYSISKEY, 1 ) AS WATERMETERANALYSISKEY, " +
				                            "WMA.PARENTKEY, ");
			}
			// The route key and id come from the ROUTE join; the reread request resolution flag
			// comes from the CRM join.
			sbMeterPositionQuery.Append("    RTA.ROUTEKEY, R.ROUTEID, R.READINGCYCLE, RTA.AddrKey,RTA.Position,RTA.IndexNo,RTA.SeqNo,RTA.ManualReviewFlag AS ManualReviewFlag,");
			sbMeterPositionQuery.Append("    RTA.REREADSRVREQNO AS ReReadServiceRequestNo,SRVREQ.RESFLAG AS IsRereadResolved");
			#region MeterPositions_Query
			sbMeterPositionQuery.Append(" FROM ");
			// Route: every route address on the @PARAMKEY route, optionally narrowed to a single
			// address and position.
			if (readingType == ReadingType.Route)
			{
				sbMeterPositionQuery.Append("    METERMANAGEMENT_WATER.RTADDR RTA");
				sbMeterPositionQuery.Append("    INNER JOIN METERMANAGEMENT_WATER.ROUTE R ON R.ROUTEKEY = RTA.ROUTEKEY ");
				sbMeterPositionQuery.Append("    LEFT JOIN CRM.CUSTPROB SRVREQ ON SRVREQ.SERVNO = RTA.REREADSRVREQNO");
				sbMeterPositionQuery.Append(" WHERE ");
				// Only address keys greater than 1 are included; the other fragments apply the
				// same rule.
				sbMeterPositionQuery.Append("    RTA.addrkey > 1");			
				
				// With an analysis, the address and position numbers are written into the SQL as
				// literals to limit the route to that one position.
				if (oAnalysis != null)
				{
					sbMeterPositionQuery.Append(" AND RTA.POSITION = ");
					sbMeterPositionQuery.Append(oAnalysis.Position.ToString());
					sbMeterPositionQuery.Append(" AND RTA.ADDRKEY = ");
					sbMeterPositionQuery.Append(oAnalysis.AddressKey.ToString());
				}
				// The @PARAMKEY parameter is supplied by the Route branch of the private
				// GetCurrentMetersAndReadingsInCycleRoute.
				sbMeterPositionQuery.Append(" AND RTA.ROUTEKEY = @PARAMKEY ");
			}
			else if (readingType == ReadingType.ReadingReviewBatch)
			{
				// Batch: analysis rows joined to the route address at the same address and
				// position, giving the route for each.
				sbMeterPositionQuery.Append("    METERMANAGEMENT_WATER.WATERMETERANALYSIS WMA ");
				sbMeterPositionQuery.Append("    INNER JOIN METERMANAGEMENT_WATER.RTADDR RTA ON WMA.ADDRESSKEY = RTA.ADDRKEY AND WMA.POSITION = RTA.POSITION\t ");
				sbMeterPositionQuery.Append("    INNER JOIN METERMANAGEMENT_WATER.ROUTE R ON R.ROUTEKEY = RTA.ROUTEKEY ");
				sbMeterPositionQuery.Append("    LEFT JOIN CRM.CUSTPROB SRVREQ ON SRVREQ.SERVNO = RTA.REREADSRVREQNO ");
				sbMeterPositionQuery.Append(" WHERE ");
				sbMeterPositionQuery.Append("    RTA.addrkey > 1 AND ");
				// Only analysis rows with exception type 3 are included; the same filter appears
				// in the active meter and current read fragments.
				sbMeterPositionQuery.Append("    WMA.EXCEPTIONTYPE = 3 AND ");
				// Keys become a literal list, for example 5 and 9 give "WMA.BATCHKEY IN (5, 9)".
				sbMeterPositionQuery.Append("    WMA.BATCHKEY IN (" + string.Join(", ", keys.Select(x => x.ToString()).ToArray()) + ")");
			}	
			else if (readingType == ReadingType.Meter)
			{
				// Meter: starts from the listed water meter components at their address and
				// position.
				sbMeterPositionQuery.Append("    ASSETMANAGEMENT_WATER.COMPWMTR WTR ");
				sbMeterPositionQuery.Append("    INNER JOIN METERMANAGEMENT_WATER.RTADDR RTA ON WTR.ADDRKEY = RTA.ADDRKEY AND WTR.POSITION = RTA.POSITION\t ");
				// Attaches an existing analysis row only when it belongs to the same meter and the
				// same compare option; the enum's integer value is written in.
				sbMeterPositionQuery.Append("    LEFT OUTER JOIN METERMANAGEMENT_WATER.WATERMETERANALYSIS WMA ON WMA.ADDRESSKEY = WTR.ADDRKEY AND WMA.POSITION = WTR.POSITION AND WMA.CURRENTCOMPKEY= WTR.COMPKEY AND WMA.COMPAREOPTION = " + (int)compareOption);
				sbMeterPositionQuery.Append("    INNER JOIN METERMANAGEMENT_WATER.ROUTE R ON R.ROUTEKEY = RTA.ROUTEKEY ");
				sbMeterPositionQuery.Append("    LEFT JOIN CRM.CUSTPROB SRVREQ ON SRVREQ.SERVNO = RTA.REREADSRVREQNO ");
				sbMeterPositionQuery.Append(" WHERE ");
				sbMeterPositionQuery.Append("    RTA.addrkey > 1  AND ");
				// The meter component keys become a literal IN list, the same way as the batch
				// keys.
				sbMeterPositionQuery.Append("    WTR.COMPKEY in (" + string.Join(", ", keys.Select(x => x.ToString()).ToArray()) + ")");
			}
			#endregion

			sbMeterPositionQuery.Append(" )");

			return sbMeterPositionQuery.ToString();
		}
		
		private string GetActiveMetersQuery(ReadingType readingType, List<int> keys)
		{
			// Builds fragment {1}, the meter components currently recorded at each address and
			// position, matched on the meter table's own address and position rather than on
			// installation history.
			StringBuilder sbActiveMetersQuery  = new StringBuilder();
			// Query 2 : Get the current Active Meter at each Address/position
			sbActiveMetersQuery.Append(" /* Query2 : Get the current Active Meter at each Address/position */");
			sbActiveMetersQuery.Append(" (SELECT ");
			// Oracle's materialize hint asks the optimizer to evaluate this WITH subquery once and
			// reuse the result.
			if (UserInfo.GetProvider().PlatformVendor == Welririx.Core.Data.PlatformVendor.Oracle)
			{
				sbActiveMetersQuery.Append("/*+ materialize */");
			}
			#region ActiveMeters_Query
			// Route: meters at every address of the @PARAMKEY route.
			if (readingType == ReadingType.Route)
			{
				sbActiveMetersQuery.Append(" RTA.RouteKey,RTA.AddrKey,RTA.Position,C.CompKey,C.UnitId,C.UnitType ");
				sbActiveMetersQuery.Append(" FROM METERMANAGEMENT_WATER.RTADDR RTA ");
				sbActiveMetersQuery.Append(" INNER JOIN AssetManagement_Water.CompWmtr C ON C.AddrKey = RTA.AddrKey AND C.Position = RTA.Position ");
				sbActiveMetersQuery.Append(" WHERE C.addrkey > 1 AND ");
				sbActiveMetersQuery.Append(" RTA.ROUTEKEY = @PARAMKEY ");
				sbActiveMetersQuery.Append(") ");
				
			}
			else if (readingType == ReadingType.ReadingReviewBatch)
			{
				// Batch: the analysis table is aliased RTA and AddressKey is renamed AddrKey, so
				// the outer join columns match the other variants.
				sbActiveMetersQuery.Append(" RTA.RouteKey, RTA.AddressKey AddrKey, RTA.Position,C.CompKey,C.UnitId,C.UnitType ");
				sbActiveMetersQuery.Append(" FROM METERMANAGEMENT_WATER.WATERMETERANALYSIS RTA ");
				sbActiveMetersQuery.Append(" INNER JOIN AssetManagement_Water.CompWmtr C ON C.AddrKey = RTA.AddressKey AND C.Position = RTA.Position ");
				sbActiveMetersQuery.Append(" WHERE C.addrkey > 1 AND ");
				sbActiveMetersQuery.Append("    RTA.EXCEPTIONTYPE = 3 AND ");
				sbActiveMetersQuery.Append("    RTA.BATCHKEY IN (" + string.Join(", ", keys.Select(x => x.ToString()).ToArray()) + ")");
				sbActiveMetersQuery.Append(" )");
			}
			else if (readingType == ReadingType.Meter)
			{
				// Meter: limited to the listed component keys.
				sbActiveMetersQuery.Append(" RTA.RouteKey,RTA.AddrKey,RTA.Position,C.CompKey,C.UnitId,C.UnitType ");
				sbActiveMetersQuery.Append(" FROM METERMANAGEMENT_WATER.RTADDR RTA ");
				sbActiveMetersQuery.Append(" INNER JOIN AssetManagement_Water.CompWmtr C ON C.AddrKey = RTA.AddrKey AND C.Position = RTA.Position ");
				sbActiveMetersQuery.Append(" WHERE C.addrkey > 1 AND ");
				sbActiveMetersQuery.Append("    C.COMPKEY IN (" + string.Join(", ", keys.Select(x => x.ToString()).ToArray()) + ")");
				sbActiveMetersQuery.Append(" )");
			}
			#endregion 

			return sbActiveMetersQuery.ToString();
		}
		
		private string GetCurrentReadsQuery(ReadingType readingType, List<int> keys)
		{
			// Builds fragment {2}: for each meter, the reading with the highest ReadingKey among
			// recent cycle readings that are not no-reads, joined back to its full row and its
			// meter type's register multipliers. Recent means read on or after the current date
			// minus the DAYSFORCURRD value of the reading review setup for the meter's unit type.
			StringBuilder sbCurrentReadingQuery  = new StringBuilder();
			// Query 3: Get The current reads
			sbCurrentReadingQuery.Append(" /* Query3 : Get The current reads */");
			sbCurrentReadingQuery.Append(" (SELECT ");
			sbCurrentReadingQuery.Append(" WM.CompKey            AS ReadingMeter,");
			sbCurrentReadingQuery.Append(" WM.UnitType           AS ReadingMeterType,");
			sbCurrentReadingQuery.Append(" WM.UnitId             AS ReadingMeterId,");
			sbCurrentReadingQuery.Append(" R.ReadingKey,");
			sbCurrentReadingQuery.Append(" R.ReadDttm            AS ReadOn,");
			sbCurrentReadingQuery.Append(" R.Cycle               AS IsCycledReading,");
			sbCurrentReadingQuery.Append(" R.ReadyFlag           AS IsReadyToBillReading,");
			sbCurrentReadingQuery.Append(" R.Usage,");
			sbCurrentReadingQuery.Append(" R.Reading,");
			sbCurrentReadingQuery.Append(" R.EstmFlag            AS IsReadingEstimated,");
			sbCurrentReadingQuery.Append(" R.BlUsageCubicFt      AS BillableUsageInCubicFeet,");
			sbCurrentReadingQuery.Append(" R.FieldNotes,");
			sbCurrentReadingQuery.Append(" R.NoReadFlag          AS NoReadFlag,");
			sbCurrentReadingQuery.Append(" R.AUDITFLAG           AS AUDITFLAG,");
			sbCurrentReadingQuery.Append(" R.ReaderCode,");
			sbCurrentReadingQuery.Append(" R.ProblemCode,");
			sbCurrentReadingQuery.Append(" R.PROBCODESRVREQNO    AS ProblemCodeServiceRequestNo,");
			sbCurrentReadingQuery.Append(" R.PROBBCODEWO         AS ProblemCodeWorkOrderNo,");
			sbCurrentReadingQuery.Append(" R.RDRCODESRVREQNO     AS ReaderCodeServiceRequestNo,");
			sbCurrentReadingQuery.Append(" R.ReaderCodeWO        AS ReaderCodeWorkOrderNo,");
			sbCurrentReadingQuery.Append(" R.HIGHREADING,R.HIGHUSAGE,R.HIGHBLUSAGE,WMT.LOWREGMULTIPLIER,WMT.HIGHREGMULTIPLIER");
			#region CurrentReadingQuery
			sbCurrentReadingQuery.Append(" FROM ");	
			sbCurrentReadingQuery.Append(" AssetManagement_Water.CompWmtr WM");	
			sbCurrentReadingQuery.Append(" INNER JOIN (");	
			
			// MAX(ReadingKey) grouped by CompKey picks the highest key per meter, not the latest
			// read time. MAX(Compkey) just carries the group key.
			sbCurrentReadingQuery.Append(" Select Max(MeterReading.ReadingKey) ReadingKey,Max(MeterReading.Compkey) Compkey");	
			// Route and Meter start from route addresses; the Meter case is narrowed by component
			// keys in its WHERE clause.
			if (readingType == ReadingType.Route || readingType == ReadingType.Meter)
			{
				sbCurrentReadingQuery.Append(" FROM METERMANAGEMENT_WATER.RTADDR RTA");	
				sbCurrentReadingQuery.Append(" INNER JOIN AssetManagement_Water.CompWmtr WM ON WM.AddrKey = RTA.AddrKey AND WM.Position = RTA.Position");	
			}else if (readingType == ReadingType.ReadingReviewBatch)
			{
				sbCurrentReadingQuery.Append(" FROM METERMANAGEMENT_WATER.WATERMETERANALYSIS RTA ");	
				sbCurrentReadingQuery.Append(" INNER JOIN AssetManagement_Water.CompWmtr WM ON WM.AddrKey = RTA.AddressKey AND WM.Position = RTA.Position");	
			}
			sbCurrentReadingQuery.Append(" INNER JOIN AssetManagement_Water.MeterReading MeterReading ON MeterReading.CompKey = WM.CompKey");
			// Unit type and setup key matches ignore case through UPPER. A meter whose unit type
			// has no reading review setup gets no current reading.
			sbCurrentReadingQuery.Append(" INNER JOIN METERMANAGEMENT_WATER.view_readingreviewsetup RR ON UPPER(RR.CODE) = UPPER(WM.UNITTYPE)");
			sbCurrentReadingQuery.Append(" INNER JOIN METERMANAGEMENT_WATER.readingreviewsetup RRS ON UPPER(RR.SETUPKEY) = UPPER(RRS.rdreviewsukey)");
			if (readingType == ReadingType.Route)
			{
				sbCurrentReadingQuery.Append(" WHERE RTA.ROUTEKEY = @PARAMKEY ");	
			}
			else if (readingType == ReadingType.ReadingReviewBatch)
			{
				// Batch: exception type 3 analysis rows in the listed batches.
				sbCurrentReadingQuery.Append("  WHERE  RTA.EXCEPTIONTYPE = 3 AND ");	
				sbCurrentReadingQuery.Append("    RTA.BATCHKEY IN (" + string.Join(", ", keys.Select(x => x.ToString()).ToArray()) + ") AND ");
				// Only readings newer than the reading already recorded on the analysis row count,
				// by key comparison.
				sbCurrentReadingQuery.Append("    RTA.CURRENTREADINGKEY < MeterReading.ReadingKey ");
			}
			else if (readingType == ReadingType.Meter)
			{
				// Meter: readings of the listed components.
				sbCurrentReadingQuery.Append("  WHERE  WM.COMPKEY IN (" + string.Join(", ", keys.Select(x => x.ToString()).ToArray()) + ")");	
			}
			// Starts with AND, so it depends on one of the three branches above having written the
			// WHERE.
			sbCurrentReadingQuery.Append("    AND UPPER(MeterReading.CYCLE) = 'Y' AND UPPER(MeterReading.NOREADFLAG) = 'N' ");	
			// Example: with DAYSFORCURRD of 30, only readings dated no earlier than 30 days before
			// the database's current date are considered.
			sbCurrentReadingQuery.Append(" AND WM.addrkey > 1 AND MeterReading.READDTTM >= " + GetCurrentDateString() + " - RRS.DAYSFORCURRD");	
			sbCurrentReadingQuery.Append(" Group by MeterReading.CompKey )  LATESTREADS ");			
			sbCurrentReadingQuery.Append(" ON  LATESTREADS.Compkey= WM.COMPKEY ");
			// Joins back to get the full attributes of the chosen reading.
			sbCurrentReadingQuery.Append(" INNER JOIN AssetManagement_Water.MeterReading R ON LATESTREADS.ReadingKey = R.ReadingKey");	
			// Low and high register multipliers come from the meter type; GetSelectClause falls
			// back to 1 when they are null.
			sbCurrentReadingQuery.Append(" INNER JOIN Assetmanagement_Water.WATERMETERTYPE WMT ON UPPER(WMT.Code) = UPPER(WM.UnitType) )");
			#endregion
			return sbCurrentReadingQuery.ToString();
		}
		
		private string GetReadingDetailsQuery()
		{
			
			// Builds fragment {3}: reader code and problem code colours, exception flags, default
			// service request and work order types, and service request resolution flags for each
			// reading. Every join is INNER, so a reading missing any linked row gets no details;
			// the outer LEFT JOIN then leaves these columns null.
			StringBuilder sbReadingDetails  = new StringBuilder();
			//Query 4: Get the current reading linked attributes found from Query 3
			sbReadingDetails.Append(" /* Query4: Get the current reading linked attributes found from Query 3 */");
			sbReadingDetails.Append(" SELECT R.ReadingKey,");
			sbReadingDetails.Append(" RDCD.BkgColor     AS ReaderCodeBackColor,");
			sbReadingDetails.Append(" RDCD.TxtColor     AS ReaderCodeTextColor,");
			sbReadingDetails.Append(" PCD.BkgColor      AS ProblemCodeBackColor,");
			sbReadingDetails.Append(" PCD.TxtColor      AS ProblemCodeTextColor,");
			sbReadingDetails.Append(" PCD.EXCEPTFLAG    AS IsProblemCodeException,");
			sbReadingDetails.Append(" PCD.DEFSRPROBKEY  AS ProblemCodeServiceRequestType,");
			sbReadingDetails.Append(" SRVREQPB.RESFLAG  IsPbCodeSrvReqResolved,");
			sbReadingDetails.Append(" PCD.ACTKEY        AS ProblemCodeWorkOrderType,");
			sbReadingDetails.Append(" RDCD.EXCEPTFLAG   AS IsReaderCodeException,");
			sbReadingDetails.Append(" RDCD.DEFSRPROBKEY AS ReaderCodeServiceRequestType,");
			sbReadingDetails.Append(" SRVREQRD.RESFLAG  IsRdCodeSrvReqResolved,");
			sbReadingDetails.Append(" RDCD.ACTKEY       AS ReaderCodeWorkOrderType");
			// With Work Management licensed, work order completion flags come from the history
			// table, falling back to 'N'; otherwise both are the literal 'N'.
			if (UserInfo.HasLicense("Work Management"))
			{
				sbReadingDetails.Append(" , " + GetNullCheckString() + "(WOPB.COMPFLAG,'N') IsPBCodeWOResolved, " + GetNullCheckString() + "(WORD.COMPFLAG,'N') IsRdCodeWOResolved");
			}
			else 
			{
				sbReadingDetails.Append(" , 'N' IsPBCodeWOResolved, 'N' IsRdCodeWOResolved  ");
			}
			#region ReaingDetails
			sbReadingDetails.Append(" FROM AssetManagement_Water.MeterReading R");
			sbReadingDetails.Append(" INNER JOIN AssetManagement_Water.MeterReaderCode RDCD");
			sbReadingDetails.Append("    ON UPPER(R.ReaderCode) = UPPER(RDCD.Code)");
			sbReadingDetails.Append(" INNER JOIN AssetManagement_Water.MeterProblemCode PCD");
			sbReadingDetails.Append("    ON UPPER(R.ProblemCode) = UPPER(PCD.Code)");
			// Joins the CRM request table twice, once for the problem code request and once for
			// the reader code request.
			sbReadingDetails.Append(" INNER JOIN CRM.CUSTPROB SRVREQPB ON R.PROBCODESRVREQNO = SRVREQPB.SERVNO");
			sbReadingDetails.Append(" INNER JOIN CRM.CUSTPROB SRVREQRD ON R.RDRCODESRVREQNO = SRVREQRD.SERVNO");

			// Adds the two work order history joins only when the select list above refers to
			// them.
			if (UserInfo.HasLicense("Work Management"))
			{
				sbReadingDetails.Append(" INNER JOIN Workmanagement.History WOPB ON WOPB.Histkey = R.PROBBCODEWO");
				sbReadingDetails.Append(" INNER JOIN Workmanagement.History WORD ON WORD.Histkey = R.READERCODEWO");
			}
			#endregion 
			return sbReadingDetails.ToString();
		}
		
		private string GetAccountDetailsQuery()
		{
			
			// Builds fragment {4}: per address and position, the highest account number and
			// highest account key among accounts with status 'A' whose service and service
			// position are not stopped and whose service option has the given asset type.
			StringBuilder sbAccountDetails  = new StringBuilder();
			// Query 5: Get oldest Active account at all distinct Address and Positions for Water 
			//         which has the respective WaterMeter on an Active service.
			sbAccountDetails.Append(" /* Query5: Get oldest Active account at all distinct Address and Positions for Water      which has the respective WaterMeter on an Active service. */");
			// Grouping by address and position gives one account row per meter position, so the
			// outer LEFT JOIN does not multiply rows.
			sbAccountDetails.Append(" SELECT A.AddrKey,SP.Position, Max(A.AccountNumber) AS AccountNo, Max(A.ACCOUNTKEY) AS AccountKey ");
			
			#region AccountDetails
			sbAccountDetails.Append(" FROM BILLING.ACCOUNT A INNER JOIN METERMANAGEMENT_WATER.RTADDR RTA ON A.AddrKey = RTA.AddrKey INNER JOIN BILLING.ACCOUNTSERVICE S");
			sbAccountDetails.Append(" ON S.AccountKey = A.AccountKey INNER JOIN BILLING.SERVICEOPTIONS SO");
			sbAccountDetails.Append(" ON S.ServiceOptionsKey = SO.ServiceOptionsKey INNER JOIN BILLING.ACCOUNTSERVICEPOSITION SP");
			// The service position must be at the route address's position; the asset type is
			// written in as a literal.
			sbAccountDetails.Append(" ON S.AccountServiceKey = SP.AccountServiceKey AND SP.Position = RTA.Position WHERE SO.AssetType = ");
			sbAccountDetails.Append(42);
			// Active means no stop date or one later than the database's current date; both the
			// position and the service must be active.
			sbAccountDetails.Append(" AND (SP.StopDTTM IS NULL or SP.StopDTTM > " + GetCurrentDateString() + ") /* Active ServicePosition */");
			sbAccountDetails.Append(" AND (S.StopDTTM IS NULL or S.StopDTTM > " + GetCurrentDateString() + ") /* Active Service*/");
			sbAccountDetails.Append(" AND UPPER(A.AccountStatus) = 'A'");
			sbAccountDetails.Append(" AND SO.ASsettype = 42 Group By A.AddrKey, SP.Position");
			#endregion 
			return sbAccountDetails.ToString();
		}
				
		// selecting clause of the final query.
		private string GetSelectClause(ReadingType readingType)
		{
			// Builds the main SELECT list shared by both vendors. It returns the position and
			// current reading values plus typed null and empty placeholder columns for compare
			// readings, usages and exception text, which the compare and usage code fills in per
			// row. READINGTYPE is the enum name as a literal, for example ReadingType.Route gives
			// 'Route'.
			string sSelectClause = NullDefault.StringDefault;
			#region --querz
			
			// CurrentReadingKey is 0 when there is no reading, yes/no flags fall back to 'N', and
			// the multipliers fall back to 1 because the usage totals later divide by the low
			// multiplier.
			sSelectClause = "Select DISTINCT CurrentReading.Highreading As CurrentHighReading, " + 
				GetDefaultNumberString() + " AS CurrentHighUsage, " +
				GetDefaultNumberString() + " AS CurrentHighBillable,  " + 
				GetDefaultNumberString() + " AS CompareHighReading, " +
				GetDefaultNumberString() + " AS CompareHighUsage, " +
				GetDefaultNumberString() + " AS CompareHighBillable,  " + 
				GetNullCheckString() + "(CurrentReading.Lowregmultiplier, 1) LowMultiplier, " + 
				GetNullCheckString() + "(CurrentReading.Highregmultiplier, 1) HighMultiplier,  " + 
				GetDefaultNumberString() + " AS CurrentTotalUsage, " +
				GetDefaultNumberString() + " AS CompareTotalUsage,  " +
				GetDefaultNumberString() + " AS CurrentTotalBillableUsage, " + 
				GetDefaultNumberString() + " AS CompareTotalBillableUsage,  " +
				"MeterPositions.WATERMETERANALYSISKEY , " +
				"MeterPositions.ParentKey,  " +
				"'" + Enum.GetName(typeof(ReadingType), readingType) + "' AS READINGTYPE, " +
				"MeterPositions.READINGCYCLE AS READINGCYCLE, " +
				"MeterPositions.ROUTEID AS RouteId, " +
				"MeterPositions.ROUTEKEY AS RouteKey,  " +
				"MeterPositions.AddrKey AS AddressKey, " +
				"MeterPositions.Position, " +
				GetNullCheckString() + "(CurrentReading.ReadingKey, 0) AS CurrentReadingKey,  " +
				"CurrentReading.Reading AS CurrentReading, " +
				"CurrentReading.ReadOn AS CurrentReadingDate, " +
				"CurrentReading.ReadingMeter AS ReadingCompKey,  " +
				GetNullCheckString() + "( CurrentReading.IsReadyToBillReading, 'N' ) AS IsReadingApproved, " +
				GetNullCheckString() +  "( CurrentReading.IsReadingEstimated, 'N' ) AS CurrentEstimatedFlag, " +
				"CurrentReading.FieldNotes AS CurrentFieldNotes,  " +
				"CurrentReading.ReadingMeterType AS ReadingUnitType, " +
				"CurrentReading.ReadingMeterId AS ReadingMeterId,  " +
				GetDefaultNumberString() + " AS CompareReading, " +
				"'' AS CompareReadingDate, " +
				"'N' AS CompareEstimatedFlag, " +
				GetDefaultNumberString() + " AS CurrentUsage,  " +
				GetDefaultNumberString() + "  AS CurrentBillable, " +
				GetDefaultNumberString() + " AS CompareUsage, " +
				GetDefaultNumberString() + " AS CompareBillable, 0 as CompareReadingKey,  " +
				"CurrentMeter.UnitId AS CurrentMeterId, " +
				"CurrentMeter.UnitType AS CurrentUnitType, " +
				"CurrentMeter.CompKey AS CurrentCompKey,  " +
				"'' AS Address, " +
				"MeterPositions.SeqNo AS SequenceNo,  " +
				"MeterPositions.IndexNo AS IndexNo, " +
				GetNullCheckString() + "( MeterPositions.ManualReviewFlag, 'N' ) AS ManualReviewFlag, " +
				"'' AS Exception, " +
				"'' AS ExceptionDescription,  " +
				"MeterPositions.ReReadServiceRequestNo, "+
				GetNullCheckString() + "( MeterPositions.IsRereadResolved, 'N' ) AS IsRereadResolved,   " +
				GetNullCheckString() + "(CurrentReading.NoReadFlag, 'N') AS NoReadFlag, " +
				GetNullCheckString() + "(CurrentReading.AuditFlag, 'N') AS AuditFlag, " +
				"CurrentReading.ReaderCode AS ReaderCode,  " +
				"CurrentReading.ProblemCode AS ProblemCode,  " +
				"CurrentReading.ProblemCodeServiceRequestNo AS ProblemCodeServiceRequestNo, " +
				"CurrentReading.ProblemCodeWorkOrderNo AS ProblemCodeWorkOrderNo,   " +
				"CurrentReading.ReaderCodeServiceRequestNo AS ReaderCodeServiceRequestNo, " +
				"CurrentReading.ReaderCodeWorkOrderNo AS ReaderCodeWorkOrderNo,   " +
				"ReadingDetails.ReaderCodeBackColor AS ReaderCodeBackColor, " +
				"ReadingDetails.ReaderCodeTextColor AS ReaderCodeTextColor,  " +
				"ReadingDetails.ProblemCodeBackColor AS ProblemCodeBackColor, " +
				"ReadingDetails.ProblemCodeTextColor AS ProblemCodeTextColor, " +
				"ReadingDetails.IsProblemCodeException, " +
				"ReadingDetails.IsPbCodeSrvReqResolved AS IsPbCodeSrvReqResolved,  " +
				"ReadingDetails.IsReaderCodeException,  " +
				"ReadingDetails.IsRdCodeSrvReqResolved AS IsRdCodeSrvReqResolved,  " +
				"ReadingDetails.ProblemCodeServiceRequestType AS ProblemCodeServiceRequestType, " +
				"ReadingDetails.ProblemCodeWorkOrderType AS ProblemCodeWorkOrderType,  " +
				"ReadingDetails.ReaderCodeServiceRequestType AS ReaderCodeServiceRequestType, " +
				"ReadingDetails.ReaderCodeWorkOrderType AS ReaderCodeWorkOrderType, " ;
			// Must match GetReadingDetailsQuery, which only produces these columns when Work
			// Management is licensed.
			if (UserInfo.HasLicense("Work Management"))
			{
				sSelectClause += " ReadingDetails.IsRdCodeWOResolved AS IsRdCodeWOResolved, ReadingDetails.IsPbCodeWOResolved AS IsPbCodeWOResolved, ";
			}
			else 
			{
				sSelectClause += " null AS IsRdCodeWOResolved, null AS IsPbCodeWOResolved, ";
			}
			// Empty placeholders that later receive the comma-separated reading keys used in the
			// usage sums.
			sSelectClause += " '' AS CurrentUsageReadingKeys, '' AS CompareUsageReadingKeys, ";
			// Must match the Billing check that adds the OldestAccount join; without it the
			// account number is null and the key is 1.
			if (UserInfo.HasLicense("Billing"))
			{
				sSelectClause += " OldestAccount.AccountNo AS OldestAccountNo, " + 
					GetNullCheckString() + "(OldestAccount.AccountKey, 1) AS OldestAccountKey "; 
			}
			else 
			{
				sSelectClause += " null AS OldestAccountNo, 1 AS OldestAccountKey "; 
			}
			#endregion
			return sSelectClause;
		}		
		
		private Result ExecuteCompareReadingAndUsageQuery(String p_sQuery, DBParameterCollection dbParams,
		                                                  ReadingReviewComparisonOptions p_enComparisonOption,
		                                                  ref DataRow p_dRowReading)
		{
			// Runs the SQL Server batch for one row and copies each result set into the row. A
			// result set is recognised by its first column name, COMPARERDG, CURRENTUSAGE or
			// COMPAREUSAGE; any other set is ignored. Each section has its own try, so one failing
			// section still lets the next result set be processed. A failed execution marks the
			// row and returns success.
			Result oResult = Result.Success;
			DataSet dataSetReadingReview = null;
			DateTime dtCurrentReadingDate = getCurrentReadingDate(p_dRowReading["CurrentReadingDate"]);
			// @MaxDate is added only when the batch refers to it, as the compare and usage
			// fragments do.
			if (p_sQuery.Contains("@MaxDate"))
			{
				dbParams.Add(new DBParameter("@MaxDate", DateTime.MaxValue, DbType.DateTime));
			}
			// The batch may return several result sets; variable assignments and SET statements
			// return none.
			oResult += DataServices.ExecSQL(UserInfo.GetProvider(), p_sQuery,
			                                dbParams, ref dataSetReadingReview);
		
			if (oResult.IsSuccess)
			{
				// Result sets arrive in batch order: compare reading, then current usage, then
				// compare usage.
				foreach(DataTable dt in dataSetReadingReview.Tables)
				{
					try
					{
					// The first column name is used to identify which fragment produced this
					// result set.
					switch(Converter.CastToString(dt.Columns[0].ColumnName))
					{
							
						case "COMPARERDG":
							#region CompareReadingQuery
							try
							{
								// Only the first row is used; the compare reading query returns a
								// single row.
								if(dt.Rows.Count > 0)
								{

									p_dRowReading["CompareReading"] = dt.Rows[0]["COMPAREREADING"];
									p_dRowReading["CompareReadingDate"] = dt.Rows[0]["COMPAREREADINGDATE"];
									p_dRowReading["CompareEstimatedFlag"] = dt.Rows[0]["ESTIMATEDREADING"];
									p_dRowReading["CompareReadingKey"] = dt.Rows[0]["READINGKEY"];
									p_dRowReading["CompareHighReading"] = dt.Rows[0]["COMPAREHIGHREADING"];
								}
							}
							catch (Exception exception)
							{
								if (Converter.CastToString(p_dRowReading["ExceptionDescription"]) == NullDefault.StringDefault)
								{
									p_dRowReading["Exception"] = ReadingReviewExceptionType.ReadingReviewSPFailed;
									p_dRowReading["ExceptionDescription"] = "Error occurred while getting CompareReading. " + exception.Message;
								}
							}
							break;
							#endregion CompareReadingQuery
							
						case "CURRENTUSAGE":
							#region CurrentUsageQuery
							try
							{
								// Collects the keys of every usage reading, for example 101 and
								// 102 become "101,102" after the trailing comma is removed. No
								// width limit is applied here.
								string strCurrentReadingKeys = NullDefault.StringDefault;
								foreach (DataRow drRead in dt.Rows)
								{
									strCurrentReadingKeys += drRead["READINGKEY"] + ",";
								}
								if (dt.Rows.Count > NullDefault.IntDefault)
								{
									// The Substring removes the last comma; it only runs when
									// there are rows, so the string is not empty.
									p_dRowReading["CurrentUsageReadingKeys"] = strCurrentReadingKeys.Substring(0, strCurrentReadingKeys.Length - 1);
									double dblCurrentUsage = NullDefault.DoubleDefault;
									double dblCurrentHighUsage = NullDefault.DoubleDefault;
									double dblCurrentBillable = NullDefault.DoubleDefault;
									double dblCurrentHighBillable = NullDefault.DoubleDefault;
									// Multipliers come from the row, where GetSelectClause gave
									// them a default of 1.
									int intLowMultiplier = Converter.CastToInt(p_dRowReading["LowMultiplier"]);
									int intHighMultiplier = Converter.CastToInt(p_dRowReading["HighMultiplier"]);

									// Options other than 6 use plain sums; Option6 averages per
									// day using NOOFDAYS.
									if (p_enComparisonOption != ReadingReviewComparisonOptions.Option6)
									{
										// Compute sums the column over every row of the result
										// set.
										p_dRowReading["CurrentUsage"] = dt.Compute("Sum(USAGE)", "");
										dblCurrentUsage = Converter.CastToDouble(p_dRowReading["CurrentUsage"]);
										// Billable sums are rounded to two decimals before being
										// combined.
										p_dRowReading["CurrentBillable"] = Math.Round(Converter.CastToDouble(dt.Compute("Sum(BLUSAGE)", "")), 2);
										dblCurrentBillable = Converter.CastToDouble(p_dRowReading["CurrentBillable"]);
										p_dRowReading["CurrentHighUsage"] = dt.Compute("Sum(HIGHUSAGE)", "");
										dblCurrentHighUsage = Converter.CastToDouble(p_dRowReading["CurrentHighUsage"]);
										p_dRowReading["CurrentHighBillable"] = Math.Round(Converter.CastToDouble(dt.Compute("Sum(HIGHBLUSAGE)", "")), 2);
										dblCurrentHighBillable = Converter.CastToDouble(p_dRowReading["CurrentHighBillable"]);
										
										// Combines the low and high registers in low-register
										// units as (low × L + high × H) / L. For example, usage
										// 100 and high usage 5 with L = 1 and H = 10 give 150;
										// with L = 10 and H = 100, (1000 + 500) / 10 also gives
										// 150.
										p_dRowReading["CurrentTotalUsage"] = (dblCurrentUsage * intLowMultiplier + dblCurrentHighUsage * intHighMultiplier) / intLowMultiplier;
										p_dRowReading["CurrentTotalBillableUsage"] = (dblCurrentBillable * intLowMultiplier + dblCurrentHighBillable * intHighMultiplier) / intLowMultiplier;
										// The usage and billable columns are then overwritten with
										// the combined totals.
										p_dRowReading["CurrentUsage"] = p_dRowReading["CurrentTotalUsage"];
										p_dRowReading["CurrentBillable"] = p_dRowReading["CurrentTotalBillableUsage"];
									}
									else
									{
										// Days come from the first row. A value equal to
										// NullDefault.IntDefault is changed to 1, so the division
										// below does not use it.
										int intNumberOfDays = Converter.CastToInt(dt.Rows[0]["NOOFDAYS"]);
										if (intNumberOfDays == NullDefault.IntDefault)
											intNumberOfDays = 1;
										// A sum of DBNull leaves the column DBNull and the local
										// at its default for the combined figure.
										if (dt.Compute("Sum(BLUSAGE)", "") != DBNull.Value)
										{
											dblCurrentBillable = Converter.CastToDouble(dt.Compute("Sum(BLUSAGE)", ""));
											p_dRowReading["CurrentBillable"] = Math.Round(dblCurrentBillable / intNumberOfDays, 2);
										}
										else
										{
											p_dRowReading["CurrentBillable"] = DBNull.Value;
										}
										if (dt.Compute("Sum(USAGE)", "") != DBNull.Value)
										{
											dblCurrentUsage = Converter.CastToDouble(dt.Compute("Sum(USAGE)", ""));
											p_dRowReading["CurrentUsage"] = Math.Round(dblCurrentUsage / intNumberOfDays, 2);
											dblCurrentUsage = Converter.CastToDouble(p_dRowReading["CurrentUsage"]);
										}
										else
										{
											p_dRowReading["CurrentUsage"] = DBNull.Value;
										}
										if (dt.Compute("Sum(HIGHBLUSAGE)", "") != DBNull.Value)
										{
											dblCurrentHighBillable = Converter.CastToDouble(dt.Compute("Sum(HIGHBLUSAGE)", ""));
											p_dRowReading["CurrentHighBillable"] = Math.Round(dblCurrentHighBillable / intNumberOfDays, 2);
											dblCurrentHighBillable = Converter.CastToDouble(p_dRowReading["CurrentHighBillable"]);
										}
										else
										{
											p_dRowReading["CurrentHighBillable"] = DBNull.Value;
										}
										if (dt.Compute("Sum(HIGHUSAGE)", "") != DBNull.Value)
										{
											dblCurrentHighUsage = Converter.CastToDouble(dt.Compute("Sum(HIGHUSAGE)", ""));
											p_dRowReading["CurrentHighUsage"] = Math.Round(dblCurrentHighUsage / intNumberOfDays, 2);
											dblCurrentHighUsage = Converter.CastToDouble(p_dRowReading["CurrentHighUsage"]);
										}
										else
										{
											p_dRowReading["CurrentHighUsage"] = DBNull.Value;
										}
										// Same register combination as above, applied to the
										// per-day values.
										p_dRowReading["CurrentUsage"] = (dblCurrentUsage * intLowMultiplier + dblCurrentHighUsage * intHighMultiplier) / intLowMultiplier;
										p_dRowReading["CurrentBillable"] = (dblCurrentBillable * intLowMultiplier + dblCurrentHighBillable * intHighMultiplier) / intLowMultiplier;
									}
								}
							}
							catch (Exception exception)
							{
								if (Converter.CastToString(p_dRowReading["ExceptionDescription"])  == NullDefault.StringDefault)
								{
									p_dRowReading["Exception"] = ReadingReviewExceptionType.ReadingReviewSPFailed;
									p_dRowReading["ExceptionDescription"] = "Error occurred while getting CurrentUsage. " + exception.Message;
								}
							}
							break;
							#endregion CurrentUsageQuery
							
						case "COMPAREUSAGE":
							#region CompareUsageQuery
							try
							{
								// Compare usage mirrors the current usage handling, with the
								// Compare column names and its own CompareUsageReadingKeys list.
								string strCompareReadingKeys = NullDefault.StringDefault;
								foreach (DataRow drRead in dt.Rows)
								{
									strCompareReadingKeys += drRead["READINGKEY"] + ",";
								}
								if (dt.Rows.Count > 0)
								{
									p_dRowReading["CompareUsageReadingKeys"] = strCompareReadingKeys.Substring(0, strCompareReadingKeys.Length - 1);
									double dblCompareUsage = NullDefault.DoubleDefault;
									double dblCompareHighUsage = NullDefault.DoubleDefault;
									double dblCompareBillable = NullDefault.DoubleDefault;
									double dblCompareHighBillable = NullDefault.DoubleDefault;

									int intLowMultiplier = Converter.CastToInt(p_dRowReading["LowMultiplier"]);
									int intHighMultiplier = Converter.CastToInt(p_dRowReading["HighMultiplier"]);

									// Plain sums, rounded billables and the register combination,
									// as for current usage.
									if (p_enComparisonOption != ReadingReviewComparisonOptions.Option6)
									{
										p_dRowReading["CompareUsage"] = dt.Compute("Sum(USAGE)", "");
										dblCompareUsage = Converter.CastToDouble(p_dRowReading["CompareUsage"]);
										p_dRowReading["CompareBillable"] = Math.Round(Converter.CastToDouble(dt.Compute("Sum(BLUSAGE)", "")), 2);
										dblCompareBillable = Converter.CastToDouble(p_dRowReading["CompareBillable"]);
										p_dRowReading["CompareHighUsage"] = dt.Compute("Sum(HIGHUSAGE)", "");
										dblCompareHighUsage = Converter.CastToDouble(p_dRowReading["CompareHighUsage"]);
										p_dRowReading["CompareHighBillable"] = Math.Round(Converter.CastToDouble(dt.Compute("Sum(HIGHBLUSAGE)", "")), 2);
										dblCompareHighBillable = Converter.CastToDouble(p_dRowReading["CompareHighBillable"]);
										
										p_dRowReading["CompareTotalUsage"] = (dblCompareUsage * intLowMultiplier + dblCompareHighUsage * intHighMultiplier) / intLowMultiplier;
										p_dRowReading["CompareTotalBillableUsage"] = (dblCompareBillable * intLowMultiplier + dblCompareHighBillable * intHighMultiplier) / intLowMultiplier;
										p_dRowReading["CompareUsage"] = p_dRowReading["CompareTotalUsage"];
										p_dRowReading["CompareBillable"] = p_dRowReading["CompareTotalBillableUsage"];
									}
									else
									{
										// Per-day averaging for Option6 compare usage. Unlike the
										// current usage branch, it also writes CompareTotalUsage
										// and CompareTotalBillableUsage.
										int intNumberOfDays = Converter.CastToInt(dt.Rows[0]["NOOFDAYS"]);
										if (intNumberOfDays == NullDefault.IntDefault)
											intNumberOfDays = 1;
										if (dt.Compute("Sum(USAGE)", "") != DBNull.Value)
										{
											dblCompareUsage = Converter.CastToDouble(dt.Compute("Sum(USAGE)", ""));
											p_dRowReading["CompareUsage"] = Math.Round(dblCompareUsage / intNumberOfDays, 2);
											dblCompareUsage = Converter.CastToDouble(p_dRowReading["CompareUsage"]);
										}
										else
										{
											p_dRowReading["CompareUsage"] = DBNull.Value;
										}
										if (dt.Compute("Sum(BLUSAGE)", "") != DBNull.Value)
										{
											dblCompareBillable = Converter.CastToDouble(dt.Compute("Sum(BLUSAGE)", ""));
											p_dRowReading["CompareBillable"] = Math.Round(dblCompareBillable / intNumberOfDays, 2);
											dblCompareBillable = Converter.CastToDouble(p_dRowReading["CompareBillable"]);
										}
										else
										{
											p_dRowReading["CompareBillable"] = DBNull.Value;
										}
										if (dt.Compute("Sum(HIGHUSAGE)", "") != DBNull.Value)
										{
											dblCompareHighUsage = Converter.CastToDouble(dt.Compute("Sum(HIGHUSAGE)", ""));
											p_dRowReading["CompareHighUsage"] = Math.Round(dblCompareHighUsage / intNumberOfDays, 2);
											dblCompareHighUsage = Converter.CastToDouble(p_dRowReading["CompareHighUsage"]);
										}
										else
										{
											p_dRowReading["CompareHighUsage"] = DBNull.Value;
										}
										if (dt.Compute("Sum(HIGHBLUSAGE)", "") != DBNull.Value)
										{
											dblCompareHighBillable = Converter.CastToDouble(dt.Compute("Sum(HIGHBLUSAGE)", ""));
											p_dRowReading["CompareHighBillable"] = Math.Round(dblCompareHighBillable / intNumberOfDays, 2);
											dblCompareHighBillable = Converter.CastToDouble(p_dRowReading["CompareHighBillable"]);
										}
										else
										{
											p_dRowReading["CompareHighBillable"] = DBNull.Value;
										}
										// Combined per-day totals replace the separate usage and
										// billable values.
										p_dRowReading["CompareTotalUsage"] = (dblCompareUsage * intLowMultiplier + dblCompareHighUsage * intHighMultiplier) / intLowMultiplier;
										p_dRowReading["CompareTotalBillableUsage"] = (dblCompareBillable * intLowMultiplier + dblCompareHighBillable * intHighMultiplier) / intLowMultiplier;
										p_dRowReading["CompareUsage"] = p_dRowReading["CompareTotalUsage"];
										p_dRowReading["CompareBillable"] = p_dRowReading["CompareTotalBillableUsage"];
									}
								}
							}
							catch (Exception exception)
							{
								if (Converter.CastToString(p_dRowReading["ExceptionDescription"]) == NullDefault.StringDefault)
								{
									p_dRowReading["Exception"] = ReadingReviewExceptionType.ReadingReviewSPFailed;
									p_dRowReading["ExceptionDescription"] = "Error occurred while getting CompareUsage. " + exception.Message;
								}
							}
							break;
							#endregion CompareUsageQuery
					}
					}
					catch (Exception exception)
					{
						// Catches errors outside the sections, such as reading the first column
						// name, and records the first one on the row.
						if (Converter.CastToString(p_dRowReading["ExceptionDescription"]) == NullDefault.StringDefault)
						{
							p_dRowReading["Exception"] = ReadingReviewExceptionType.ReadingReviewSPFailed;
							p_dRowReading["ExceptionDescription"] = "Error occurred while getting CompareReading and Usage. " + exception.Message;
						}
					}
				}
			}
			else 
			{
				// The batch itself failed; its result text is kept on the row unless an earlier
				// error is already there.
				if (Converter.CastToString(p_dRowReading["ExceptionDescription"]) == NullDefault.StringDefault)
				{
					p_dRowReading["Exception"] = ReadingReviewExceptionType.ReadingReviewSPFailed;
					p_dRowReading["ExceptionDescription"] = "Error occurred while getting CompareReading and Usage. " + Converter.ResultToString(oResult);
				}
				oResult = Result.Success; //Setting result as success so that the procedure continues process if any error is encountered.
			}
			return oResult;
		}
		
		private Result ExecuteCurrentReadingQuery(String p_sQuery, out DataTable p_DataTable)
		{
			// Runs a query without parameters and returns a copy of its first result table; a
			// failed run adds a 4525999 error.
			Result oResult = Result.Success;
			p_DataTable = new DataTable();
			try
			{
				DBParameterCollection coll = null;
				DataSet dataSetReadingReview = null;
				oResult += DataServices.ExecSQL(UserInfo.GetProvider(), p_sQuery,
				                                coll, ref dataSetReadingReview);
				if (oResult.IsSuccess)
				{
					// Copy gives a separate table that does not belong to the returned DataSet.
					p_DataTable = dataSetReadingReview.Tables[0].Copy();
				}
				else 
				{
					oResult += new Result(this, 4525999L, ResultSeverity.Exception, "Error occurred while excecuting the Query");
				}
			}
			catch (Exception exception)
			{
				oResult += new Result(this, 4525999L, ResultSeverity.Exception, "Error occurred while getting Current Reading records", exception);
			}
			return oResult;
		}
		
		private Result BuildCompareReadingAndUsageQueryOracle(ReadingReviewComparisonOptions p_enComparisonOption, ref DataRow p_dRowCurrentReading)
		{
			// Oracle counterpart of the SQL Server build and execute steps, done in three stages:
			// compare reading, then current usage, then compare usage. Each stage builds its own
			// SQL and parameters, runs it, and writes to the row. Values found in one stage are
			// passed on through CurrentMeterAttribute. Each stage has its own try and records its
			// first error on the row; later stages run only while the result is still successful.
			Result oResult = Result.Success;
			DBParameterCollection dbParams = new DBParameterCollection();
			try
			{
				string sDynamicQuery = NullDefault.StringDefault;
				// Local struct carrying the row's keys and dates between stages. It is passed by
				// value and the Append methods only read it.
				CurrentMeterAttribute stCurrentMeterAttribute = new CurrentMeterAttribute();
				stCurrentMeterAttribute.Addresskey = Converter.CastToInt(p_dRowCurrentReading["AddressKey"]);
				stCurrentMeterAttribute.Position = Converter.CastToInt(p_dRowCurrentReading["Position"]);
				// The component type is fixed here and becomes the @COMPTYPE parameter in the
				// Oracle queries.
				stCurrentMeterAttribute.CompType = 42;
				stCurrentMeterAttribute.CurrentReadingkey = Converter.CastToInt(p_dRowCurrentReading["CurrentReadingKey"]);
				stCurrentMeterAttribute.CurrentReadingDate = getCurrentReadingDate(p_dRowCurrentReading["CurrentReadingDate"]);
				try
				{
					// Stage one: compare reading query and its parameters.
					oResult += AppendCompareReadingQueryOracle(p_enComparisonOption, ref sDynamicQuery, stCurrentMeterAttribute, ref dbParams);
					if (oResult.IsSuccess)
					{
						DataSet dataSetReadingReview = null;
						oResult += DataServices.ExecSQL(UserInfo.GetProvider(), sDynamicQuery,
						                                dbParams, ref dataSetReadingReview);
						// Needs exactly one table with at least one row. If no reading is found,
						// the compare columns are left alone and CompareReadingDate stays at its
						// default, so stage three is skipped.
						if (oResult.IsSuccess && dataSetReadingReview.Tables.Count == 1 && dataSetReadingReview.Tables[0].Rows.Count > 0)
						{
							p_dRowCurrentReading["CompareHighReading"] = 
								dataSetReadingReview.Tables[0].Rows[0]["HighREADING"];
							p_dRowCurrentReading["CompareReading"] = 
								dataSetReadingReview.Tables[0].Rows[0]["READING"];
							p_dRowCurrentReading["CompareReadingDate"] = 
								dataSetReadingReview.Tables[0].Rows[0]["READDTTM"];
							p_dRowCurrentReading["CompareEstimatedFlag"] = 
								dataSetReadingReview.Tables[0].Rows[0]["ESTMFLAG"];
							p_dRowCurrentReading["CompareReadingKey"] = 
								dataSetReadingReview.Tables[0].Rows[0]["READINGKEY"];
							// The compare key, date and bill key are saved for the current usage
							// and compare usage queries. BILLKEY is selected as NULL for options
							// other than 3 and 4.
							stCurrentMeterAttribute.CompareReadingkey = 
								Converter.CastToInt(dataSetReadingReview.Tables[0].Rows[0]["READINGKEY"]);
							stCurrentMeterAttribute.CompareReadingDate = 
								Convert.ToDateTime(dataSetReadingReview.Tables[0].Rows[0]["READDTTM"]);
							stCurrentMeterAttribute.BillKey = 
								Converter.CastToInt(dataSetReadingReview.Tables[0].Rows[0]["BILLKEY"]);
						}
					}
				}
				catch (Exception exception)
				{
					if (Converter.CastToString(p_dRowCurrentReading["ExceptionDescription"]) == NullDefault.StringDefault)
					{
						p_dRowCurrentReading["Exception"] = ReadingReviewExceptionType.ReadingReviewSPFailed;
						p_dRowCurrentReading["ExceptionDescription"] = "Error occurred while getting CompareReading. " + exception.Message;
					}
				}
				try
				{
					// Current usage runs only after a successful compare stage and when the
					// current reading date differs from NullDefault.DateTimeDefault.
					if (oResult.IsSuccess && stCurrentMeterAttribute.CurrentReadingDate != NullDefault.DateTimeDefault)
					{
						// Replaced by the out value from the Append method.
						long lNumberOfDays = 1;
						sDynamicQuery = NullDefault.StringDefault;
						// A fresh collection is used because every stage adds parameters with the
						// same names, such as @ADDRESSKEY.
						dbParams = new DBParameterCollection();
						oResult += AppendCurrentUsageQueryOracle(p_enComparisonOption, ref sDynamicQuery, ref dbParams, stCurrentMeterAttribute, out lNumberOfDays);
						// A zero day count, as returned for options other than 6, is changed to 1;
						// only Option6 divides by it.
						if(lNumberOfDays == NullDefault.IntDefault)
							lNumberOfDays = 1;
						if (oResult.IsSuccess)
						{
							DataSet dataSetReadingReview = null;
							oResult += DataServices.ExecSQL(UserInfo.GetProvider(), sDynamicQuery,
							                                dbParams, ref dataSetReadingReview);
							if (dataSetReadingReview.Tables.Count == 1 && dataSetReadingReview.Tables[0].Rows.Count > 0)
							{
								// Unlike the SQL Server path, the key list is limited to the
								// column width and over-long lists are logged.
								p_dRowCurrentReading["CurrentUsageReadingKeys"] = BuildCommaSeparatedReadingKeys(dataSetReadingReview, stCurrentMeterAttribute, "CurrentUsage");
								double dblCurrentUsage = NullDefault.DoubleDefault;
								double dblCurrentHighUsage = NullDefault.DoubleDefault;
								double dblCurrentBillable = NullDefault.DoubleDefault;
								double dblCurrentHighBillable = NullDefault.DoubleDefault;
								int intLowMultiplier = Converter.CastToInt(p_dRowCurrentReading["LowMultiplier"]);
								int intHighMultiplier = Converter.CastToInt(p_dRowCurrentReading["HighMultiplier"]);
								// Same plain sums, two-decimal rounding and register combination
								// as the SQL Server executor.
								if (p_enComparisonOption != ReadingReviewComparisonOptions.Option6)
								{
									p_dRowCurrentReading["CurrentUsage"] = dataSetReadingReview.Tables[0].Compute("Sum(USAGE)", "");
									dblCurrentUsage = Converter.CastToDouble(p_dRowCurrentReading["CurrentUsage"]);
									dblCurrentBillable =
										Math.Round(
											Converter.CastToDouble(dataSetReadingReview.Tables[0].Compute("Sum(BLUSAGE)", "")),
											2);
									p_dRowCurrentReading["CurrentBillable"] = Converter.CastToDouble(dblCurrentBillable);
									p_dRowCurrentReading["CurrentHighUsage"] =  dataSetReadingReview.Tables[0].Compute("Sum(HIGHUSAGE)", "");
									dblCurrentHighUsage = Converter.CastToDouble(p_dRowCurrentReading["CurrentHighUsage"]);
									dblCurrentHighBillable =
										Math.Round(
											Converter.CastToDouble(dataSetReadingReview.Tables[0].Compute("Sum(HIGHBLUSAGE)", "")), 2);
									p_dRowCurrentReading["CurrentHighBillable"] = dblCurrentHighBillable;
									p_dRowCurrentReading["CurrentTotalUsage"] = (dblCurrentUsage * intLowMultiplier + dblCurrentHighUsage * intHighMultiplier) / intLowMultiplier;
									p_dRowCurrentReading["CurrentUsage"] = p_dRowCurrentReading["CurrentTotalUsage"];
									p_dRowCurrentReading["CurrentTotalBillableUsage"] = (dblCurrentBillable * intLowMultiplier + dblCurrentHighBillable * intHighMultiplier) / intLowMultiplier;
									p_dRowCurrentReading["CurrentBillable"] = p_dRowCurrentReading["CurrentTotalBillableUsage"];
								}
								else
								{
									// The day count comes from the Append method's date arithmetic
									// instead of a NOOFDAYS column.
									int intNumberOfDays = Converter.CastToInt(lNumberOfDays);
									if (dataSetReadingReview.Tables[0].Compute("Sum(BLUSAGE)", "") != DBNull.Value)
									{
										dblCurrentBillable = Converter.CastToDouble(
											dataSetReadingReview.Tables[0].Compute("Sum(BLUSAGE)", ""));
										p_dRowCurrentReading["CurrentBillable"] = Math.Round(
											dblCurrentBillable / intNumberOfDays, 2);
										dblCurrentBillable = Converter.CastToDouble(p_dRowCurrentReading["CurrentBillable"]);
									}else{
										p_dRowCurrentReading["CurrentBillable"] = DBNull.Value;
									}
									if(dataSetReadingReview.Tables[0].Compute("Sum(USAGE)", "") != DBNull.Value)
									{
										dblCurrentUsage = Converter.CastToDouble(dataSetReadingReview.Tables[0].Compute("Sum(USAGE)", ""));
										p_dRowCurrentReading["CurrentUsage"] = Math.Round(dblCurrentUsage/intNumberOfDays,2);
										dblCurrentUsage = Converter.CastToDouble(p_dRowCurrentReading["CurrentUsage"]);
									}else{
										p_dRowCurrentReading["CurrentUsage"] = DBNull.Value;
									}
									if(dataSetReadingReview.Tables[0].Compute("Sum(HIGHBLUSAGE)", "") != DBNull.Value)
									{
										dblCurrentHighBillable = Converter.CastToDouble(dataSetReadingReview.Tables[0].Compute("Sum(HIGHBLUSAGE)", ""));
										p_dRowCurrentReading["CurrentHighBillable"] = Math.Round(dblCurrentHighBillable / intNumberOfDays, 2);
										dblCurrentHighBillable = Converter.CastToDouble(p_dRowCurrentReading["CurrentHighBillable"]);
									}else{
										p_dRowCurrentReading["CurrentHighBillable"] = DBNull.Value;
									}
									if(dataSetReadingReview.Tables[0].Compute("Sum(HIGHUSAGE)", "") != DBNull.Value)
									{
										dblCurrentHighUsage = Converter.CastToDouble(dataSetReadingReview.Tables[0].Compute("Sum(HIGHUSAGE)", ""));
										p_dRowCurrentReading["CurrentHighUsage"] = Math.Round(dblCurrentHighUsage / intNumberOfDays, 2);
										dblCurrentHighUsage = Converter.CastToDouble(p_dRowCurrentReading["CurrentHighUsage"]);
									}else{
										p_dRowCurrentReading["CurrentHighUsage"] = DBNull.Value;
									}
									p_dRowCurrentReading["CurrentTotalUsage"] = (dblCurrentUsage * intLowMultiplier + dblCurrentHighUsage * intHighMultiplier) / intLowMultiplier;
									p_dRowCurrentReading["CurrentTotalBillableUsage"] = (dblCurrentBillable * intLowMultiplier + dblCurrentHighBillable * intHighMultiplier) / intLowMultiplier;
									p_dRowCurrentReading["CurrentUsage"] = p_dRowCurrentReading["CurrentTotalUsage"];
									p_dRowCurrentReading["CurrentBillable"] = p_dRowCurrentReading["CurrentTotalBillableUsage"];
								}
							}
						}
					}
				}
				catch (Exception exception)
				{
					if (Converter.CastToString(p_dRowCurrentReading["ExceptionDescription"]) == NullDefault.StringDefault)
					{
						p_dRowCurrentReading["Exception"] = ReadingReviewExceptionType.ReadingReviewSPFailed;
						p_dRowCurrentReading["ExceptionDescription"] = "Error occurred while getting CurrentUsage. " + exception.Message;
					}
				}
				
				try
				{
					// Compare usage needs the compare reading date found in stage one.
					if (oResult.IsSuccess && stCurrentMeterAttribute.CompareReadingDate != NullDefault.DateTimeDefault)
					{
						long lNumberOfDays = 1;
						sDynamicQuery = NullDefault.StringDefault;
						dbParams = new DBParameterCollection();
						// Option6 runs an extra lookup for the previous cycle reading inside this
						// call before returning its SQL.
						oResult += AppendCompareUsageQueryOracle(p_enComparisonOption, ref sDynamicQuery, ref dbParams, stCurrentMeterAttribute, out lNumberOfDays);
						if(lNumberOfDays == NullDefault.IntDefault)
							lNumberOfDays = 1;
						DataSet dataSetReadingReview = null;
						oResult += DataServices.ExecSQL(UserInfo.GetProvider(), sDynamicQuery,
						                                dbParams, ref dataSetReadingReview);
						if (oResult.IsSuccess && dataSetReadingReview.Tables.Count == 1 && dataSetReadingReview.Tables[0].Rows.Count > 0 && dataSetReadingReview.Tables[0].Rows.Count > 0)
						{
							double dblCompareUsage = NullDefault.DoubleDefault;
							double dblCompareHighUsage = NullDefault.DoubleDefault;
							double dblCompareBillable = NullDefault.DoubleDefault;
							double dblCompareHighBillable = NullDefault.DoubleDefault;

							int intLowMultiplier = Converter.CastToInt(p_dRowCurrentReading["LowMultiplier"]);
							int intHighMultiplier = Converter.CastToInt(p_dRowCurrentReading["HighMultiplier"]);
							// The compare keys are limited to the CompareUsageReadingKeys column
							// width, the same way as the current keys.
							p_dRowCurrentReading["CompareUsageReadingKeys"] =
								BuildCommaSeparatedReadingKeys(dataSetReadingReview, stCurrentMeterAttribute, "CompareUsage");
							if (p_enComparisonOption != ReadingReviewComparisonOptions.Option6)
							{
								p_dRowCurrentReading["CompareUsage"] =
									dataSetReadingReview.Tables[0].Compute("Sum(USAGE)",
									                                       "");
								dblCompareUsage =
									Converter.CastToDouble(p_dRowCurrentReading["CompareUsage"]);
								dblCompareBillable =
									Math.Round(
										Converter.CastToDouble(
											dataSetReadingReview.Tables[0].Compute(
												"Sum(BLUSAGE)", "")), 2);
								p_dRowCurrentReading["CompareBillable"] =
									Converter.CastToDouble(dblCompareBillable);
								p_dRowCurrentReading["CompareHighUsage"] =
									dataSetReadingReview.Tables[0].Compute(
										"Sum(HIGHUSAGE)", "");
								dblCompareHighUsage =
									Converter.CastToDouble(
										p_dRowCurrentReading["CompareHighUsage"]);
								dblCompareHighBillable =
									Math.Round(
										Converter.CastToDouble(
											dataSetReadingReview.Tables[0].Compute(
												"Sum(HIGHBLUSAGE)", "")), 2);
								p_dRowCurrentReading["CompareHighBillable"] =
									dblCompareHighBillable;
								p_dRowCurrentReading["CompareTotalUsage"] =
									(dblCompareUsage*intLowMultiplier + dblCompareHighUsage*intHighMultiplier)/
									intLowMultiplier;
								p_dRowCurrentReading["CompareUsage"] =
									p_dRowCurrentReading["CompareTotalUsage"];
								p_dRowCurrentReading["CompareTotalBillableUsage"] =
									(dblCompareBillable*intLowMultiplier + dblCompareHighBillable*intHighMultiplier)/
									intLowMultiplier;
								p_dRowCurrentReading["CompareBillable"] =
									p_dRowCurrentReading["CompareTotalBillableUsage"];
							}
							else
							{
								int intNumberOfDays = Converter.CastToInt(lNumberOfDays);
								if(dataSetReadingReview.Tables[0].Compute("Sum(BLUSAGE)", "") != DBNull.Value)
								{
									dblCompareBillable = Converter.CastToDouble(dataSetReadingReview.Tables[0].Compute("Sum(BLUSAGE)", ""));
									p_dRowCurrentReading["CompareBillable"] = Math.Round(dblCompareBillable / intNumberOfDays, 2);
									dblCompareBillable = Converter.CastToDouble(p_dRowCurrentReading["CompareBillable"]);
								}else{
									p_dRowCurrentReading["CompareBillable"] = DBNull.Value;
								}
								if(dataSetReadingReview.Tables[0].Compute("Sum(USAGE)", "") != DBNull.Value)
								{
									dblCompareUsage = Converter.CastToDouble(dataSetReadingReview.Tables[0].Compute("Sum(USAGE)", ""));
									p_dRowCurrentReading["CompareUsage"] = Math.Round(dblCompareUsage / intNumberOfDays, 2);
									dblCompareUsage = Converter.CastToDouble(p_dRowCurrentReading["CompareUsage"]);
								}else{
									p_dRowCurrentReading["CompareUsage"] = DBNull.Value;
								}
								if(dataSetReadingReview.Tables[0].Compute("Sum(HIGHBLUSAGE)", "") != DBNull.Value)
								{
									dblCompareHighBillable = Converter.CastToDouble(dataSetReadingReview.Tables[0].Compute("Sum(HIGHBLUSAGE)", ""));
									p_dRowCurrentReading["CompareHighBillable"] = Math.Round(dblCompareHighBillable / intNumberOfDays, 2);
									dblCompareHighBillable = Converter.CastToDouble(p_dRowCurrentReading["CompareHighBillable"]);
								}else{
									p_dRowCurrentReading["CompareHighBillable"] = DBNull.Value;
								}
								if(dataSetReadingReview.Tables[0].Compute("Sum(HIGHUSAGE)", "") != DBNull.Value)
								{
									dblCompareHighUsage = Converter.CastToDouble(dataSetReadingReview.Tables[0].Compute("Sum(HIGHUSAGE)", ""));
									p_dRowCurrentReading["CompareHighUsage"] = Math.Round(dblCompareHighUsage / intNumberOfDays, 2);
									dblCompareHighUsage = Converter.CastToDouble(p_dRowCurrentReading["CompareHighUsage"]);
								}else{
									p_dRowCurrentReading["CompareHighUsage"] = DBNull.Value;
								}
								p_dRowCurrentReading["CompareTotalUsage"] = (dblCompareUsage * intLowMultiplier + dblCompareHighUsage * intHighMultiplier) / intLowMultiplier;
								p_dRowCurrentReading["CompareTotalBillableUsage"] = (dblCompareBillable * intLowMultiplier + dblCompareHighBillable * intHighMultiplier) / intLowMultiplier;
								p_dRowCurrentReading["CompareUsage"] = p_dRowCurrentReading["CompareTotalUsage"];
								p_dRowCurrentReading["CompareBillable"] = p_dRowCurrentReading["CompareTotalBillableUsage"];
							}
						}
					}
				}
				catch (Exception exception)
				{
					if (Converter.CastToString(p_dRowCurrentReading["ExceptionDescription"]) == NullDefault.StringDefault)
					{
						p_dRowCurrentReading["Exception"] = ReadingReviewExceptionType.ReadingReviewSPFailed;
						p_dRowCurrentReading["ExceptionDescription"] = "Error occurred while getting CompareUsage. " + exception.Message;
					}
				}
			}
			catch (Exception exception)
			{
				oResult += new Result(this, 4525998L, ResultSeverity.Exception, "Error occurred while creating CompareReading and Usage Query. ", exception);
			}
			return oResult;
		}

		private string BuildCommaSeparatedReadingKeys(DataSet ds, CurrentMeterAttribute meterAttribute, string readingType)
		{
			// Any readingType other than "CurrentUsage" uses the compare column width.
			int totalKeyLength = (readingType == "CurrentUsage") ? CurrentUsageKeysColSize : CompareUsageKeysColSize;

			IList<string> keys = new List<string>();
			string result;

			foreach (DataRow row in ds.Tables[0].Rows)
			{
				keys.Add(Converter.CastToString(row["READINGKEY"]));
			}
			
			// Joins the READINGKEY values of the first table with commas.
			result = string.Join(",", keys);
			
			// A list longer than the column width is cut to the width and a ProcessLog entry names
			// the address, position and current reading key. For example, with width 10,
			// "1001,1002,1003" (14 characters) becomes "1001,1002,".
			if (result.Length > totalKeyLength)
			{
				result = result.Substring(0, totalKeyLength);

				ProcessLog.Publish("ReadingReviewRun", 
					string.Format("Too many {3} Reading keys found while computing usage:Address={0},Postion={1},CurrentReadingKey={2}",
						meterAttribute.Addresskey.ToString(),
						meterAttribute.Position.ToString(),
						meterAttribute.CurrentReadingkey.ToString(),
						readingType));
			}

			// Removes a comma left at the cut, so "1001,1002," becomes "1001,1002".
			return result.TrimEnd(',');
		}
		
		private void FilterReadsForCompareOptions(ReadingReviewComparisonOptions comparisonOption, DataSet data)
		{
			// Only Option3 is filtered; the data set is left unchanged for other options.
			if (comparisonOption == ReadingReviewComparisonOptions.Option3)
			{
				if (data.Tables[0].Rows.Count == 1 && data.Tables[0].Rows[0]["CYCLE"] == (object)"Y")
				{
					return;
				}
				
				// Cycle readings of the first table, newest read date first.
				var cycles = from x in data.Tables[0].Rows.Cast<DataRow>()
					where x["CYCLE"] != DBNull.Value && x["CYCLE"].ToString() == "Y"
					orderby HelperMethods.ParseDateTimeValue(x["READDTTM"]) descending
					select x;
				
				// Without any cycle reading, every row is removed.
				if (cycles.Count() == 0)
				{
					data.Tables[0].Rows.Clear();
				}
				else
				{
					// Rows read after the latest cycle reading are removed; the cycle reading and
					// earlier rows stay.
					var latestCycleReadDate = HelperMethods.ParseDateTimeValue(cycles.First()["READDTTM"]);
					var datesToRemove = from x in data.Tables[0].Rows.Cast<DataRow>()
						where HelperMethods.ParseDateTimeValue(x["READDTTM"]) > latestCycleReadDate
						select x;
					
					// ToList copies the matches first, so the rows are not removed from the
					// collection while it is being enumerated.
					foreach(var r in datesToRemove.ToList())
					{
						data.Tables[0].Rows.Remove(r);
					}
				}

			}
		}
		
		private Result ExecuteCompareReadingAndUsageQueryOracle(String p_sQuery,
		                                                        ReadingReviewComparisonOptions p_enComparisonOption,
		                                                        ref DataRow p_dRowReading)
		{
			// Dispatches result sets by their first column name like the SQL Server executor, but
			// runs without parameters and writes usage sums without combining the high and low
			// registers.
			Result oResult = Result.Success;
			DBParameterCollection coll = null;
			DataSet dataSetReadingReview = null;
			oResult += DataServices.ExecSQL(UserInfo.GetProvider(), p_sQuery,
			                                coll, ref dataSetReadingReview);
			if (oResult.IsSuccess)
			{
				foreach(DataTable dt in dataSetReadingReview.Tables)
				{
					try
					{
					switch(Converter.CastToString(dt.Columns[0].ColumnName))
					{
						case "COMPARERDG":
							#region CompareReadingQuery
							try
							{
								if(dt.Rows.Count > 0)
								{
									p_dRowReading["CompareReading"] = dt.Rows[0]["COMPAREREADING"];
									p_dRowReading["CompareReadingDate"] = dt.Rows[0]["COMPAREREADINGDATE"];
									p_dRowReading["CompareEstimatedFlag"] = dt.Rows[0]["ESTIMATEDREADING"];
									p_dRowReading["CompareReadingKey"] = dt.Rows[0]["READINGKEY"];
								}
							}
							catch (Exception exception)
							{
								if (Converter.CastToString(p_dRowReading["ExceptionDescription"]) == NullDefault.StringDefault)
								{
									p_dRowReading["Exception"] = ReadingReviewExceptionType.ReadingReviewSPFailed;
									p_dRowReading["ExceptionDescription"] = "Error occurred while getting CompareReading. " + exception.Message;
								}
							}
							break;
							#endregion CompareReadingQuery
							
						case "CURRENTUSAGE":
							#region CurrentUsageQuery
							try
							{
								string strCurrentReadingKeys = NullDefault.StringDefault;
								foreach (DataRow drRead in dt.Rows)
								{
									strCurrentReadingKeys += drRead["READINGKEY"] + ",";
								}
								p_dRowReading["CurrentUsageReadingKeys"] = strCurrentReadingKeys.Substring(0, strCurrentReadingKeys.Length - 1);
								// Options other than 6 store plain sums; Option6 divides by
								// NOOFDAYS, which is changed to 1 when it equals the default.
								if (p_enComparisonOption != ReadingReviewComparisonOptions.Option6)
								{
									p_dRowReading["CurrentUsage"] = dt.Compute("Sum(USAGE)", "");
									p_dRowReading["CurrentBillable"] = Math.Round(Converter.CastToDouble(dt.Compute("Sum(BLUSAGE)", "")), 2);
								}
								else
								{
									int intNumberOfDays = Converter.CastToInt(dt.Rows[0]["NOOFDAYS"]);
									if(intNumberOfDays == NullDefault.IntDefault)
										intNumberOfDays = 1;
									double dblCurrentUsage = NullDefault.DoubleDefault;
									double dblCurrentBillable = NullDefault.DoubleDefault;
									if (dt.Compute("Sum(BLUSAGE)", "") != DBNull.Value)
									{
										dblCurrentBillable = Converter.CastToDouble(dt.Compute("Sum(BLUSAGE)", ""));
										p_dRowReading["CurrentBillable"] = Math.Round(dblCurrentBillable / intNumberOfDays, 2);
									}
									else
									{
										p_dRowReading["CurrentBillable"] = DBNull.Value;
									}
									if (dt.Compute("Sum(USAGE)", "") != DBNull.Value)
									{
										dblCurrentUsage = Converter.CastToDouble(dt.Compute("Sum(USAGE)", ""));
										p_dRowReading["CurrentUsage"] = Math.Round(dblCurrentUsage / intNumberOfDays, 2);
									}
									else
									{
										p_dRowReading["CurrentUsage"] = DBNull.Value;
									}
								}
							}
							catch (Exception exception)
							{
								if (Converter.CastToString(p_dRowReading["ExceptionDescription"]) == NullDefault.StringDefault)
								{
									p_dRowReading["Exception"] = ReadingReviewExceptionType.ReadingReviewSPFailed;
									p_dRowReading["ExceptionDescription"] = "Error occurred while getting CurrentUsage. " + exception.Message;
								}
							}
							break;
							#endregion CurrentUsageQuery
							
						case "COMPAREUSAGE":
							#region CompareUsageQuery
							try
							{
								string strCompareReadingKeys = NullDefault.StringDefault;
								foreach (DataRow drRead in dt.Rows)
								{
									strCompareReadingKeys += drRead["READINGKEY"] + ",";
								}
								if (dt.Rows.Count > 0)
								{
									// Compare usage is written only when the result set has rows;
									// the keys are joined with commas and the last comma removed.
									p_dRowReading["CompareUsageReadingKeys"] = strCompareReadingKeys.Substring(0, strCompareReadingKeys.Length - 1);
									if (p_enComparisonOption != ReadingReviewComparisonOptions.Option6)
									{
										p_dRowReading["CompareUsage"] = dt.Compute("Sum(USAGE)", "");
										p_dRowReading["CompareBillable"] = Math.Round(Converter.CastToDouble(dt.Compute("Sum(BLUSAGE)", "")), 2);
									}
									else
									{
										int intNumberOfDays = Converter.CastToInt(dt.Rows[0]["NOOFDAYS"]);
										if(intNumberOfDays == NullDefault.IntDefault)
											intNumberOfDays = 1;
										double dblCompareUsage = NullDefault.DoubleDefault;
										double dblCompareBillable = NullDefault.DoubleDefault;
										if (dt.Compute("Sum(USAGE)", "") != DBNull.Value)
										{
											dblCompareUsage = Converter.CastToDouble(dt.Compute("Sum(USAGE)", ""));
											p_dRowReading["CompareUsage"] = Math.Round(dblCompareUsage / intNumberOfDays, 2);
										}
										else
										{
											p_dRowReading["CompareUsage"] = DBNull.Value;
										}
										if (dt.Compute("Sum(BLUSAGE)", "") != DBNull.Value)
										{
											dblCompareBillable = Converter.CastToDouble(dt.Compute("Sum(BLUSAGE)", ""));
											p_dRowReading["CompareBillable"] = Math.Round(dblCompareBillable / intNumberOfDays, 2);
										}
										else
										{
											p_dRowReading["CompareBillable"] = DBNull.Value;
										}
									}
								}
							}
							catch (Exception exception)
							{
								if (Converter.CastToString(p_dRowReading["ExceptionDescription"]) == NullDefault.StringDefault)
								{
									p_dRowReading["Exception"] = ReadingReviewExceptionType.ReadingReviewSPFailed;
									p_dRowReading["ExceptionDescription"] = "Error occurred while getting CompareUsage. " + exception.Message;
								}
							}
							break;
							#endregion CompareUsageQuery

					}
					}
					catch (Exception exception)
					{
						if (Converter.CastToString(p_dRowReading["ExceptionDescription"]) == NullDefault.StringDefault)
						{
							p_dRowReading["Exception"] = ReadingReviewExceptionType.ReadingReviewSPFailed;
							p_dRowReading["ExceptionDescription"] = "Error occurred while getting CompareReading and Usage. " + exception.Message;
						}
					}
				}
			}
			else 
			{
				if (Converter.CastToString(p_dRowReading["ExceptionDescription"]) == NullDefault.StringDefault)
				{
					p_dRowReading["Exception"] = ReadingReviewExceptionType.ReadingReviewSPFailed;
					p_dRowReading["ExceptionDescription"] = "Error occurred while getting CompareReading and Usage. " + Converter.ResultToString(oResult);
				}
				oResult = Result.Success;//Setting refult the result success so that Query execution continues.
			}
			return oResult;
		}
		
		// Append compare reading sql.  
		private Result AppendCompareReadingQueryOracle(ReadingReviewComparisonOptions p_enComparisonOption, ref string p_sSelectQuery, CurrentMeterAttribute p_stCurrentMeterAttribute, ref DBParameterCollection dbParams)
		{
			// Oracle compare reading query. An inline view finds the latest qualifying read time
			// at the address and position, and the outer query returns the reading row with that
			// exact time. Options follow the SQL Server rules: 1 previous month, 2 same month a
			// year earlier, 3 latest billed cycle reading, 4 billed cycle reading at least a year
			// old, 5 any reading before the current one, 6 cycle readings only. Options outside 1
			// to 6 add nothing.
			Result oResult = Result.Success;
			DateTime compareEndDate = NullDefault.DateTimeDefault;
			try 
			{
				// These three parameters are shared by every option.
				dbParams.Add(new DBParameter("@COMPTYPE", p_stCurrentMeterAttribute.CompType, DbType.Int32));
				dbParams.Add(new DBParameter("@ADDRESSKEY", p_stCurrentMeterAttribute.Addresskey, DbType.Int32));
				dbParams.Add(new DBParameter("@POSITION", p_stCurrentMeterAttribute.Position, DbType.Int32));
				switch (p_enComparisonOption)
				{
					#region UOptionCompareReading
					// Window bounds are the first and last day of the month before the current
					// reading, through the DateUtils helpers.
					case ReadingReviewComparisonOptions.Option1:
						dbParams.Add(new DBParameter("@COMPSTARTDATE", Welririx.Core.DateUtils.FirstDayOfMonth(p_stCurrentMeterAttribute.CurrentReadingDate.AddMonths(-1)), DbType.DateTime));
						dbParams.Add(new DBParameter("@COMPENDDATE", Welririx.Core.DateUtils.LastDayOfMonth(p_stCurrentMeterAttribute.CurrentReadingDate.AddMonths(-1)), DbType.DateTime));
						// The comma after the joins cross-joins the one-row MAX view; MR.READDTTM
						// = MaxREADDTTM keeps the latest reading. Several readings with that same
						// time give several rows, and the caller uses the first.
						p_sSelectQuery += "/*Compare Reading option 1*/ SELECT "+
							"   READINGKEY,   READDTTM,   ESTMFLAG,    READING, HIGHREADING, NULL BILLKEY " +
								"   FROM " +
								"   ASSETMANAGEMENT.ASSLOC LH " +
								"   INNER JOIN ASSETMANAGEMENT.COMP ASSET    ON ASSET.COMPKEY= LH.COMPKEY " +
								"   INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON MR.COMPKEY = LH.COMPKEY, " +
								"   (   Select "+
								"       Max( READDTTM ) MaxREADDTTM "+
								"   from "+
								"       ASSETMANAGEMENT_WATER.METERREADING INNERMR "+
								"       INNER JOIN ASSETMANAGEMENT.ASSLOC INNERLH ON INNERMR.COMPKEY = INNERLH.COMPKEY "+
								"   WHERE "+
								"       INNERLH.POSITION = @POSITION AND INNERLH.ADDRKEY  = @ADDRESSKEY AND UPPER(INNERMR.NOREADFLAG) ='N' AND "+
								"       INNERMR.READDTTM  >= @COMPSTARTDATE  AND   "+
								"       INNERMR.READDTTM  <= @COMPENDDATE  AND   "+
								"       INNERMR.READDTTM  >= INNERLH.INSTDT AND "+
								"  ( (INNERMR.READDTTM <= INNERLH.REMDT) OR (INNERLH.REMDT IS NULL) ) AND "+
								"   ( ( INNERLH.REMDT     >= @COMPSTARTDATE ) OR ( INNERLH.REMDT IS NULL ) ) )  "+
								"  WHERE  "+
								"     LH.POSITION = @POSITION AND LH.ADDRKEY  = @ADDRESSKEY AND "+
								"   ASSET.COMPTYPE = @COMPTYPE AND      UPPER(MR.NOREADFLAG) = 'N' AND  MR.READDTTM = MaxREADDTTM AND  "+
								" MR.READDTTM  >= @COMPSTARTDATE   AND   "+
								"  MR.READDTTM  <= @COMPENDDATE  AND   "+
								" LH.INSTDT    <= MR.READDTTM  AND  "+
								"( ( LH.REMDT     >= @COMPSTARTDATE ) OR ( LH.REMDT IS NULL ) ) ";
						break;
					#endregion UOptionCompareReading
						
					#region TWOOptionCompareReading
					// The same query shape for the calendar month one year before the current
					// reading.
					case ReadingReviewComparisonOptions.Option2:
						dbParams.Add(new DBParameter("@COMPSTARTDATE", Welririx.Core.DateUtils.FirstDayOfMonth(p_stCurrentMeterAttribute.CurrentReadingDate.AddYears (-1)), DbType.DateTime));
						dbParams.Add(new DBParameter("@COMPENDDATE", Welririx.Core.DateUtils.LastDayOfMonth(p_stCurrentMeterAttribute.CurrentReadingDate.AddYears(-1) ), DbType.DateTime));
						p_sSelectQuery += " ";
						p_sSelectQuery += "/*Compare Reading option 2*/ SELECT "+
							"   READINGKEY,   READDTTM,   ESTMFLAG,    READING, HIGHREADING, NULL BILLKEY " +
								"   FROM " +
								"   ASSETMANAGEMENT.ASSLOC LH " +
								"   INNER JOIN ASSETMANAGEMENT.COMP ASSET    ON ASSET.COMPKEY= LH.COMPKEY " +
								"   INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON MR.COMPKEY = LH.COMPKEY, " +
								"   (   Select "+
								"       Max( READDTTM ) MaxREADDTTM "+
								"   from "+
								"       ASSETMANAGEMENT_WATER.METERREADING INNERMR "+
								"       INNER JOIN ASSETMANAGEMENT.ASSLOC INNERLH ON INNERMR.COMPKEY = INNERLH.COMPKEY "+
								"   WHERE "+
								"       INNERLH.POSITION = @POSITION AND INNERLH.ADDRKEY  = @ADDRESSKEY AND UPPER(INNERMR.NOREADFLAG) ='N' AND "+
								"       INNERMR.READDTTM  >= @COMPSTARTDATE  AND   "+
								"       INNERMR.READDTTM  <= @COMPENDDATE  AND   "+
								"       INNERMR.READDTTM  >= INNERLH.INSTDT AND "+
								"  ( (INNERMR.READDTTM <= INNERLH.REMDT) OR (INNERLH.REMDT IS NULL) ) AND "+
								"   ( ( INNERLH.REMDT     >= @COMPSTARTDATE ) OR ( INNERLH.REMDT IS NULL ) ) )  "+
								"  WHERE  "+
								"     LH.POSITION = @POSITION AND LH.ADDRKEY  = @ADDRESSKEY AND "+
								"   ASSET.COMPTYPE = @COMPTYPE AND UPPER(MR.NOREADFLAG) = 'N' AND MR.READDTTM = MaxREADDTTM AND  "+
								" MR.READDTTM >= @COMPSTARTDATE  AND   "+
								"MR.READDTTM <= @COMPENDDATE  AND   "+
								"LH.INSTDT   <= MR.READDTTM  AND  "+
								"( ( LH.REMDT    >= @COMPSTARTDATE ) OR ( LH.REMDT IS NULL ) ) ";
						break;
					#endregion TWOOptionCompareReading
						
					#region Option3
					// The latest cycle reading that is also in WATERTRACKEDREADING, with no date
					// window; its BILLKEY drives the option 3 compare usage query.
					case ReadingReviewComparisonOptions.Option3:
						p_sSelectQuery += "/*Compare Reading option 3*/ SELECT "+
							"   MR.READINGKEY,   READDTTM,   ESTMFLAG,    READING, HIGHREADING, BILLKEY " +
								"   FROM " +
								"   ASSETMANAGEMENT.ASSLOC LH " +
								"   INNER JOIN ASSETMANAGEMENT.COMP ASSET    ON ASSET.COMPKEY= LH.COMPKEY " +
								"   INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON MR.COMPKEY = LH.COMPKEY " +
								"   INNER JOIN BILLING.WATERTRACKEDREADING MRTRK ON MR.READINGKEY = MRTRK.READINGKEY, " +
								"   (   Select "+
								"       Max( READDTTM ) MaxREADDTTM "+
								"   from "+
								"       ASSETMANAGEMENT_WATER.METERREADING INNERMR "+
								"       INNER JOIN ASSETMANAGEMENT.ASSLOC INNERLH ON INNERMR.COMPKEY = INNERLH.COMPKEY INNER JOIN BILLING.WATERTRACKEDREADING IMRTRK ON INNERMR.READINGKEY = IMRTRK.READINGKEY "+
								"   WHERE "+
								"       INNERLH.POSITION = @POSITION AND INNERLH.ADDRKEY  = @ADDRESSKEY AND "+
								"       UPPER(INNERMR.CYCLE) = 'Y' AND UPPER(INNERMR.NOREADFLAG) = 'N' AND "+
								"       INNERMR.READDTTM  >= INNERLH.INSTDT  AND "+
								"  ( ( INNERMR.READDTTM  <=  INNERLH.REMDT ) OR (INNERLH.REMDT IS NULL) ) ) "+
								"  WHERE  "+
								"     LH.POSITION = @POSITION AND LH.ADDRKEY  = @ADDRESSKEY AND "+
								"   ASSET.COMPTYPE = @COMPTYPE AND UPPER(MR.CYCLE) = 'Y' AND UPPER(MR.NOREADFLAG) = 'N' AND MR.READDTTM = MaxREADDTTM AND  "+
								" MR.READDTTM  >= LH.INSTDT  AND   "+
								"( ( MR.READDTTM  <=  LH.REMDT ) OR (LH.REMDT IS NULL) ) ";
						break;
					#endregion Option3
						
					#region Option4
					// Option4 limits billed cycle readings to those on or before the same day one
					// year ago.
					case ReadingReviewComparisonOptions.Option4:
						// Uses the application server's local DateTime.Today, unlike the SQL
						// Server fragment, which uses the database's GETDATE.
						compareEndDate = DateTime.Today.AddYears(-1);
						dbParams.Add(new DBParameter("@COMPENDDATE", compareEndDate, DbType.DateTime));
						p_sSelectQuery += "/*Compare Reading option 4*/ SELECT "+
							"   MR.READINGKEY,   READDTTM,   ESTMFLAG,    READING, HIGHREADING, BILLKEY " +
								"   FROM " +
								"   ASSETMANAGEMENT.ASSLOC LH " +
								"   INNER JOIN ASSETMANAGEMENT.COMP ASSET    ON ASSET.COMPKEY= LH.COMPKEY " +
								"   INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON MR.COMPKEY = LH.COMPKEY " +
								"   INNER JOIN BILLING.WATERTRACKEDREADING MRTRK ON MR.READINGKEY = MRTRK.READINGKEY, " +
								"   (   Select "+
								"       Max( READDTTM ) MaxREADDTTM "+
								"   from "+
								"       ASSETMANAGEMENT_WATER.METERREADING INNERMR "+
								"       INNER JOIN ASSETMANAGEMENT.ASSLOC INNERLH ON INNERMR.COMPKEY = INNERLH.COMPKEY "+
								"   WHERE "+
								"       INNERLH.POSITION = @POSITION AND INNERLH.ADDRKEY  = @ADDRESSKEY AND UPPER(INNERMR.NOREADFLAG) ='N' AND "+
								"       UPPER(INNERMR.CYCLE) = 'Y' AND "+
								"       INNERMR.READDTTM  >= INNERLH.INSTDT  AND "+
								"  ( ( INNERMR.READDTTM  <=  INNERLH.REMDT ) OR (INNERLH.REMDT IS NULL) ) AND "+
								"       INNERMR.READDTTM  <= @COMPENDDATE ) "+
								"  WHERE  "+
								"     LH.POSITION = @POSITION AND LH.ADDRKEY  = @ADDRESSKEY AND "+
								"   ASSET.COMPTYPE = @COMPTYPE AND UPPER(MR.CYCLE) = 'Y' AND UPPER(MR.NOREADFLAG) = 'N'  AND MR.READDTTM = MaxREADDTTM AND  "+
								" MR.READDTTM  >= LH.INSTDT  AND   "+
								" MR.READDTTM  <= @COMPENDDATE  ";
						break;
					#endregion Option4
						
					#region Option5
					// Option5 ends one minute before the current reading, so the current reading
					// itself is left out.
					case ReadingReviewComparisonOptions.Option5:
						compareEndDate = p_stCurrentMeterAttribute.CurrentReadingDate.AddMinutes(-1);
						dbParams.Add(new DBParameter("@COMPENDDATE", compareEndDate, DbType.DateTime));
						p_sSelectQuery += "/*Compare Reading option 5,6*/ SELECT "+
							"   READINGKEY,   READDTTM,   ESTMFLAG,    READING, HIGHREADING, NULL BILLKEY " +
								"   FROM " +
								"   ASSETMANAGEMENT.ASSLOC LH " +
								"   INNER JOIN ASSETMANAGEMENT.COMP ASSET    ON ASSET.COMPKEY= LH.COMPKEY " +
								"   INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON MR.COMPKEY = LH.COMPKEY, " +
								"   (   Select "+
								"       Max( READDTTM ) MaxREADDTTM "+
								"   from "+
								"       ASSETMANAGEMENT_WATER.METERREADING INNERMR "+
								"       INNER JOIN ASSETMANAGEMENT.ASSLOC INNERLH ON INNERMR.COMPKEY = INNERLH.COMPKEY "+
								"   WHERE "+
								"       INNERLH.POSITION = @POSITION AND INNERLH.ADDRKEY  = @ADDRESSKEY AND UPPER(INNERMR.NOREADFLAG) = 'N' AND "+
								"       INNERMR.READDTTM  >= INNERLH.INSTDT  AND "+
								"  ( ( INNERMR.READDTTM  <=  INNERLH.REMDT ) OR (INNERLH.REMDT IS NULL) ) AND "+
								"       INNERMR.READDTTM  <= @COMPENDDATE ) "+
								"  WHERE  "+
								"     LH.POSITION = @POSITION AND LH.ADDRKEY  = @ADDRESSKEY AND "+
								"   ASSET.COMPTYPE = @COMPTYPE AND MR.READDTTM = MaxREADDTTM AND  UPPER(MR.NOREADFLAG) = 'N' AND "+
								" MR.READDTTM  >= LH.INSTDT  AND   "+
								" MR.READDTTM  <= @COMPENDDATE  ";
						break;
					#endregion Option5
						
					#region Option6
					// Option6 uses the same end date as Option5 and also requires a cycle reading.
					case ReadingReviewComparisonOptions.Option6:
						compareEndDate = p_stCurrentMeterAttribute.CurrentReadingDate.AddMinutes(-1);
						dbParams.Add(new DBParameter("@COMPENDDATE", compareEndDate, DbType.DateTime));
						p_sSelectQuery += "SELECT "+
							"   READINGKEY,   READDTTM,   ESTMFLAG,    READING, HIGHREADING, NULL BILLKEY " +
								"   FROM " +
								"   ASSETMANAGEMENT.ASSLOC LH " +
								"   INNER JOIN ASSETMANAGEMENT.COMP ASSET    ON ASSET.COMPKEY= LH.COMPKEY " +
								"   INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON MR.COMPKEY = LH.COMPKEY, " +
								"   (   Select "+
								"       Max( READDTTM ) MaxREADDTTM "+
								"   from "+
								"       ASSETMANAGEMENT_WATER.METERREADING INNERMR "+
								"       INNER JOIN ASSETMANAGEMENT.ASSLOC INNERLH ON INNERMR.COMPKEY = INNERLH.COMPKEY "+
								"   WHERE "+
								"       INNERLH.POSITION = @POSITION AND INNERLH.ADDRKEY  = @ADDRESSKEY AND "+
								"       UPPER(INNERMR.CYCLE) = 'Y' AND UPPER(INNERMR.NOREADFLAG) = 'N' AND "+
								"       INNERMR.READDTTM  >= INNERLH.INSTDT  AND "+
								"  ( ( INNERMR.READDTTM  <=  INNERLH.REMDT ) OR (INNERLH.REMDT IS NULL) ) AND "+
								"       INNERMR.READDTTM  <= @COMPENDDATE ) "+
								"  WHERE  "+
								"     LH.POSITION = @POSITION AND LH.ADDRKEY  = @ADDRESSKEY AND "+
								"   ASSET.COMPTYPE = @COMPTYPE AND UPPER(MR.CYCLE) = 'Y' AND UPPER(MR.NOREADFLAG) = 'N'  AND MR.READDTTM = MaxREADDTTM AND  "+
								" MR.READDTTM  >= LH.INSTDT  AND   "+
								" MR.READDTTM  <= @COMPENDDATE  ";
						break;
					#endregion Option6
				}
			}
			catch (Exception exception)
			{
				oResult += new Result(this, 4525998L, ResultSeverity.Exception, "Error occurred while appending CompareReading Query. ", exception);
			}
			return oResult;
		}
		
		private Result AppendCurrentUsageQueryOracle(ReadingReviewComparisonOptions p_enComparisonOption, ref string p_sSelectQuery, ref DBParameterCollection dbParams, CurrentMeterAttribute p_stCurrentMeterAttribute, out long p_lNumberOfDays)
		{
			// Oracle current usage query. It returns the readings whose usage sums into current
			// usage and, for Option6, the day count used for per-day averaging. Option4 runs an
			// extra query here to find the last billed reading date. The day count stays at
			// NullDefault.IntDefault for the other options, and the caller changes that to 1.
			Result oResult = Result.Success;
			p_lNumberOfDays = NullDefault.IntDefault;
			DateTime startDate = NullDefault.DateTimeDefault;
			DateTime endDate = NullDefault.DateTimeDefault;
			try
			{
				switch (p_enComparisonOption)
				{
					#region Option1 AND Option2
					// The current reading's calendar month, with each reading also required to
					// fall within its installation period.
					case ReadingReviewComparisonOptions.Option1:
					case ReadingReviewComparisonOptions.Option2:
						dbParams.Add(new DBParameter("@COMPTYPE", p_stCurrentMeterAttribute.CompType, DbType.Int32));
						dbParams.Add(new DBParameter("@ADDRESSKEY", p_stCurrentMeterAttribute.Addresskey, DbType.Int32));
						dbParams.Add(new DBParameter("@POSITION", p_stCurrentMeterAttribute.Position, DbType.Int32));
						dbParams.Add(new DBParameter("@CURSTARTDATE", Welririx.Core.DateUtils.FirstDayOfMonth(p_stCurrentMeterAttribute.CurrentReadingDate), DbType.DateTime));
						dbParams.Add(new DBParameter("@CURENDDATE", Welririx.Core.DateUtils.LastDayOfMonth(p_stCurrentMeterAttribute.CurrentReadingDate), DbType.DateTime));
						p_sSelectQuery += " /* Current Usage Query (option 1,2)*/  SELECT " +
							"       USAGE, BLUSAGE, READINGKEY, HIGHUSAGE, HIGHBLUSAGE " +
							" FROM " +
							"       ASSETMANAGEMENT.ASSLOC LH " +
							"       INNER JOIN ASSETMANAGEMENT.COMP ASSET    ON ASSET.COMPKEY= LH.COMPKEY " +
							"       INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON MR.COMPKEY = LH.COMPKEY " +
							" WHERE " +
							"        LH.POSITION = @POSITION AND " +
							"       LH.ADDRKEY  = @ADDRESSKEY   AND " +
							"       ASSET.COMPTYPE = @COMPTYPE AND UPPER(MR.NOREADFLAG) = 'N' AND ";
						p_sSelectQuery += " MR.READDTTM >= @CURSTARTDATE  AND " +
							"   MR.READDTTM <= @CURENDDATE  AND " +
							"   MR.READDTTM >= LH.INSTDT   AND " +
							"   ( (MR.READDTTM <= LH.REMDT) OR (LH.REMDT IS NULL) ) AND " +
							"   ( ( LH.REMDT >= @CURSTARTDATE ) OR  ( LH.REMDT IS NULL ) )";
						break;
					#endregion
					
					#region Option3
					// Readings after the compare reading and up to one minute past the current
					// reading that are not yet tracked as billed.
					case ReadingReviewComparisonOptions.Option3:
						dbParams.Add(new DBParameter("@COMPTYPE", p_stCurrentMeterAttribute.CompType, DbType.Int32));
						dbParams.Add(new DBParameter("@ADDRESSKEY", p_stCurrentMeterAttribute.Addresskey, DbType.Int32));
						dbParams.Add(new DBParameter("@POSITION", p_stCurrentMeterAttribute.Position, DbType.Int32));
						// Start is midnight of the day after the compare reading; for example, a
						// compare reading at 14:00 starts the window at 00:00 the next day.
						startDate = p_stCurrentMeterAttribute.CompareReadingDate.AddDays(1).Date;
						// One minute past the current reading makes sure the current reading
						// itself is included.
						endDate = p_stCurrentMeterAttribute.CurrentReadingDate.AddMinutes(1);
						dbParams.Add(new DBParameter("@CURSTARTDATE", startDate, DbType.DateTime));
						dbParams.Add(new DBParameter("@CURENDDATE", endDate, DbType.DateTime));
						p_sSelectQuery += " /* Current Usage Query (option 3) */  SELECT " +
							"   USAGE, BLUSAGE, READINGKEY, HIGHUSAGE, HIGHBLUSAGE, READDTTM, CYCLE " +
							" FROM " +
							"   ASSETMANAGEMENT.ASSLOC LH " +
							"   INNER JOIN ASSETMANAGEMENT.COMP ASSET    ON ASSET.COMPKEY= LH.COMPKEY " +
							"   INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON MR.COMPKEY = LH.COMPKEY " +
							" WHERE " +
							"   LH.POSITION = @POSITION AND   UPPER(MR.NOREADFLAG) = 'N' AND     LH.ADDRKEY  = @ADDRESSKEY   AND ASSET.COMPTYPE = @COMPTYPE AND " +
							"  ( (MR.READDTTM <= LH.REMDT) OR (LH.REMDT IS NULL ) ) AND MR.READDTTM >= LH.INSTDT AND ";
						// Each date condition is added only when the date differs from
						// NullDefault.DateTimeDefault.
						if (startDate != NullDefault.DateTimeDefault)
						{
							p_sSelectQuery += "        MR.READDTTM >= @CURSTARTDATE  AND ";
						}
						if (endDate != NullDefault.DateTimeDefault)
						{
							p_sSelectQuery += "        MR.READDTTM <= @CURENDDATE  AND        ( ( LH.REMDT >= @CURSTARTDATE ) OR ( LH.REMDT IS NULL ) )AND ";
						}
						p_sSelectQuery += "        NOT EXISTS ( SELECT READINGKEY FROM BILLING.WATERTRACKEDREADING WHERE READINGKEY = MR.READINGKEY )";
						break;
					#endregion
					
					#region Option4
					// Option4 first looks up the latest tracked cycle reading before the current
					// reading's day, then sums the untracked readings from that day onward.
					case ReadingReviewComparisonOptions.Option4:
						string sRecentBilledQuery = " /* Current Usage Query (option 4) */  SELECT " +
							"   READDTTM " +
							" FROM " +
							"   ASSETMANAGEMENT.ASSLOC LH " +
							"   INNER JOIN ASSETMANAGEMENT.COMP ASSET    ON LH.COMPKEY = ASSET.COMPKEY " +
							"   INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON MR.COMPKEY = LH.COMPKEY " +
							"   INNER JOIN BILLING.WATERTRACKEDREADING MRTRK ON MRTRK.READINGKEY = MR.READINGKEY, " +
							"   (   Select " +
							"           MAX( READDTTM) MAXREADDTTM " +
							"       FROM " +
							"           ASSETMANAGEMENT_WATER.METERREADING INNERMR " +
							"           INNER JOIN ASSETMANAGEMENT.ASSLOC INNERLH ON INNERMR.COMPKEY = INNERLH.COMPKEY " +
							"           INNER JOIN BILLING.WATERTRACKEDREADING INNERMRTRK ON INNERMRTRK.READINGKEY = INNERMR.READINGKEY " +
							"       WHERE " +
							"           INNERLH.POSITION = @POSITION AND    INNERLH.ADDRKEY  = @ADDRESSKEY AND UPPER(INNERMR.CYCLE) = 'Y' AND UPPER(INNERMR.NOREADFLAG) = 'N' AND " +
							"           INNERMR.READDTTM >= INNERLH.INSTDT AND ( (INNERMR.READDTTM <= INNERLH.REMDT) OR (INNERLH.REMDT IS NULL ) ) AND " +
							"           INNERMR.READDTTM < @CURSTARTDATE " +
							"       GROUP BY " +
							"           INNERLH.ADDRKEY,INNERLH.POSITION " +
							"   ) " +
							" WHERE " +
							"   LH.POSITION = @POSITION AND    LH.ADDRKEY  = @ADDRESSKEY AND ASSET.COMPTYPE = @COMPTYPE AND   UPPER(MR.CYCLE) = 'Y' AND UPPER(MR.NOREADFLAG) = 'N' AND " +
							"   MR.READDTTM < @CURSTARTDATE AND    MR.READDTTM >= LH.INSTDT AND (MR.READDTTM <= LH.REMDT  OR LH.REMDT IS NULL )AND MR.READDTTM = MAXREADDTTM ";
						// A separate parameter collection for the lookup, so its @CURSTARTDATE,
						// the current reading's date at midnight, does not clash with the main
						// query's value.
						DBParameterCollection recentBilledParams = new DBParameterCollection();
						recentBilledParams.Add(new DBParameter("@COMPTYPE", p_stCurrentMeterAttribute.CompType, DbType.Int32));
						recentBilledParams.Add(new DBParameter("@ADDRESSKEY", p_stCurrentMeterAttribute.Addresskey, DbType.Int32));
						recentBilledParams.Add(new DBParameter("@POSITION", p_stCurrentMeterAttribute.Position, DbType.Int32));
						recentBilledParams.Add(new DBParameter("@CURSTARTDATE", p_stCurrentMeterAttribute.CurrentReadingDate.Date, DbType.DateTime));
						DataSet dsRecentBilled = null;
						DateTime recentBilledReadingDate = NullDefault.DateTimeDefault;
						// Runs at once while the query is being built; without a result the date
						// stays at NullDefault.DateTimeDefault.
						oResult += DataServices.ExecSQL(UserInfo.GetProvider(), sRecentBilledQuery, recentBilledParams, ref dsRecentBilled);
						if (oResult.IsSuccess && dsRecentBilled.Tables.Count == 1 && dsRecentBilled.Tables[0].Rows.Count > 0)
						{
							recentBilledReadingDate = Convert.ToDateTime(dsRecentBilled.Tables[0].Rows[0]["READDTTM"]);
						}
						// Adding a minute and then taking .Date gives midnight of the billed
						// reading's day. For example, a billed reading at 10:00 gives a start of
						// 00:00 that same day; the NOT EXISTS filter still removes tracked
						// readings.
						startDate = recentBilledReadingDate.AddMinutes(1).Date;
						// End is midnight after the current reading's day, so every reading taken
						// on that day is included.
						endDate = p_stCurrentMeterAttribute.CurrentReadingDate.AddDays(1).Date;
						dbParams.Add(new DBParameter("@COMPTYPE", p_stCurrentMeterAttribute.CompType, DbType.Int32));
						dbParams.Add(new DBParameter("@ADDRESSKEY", p_stCurrentMeterAttribute.Addresskey, DbType.Int32));
						dbParams.Add(new DBParameter("@POSITION", p_stCurrentMeterAttribute.Position, DbType.Int32));
						dbParams.Add(new DBParameter("@CURSTARTDATE", startDate, DbType.DateTime));
						dbParams.Add(new DBParameter("@CURENDDATE", endDate, DbType.DateTime));
						p_sSelectQuery += " /* Current Usage Query option 4 */  SELECT " +
							"       USAGE, BLUSAGE, READINGKEY, HIGHUSAGE, HIGHBLUSAGE " +
							" FROM " +
							"       ASSETMANAGEMENT.ASSLOC LH " +
							"       INNER JOIN ASSETMANAGEMENT.COMP ASSET    ON ASSET.COMPKEY= LH.COMPKEY " +
							"       INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON MR.COMPKEY = LH.COMPKEY " +
							" WHERE " +
							"        LH.POSITION = @POSITION AND " +
							"       LH.ADDRKEY  = @ADDRESSKEY   AND " +
							"       ASSET.COMPTYPE = @COMPTYPE AND UPPER(MR.NOREADFLAG) ='N' AND ";
						p_sSelectQuery += "        MR.READDTTM  >= @CURSTARTDATE  AND " +
							"       MR.READDTTM  <= @CURENDDATE  AND " +
							"      ( (MR.READDTTM <= LH.REMDT) OR (LH.REMDT IS NULL ) ) AND MR.READDTTM >= LH.INSTDT AND " +
							"       ( ( LH.REMDT >= @CURSTARTDATE ) or ( LH.REMDT IS NULL ) )AND " +
							"       NOT EXISTS ( SELECT READINGKEY FROM BILLING.WATERTRACKEDREADING WHERE READINGKEY = MR.READINGKEY )";
						break;
					#endregion
					
					#region Option5
					// Option5 sums only the current reading itself.
					case ReadingReviewComparisonOptions.Option5:
						dbParams.Add(new DBParameter("@READINGKEY", p_stCurrentMeterAttribute.CurrentReadingkey, DbType.Int32));
						p_sSelectQuery += " /* Current Usage Query option 5 */  SELECT USAGE, BLUSAGE, READINGKEY, HIGHUSAGE, HIGHBLUSAGE  FROM ASSETMANAGEMENT_WATER.METERREADING MR    WHERE READINGKEY = @READINGKEY ";
						break;
					#endregion
					
					#region Option6
					// Option6 goes from one minute after the compare reading to midnight after the
					// current reading's day, untracked readings only.
					case ReadingReviewComparisonOptions.Option6:
						startDate = p_stCurrentMeterAttribute.CompareReadingDate.AddMinutes(1);
						endDate = p_stCurrentMeterAttribute.CurrentReadingDate.AddDays(1).Date;
						dbParams.Add(new DBParameter("@CURSTARTDATE", startDate, DbType.DateTime));
						dbParams.Add(new DBParameter("@CURENDDATE", endDate, DbType.DateTime));
						dbParams.Add(new DBParameter("@COMPTYPE", p_stCurrentMeterAttribute.CompType, DbType.Int32));
						dbParams.Add(new DBParameter("@ADDRESSKEY", p_stCurrentMeterAttribute.Addresskey, DbType.Int32));
						dbParams.Add(new DBParameter("@POSITION", p_stCurrentMeterAttribute.Position, DbType.Int32));
						// Whole days between start and end. For example, compare at 09:00 on one
						// day and current 30 days later gives 30 days 14 h 59 min, so Days = 30.
						TimeSpan tsNumberOfDays = new TimeSpan(endDate.Ticks - startDate.Ticks);
						p_lNumberOfDays = tsNumberOfDays.Days;
						p_sSelectQuery += " /* Current Usage Query option 6*/  SELECT " +
							"       USAGE, BLUSAGE, READINGKEY, HIGHUSAGE, HIGHBLUSAGE " +
							" FROM " +
							"       ASSETMANAGEMENT.ASSLOC LH " +
							"       INNER JOIN ASSETMANAGEMENT.COMP ASSET    ON ASSET.COMPKEY= LH.COMPKEY " +
							"       INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON MR.COMPKEY = LH.COMPKEY " +
							" WHERE " +
							"        LH.POSITION = @POSITION AND " +
							"       LH.ADDRKEY  = @ADDRESSKEY   AND " +
							"       ASSET.COMPTYPE = @COMPTYPE AND UPPER(MR.NOREADFLAG) = 'N' AND ";
						p_sSelectQuery += "        MR.READDTTM  >= @CURSTARTDATE  AND " +
							"       MR.READDTTM  <= @CURENDDATE  AND " +
							"      ( (MR.READDTTM <= LH.REMDT) OR (LH.REMDT IS NULL ) ) AND MR.READDTTM >= LH.INSTDT AND " +
							"       ( ( LH.REMDT >= @CURSTARTDATE ) or ( LH.REMDT IS NULL ) )AND " +
							"       NOT EXISTS ( SELECT READINGKEY FROM BILLING.WATERTRACKEDREADING WHERE READINGKEY = MR.READINGKEY )";
						break;
					#endregion
				}
			}
			catch (Exception exception)
			{
				oResult += new Result(this, 4525998L, ResultSeverity.Exception, "Error occurred while appending CurrentUsage Query. ", exception);
			}
			return oResult;
		}
		
		private Result AppendCompareUsageQueryOracle(ReadingReviewComparisonOptions p_enComparisonOption, ref string p_sSelectQuery, ref DBParameterCollection dbParams, CurrentMeterAttribute p_stCurrentMeterAttribute, out long p_lNumberOfDays)
		{
			// Oracle compare usage query, the counterpart of the current usage one. Options 1 and
			// 2 use the compare reading's calendar month, 3 and 4 use the compare reading's bill,
			// 5 uses the compare reading alone, and 6 runs an extra query to find the previous
			// cycle reading and returns a day count.
			Result oResult = Result.Success;
			p_lNumberOfDays = NullDefault.IntDefault;
			DateTime startDate = NullDefault.DateTimeDefault;
			DateTime endDate = NullDefault.DateTimeDefault;
			try
			{
				switch (p_enComparisonOption)
				{
					#region Option1 AND Option2
					// Unlike SQL Server, which reuses the compare window, Oracle takes the
					// calendar month of the compare reading date found in stage one.
					case ReadingReviewComparisonOptions.Option1:
					case ReadingReviewComparisonOptions.Option2:
						dbParams.Add(new DBParameter("@COMPTYPE", p_stCurrentMeterAttribute.CompType, DbType.Int32));
						dbParams.Add(new DBParameter("@ADDRESSKEY", p_stCurrentMeterAttribute.Addresskey, DbType.Int32));
						dbParams.Add(new DBParameter("@POSITION", p_stCurrentMeterAttribute.Position, DbType.Int32));
						// DateUtils gives the first and last day of the compare reading's month as
						// the window bounds.
						dbParams.Add(new DBParameter("@COMPSTARTDATE", Welririx.Core.DateUtils.FirstDayOfMonth(p_stCurrentMeterAttribute.CompareReadingDate), DbType.DateTime));
						dbParams.Add(new DBParameter("@COMPENDDATE", Welririx.Core.DateUtils.LastDayOfMonth(p_stCurrentMeterAttribute.CompareReadingDate), DbType.DateTime));
						p_sSelectQuery += " /* Compare Usage Query(option 1,2) */  SELECT " +
							"       USAGE, BLUSAGE, READINGKEY, HIGHUSAGE, HIGHBLUSAGE " +
							" FROM " +
							"       ASSETMANAGEMENT.ASSLOC LH " +
							"       INNER JOIN ASSETMANAGEMENT.COMP ASSET    ON ASSET.COMPKEY= LH.COMPKEY " +
							"       INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON MR.COMPKEY = LH.COMPKEY " +
							" WHERE " +
							"        LH.POSITION = @POSITION AND " +
							"       LH.ADDRKEY  = @ADDRESSKEY   AND " +
							"       ASSET.COMPTYPE = @COMPTYPE AND UPPER(MR.NOREADFLAG) = 'N' AND ";
						p_sSelectQuery += " MR.READDTTM  >= @COMPSTARTDATE  AND " +
							"   MR.READDTTM  <= @COMPENDDATE  AND " +
							"   MR.READDTTM  >= LH.INSTDT AND " +
							"   ( (MR.READDTTM <= LH.REMDT) OR (LH.REMDT IS NULL) ) AND " +
							"   ( ( LH.REMDT >= @COMPSTARTDATE) or ( LH.REMDT IS NULL ) ) ";
						break;
					#endregion
					
					#region Option3 AND Option4
					// Readings tracked on the same bill at this address and position; DISTINCT
					// removes repeats from the joins.
					case ReadingReviewComparisonOptions.Option3:
					case ReadingReviewComparisonOptions.Option4:
						dbParams.Add(new DBParameter("@ADDRESSKEY", p_stCurrentMeterAttribute.Addresskey, DbType.Int32));
						dbParams.Add(new DBParameter("@POSITION", p_stCurrentMeterAttribute.Position, DbType.Int32));
						// The bill key comes from stage one; for options 3 and 4 the compare query
						// selects the real BILLKEY.
						dbParams.Add(new DBParameter("@BILLKEY", p_stCurrentMeterAttribute.BillKey, DbType.Int32));
						p_sSelectQuery += "/*Compare Usage Query(option 3,4)  */    SELECT DISTINCT " +
							"       USAGE, BLUSAGE, MR.READINGKEY, HIGHUSAGE, HIGHBLUSAGE " +
							"   from " +
							"       BILLING.WATERTRACKEDREADING MRTRK " +
							"       INNER JOIN BILLING.ACCOUNTSERVICEPOSITION SP  ON MRTRK.ACCTSERVICEPOSITIONKEY = SP.ACCOUNTSERVICEPOSITIONKEY " +
							"       INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON MRTRK.READINGKEY = MR.Readingkey " +
							"   WHERE " +
							"       BILLKEY = @BILLKEY AND  UPPER(MR.NOREADFLAG) ='N' AND " +
							"       SP.ADDRKEY = @ADDRESSKEY AND " +
							"        SP.POSITION =@POSITION ";
						break;
					#endregion
					
					#region Option5
					// Option5 sums only the compare reading.
					case ReadingReviewComparisonOptions.Option5:
						dbParams.Add(new DBParameter("@READINGKEY", p_stCurrentMeterAttribute.CompareReadingkey, DbType.Int32));
						p_sSelectQuery += " /*Compare Usage Query(option 5)  */ SELECT USAGE, BLUSAGE, READINGKEY, HIGHUSAGE, HIGHBLUSAGE  FROM ASSETMANAGEMENT_WATER.METERREADING MR   WHERE READINGKEY = @READINGKEY";
						break;
					#endregion
					
					#region Option6
					// Option6 finds the last cycle reading before the compare reading, then sums
					// readings from just after it up to the end of the compare reading's day.
					case ReadingReviewComparisonOptions.Option6:
						// One minute before the compare reading, so the compare reading itself
						// cannot be returned as the previous one.
						endDate = p_stCurrentMeterAttribute.CompareReadingDate.AddMinutes(-1);
						string sPreviousReadingQuery = " /* Compare Usage Query(option 6) */  SELECT " +
							"   READDTTM " +
							" FROM " +
							"   ASSETMANAGEMENT.ASSLOC LH " +
							"   INNER JOIN ASSETMANAGEMENT.COMP ASSET    ON LH.COMPKEY = ASSET.COMPKEY " +
							"   INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON MR.COMPKEY = LH.COMPKEY, " +
							"   (   Select " +
							"           MAX( READDTTM) MAXREADDTTM " +
							"       FROM " +
							"           ASSETMANAGEMENT_WATER.METERREADING INNERMR " +
							"           INNER JOIN ASSETMANAGEMENT.ASSLOC INNERLH ON INNERMR.COMPKEY = INNERLH.COMPKEY " +
							"       WHERE " +
							"           INNERLH.POSITION = @POSITION AND    INNERLH.ADDRKEY  = @ADDRESSKEY AND " +
							"           ( (INNERMR.READDTTM <= INNERLH.REMDT) OR (INNERLH.REMDT IS NULL) ) AND " +
							"           INNERMR.READDTTM >= INNERLH.INSTDT AND INNERMR.READDTTM <= @COMPENDDATE  AND UPPER(INNERMR.CYCLE) = 'Y' AND UPPER(INNERMR.NOREADFLAG) = 'N' " +
							"       GROUP BY " +
							"           INNERLH.ADDRKEY,INNERLH.POSITION " +
							"   ) " +
							" WHERE " +
							"   LH.POSITION = @POSITION AND    LH.ADDRKEY  = @ADDRESSKEY AND ASSET.COMPTYPE = @COMPTYPE AND " +
							"   UPPER(MR.CYCLE) = 'Y' AND UPPER(MR.NOREADFLAG) = 'N' AND " +
							"   MR.READDTTM >= LH.INSTDT AND MR.READDTTM <= @COMPENDDATE AND MR.READDTTM = MAXREADDTTM ";
						// Separate parameters for the lookup; the main query later gets its own
						// @COMPENDDATE with another value.
						DBParameterCollection previousReadingParams = new DBParameterCollection();
						previousReadingParams.Add(new DBParameter("@COMPENDDATE", endDate, DbType.DateTime));
						previousReadingParams.Add(new DBParameter("@COMPTYPE", p_stCurrentMeterAttribute.CompType, DbType.Int32));
						previousReadingParams.Add(new DBParameter("@ADDRESSKEY", p_stCurrentMeterAttribute.Addresskey, DbType.Int32));
						previousReadingParams.Add(new DBParameter("@POSITION", p_stCurrentMeterAttribute.Position, DbType.Int32));
						DataSet dsPreviousReading = null;
						DateTime previousReadingDate = NullDefault.DateTimeDefault;
						// Runs during building. Without a result the previous date stays at
						// NullDefault.DateTimeDefault, and the start below is one minute after
						// that default.
						oResult += DataServices.ExecSQL(UserInfo.GetProvider(), sPreviousReadingQuery, previousReadingParams, ref dsPreviousReading);
						if (oResult.IsSuccess && dsPreviousReading.Tables.Count == 1 && dsPreviousReading.Tables[0].Rows.Count > 0)
						{
							previousReadingDate = Convert.ToDateTime(dsPreviousReading.Tables[0].Rows[0]["READDTTM"]);
						}
						// Starts one minute after the previous cycle reading, so that reading is
						// not counted again.
						startDate = previousReadingDate.AddMinutes(1);
						// Midnight after the compare reading's day, so every reading taken that
						// day is included.
						endDate = p_stCurrentMeterAttribute.CompareReadingDate.Date.AddDays(1).Date;
						// Whole days in the range, used to average compare usage per day like the
						// current usage.
						TimeSpan tsNumberOfDays = new TimeSpan(endDate.Ticks - startDate.Ticks);
						p_lNumberOfDays = tsNumberOfDays.Days;
						p_sSelectQuery += " /* Compare Usage Query(option 6) */  SELECT " +
							"       USAGE, BLUSAGE, READINGKEY, HIGHUSAGE, HIGHBLUSAGE " +
							" FROM " +
							"       ASSETMANAGEMENT.ASSLOC LH " +
							"       INNER JOIN ASSETMANAGEMENT.COMP ASSET    ON ASSET.COMPKEY= LH.COMPKEY " +
							"       INNER JOIN ASSETMANAGEMENT_WATER.METERREADING MR ON MR.COMPKEY = LH.COMPKEY " +
							" WHERE " +
							"        LH.POSITION = @POSITION AND " +
							"       LH.ADDRKEY  = @ADDRESSKEY   AND " +
							"       ASSET.COMPTYPE = @COMPTYPE AND UPPER(MR.NOREADFLAG) = 'N' AND ";
						p_sSelectQuery += " MR.READDTTM  >= @COMPSTARTDATE  AND " +
							"   MR.READDTTM  <= @COMPENDDATE  AND " +
							"   MR.READDTTM  >= LH.INSTDT  AND " +
							"   ( ( MR.READDTTM  <= LH.REMDT  ) OR ( LH.REMDT IS NULL) ) AND " +
							"   ( ( LH.REMDT >= @COMPSTARTDATE ) OR ( LH.REMDT IS NULL) ) ";
						// The main query's parameters are added after its text, and use the start
						// and end computed above.
						dbParams.Add(new DBParameter("@COMPTYPE", p_stCurrentMeterAttribute.CompType, DbType.Int32));
						dbParams.Add(new DBParameter("@ADDRESSKEY", p_stCurrentMeterAttribute.Addresskey, DbType.Int32));
						dbParams.Add(new DBParameter("@POSITION", p_stCurrentMeterAttribute.Position, DbType.Int32));
						dbParams.Add(new DBParameter("@COMPSTARTDATE", startDate, DbType.DateTime));
						dbParams.Add(new DBParameter("@COMPENDDATE", endDate, DbType.DateTime));
						break;
					#endregion
				}
			}
			catch (Exception exception)
			{
				oResult += new Result(this, 4525998L, ResultSeverity.Exception, "Error occurred while appending CompareUsage Query. ", exception);
			}
			return oResult;
		}
		
		#endregion
		
		#endregion
		
		/// <summary>
		/// Per-row values passed between the Oracle query stages: filled from the review row,
		/// completed with the compare reading's key, date and bill, then read by the usage query
		/// builders.
		/// </summary>
		private struct CurrentMeterAttribute
		{
			public int Addresskey;
			public int Position;
			public DateTime CurrentReadingDate;
			/// <summary>
			/// Stays at its default when no compare reading is found, which makes
			/// BuildCompareReadingAndUsageQueryOracle skip the compare usage stage.
			/// </summary>
			public DateTime CompareReadingDate;
			public int CompareReadingkey;
			public int CurrentReadingkey;
			public int CompType;
			/// <summary>
			/// Bill of the compare reading, set for options 3 and 4 and used by their compare usage
			/// query.
			/// </summary>
			public int BillKey;
		}
	}
}
