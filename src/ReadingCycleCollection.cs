/*
 * Customizable reading cycle collection; it adds no members, so its table, CODE key, defaults and
 * collection behaviour all come from ReadingCycleCollectionBase.
 */
#pragma warning disable 1591

namespace Welririx.MeterManagement.Water
{
	using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System.Collections;
    using System.ComponentModel;
    using IComponent = Welririx.Core.Business.IComponent;
    using System.Runtime.Serialization;
	/// <summary>
	/// Strong-typed collection of <see cref="ReadingCycle"></see> objects
	/// </summary>
	[Serializable]
	public class ReadingCycleCollection : ReadingCycleCollectionBase
        , IReadingCycleCollection, IReadingCycleCollectionBase, IComponentCodeCollection, IComponentCollection, IComponent, INonValidateComponent,
IReadOnlyComponent ,
	    System.IDisposable,
        System.Xml.Serialization.IXmlSerializable,
        ITransactable,
        IStateManager,
        Welririx.Core.Data.Paging.IPager,
        ICollection,
        IEnumerable,
        IListSource
	{
		/// <summary>
		/// The base binds this collection to the READINGCYCLE table keyed on CODE and resets its
		/// fields to defaults.
		/// </summary>
		public ReadingCycleCollection () : base ()
		{
		}

		/// <summary>
		/// Used for deserialization; the base repeats the same table and key setup.
		/// </summary>
		public ReadingCycleCollection
		(
			SerializationInfo info,
			StreamingContext context
		) : base (info, context)
		{
		}
	}
}
#pragma warning restore 1591
