// Stand-in for the framework's error-code containers (Welririx.Core.Business): Errors, the result codes the
// generated components test and raise (a child created by GetChild, a child not effective, a value of the wrong
// type); ComponentErrors and ErrorCollection.GeneralErrors, the codes the usage-estimate components give a failed
// add, update or delete and a value of the wrong type; and Error, the code the reading review's generated
// collections give a value of the wrong type. All are the framework's result codes.
namespace Welririx.Core.Business
{
	public enum Errors : long
	{
		/// <summary>GetChild created the child now: its key is still to be set (Component.ChildCreated).</summary>
		ChildNotFound = Component.ChildCreated,
		/// <summary>A child component that is not effective.</summary>
		ComponentErrorNotEffective = 2029,
		/// <summary>A value of the wrong type for a property.</summary>
		InvalidParam = MessageCodes.ERROR_INVALID_PROPERTY_VALUE
	}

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

	/// <summary>The framework's error codes.</summary>
	public static partial class Error
	{
		/// <summary>A value of the wrong type handed to SetDataValue.</summary>
		public const long INVALIDFIELDVALUETYPE = MessageCodes.ERROR_INVALID_PROPERTY_VALUE;
	}
}
