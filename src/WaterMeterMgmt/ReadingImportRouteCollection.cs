#pragma warning disable 1591
#region Using Directives

using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

#endregion

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// <para>This type supports the Welririx Application Framework and is not intended to be used directly from your code.</para>
	/// </summary>
	[Serializable()]
	public class ReadingImportRouteCollection : ReadingImportRouteCollectionBase, IReadingImportRouteCollection
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ReadingImportRouteCollection() : base()
		{
		}

		/// <summary>
		/// Constructor supporting deserialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ReadingImportRouteCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		public Result ManageReadingImportRoutes()
		{
			Result oResult	=	Result.Success;
			// Each item's Add or Update opens its own transaction inside this one.
			const string m_sMETHOD = "ManageRIRoutes";

			oResult += this.BeginTransaction(m_sMETHOD);
			if (oResult.IsSuccess) 
			{
				try 
				{
					// A key of 1 or less marks a row that was never saved, so it is added. Any
					// other key is updated.
					foreach (IReadingImportRoute oRIRoute in this) 
					{
						// No route  - add new one
						if (oRIRoute.ReadingImportRouteKey <= 1) 
							oResult += oRIRoute.AddReadingImportRoute();
						else 
							oResult += oRIRoute.UpdateReadingImportRoute();
					}

					// The loop does not stop at the first failure. Any failed item rolls back the
					// whole batch.
					if (oResult.IsSuccess) 
						oResult	+=	this.CommitTransaction(m_sMETHOD);
					else 
						oResult	+=	this.RollBackTransaction(m_sMETHOD);
				}
				catch(Exception refException)
				{
					oResult	+=	new Result(8941996L, ResultSeverity.Severe, refException.Message, refException);
					oResult	+=	this.RollBackTransaction(m_sMETHOD);
				}
			}
			return	oResult;
		}
	}
}
