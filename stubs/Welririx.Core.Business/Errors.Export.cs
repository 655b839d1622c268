// Stand-in for Welririx.Core.Business.Errors (framework): the result codes the generated components
// test and raise (a child created by GetChild, a child not effective, a value of the wrong type).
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
}
