using System;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.BatchManager.Logging;
namespace Welririx.MeterManagement.Water
{
    /// <summary>
    /// [Serializable] attribute is needed by the data bound to a monitor object.
    /// </summary>
    [Serializable]
    public class ReadingCycle : ReadingCycleBase,
        IReadingCycle, IReadingCycleBase, IComponentCode, IComponent, INonValidateComponent,
    IReadOnlyComponent,
    IDisposable,
    System.Xml.Serialization.IXmlSerializable,
    Welririx.Core.Business.ITransactable,
    Welririx.Core.Business.IStateManager
    {
        /// <summary>
        /// Default construction is left entirely to the base class.
        /// </summary>
        public ReadingCycle() : base()
        {

        }

        /// <summary>
        /// Deserialization constructor; the runtime calls it when rebuilding the object from
        /// serialized data, so its signature must stay as is.
        /// </summary>
        public ReadingCycle
        (
            SerializationInfo info,
            StreamingContext context
        ) : base(info, context)
        {

        }

		/// <summary>
		///This beheadviour method returns true or false if the readingcyle has child
		///records in routecollection.
		/// </summary>
		public bool HasRouteChildren
		{
			// Errors are only logged, never thrown. A failed or empty load returns false, so false
			// does not prove that no routes exist.
			get
			{
				bool found = false;
				Result result = Result.Success;
				IRouteCollection c = (IRouteCollection)ServerApplication.NewComponent("Welririx.MeterManagement.Water.RouteCollection", null, this.UserInfo);
				if( c != null)
				{
					c.ReadingCycle = Code;
					result += ((IReadOnlyComponent)c).Load();
					// A successful load that finds no rows still counts as no children.
					if (result.IsSuccess && !result.IsNoDataFound)
					{
						found = true;
					}
				}
				else
				{
					result += new Result(this, 4527999L, ResultSeverity.Error, "RouteCollection componenet is null in HasRouteChildren"); 
				}
				if(!result.IsSuccess)
				{
					ServerApplication.LogEntry("HasRouteChildren", result);
				}
				return found;
			}
		}
        /// <summary>
        /// This method calculates the average read consumption.
        /// </summary>
        /// <param name="periodFrom"></param>
        /// <param name="periodTo"></param>
        /// <param name="accountClass"></param>
        /// <returns></returns>
        public Result CalculateAverageConsumption(DateTime periodFrom, DateTime periodTo, string accountClass, bool saveResult)
        {
            Result result = Result.Success;
            double routeTotal = NullDefault.DoubleDefault;
            double averageConsumption = NullDefault.DoubleDefault;
            int count = NullDefault.IntDefault;

            // The whole calculation runs only when the collection loads and has at least one
            // route; otherwise the load result is returned with nothing logged or saved.
            IRouteCollection routeCollection = (IRouteCollection)ServerApplication.NewComponent("Welririx.MeterManagement.Water.RouteCollection", this.UserInfo);
            if (routeCollection != null)
            {
                // Load in route collection
                routeCollection.ReadingCycle = Code;
                result += ((IReadOnlyComponent)routeCollection).Load();

                // Process routes only if not no data found
                if (result.IsSuccess && routeCollection.Count > 0)
                {
                    // Log message
                    BatchManagerLog.LogSummary(System.Environment.NewLine + System.Environment.NewLine + "Initiated calculation for Reading Cycle", Code);

                    // Iterate for each route and evaluate average consumption
                    double lastRouteTotal = NullDefault.DoubleDefault;
                    int lastCount = NullDefault.IntDefault;
                    Result lastResult;
                    foreach (IRoute route in routeCollection)
                    {
                        // Totals are added even when this route fails. A failure only stops the
                        // cycle average below, because result is then no longer successful.
                        lastResult = route.CalculateAverageConsumption(periodFrom, periodTo, accountClass,out lastRouteTotal,out lastCount,saveResult);

                        // If failed then error else add to cycle total and count total
                        if (lastResult.HasFailed)
                        {
                            // Add to existing result
                            result += new Result(lastResult.Code, ResultSeverity.Error,
                                    string.Format("\r\nError occurred while processing cycle {0} and route {1}. Description: {2}.", this.Code, route.RouteId, Converter.ResultToString(lastResult)));
                        }

                        // Accumulate
                        routeTotal += lastRouteTotal;
                        count += lastCount;
                    }

                    // The average is computed only when every route succeeded and both the count
                    // and the total are above their null defaults, so there is never a division by
                    // the default count.
                    if (result.IsSuccess &&
                        count > NullDefault.IntDefault
                        && routeTotal > NullDefault.DoubleDefault)
                    {
                        // For example, a summed total of 450.5 over a count of 6 gives 75.0833...,
                        // which is stored as 75.08. Math.Round rounds midpoints to even, so 0.125
                        // becomes 0.12.
                        averageConsumption = routeTotal / Converter.CastToDouble(count);
                        averageConsumption = Math.Round(averageConsumption, 2);
                        // When saveResult is false the average is computed but neither stored nor
                        // saved; Update opens its own transaction.
                        if (saveResult)
                        {
                            this.AverageConsumption = averageConsumption;
                            result += this.Update();
                        }
                    }

                    if (result.IsSuccess)
                    {
                        BatchManagerLog.LogSummary("Reading Cycle:  " + this.Code + " evaluated. Number of Routes evaluated ", routeCollection.Count.ToString());
                    }
                    else
                    {
                        BatchManagerLog.LogSummary("Exception encountered while processing Reading Cycle:  ", this.Code);
                    }
                }
            }
            else
            {
                result += new Result(this, 4608998L, ResultSeverity.Error, "Route collection is null in CalculateAverageConsumption().");
            }

            return result;
        }
		/// <summary>
		/// This method creates new object in database and subsequently in the component store.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
        public Result CreateCycle()
		{
            return Add();
		}

        /// <summary>
        /// This method updates an existing record.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result ModifyCycle()
        {
            return Update();
        }
        /// <summary>
        /// This method returns the Cubic Feet conversioin factor
        /// </summary>
        /// <param name="conversionFactor"></param>
        /// <returns></returns>
        public Result GetConversionFactor(out double conversionFactor)
        {
            Result result = Result.Success;

            // The fixed unit name must match a configured volume unit, or an error result is
            // returned.
            result += GetUnitConversionFactor("Cubic Feet", out conversionFactor);
            return result;
        }
        /// <summary>
        /// This method returns the conversion factor of the given volume unit
        /// </summary>
        /// <param name="unitType"></param>
        /// <param name="conversionFactor"></param>
        /// <returns></returns>
        public Result GetUnitConversionFactor(string unitType, out double conversionFactor)
        {
            Result result = Result.Success;

            // The factor is set before the try so the out value is defined even when the lookup
            // throws.
            conversionFactor = NullDefault.DoubleDefault;

            try
            {
                VolumeUnit conversionConfig = ServerApplication.UnitsOfMeasureConfig.GetVolumeUnit(unitType);
                conversionFactor = conversionConfig.ConversionFactor;
            }
            catch (Exception ex)
            {
                // Any exception from the lookup becomes an error result, and the factor keeps its
                // default.
                result += new Result(this, 4608998L, ResultSeverity.Error, ex.Message + " in GetConversionFactor().", ex);
            }

            return result;
        }
        /// <summary>
        /// This method appends the given number of zeros (0) to the reading cycle value.
        /// </summary>
        /// <param name="p_sValue"></param>
        /// <param name="p_iPadLength"></param>
        /// <returns></returns>
        public string ConvertReadingCycle(string p_sValue, int p_iPadLength)
        {
            try
            {
                // For example, "12" with a pad length of 3 gives "12000". A length of zero or less
                // returns the value unchanged, and a null or empty value throws.
                if (!string.IsNullOrEmpty(p_sValue))
                {
                    for (int index = 0; index < p_iPadLength; index++)
                    {
                        p_sValue = p_sValue + "0";
                    }
                }
                else
                {
                    throw new Exception("Null Reading Cycle value object.");
                }
            }
            catch (Exception)
            {
                throw;
            }
            return p_sValue;
        }

        /// <summary>
        /// This method adds the component to the component store and the
        /// database.
        /// </summary>
        /// <returns>Result. Success or failure</returns>
        public override Result Add ()
		{
			Result result = Result.Success;
			string batchTitle = "AddReadingCycle";
			// If the transaction cannot begin, nothing is added and the begin result is returned.
			result = this.BeginTransaction (batchTitle);

			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal ();

					if (result.IsSuccess)
					{
						// On success the caller sees the commit's result, which replaces the
						// result of AddInternal.
						result = this.CommitTransaction (batchTitle);
					}
					else
					{
						// Rollback the transaction
						result += this.RollBackTransaction (batchTitle);
					}
				}
				catch (Exception ex)
				{
					// Rollback the transaction
					result += this.RollBackTransaction (batchTitle);
					
					// Add an exception result
					result += new Result(2031L, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// This method updates the component store and the data in the
		/// database.
		/// </summary>
		/// <returns>Result. Success or failure</returns>
        public override Result Update ()
		{
			Result result = Result.Success;
			string batchTitle = "UpdateReadingCycle";
			// Same transaction pattern as Add; an exception here adds error 2032.
			result = this.BeginTransaction (batchTitle);

			if (result.IsSuccess)
			{
				try
				{
					// Call the generic updater
					result = UpdateInternal ();

					if (result.IsSuccess)
					{
						result = this.CommitTransaction (batchTitle);
					}
					else
					{
						// Rollback the transaction
						result += this.RollBackTransaction (batchTitle);
					}
				}
				catch (Exception ex)
				{
					// Rollback the transaction
					result += this.RollBackTransaction (batchTitle);

					// Add an exception result
					result += new Result(2032L, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// This method deletes a component from the component store and
		/// the database.
		/// </summary>
		/// <returns>Result. Success or failure</returns>
		public override Result Delete ()
		{
			Result result = Result.Success;
			string batchTitle = "DeleteReadingCycle";
			// Same transaction pattern as Add; an exception here adds error 2033.
			result = this.BeginTransaction (batchTitle);

			if (result.IsSuccess)
			{
				try
				{
					// Call the generic deleter
					result = DeleteInternal ();

					if (result.IsSuccess)
					{
						result = this.CommitTransaction (batchTitle);
					}
					else
					{
						// Rollback the transaction
						result += this.RollBackTransaction (batchTitle);
					}
				}
				catch (Exception ex)
				{
					// Rollback the transaction
					result += this.RollBackTransaction (batchTitle);

					// Add an exception result
					result += new Result(2033L, ResultSeverity.Error, ex);
				}
			}

			return result;
		}
    }
}
