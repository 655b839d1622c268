using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	///  Provides the object definition for business object ReadingReviewSetup
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso Civic Systems - Contoso Public Works Rev 8.4.0.0", "8.4.0.0")]
	public partial class ReadingReviewSetup : ReadingReviewSetupBase
	{
		/// <summary>
		/// If this object is new, checks to made sure that the object does not being duplicated
		/// </summary>
		/// <returns></returns>
		protected virtual string GetDuplicationCheckSqlQuery()
		{
			return "";
		}		
	}
}
