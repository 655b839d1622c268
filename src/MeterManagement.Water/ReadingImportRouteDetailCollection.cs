using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MeterManagement.Water {
	/// <summary>
	/// A Read-Write collection of <see cref="Welririx.MeterManagement.Water.ReadingImportRouteDetail"/> objects.
	/// </summary>
	[Serializable]
	public class ReadingImportRouteDetailCollection : Welririx.MeterManagement.Water.ReadingImportRouteDetailCollectionBase, Welririx.MeterManagement.Water.IReadingImportRouteDetailCollection, Welririx.MeterManagement.Water.IReadingImportRouteDetailCollectionBase, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource {
		/// <summary>
		/// Initializes a new instance of the <see cref="ReadingImportRouteDetailCollection"/> class.
		/// </summary>
		public ReadingImportRouteDetailCollection() {
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ReadingImportRouteDetailCollection"/> class.
		/// </summary>
		/// <param name="info">The data required to serialize this class.</param>
		/// <param name="context">The source and destination of the serialized stream.</param>
		public ReadingImportRouteDetailCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context) {
		}

		/// <summary>
		/// Loads the route details that belong to one import activity and one import route, newest
		/// start first, and returns the outcome of the load.
		/// </summary>
		public Result GetReadingImportRouteDetails(int p_iReadingImportActivityKey, int p_ReadingImportRouteKey)
		{
			// Starting from Success means the returned value carries whatever Load reports.
			Result result = Result.Success;
			
			// The three collections are passed to Load in this order: the component selection,
			// then the filters, then the sort order.
			DBOperativeCollection ologonCol = new DBOperativeCollection();
			DBOperativeCollection osortCol = new DBOperativeCollection();
			DBOperativeCollection ocustomCol = new DBOperativeCollection();

			//Filtering out just REIDINGIMPORTROUTEDETAIL components!
			ologonCol.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingImportRouteDetail"));
			ocustomCol.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingImportRouteDetail.ReadingImportActivity.ReadingImportActivityKey", ComparisonOperator.EqualTo, p_iReadingImportActivityKey));
			ocustomCol.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingImportRouteDetail.ReadingImportRoute.ReadingImportRouteKey", ComparisonOperator.EqualTo, p_ReadingImportRouteKey));
			
			// Descending so the most recently started detail comes first.
			osortCol.Add(new IDOperativeByCommonID("MeterManagement.Water", "ReadingImportRouteDetail.StartDateTime", OrderByDirection.Descending));

			result += Load(ologonCol, ocustomCol, osortCol, true, true);
			return result;
		}		
	}
}
