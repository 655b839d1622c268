#pragma warning disable 1591

namespace Welririx.MeterManagement.Water
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using IComponent = Welririx.Core.Business.IComponent;
    using System.Runtime.Serialization;
	

    using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;



	
	// BusinessObjectCollectionGen

	/// <summary>
	/// The generated superclass for the <see cref="ReadingCycleCollection"></see>
	/// class.
	/// Never make changes to this class. Use the ReadingCycleCollection subclass for custom
	/// coding.
	/// </summary>
	/// <remarks>
	/// Provides a strong-typed collection of <see cref="ReadingCycle"></see> objects
	/// </remarks>
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ReadingCycleCollectionBase : ComponentCodeCollection,
        IReadingCycleCollectionBase, IComponentCodeCollection, IComponentCollection, IComponent, INonValidateComponent,
IReadOnlyComponent ,
	    System.IDisposable,
        System.Xml.Serialization.IXmlSerializable,
		ITransactable,
		IStateManager,
        Welririx.Core.Data.Paging.IPager,
		ICollection,
		IEnumerable,
		IListSource
	{
		/// <summary>
		/// Private data. No member of a generated class
		/// should touch this variable directly. Not even
		/// the other members of this class. Respect the
		/// encapsulation
		/// </summary>
		private ReadingCycleBase.ReadingCycleBaseData _readingCycleBaseData = new ReadingCycleBase.ReadingCycleBaseData ();
        

        public ReadingCycleCollectionBase ()
		{
			this.m_sTableName = "READINGCYCLE";         

            this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));

            this.SetDefaultValues ();

        }


		public ReadingCycleCollectionBase
		(
			 SerializationInfo info,
             StreamingContext context
		) : base (info, context)
		{
			this.m_sTableName = "READINGCYCLE";         

            this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));

			this.SetDefaultValues ();

		}


        #region Business Methods
        protected override string ChildMoniker
		{
			get
			{
				return "Welririx.MeterManagement.Water.ReadingCycle";
			}
		}

        /// <summary>
        /// Property:Code
        /// </summary>
        public virtual string Code
		{
			get
			{
		        return this._readingCycleBaseData.CODE;
			 }
            set
            {
                bool wasInvalid = false;
				bool changeOccurred = false;

				if(this._readingCycleBaseData.CODE != value)
				{
					this._readingCycleBaseData.SetDirty("CODE");
					changeOccurred = true;
					this.IsValid = false;
					this.IsLoaded = false;
					wasInvalid = true;
				}

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._readingCycleBaseData.SetNull("CODE");

				    this._readingCycleBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
                    this._readingCycleBaseData.SetNotNull("CODE");

					this._readingCycleBaseData.CODE = value;	
				}

				
				if(wasInvalid)
				{
                    NotifyParent();
				}

				if(changeOccurred)
				{
					this.InternalOnPropertyChanged("CODE", this._readingCycleBaseData.CODE);
				}
            }
		}
        #endregion
        #region Properties

                #region SystemLicense

        /// <summary>
        /// This property returns the License that this object is for.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Water Meter Management";
            }
        }



        #endregion

        #region ComponentData
        /// <summary>
        /// This method returns the actual data storage class.
        /// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._readingCycleBaseData;
            }
        }
        #endregion
        #endregion
	

        #region Methods

        /// <summary>
        /// This method allows the caller the ability to generically call for data.
        /// 
        /// This method should be replaced by individual accessors.
        /// </summary>
        /// <param name="name">The name of the property key to get.</param>
        /// <returns>The name of the field that supports the property</returns>
		public override object GetDataValue ( string name )
		{
            object r_val = null;

            switch ( name.ToUpper() )
            {

                case "CODE":
                    r_val = this._readingCycleBaseData.CODE;
                    break;
                default:
                    r_val = base.GetDataValue ( name );
                    break;
            }
            return r_val;
		}
		/// <summary>
		/// This method is a type-specific method that returns the schema definition
		/// for the ReadingCycle class.
		/// </summary>
		/// <returns>Result Status of method call (presumably success).</returns>
		public new static Result GetSchemaTable (out SchemaTable oTable)
        {
			return ReadingCycleBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// This method will return the schematable definition for this serializable component
		/// </summary>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReadingCycleBase.GetSchemaTable(out oTable);
		}

		/// <summary>
        /// This method will set the value that this class contains. The value being set
        /// will be set based on the name of the property.
        /// </summary>
        /// <param name="name">The name of the property</param>
        /// <param name="value">The value to be updated</param>
        /// <returns>Result Status</returns>
		public override Result SetDataValue ( string name , object value  )
		{
            Result result = Result.Success;

			switch ( name.ToUpper() )
			{

                case "CODE":

                    if (value is string)
                    {
                        if ((string)value != this._readingCycleBaseData.CODE )
                        {
		                    this._readingCycleBaseData.SetDirty("CODE");
                            this.IsValid = false;
                            this.IsLoaded = false;
					        this._readingCycleBaseData.CODE = (string)value ;
                            NotifyParent();
                            this.InternalOnPropertyChanged("CODE", this._readingCycleBaseData.CODE);   
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._readingCycleBaseData.SetNull("CODE");
                        }
                        else
                        {
                            this._readingCycleBaseData.SetNotNull("CODE");
                        }
                        
                        
                    }
                    else
                    {
                        result = new Result(MessageCodes.ERROR_INVALID_PROPERTY_VALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
					break;
				default:
                    result = base.SetDataValue ( name, value );
					break;
			}
            return result;
		}
		
		/// <summary>
        /// This method will set all the class variables to the default values
        /// </summary>
		public override void SetDefaultValues ()
		{

            this._readingCycleBaseData.ADDBY = NullDefault.StringDefault;
            this._readingCycleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._readingCycleBaseData.AVERAGECONSUMPTION = NullDefault.DoubleDefault;
            this._readingCycleBaseData.CODE = NullDefault.StringDefault;
            this._readingCycleBaseData.DESCRIPT = NullDefault.StringDefault;
            this._readingCycleBaseData.EFFDATE = NullDefault.DateTimeDefault;
            this._readingCycleBaseData.EXPDATE = NullDefault.DateTimeDefault;
            this._readingCycleBaseData.MODBY = NullDefault.StringDefault;
            this._readingCycleBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._readingCycleBaseData.UNITOFMEASURE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}	


        #endregion
  
}
}
#pragma warning restore 1591
