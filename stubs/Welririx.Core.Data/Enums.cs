// Stand-in for Welririx.Core.Data (framework): enums and constants of the data layer.
namespace Welririx.Core.Data
{
	/// <summary>The database vendor of a provider. The module spells SQL Server and Oracle several ways: aliases share a value.</summary>
	public enum PlatformVendor
	{
		Unknown = 0,
		SQLServer = 1, SqlServer = 1, MSSqlServer = 1, Sql = 1, SQL = 1,
		Oracle = 2, ORACLE = 2
	}

	/// <summary>The driver a provider connects through.</summary>
	public enum ProviderType { Direct, Connection, ADODB, OLEDB, SqlServer }

	/// <summary>The comparison of a where operative. Aliases share a value.</summary>
	public enum ComparisonOperator
	{
		Equal, EqualTo = Equal, Equals = Equal, EqualsTo = Equal, IsEqual = Equal,
		NotEqual, NotEqualTo = NotEqual,
		GreaterThan, IsGreaterThan = GreaterThan,
		GreaterThanOrEqual,
		LessThan, IsLessThan = LessThan,
		LesserThanEqual,
		IsNull, IsNULL = IsNull,
		IsNotNull,
		IN, In = IN, ContainsIn = IN,
		DoesNotContainIn
	}

	/// <summary>How operatives are joined.</summary>
	public enum Concatinator { Empty, And, Or }

	/// <summary>Sort direction of an order-by operative.</summary>
	public enum OrderByDirection { Ascending, Descending }

	/// <summary>Kind of table in the generated metadata. Metadata only.</summary>
	public enum TableType { AdjudicatedReference,BASETABLE,Base,BrowserDisplayName,Business,BusinessEssential,CodeTable,Codetable,Concrete,DBTable,Details,EffectiveWithNullRec,LOV,NoWFHistory,Normal,NotPlannable,Owned,Persistent,Primary,Queueable,Recurring,ReferenceTable,Regular,Standard,StaticData,TRUETABLE,Table,Transaction,TransactionEditing,TransactionTable,Unique,User,ValueAdd }
}
