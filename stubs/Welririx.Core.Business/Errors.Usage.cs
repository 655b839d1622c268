// Stand-in for the framework's error-code containers Welririx.Core.Business.ComponentErrors and
// ErrorCollection.GeneralErrors: the codes the usage-estimate components give a failed add, update or
// delete and a value of the wrong type (the framework's result codes).

namespace Welririx.Core.Business
{
	/// <summary>Codes of a failed component operation.</summary>
	public enum ComponentErrors : long
	{
		AddComponentFailed = ResultCodes.ADD_FAILED,
		UpdateComponentFailed = ResultCodes.UPDATE_FAILED,
		DeleteComponentFailed = ResultCodes.DELETE_FAILED,
		ErrorInvalidValue = MessageCodes.ERROR_INVALID_PROPERTY_VALUE
	}

	/// <summary>The framework's groups of error codes.</summary>
	public partial class ErrorCollection
	{
		/// <summary>General error codes.</summary>
		public enum GeneralErrors
		{
			INVALID_VALUE = (int)MessageCodes.ERROR_INVALID_PROPERTY_VALUE
		}
	}
}
