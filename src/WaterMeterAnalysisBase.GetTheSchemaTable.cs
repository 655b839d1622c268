#define TRACE
using System.Xml.Serialization;
using System.Web;
using Welririx.Core;
using Welririx.Core.Logging;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water
{
    /// <summary>
    /// The WaterMeterAnalysisBase Base Class used to create and WaterMeterAnalysis component.
    /// </summary>
    public abstract partial class WaterMeterAnalysisBase : Component, IWaterMeterAnalysisBase
    {
        /****************************************************************************
        * Get the collection table name related to FK
        * 
        * @param sFKCommonID FK identity object common ID
        * @return null
        ****************************************************************************/
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            // Returns null for every sFKCommonID, so no FK maps to a child collection table here.
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result cRes = Result.Success;

            oTable = null;
            cRes = GetSchemaTable(out oTable);
            // Parent-class columns are appended only after a successful schema read. On failure
            // oTable is returned as GetSchemaTable left it.
            if (cRes.IsSuccess)
            {
                cRes = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return cRes;
        }

    }
}
