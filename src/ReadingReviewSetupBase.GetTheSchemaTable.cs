/*
 * Builds the reading review setup's schema table from its own schema plus the parent class
 * columns.
 */
using System.ComponentModel;
using System.Xml.Serialization;

using Welririx.Core;
using Core = Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// Provides the base object definition for business object ReadingReviewSetup
	/// </summary>
	public abstract partial class ReadingReviewSetupBase : Core.Business.Component,  IReadingReviewSetupBase 
	{


		#region Public Methods

		/// <summary>
		/// Returns null for any sFKCommonID.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		#endregion
		#region Protected Methods

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
							
			oResult = GetSchemaTable(out oTable);
			
			// Appending runs only after a successful fetch, so a failure result is returned with
			// oTable as GetSchemaTable left it.
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}

		#endregion

	}
}
