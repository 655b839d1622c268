using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.MeterManagement.Water;

namespace Welririx.MeterManagement.Water {
    /*****************************************************************************
     * WARNING: This is generated code.  DO NOT modify this class directly.  Any
     *          changes made to this class directly will be overlayed the next time
     *          the code is generated
     ****************************************************************************/



    /// <remarks>
    /// Table Alias: FIELDCODE
    /// Table Container Name: FieldCode
    ///              Container: FieldCodeCollection
    /// </remarks>
    [Serializable]
    public class FieldCodeCollection : FieldCodeCollectionBase, IFieldCodeCollection {

        #region constructors

        /// <summary>
        /// The base sets the FIELDCODE table, adds CODE as the key column and applies default
        /// values, so this class adds nothing of its own.
        /// </summary>
        public FieldCodeCollection() : base() {}

        /// <summary>
        /// Used when deserializing; the base repeats the table, key and default setup after
        /// restoring from info.
        /// </summary>
        public FieldCodeCollection(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        #endregion constructors

    }
}
