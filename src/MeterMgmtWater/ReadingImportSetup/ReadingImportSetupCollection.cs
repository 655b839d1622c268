#pragma warning disable
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew.Derived.MeterManagement;
using Welririx.Core.Data;
using Welririx.Core.Logging;

#nullable disable

namespace Welririx.MeterManagement.Water
{
    /// <summary>
    /// Class defining the ReadingImportSetup and ReadingImportSetupCollection components.
    /// </summary>
    [Serializable]
    public class ReadingImportSetupCollection : ReadingImportSetupCollectionBase, IReadingImportSetupCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadingImportSetupCollection"/> class.
        /// </summary>
        public ReadingImportSetupCollection() : base()
        { } // ReadingImportSetupCollection

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadingImportSetupCollection"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public ReadingImportSetupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        { } // ReadingImportSetupCollection

        #endregion

        #region Custom Functions

        /// <summary>
        /// Custom function
        /// Retrieve Reading Import Setup Records with p_enImportType
        /// </summary>
        /// <returns>A result object.</returns>
        public Result GetReadingImportSetup(ImportType p_enImportType)
        {
            Result theResult = Result.Success;

            // Only one filter is used: records whose ImportType equals the given value.
            DBOperativeCollection tOperative = new DBOperativeCollection();
            tOperative.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingImportSetup.ImportType", ComparisonOperator.Equals, p_enImportType));

            // Load's result is appended to the result returned, so a failed load shows in it.
            // Records that matched are put into this collection.
            theResult += Load(tOperative);

            return theResult;
        }
     
        #endregion
    } // ReadingImportSetupCollection
} // Welririx.MeterManagement.Water namespace
