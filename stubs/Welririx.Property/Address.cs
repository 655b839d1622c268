// Stand-in for Welririx.Property.Address / AddressCollection (Property module): an address of the
// PROPERTY.ADDRESS table, its one-line form and the fields that make it up.
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
	/// <summary>An address.</summary>
	public partial interface IAddress : IComponent
	{
		int AddressKey { get; set; }

		/// <summary>The address on one line: its address fields, separated by a blank.</summary>
		Result AsString(ref string p_sAddress);

		/// <summary>The columns of PROPERTY.ADDRESS that make up the one-line address, in order.</summary>
		string[] GetAddressFieldNames();
	}

	/// <summary>A list of addresses.</summary>
	public partial interface IAddressCollection : IComponentCollection { }

	/// <summary>A row of PROPERTY.ADDRESS.</summary>
	[Serializable]
	public partial class Address : TableComponent, IAddress
	{
		internal static readonly SchemaTable Table = DefineAudited("Property", "ADDRESS", "Address", "Welririx.Property.Address",
			"ADDRKEY:AddressKey:I", "ADDRNO:AddressNumber:V", "STDIR:StreetDirection:V", "STNAME:StreetName:V", "STSFX:StreetSuffix:V",
			"APT:Apartment:V", "CITY:City:V", "STATE:State:V", "ZIP:ZipCode:V");

		private static readonly string[] s_aAddressFields = { "ADDRNO", "STDIR", "STNAME", "STSFX", "APT" };

		public Address() : base(Table) { }

		public static Result GetSchemaTable(out SchemaTable oTable) { oTable = Table; return Result.Success; }

		public int AddressKey { get { return Get<int>("ADDRKEY"); } set { Set("ADDRKEY", value); } }

		public string[] GetAddressFieldNames() { return (string[])s_aAddressFields.Clone(); }

		/// <summary>The address fields that have a value, separated by a blank; reads the row first when needed.</summary>
		public Result AsString(ref string p_sAddress)
		{
			Result result = IsLoaded || IsNullRec ? Result.Success : LoadByKey();
			p_sAddress = string.Join(" ", s_aAddressFields.Select(f => Get<string>(f).Trim()).Where(s => s.Length > 0));
			return result;
		}
	}

	/// <summary>Addresses, loaded by operatives such as "Address.AddressKey" IN (...).</summary>
	[Serializable]
	public partial class AddressCollection : TableCollection, IAddressCollection
	{
		public AddressCollection() : base(Address.Table) { }
	}
}
