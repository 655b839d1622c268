using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using Welririx.Core.Logging;
using Welririx.Core.Attributes;
using BaseObjData = Welririx.MeterManagement.Water.ReadingExportSetupBase.ReadingExportSetupBaseData;

namespace Welririx.MeterManagement.Water
{
	/// <summary>
	///Provides the client side implementation of the <see cref="ReadingExportSetupCollection"/> component.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ReadingExportSetupCollectionBase : Welririx.Core.Business.ComponentCollection, IReadingExportSetupCollectionBase
	{
		private ReadingExportSetupBase.ReadingExportSetupBaseData _readingExportSetupBaseData = new ReadingExportSetupBase.ReadingExportSetupBaseData();
		#region Constructors

		/// <summary>
		/// Constructs a new ReadingExportSetupCollectionBase object.
		/// <para>
		/// This constructor was generated.
		/// </para>
		/// </summary>
		public ReadingExportSetupCollectionBase() : base()
		{
			m_sTableName = "READINGEXPORTSETUP";
			
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "READINGEXPORTSETUPKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructs a new ReadingExportSetupCollectionBase object.
		/// <para>
		/// This constructor was generated.
		/// </para>
		/// </summary>
		public ReadingExportSetupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
			m_sTableName = "READINGEXPORTSETUP";

			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "READINGEXPORTSETUPKEY"));
			SetDefaultValues();
		}
		#endregion

		#region Properties

		/// <summary>
		/// The <see cref="string"/> moniker associated with the child components of this collection.
		/// <para>
		/// This property was generated.
		/// </para>
		/// </summary>
		protected override string ChildMoniker
		{
			get { return "Welririx.MeterManagement.Water.ReadingExportSetup"; }
		}

		/// <summary>
		/// Controls access to the database value of Welririx.MeterManagement.Water.ReadingExportSetupBase.ReadingExportSetupKey
		/// </summary>
		public virtual int ReadingExportSetupKey
		{
			get {return _readingExportSetupBaseData.READINGEXPORTSETUPKEY; }
			set
			{
				bool mustNotify = false;
				bool mustNotify2 = false;
				if(_readingExportSetupBaseData.READINGEXPORTSETUPKEY != value)
				{
					_readingExportSetupBaseData.SetDirty("READINGEXPORTSETUPKEY");
					mustNotify2 = true;

					IsValid = false;
					IsLoaded = false;
					mustNotify = true;
				}

				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_readingExportSetupBaseData.SetNull("READINGEXPORTSETUPKEY");
					_readingExportSetupBaseData.READINGEXPORTSETUPKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingExportSetupBaseData.SetNotNull("READINGEXPORTSETUPKEY");
					_readingExportSetupBaseData.READINGEXPORTSETUPKEY = value;
				}
				if(mustNotify)
				{
					NotifyParent();
				}

				if (mustNotify2)
				{
					InternalOnPropertyChanged("READINGEXPORTSETUPKEY", _readingExportSetupBaseData.READINGEXPORTSETUPKEY);
				}
			}
		}
		/// <summary>
		/// Returns the system that this class is licensed under.
		/// <para>
		/// This Property was generated.
		/// </para>
		/// </summary>
		public override string SystemLicense
		{
			get { return "Water Meter Management"; }
		}

        /// <summary>
        /// Returns the underlying data that stores the component data for the component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ForInternalUseOnly)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get { return _readingExportSetupBaseData; }
        }
		#endregion

		#region Methods

		/// <summary>
		/// Returns a value of the property that is identified by the name.
		/// <para>
		/// This method was generated.
		/// </para>
		/// </summary>
		/// <param name="name">Name of the property - the given property name must match the list below.</param>
		/// <returns>
		/// The value of a given property, or null if the property name does not match any property below.</returns>
		public override object GetDataValue( string name)
		{
			object oValue = null;
            switch (name.ToUpper())
            {
                case "READINGEXPORTSETUPKEY":
					oValue = _readingExportSetupBaseData.READINGEXPORTSETUPKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		/// <summary>
		/// Calls the ReadingExportSetupBase.GetSchemaTable(out Welririx.Core.Data.SchemaTable) function.
		/// <para>
		/// This method was generated.
		/// </para>
		/// </summary>
		/// <param name="oTable">output result</param>
		/// <returns>
		/// Returns any result that indicates a failure to retrieve the schema.
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{			
			return ReadingExportSetupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the <see cref="Welririx.Core.Data.SchemaTable"/> of the ReadingExportSetupBase component. Normally called by the <see cref="Welririx.Core.Business.ComponentCollection.Load"/> method.
		/// <para>
		/// This method was generated.
		/// </para>
		/// </summary>
		/// <param name="oTable">output result</param>
		/// <returns>
		/// Returns any result that indicates a failure to retrieve the schema.
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReadingExportSetupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value of a property that is identified by the name.
		/// <para>
		/// This method was generated.
		/// </para>
		/// </summary>
		/// <param name="name">Name of the property - the given property name must match the list below.</param>
		/// <param name="value">The value that the property will be set to.  It must be of the correct type.</param>
		/// <returns>
		/// Any <see cref="Result"/> other than <see cref="Result.Success"/> are used to indicate an
		/// error has occurred.
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "READINGEXPORTSETUPKEY":
					if(value is int)
					{
						if((int)value != _readingExportSetupBaseData.READINGEXPORTSETUPKEY)
						{
							_readingExportSetupBaseData.SetDirty("READINGEXPORTSETUPKEY");
							IsValid = false;
							IsLoaded = false;
						
							_readingExportSetupBaseData.READINGEXPORTSETUPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("READINGEXPORTSETUPKEY", _readingExportSetupBaseData.READINGEXPORTSETUPKEY);
						}
						
						if(Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_readingExportSetupBaseData.SetNull("READINGEXPORTSETUPKEY");
						}
						else
						{
							_readingExportSetupBaseData.SetNotNull("READINGEXPORTSETUPKEY");
						}
					}
					else
					{
                        result = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		/// <summary>
		/// Sets the class fields to their default values.
		/// <para>
		/// This method was generated.
		/// </para>
		/// </summary>
		public override void SetDefaultValues()
		{
			_readingExportSetupBaseData.ADDBY = NullDefault.StringDefault;
			_readingExportSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_readingExportSetupBaseData.ALLOWARCHIVEFLAG = "N";
			_readingExportSetupBaseData.ALLOWOUTSTANDINGROUTESFLAG = "Y";
			_readingExportSetupBaseData.CONCATENATEFILEFLAG = "N";
			_readingExportSetupBaseData.DAYSBEFORENEXTREADINGDAY = NullDefault.IntDefault;
			_readingExportSetupBaseData.DELETEPREVFILEVERFLAG = "N";
			_readingExportSetupBaseData.EXCLBILLEDDAYS = NullDefault.IntDefault;
			_readingExportSetupBaseData.EXCLBILLEDFLAG = "N";
			_readingExportSetupBaseData.EXCLEXCEPMETERS = "Y";
			_readingExportSetupBaseData.EXCLLASTREADDAYS = NullDefault.IntDefault;
			_readingExportSetupBaseData.EXCLLASTREADFLAG = NullDefault.StringDefault;
			_readingExportSetupBaseData.EXCLNEWMETERS = "Y";
			_readingExportSetupBaseData.EXCLNOACCTMETERS = "Y";
			_readingExportSetupBaseData.EXCLSRAFTERDAYS = NullDefault.IntDefault;
			_readingExportSetupBaseData.EXCLSRBEFOREDAYS = NullDefault.IntDefault;
			_readingExportSetupBaseData.EXCLSRFLAG = "N";
			_readingExportSetupBaseData.EXCLZEROREADINGMETERS = "Y";
			_readingExportSetupBaseData.EXCLZEROUSAGEMETERS = "Y";
			_readingExportSetupBaseData.EXPORTDIRPATH = NullDefault.StringDefault;
			_readingExportSetupBaseData.EXPORTRUNNUMBER = NullDefault.IntDefault;
			_readingExportSetupBaseData.EXPORTTEMPLATEFILE = NullDefault.StringDefault;
			_readingExportSetupBaseData.EXPORTTYPE = NullDefault.IntDefault;
			_readingExportSetupBaseData.FILENUMBERCOUNTER = NullDefault.IntDefault;
			_readingExportSetupBaseData.MODBY = NullDefault.StringDefault;
			_readingExportSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_readingExportSetupBaseData.READINGEXPORTSETUPKEY = NullDefault.IntDefault;
			_readingExportSetupBaseData.RECEIVERCODE = NullDefault.StringDefault;
			_readingExportSetupBaseData.SENDERCODE = NullDefault.StringDefault;
			_readingExportSetupBaseData.SORTBYCOLUMNS = NullDefault.StringDefault;
			
			base.SetDefaultValues();
		}
		#endregion
	}
}
