/*
 * Adds two deprecated wrappers to ReadingExportSetup that forward to Add and Update. Also adds a
 * lookup that reads the MeterManagement configuration, finds the enumeration node at a given path
 * and copies its ID/value pairs into a Hashtable. Lookup errors come back through the returned
 * Result rather than being thrown.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.Attributes;
using BaseObjData = Welririx.MeterManagement.Water.ReadingExportSetupBase.ReadingExportSetupBaseData;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	/// Provides the client side implementation of the "ReadingExportSetupBase" component.
	/// </summary>
	[Serializable]
	public partial class ReadingExportSetup : ReadingExportSetupBase, IReadingExportSetup
	{
		#region Constructors

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public ReadingExportSetup()
		{
		}

		/// <summary>ISerializable Constructor.</summary>
		/// <param name="info">A SerializationInfo instance.</param>
		/// <param name="context">A StreamingContext instance.</param>
		public ReadingExportSetup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}
		#endregion

		#region Behaviour Methods
		/// <summary>
		/// Creates the current database state of the "ReadingExportSetup".
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result CreateReadingExportSetup()
		{
			// Forwards to Add, which runs the insert inside its own transaction.
			return Add();
		}

		/// <summary>
		/// Updates the current database state of the "ReadingExportSetup".
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result ModifyReadingExportSetup()
		{
			return Update();
		}
		#endregion

        #region User Code
        /// <summary>
        /// Reads the enumerated values of the given meter management configuration node.
        /// </summary>
        public Result GetConfigItems(string p_sNodePath, out Hashtable p_htConfigItems)
        {
            Result result = Result.Success;
            // The table is created before the try, so callers always receive a non-null Hashtable.
            // It is empty when the node is missing, and any entries added before an exception stay
            // in it.
            p_htConfigItems = new Hashtable();            
            try
            {
                Welririx.Core.ConfigurationNew.Derived.MeterManagement.MeterManagementConfig oMeterMgmtConfig = (Welririx.Core.ConfigurationNew.Derived.MeterManagement.MeterManagementConfig) Welririx.Core.ServerApplication.ConfigContext.GetConfig("MeterManagement");

                Welririx.Core.ConfigurationNew.Derived.MeterManagement.EnumConfigElement oEnumElement = oMeterMgmtConfig.Config.GetEnumElement(p_sNodePath);

                // A path with no matching enumeration node is not treated as an error; the method
                // returns Success with an empty table.
                if(oEnumElement!=null)
                {
                    string sKey;
                    string sValue;
                    foreach(Welririx.Core.ConfigurationNew.Derived.MeterManagement.ValueConfigElement oValueElement in oEnumElement.Enums)
                    {
                        sKey = oValueElement.ID;
                        sValue = oValueElement.Value;
                        // Entries are skipped when the trimmed ID or the trimmed value equals the
                        // framework's string default.
                        if(!sKey.Trim().Equals(NullDefault.StringDefault) && !sValue.Trim().Equals(NullDefault.StringDefault))
                        {
                            // Hashtable.Add throws on a duplicate ID. That exception is caught
                            // below and turns the whole call into error 2015, while the entries
                            // added so far are kept.
                            p_htConfigItems.Add(sKey,sValue);
                        }
                    }
                }
            }
            catch(Exception except)
            {
                result += new Result(2015, ResultSeverity.SevereError, except);
            }

            return result;            
        }
        #endregion
    }
}
