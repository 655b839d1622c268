/*
 * Counts the usage estimation setup rows that refer to a given rule group key in any of four
 * default rule group columns. The method loads the table schema, starts a data source on the
 * user's provider, and then runs a count query. Each step runs only while the combined Result is
 * still a success.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water
{
	[Serializable()]
	public class UsageEstimationSetupCollection  : UsageEstimationSetupCollectionBase
		, IUsageEstimationSetupCollection
	{
		private const string sProductFamily = "MeterManagement.Water";


		#region Constructors

		// Constructors
		public UsageEstimationSetupCollection() : base() 
		{
		}

		/// <summary>
		/// Serialization constructor that lets the runtime rebuild the collection; all state is
		/// restored by the base class.
		/// </summary>
		public UsageEstimationSetupCollection(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
		}

		#endregion


		#region CheckForGroupInSetup
		
		public Result CheckForGroupInSetup(Int32 p_iGroupKey, out Int32 p_iCount)
		{
			Result oRetVal = Result.Success;
			// The out value is set before anything can fail, so callers must check the returned
			// Result before they trust the count.
			p_iCount = NullDefault.IntDefault;
			CDBSchema oDBSchema = null;

			DataSource oDataSource = new DataSource();
			
			SchemaLoader oSchemaLoader = new SchemaLoader(this.UserInfo.GetProvider());

			// Results add up with +=, so one failure here skips every later step.
			oRetVal += oSchemaLoader.AddToSchemaByCommonID(this.TablesProductFamily, "UsageEstimationSetup", ref oDBSchema);

			if (oRetVal.IsSuccess)
			{
				oRetVal += oDataSource.Init(oDBSchema, this.UserInfo.GetProvider());
			}

			if (oRetVal.IsSuccess)
			{
				DBOperativeCollection lColumns = new DBOperativeCollection();
				lColumns.Add(new IDOperativeByCommonID(this.TablesProductFamily,
					"UsageEstimationSetup.UsageEstimationSetupKey"));

				DBOperativeCollection moDBOpCol2 = new DBOperativeCollection();
				DBOperativeCollection moDBOpCol3 = new DBOperativeCollection();

				moDBOpCol3.Add(new IDOperativeByCommonID(this.TablesProductFamily,
					"UsageEstimationSetup.DefaultCycleRouteRuleGroup", ComparisonOperator.Equal, p_iGroupKey));
				moDBOpCol3.Add(new IDOperativeByCommonID(this.TablesProductFamily,
					"UsageEstimationSetup.DefaultExchangeRemoveRuleGroup", ComparisonOperator.Equal, p_iGroupKey));
				moDBOpCol3.Add(new IDOperativeByCommonID(this.TablesProductFamily,
					"UsageEstimationSetup.DefaultSingleCycleRuleGroup", ComparisonOperator.Equal, p_iGroupKey));
				moDBOpCol3.Add(new IDOperativeByCommonID(this.TablesProductFamily,
					"UsageEstimationSetup.DefaultSingleNonCycleRuleGroup", ComparisonOperator.Equal, p_iGroupKey));

				// The four tests are joined with Or, so a row matches if any one column equals the
				// key. For example, with key 5, a row whose DefaultSingleCycleRuleGroup is 5 is
				// counted even if the other three columns differ.
				moDBOpCol2.Add(new IDOpNestCollection(moDBOpCol3, Concatinator.Or, Concatinator.And));

				if (oRetVal.IsSuccess)
				{
					// The number of matching rows is written straight into p_iCount.
					oRetVal += oDataSource.SelectCount(lColumns, moDBOpCol2, ref p_iCount);
				}
			}
			return oRetVal;
		}

		#endregion

	 }//end class
}//end namespace
