// Stand-in for Welririx.Core.Attributes (framework): the attributes the generated components carry.
// They are metadata only.
using System;

namespace Welririx.Core.Attributes
{
	/// <summary>The visibility levels; [ClientVisibility(ClientVisibility.VisibilityLevel.X)] names the attribute below.</summary>
	public static partial class ClientVisibility
	{
		public enum VisibilityLevel { Core, DataSource, DataStoreOnly, DeploymentOnly, DetailsClass, Developer, DeveloperVisible, DontShowAtTheClient, Extension, ForInternalUseOnly, Framework, HIDDEN, Hidden, Hide, Internal, LiveOnClient, Low, MethodBody, NoClientVisibility, None, OBJECT, Obfuscate, Override, Page, Private, PrivateScope, PublicOnly, PublicVisible, Published, READONLY, ReadOnly, Readonly, Remote, Restricted, Server, Shared, SoapProtocol, System, VisibleToAll, Workflow }
	}

	/// <summary>How far a member is shown to clients. Metadata only.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public partial class ClientVisibilityAttribute : Attribute
	{
		public enum VisibilityLevel { Core, DataSource, DataStoreOnly, DeploymentOnly, DetailsClass, Developer, DeveloperVisible, DontShowAtTheClient, Extension, ForInternalUseOnly, Framework, HIDDEN, Hidden, Hide, Internal, LiveOnClient, Low, MethodBody, NoClientVisibility, None, OBJECT, Obfuscate, Override, Page, Private, PrivateScope, PublicOnly, PublicVisible, Published, READONLY, ReadOnly, Readonly, Remote, Restricted, Server, Shared, SoapProtocol, System, VisibleToAll, Workflow }

		public ClientVisibilityAttribute(ClientVisibility.VisibilityLevel p_eLevel) { Level = p_eLevel.ToString(); }
		public ClientVisibilityAttribute(VisibilityLevel p_eLevel) { Level = p_eLevel.ToString(); }

		public string Level { get; private set; }
	}

	/// <summary>Marks an enum whose values are stored as the character codes of a code table.</summary>
	public partial class GenericCSTableAttribute : Attribute
	{
		/// <summary>The value an enum property returns when its column is empty.</summary>
		public const int UnknownID = 0;
	}
}
