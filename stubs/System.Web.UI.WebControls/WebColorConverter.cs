// Stand-in for System.Web.UI.WebControls.WebColorConverter (System.Web of the .NET Framework, which .NET 10
// lacks): turns a colour's text into a System.Drawing.Color. System.Drawing.ColorConverter already reads
// what the module hands it (an ARGB integer as text, e.g. "-16776961"), names and "#RRGGBB".
using System.Drawing;

namespace System.Web.UI.WebControls
{
	/// <summary>Converts text to a System.Drawing.Color: ConvertFrom(object) of ColorConverter.</summary>
	public partial class WebColorConverter : ColorConverter
	{
	}
}
