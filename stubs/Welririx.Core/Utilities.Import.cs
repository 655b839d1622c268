// Stand-in for framework helpers (Welririx.Core) the meter reading import uses: the forgiving conversions as
// extension methods, and creating a folder from its DirectoryInfo.
using System.IO;

namespace Welririx.Core
{
	/// <summary>Converter's conversions called on the value.</summary>
	public static partial class ConverterExtensions
	{
		public static string CastToString(this object p_oValue) { return Converter.CastToString(p_oValue); }
		public static int CastToInt(this object p_oValue) { return Converter.CastToInt(p_oValue); }
	}

	/// <summary>Folder helpers.</summary>
	public static partial class DirectoryInfoExtensions
	{
		/// <summary>Creates the folder (and the folders above it).</summary>
		public static void CreateDirectory(this DirectoryInfo p_oDirectory) { p_oDirectory.Create(); }
	}
}
