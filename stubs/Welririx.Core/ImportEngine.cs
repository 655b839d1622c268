// Stand-in for the framework's import engine contract (Welririx.Core): the engine that reads a data file by an
// import template into business components, and the record of a line it could not read.
using System;
using System.Collections;
using Welririx.Core.Business;

namespace Welririx.Core
{
	/// <summary>Reads a data file by an import template (Welririx.Core.ImportEngine.ImportEngineInitiator).</summary>
	public partial interface IImportEngineInitiator
	{
		/// <summary>Opens the template and the data file.</summary>
		Result Start(string p_sTemplatePath, string p_sFilePath);

		/// <summary>Reads the file into components added to p_oCollection; lines that cannot be read go to p_alErrorRecords.</summary>
		Result Process(ref IComponentCollection p_oCollection, ref ArrayList p_alErrorRecords);

		/// <summary>Closes the data file.</summary>
		Result End();
	}

	/// <summary>A line of a data file that could not be read.</summary>
	[Serializable]
	public partial class ImportErrorRecord
	{
		/// <summary>The value of the line's first field: the key or id of the component the line belongs to (the route).</summary>
		public string DefaultBOValue { get; set; } = "";

		/// <summary>The value of the line's identifier field (the meter's).</summary>
		public string RecordIdentifierValue { get; set; } = "";

		/// <summary>The line.</summary>
		public string RecordString { get; set; } = "";

		/// <summary>What was wrong with it.</summary>
		public string ErrorDescription { get; set; } = "";
	}
}
