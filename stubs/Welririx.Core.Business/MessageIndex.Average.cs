// Stand-in for the framework's message index (Welririx.Core, reached as MI through components and
// collections): the global message codes the generated collections use.
namespace Welririx.Core.Business
{
	public partial class MessageIndex
	{
		public GlobalMessages MIGlobal { get; } = new GlobalMessages();

		public class GlobalMessages
		{
			/// <summary>A value of the wrong type handed to SetDataValue.</summary>
			public long INVALIDVALUE { get { return MessageCodes.ERROR_INVALID_PROPERTY_VALUE; } }
		}
	}
}
