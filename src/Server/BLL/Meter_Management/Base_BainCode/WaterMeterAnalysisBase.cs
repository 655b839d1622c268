#define TRACE
using System.Xml.Serialization;
using System.Web;
using Welririx.Core;
using Welririx.Core.Framework;
using Welririx.Core.Logging;
using Welririx.Core.Business;
using Welririx.Core.BatchManager;
using Welririx.Core.Transactions;
using Welririx.Core.Data;
using Welririx.Core.Data.Fields;
using Welririx.Core.Data.Criteria;
using Welririx.Core.Security;
using Welririx.Utilities;
using Welririx.Utilities.Admin;
using Welririx.Utilities.Admin.AccountNo;
using Welririx.Utilities.Admin.BusinessException;
using Welririx.Utilities.Admin.Decode;
using Welririx.Utilities.Admin.Encrypt;
using Welririx.Utilities.Admin.Format;
using Welririx.Utilities.Admin.Formula;
using Welririx.Utilities.Admin.Parameter;
using Welririx.Utilities.Admin.RmsVersion;
using Welririx.Utilities.Admin.ServiceAgreementType;
using Welririx.Utilities.Constants;
using Welririx.Utilities.File;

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
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result cRes = Result.Success;

            oTable = null;
            cRes = this.GetSchemaTable(out oTable);
            if (cRes.IsSuccess)
            {
                cRes = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return cRes;
        }

    }
}
