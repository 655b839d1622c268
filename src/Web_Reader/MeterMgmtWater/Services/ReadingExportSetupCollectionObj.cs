/*
 * Adds a query to the export-setup collection that loads the ReadingExportSetup records whose
 * ExportType matches a given value.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using Welririx.Core.Logging;
using Welririx.Core.Attributes;
using Welririx.MeterManagement.Water;
using BaseObjData = Welririx.MeterManagement.Water.ReadingExportSetupBase.ReadingExportSetupBaseData;

namespace Welririx.MeterManagement.Water
{
    [Serializable]
    public class ReadingExportSetupCollection : ReadingExportSetupCollectionBase, IReadingExportSetupCollection
    {
        #region Constructors

        public ReadingExportSetupCollection()
            : base()
        {
        }
        public ReadingExportSetupCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region User Methods

        public Result GetReadingExportSetup( ExportType p_enExportType)
        {
            Result result = Result.Success;

            // The only filter is a single equality condition on ExportType, so no other column
            // narrows the load.
            DBOperativeCollection oDBOperativeCollection = new DBOperativeCollection();

            //Load the export setups for the export type.
            oDBOperativeCollection.Add(new IDOperativeByCommonID("MeterManagement.Water","ReadingExportSetup.ExportType", ComparisonOperator.EqualsTo, p_enExportType));
            // The Load result is combined with Success and returned, so a failed load reaches the
            // caller.
            result += Load(oDBOperativeCollection);

            return result;
        }
        #endregion
    }
}
