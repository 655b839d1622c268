using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Welririx.MeterManagement.Water
{
	#region ReadingExportRouteDetailBase Class

	/// <summary>
	/// An object representation of the 'READINGEXPORTROUTEDETAIL' table. [Table ReadingExportRouteDetail documentation]
	/// This is the base class for <see cref="Welririx.MeterManagement.Water.ReadingExportRouteDetail"/>, and is implemented as an abstract class.
	/// </summary>
	/// <remarks>
	/// This class should not be used directly. Instead, use or create an instance of <see cref="Welririx.MeterManagement.Water.ReadingExportRouteDetail"/> class. 
	/// </remarks>
	[GeneratedCode("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReadingExportRouteDetailBase : Welririx.Core.Business.Component, IReadingExportRouteDetailBase
	{
		#region Variables Declaration

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private ReadingExportRouteDetailBaseData _readingExportRouteDetailBaseData = new ReadingExportRouteDetailBaseData();

		/// <summary>[field CommonID: FileName]</summary>
		public virtual string FileName
		{
			get
			{
				if (CanAutoLoad("FILENAME"))
				{
					LoadByKey();
				}
				return _readingExportRouteDetailBaseData.FILENAME; 
			}
			set 
			{
				if (CanAutoLoad("FILENAME"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_readingExportRouteDetailBaseData.FILENAME != value)
				{
					_readingExportRouteDetailBaseData.SetDirty("FILENAME");
					bPropChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportRouteDetailBaseData.SetNull("FILENAME");
					_readingExportRouteDetailBaseData.FILENAME = NullDefault.StringDefault;
				}
				else
				{
					_readingExportRouteDetailBaseData.SetNotNull("FILENAME");
					_readingExportRouteDetailBaseData.FILENAME = value;
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("FILENAME", _readingExportRouteDetailBaseData.FILENAME);
				}
			}
		}

		/// <summary>[field CommonID: IsExported]</summary>
		public virtual bool IsExported
		{
			get
			{
				if (CanAutoLoad("ISEXPORTED"))
				{
					LoadByKey();
				}
				return _readingExportRouteDetailBaseData.ISEXPORTED == "Y"; 
			}
			set 
			{
				if (CanAutoLoad("ISEXPORTED"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_readingExportRouteDetailBaseData.ISEXPORTED != ( value ? "Y" : "N"))
				{
					_readingExportRouteDetailBaseData.SetDirty("ISEXPORTED");
					bPropChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportRouteDetailBaseData.SetNull("ISEXPORTED");
					_readingExportRouteDetailBaseData.ISEXPORTED = "N";
				}
				else
				{
					_readingExportRouteDetailBaseData.SetNotNull("ISEXPORTED");
					_readingExportRouteDetailBaseData.ISEXPORTED = ( value ? "Y" : "N"); 
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("ISEXPORTED", _readingExportRouteDetailBaseData.ISEXPORTED);
				}
			}
		}

		/// <summary>[field CommonID: IsImported]</summary>
		public virtual bool IsImported
		{
			get
			{
				if (CanAutoLoad("ISIMPORTED"))
				{
					LoadByKey();
				}
				return _readingExportRouteDetailBaseData.ISIMPORTED == "Y"; 
			}
			set 
			{
				if (CanAutoLoad("ISIMPORTED"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_readingExportRouteDetailBaseData.ISIMPORTED != ( value ? "Y" : "N"))
				{
					_readingExportRouteDetailBaseData.SetDirty("ISIMPORTED");
					bPropChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportRouteDetailBaseData.SetNull("ISIMPORTED");
					_readingExportRouteDetailBaseData.ISIMPORTED = "N";
				}
				else
				{
					_readingExportRouteDetailBaseData.SetNotNull("ISIMPORTED");
					_readingExportRouteDetailBaseData.ISIMPORTED = ( value ? "Y" : "N"); 
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("ISIMPORTED", _readingExportRouteDetailBaseData.ISIMPORTED);
				}
			}
		}

		/// <summary>[field CommonID: IsRerun]</summary>
		public virtual bool IsRerun
		{
			get
			{
				if (CanAutoLoad("RERUNFLAG"))
				{
					LoadByKey();
				}
				return _readingExportRouteDetailBaseData.RERUNFLAG == "Y"; 
			}
			set 
			{
				if (CanAutoLoad("RERUNFLAG"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_readingExportRouteDetailBaseData.RERUNFLAG != ( value ? "Y" : "N"))
				{
					_readingExportRouteDetailBaseData.SetDirty("RERUNFLAG");
					bPropChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportRouteDetailBaseData.SetNull("RERUNFLAG");
					_readingExportRouteDetailBaseData.RERUNFLAG = "N";
				}
				else
				{
					_readingExportRouteDetailBaseData.SetNotNull("RERUNFLAG");
					_readingExportRouteDetailBaseData.RERUNFLAG = ( value ? "Y" : "N"); 
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("RERUNFLAG", _readingExportRouteDetailBaseData.RERUNFLAG);
				}
			}
		}

		/// <summary>[field CommonID: NumberOfMeters]</summary>
		public virtual int NumberOfMeters
		{
			get
			{
				if (CanAutoLoad("NUMBEROFMETERS"))
				{
					LoadByKey();
				}
				return _readingExportRouteDetailBaseData.NUMBEROFMETERS; 
			}
			set 
			{
				if (CanAutoLoad("NUMBEROFMETERS"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_readingExportRouteDetailBaseData.NUMBEROFMETERS != value)
				{
					_readingExportRouteDetailBaseData.SetDirty("NUMBEROFMETERS");
					bPropChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportRouteDetailBaseData.SetNull("NUMBEROFMETERS");
					_readingExportRouteDetailBaseData.NUMBEROFMETERS = NullDefault.IntDefault;
				}
				else
				{
					_readingExportRouteDetailBaseData.SetNotNull("NUMBEROFMETERS");
					_readingExportRouteDetailBaseData.NUMBEROFMETERS = value;
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("NUMBEROFMETERS", _readingExportRouteDetailBaseData.NUMBEROFMETERS);
				}
			}
		}

		/// <summary>[field CommonID: ReadingExportActivity]</summary>
		public virtual IReadingExportActivity ReadingExportActivity
		{
			get
			{
				if (CanAutoLoad("READINGEXPORTACTIVITYKEY")) {LoadByKey();} 
				Result res = null;
				IComponent oComp = null;
		
				if (_readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY == NullDefault.IntDefault)
				{
					_readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY = 1;		// Assign key of the null object
					_readingExportRouteDetailBaseData.SetNotNull("READINGEXPORTACTIVITYKEY");
				}
		
				res = GetChild("Welririx.MeterManagement.Water.ReadingExportActivity", "ReadingExportActivity", ref oComp, true);
		
				if (res[0].Code == (long)Errors.ChildNotFound)
				{
					((IReadingExportActivityBase)oComp).ReadingExportActivityKey = _readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY;
				}
				else if (oComp != null)
				{	
					// We have a new child object being put in place.
					// Update the data to reflect the new object.
					_readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY = ((IReadingExportActivityBase)oComp).ReadingExportActivityKey;
					InternalOnPropertyChanged("READINGEXPORTACTIVITYKEY", _readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY);
				}
		
				return (IReadingExportActivity)oComp;
			}
			set
			{
				if (CanAutoLoad("READINGEXPORTACTIVITYKEY")) {LoadByKey();} 
				bool bPropChanged = false;
				if ((value == null && _readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY != NullDefault.IntDefault) ||
				    (value != null && _readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY != ((IReadingExportActivityBase)value).ReadingExportActivityKey))
				{
					_readingExportRouteDetailBaseData.SetDirty("READINGEXPORTACTIVITYKEY");
					bPropChanged = true;
				}
		 
		
				if (value == null || ((IReadingExportActivityBase)value).ReadingExportActivityKey == 0)
				{
					RemoveChild("Welririx.MeterManagement.Water.ReadingExportActivity", "ReadingExportActivity");		// remove the child from this business object, it is no longer necessary to define
					_readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY = 1;
				}
				else
				{	
					// this is for saving purposes, to actually "set" it as the parent	 
					// of this current class
					SetChild("Welririx.MeterManagement.Water.ReadingExportActivity", "ReadingExportActivity", value);
					_readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY = ((IReadingExportActivityBase)value).ReadingExportActivityKey;
		
		
				}
				_readingExportRouteDetailBaseData.SetNotNull("READINGEXPORTACTIVITYKEY");
		
				if (bPropChanged)
				{
					InternalOnPropertyChanged("READINGEXPORTACTIVITYKEY", _readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY);
				}
			}
		}

		/// <summary>[field CommonID: ReadingExportMeterDetails]</summary>
		public virtual IReadingExportMeterDetailCollection ReadingExportMeterDetails
		{
			get
			{
				IComponent oComp;
				Result res;
				res = GetChild("Welririx.MeterManagement.Water.ReadingExportMeterDetailCollection", "ReadingExportMeterDetails", out oComp);
				if (res[0].Code == (long)Errors.ChildNotFound)
				{
					((IReadingExportMeterDetailCollectionBase)oComp).ReadingExportRouteDetail  = _readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY;
				}

				return (IReadingExportMeterDetailCollection)oComp;
			}
		}

		/// <summary>[field CommonID: ReadingExportRoute]</summary>
		public virtual IReadingExportRoute ReadingExportRoute
		{
			get
			{
				if (CanAutoLoad("READINGEXPORTROUTEKEY")) {LoadByKey();} 
				Result res = null;
				IComponent oComp = null;
		
				if (_readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY == NullDefault.IntDefault)
				{
					_readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY = 1;		// Assign key of the null object
					_readingExportRouteDetailBaseData.SetNotNull("READINGEXPORTROUTEKEY");
				}
		
				res = GetChild("Welririx.MeterManagement.Water.ReadingExportRoute", "ReadingExportRoute", ref oComp, true);
		
				if (res[0].Code == (long)Errors.ChildNotFound)
				{
					((IReadingExportRouteBase)oComp).ReadingExportRouteKey = _readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY;
				}
				else if (oComp != null)
				{	
					// We have a new child object being put in place.
					// Update the data to reflect the new object.
					_readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY = ((IReadingExportRouteBase)oComp).ReadingExportRouteKey;
					InternalOnPropertyChanged("READINGEXPORTROUTEKEY", _readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY);
				}
		
				return (IReadingExportRoute)oComp;
			}
			set
			{
				if (CanAutoLoad("READINGEXPORTROUTEKEY")) {LoadByKey();} 
				bool bPropChanged = false;
				if ((value == null && _readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY != NullDefault.IntDefault) ||
				    (value != null && _readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY != ((IReadingExportRouteBase)value).ReadingExportRouteKey))
				{
					_readingExportRouteDetailBaseData.SetDirty("READINGEXPORTROUTEKEY");
					bPropChanged = true;
				}
		 
		
				if (value == null || ((IReadingExportRouteBase)value).ReadingExportRouteKey == 0)
				{
					RemoveChild("Welririx.MeterManagement.Water.ReadingExportRoute", "ReadingExportRoute");		// remove the child from this business object, it is no longer necessary to define
					_readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY = 1;
				}
				else
				{	
					// this is for saving purposes, to actually "set" it as the parent	 
					// of this current class
					SetChild("Welririx.MeterManagement.Water.ReadingExportRoute", "ReadingExportRoute", value);
					_readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY = ((IReadingExportRouteBase)value).ReadingExportRouteKey;
		
		
				}
				_readingExportRouteDetailBaseData.SetNotNull("READINGEXPORTROUTEKEY");
		
				if (bPropChanged)
				{
					InternalOnPropertyChanged("READINGEXPORTROUTEKEY", _readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY);
				}
			}
		}

		/// <summary>
		/// This property gets/sets the value of the 'Reading Export Route Detail Key' field. [ColumnName: READINGEXPORTROUTEDTLKEY]
		/// </summary>
		/// <remarks>
		/// CommonID: [field CommonID: ReadingExportRouteDetailKey]
		/// </remarks>
		public virtual int ReadingExportRouteDetailKey
		{
			get
			{
				return _readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY;
			}
			set
			{
				bool bNotifyParentObject = false;
				bool bPropChanged = false;
				
				if (_readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY != value)
				{
					_readingExportRouteDetailBaseData.SetDirty("READINGEXPORTROUTEDTLKEY");
		
					bPropChanged = true;
		
					IsValid = false;
					IsLoaded = false;
					bNotifyParentObject = true;
				}
		
				if (IsEmptyValue(value))
				{
					_readingExportRouteDetailBaseData.SetNull("READINGEXPORTROUTEDTLKEY");
					_readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = NullDefault.IntDefault;
				}
				else 
				{
					_readingExportRouteDetailBaseData.SetNotNull("READINGEXPORTROUTEDTLKEY");
					_readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = value;
				}
		
				if (bNotifyParentObject)
				{
					NotifyParent();
				}
				
				if (bPropChanged)
				{
					InternalOnPropertyChanged("READINGEXPORTROUTEDTLKEY", _readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY);
				}
			}
		}

		/// <summary>[field CommonID: ReadingImportRouteDetails]</summary>
		public virtual IReadingImportRouteDetailCollection ReadingImportRouteDetails
		{
			get
			{
				IComponent oComp;
				Result res;
				res = GetChild("Welririx.MeterManagement.Water.ReadingImportRouteDetailCollection", "ReadingImportRouteDetails", out oComp);
				if (res[0].Code == (long)Errors.ChildNotFound)
				{
					((IReadingImportRouteDetailCollectionBase)oComp).ReadingExportRouteDetail  = _readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY;
				}

				return (IReadingImportRouteDetailCollection)oComp;
			}
		}

		/// <summary>[field CommonID: StartDateTime]</summary>
		public virtual DateTime StartDateTime
		{
			get
			{
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}
				return _readingExportRouteDetailBaseData.STARTDTTM; 
			}
			set 
			{
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_readingExportRouteDetailBaseData.STARTDTTM != value)
				{
					_readingExportRouteDetailBaseData.SetDirty("STARTDTTM");
					bPropChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportRouteDetailBaseData.SetNull("STARTDTTM");
					_readingExportRouteDetailBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_readingExportRouteDetailBaseData.SetNotNull("STARTDTTM");
					_readingExportRouteDetailBaseData.STARTDTTM = value;
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("STARTDTTM", _readingExportRouteDetailBaseData.STARTDTTM);
				}
			}
		}

		/// <summary>[field CommonID: Status]</summary>
		public virtual ReadingExportStatus Status
		{
			get
			{
				if (CanAutoLoad("STATUS"))
				{
					LoadByKey();
				}
				return (ReadingExportStatus)_readingExportRouteDetailBaseData.STATUS; 
			}
			set 
			{
				bool bPropChanged = false;
				if (CanAutoLoad("STATUS"))
				{
					LoadByKey();
				}
				if (_readingExportRouteDetailBaseData.STATUS != (int)value)
				{
					_readingExportRouteDetailBaseData.SetDirty("STATUS");
					bPropChanged = true;
				}

				if (value == ReadingExportStatus._Null)
				{
					_readingExportRouteDetailBaseData.SetNull("STATUS");
					_readingExportRouteDetailBaseData.STATUS = NullDefault.IntDefault;
				}
				else 
				{
					_readingExportRouteDetailBaseData.SetNotNull("STATUS");
					_readingExportRouteDetailBaseData.STATUS = (int)value;
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("STATUS", _readingExportRouteDetailBaseData.STATUS);
				}
			}
		}

		/// <summary>[field CommonID: StopDateTime]</summary>
		public virtual DateTime StopDateTime
		{
			get
			{
				if (CanAutoLoad("STOPDTTM"))
				{
					LoadByKey();
				}
				return _readingExportRouteDetailBaseData.STOPDTTM; 
			}
			set 
			{
				if (CanAutoLoad("STOPDTTM"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_readingExportRouteDetailBaseData.STOPDTTM != value)
				{
					_readingExportRouteDetailBaseData.SetDirty("STOPDTTM");
					bPropChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportRouteDetailBaseData.SetNull("STOPDTTM");
					_readingExportRouteDetailBaseData.STOPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_readingExportRouteDetailBaseData.SetNotNull("STOPDTTM");
					_readingExportRouteDetailBaseData.STOPDTTM = value;
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("STOPDTTM", _readingExportRouteDetailBaseData.STOPDTTM);
				}
			}
		}

		/// <summary>[field CommonID: UnHandledExceptionDesc]</summary>
		public virtual string UnHandledExceptionDesc
		{
			get
			{
				if (CanAutoLoad("UNHANDLEDEXCEPDESC"))
				{
					LoadByKey();
				}
				return _readingExportRouteDetailBaseData.UNHANDLEDEXCEPDESC; 
			}
			set 
			{
				if (CanAutoLoad("UNHANDLEDEXCEPDESC"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_readingExportRouteDetailBaseData.UNHANDLEDEXCEPDESC != value)
				{
					_readingExportRouteDetailBaseData.SetDirty("UNHANDLEDEXCEPDESC");
					bPropChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportRouteDetailBaseData.SetNull("UNHANDLEDEXCEPDESC");
					_readingExportRouteDetailBaseData.UNHANDLEDEXCEPDESC = NullDefault.StringDefault;
				}
				else
				{
					_readingExportRouteDetailBaseData.SetNotNull("UNHANDLEDEXCEPDESC");
					_readingExportRouteDetailBaseData.UNHANDLEDEXCEPDESC = value;
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("UNHANDLEDEXCEPDESC", _readingExportRouteDetailBaseData.UNHANDLEDEXCEPDESC);
				}
			}
		}

		/// <summary>[field CommonID: UserException]</summary>
		public virtual int UserException
		{
			get
			{
				if (CanAutoLoad("USEREXCEPTIONKEY"))
				{
					LoadByKey();
				}
				return _readingExportRouteDetailBaseData.USEREXCEPTIONKEY; 
			}
			set 
			{
				if (CanAutoLoad("USEREXCEPTIONKEY"))
				{
					LoadByKey();
				}
				bool bPropChanged = false;
				if (_readingExportRouteDetailBaseData.USEREXCEPTIONKEY != value)
				{
					_readingExportRouteDetailBaseData.SetDirty("USEREXCEPTIONKEY");
					bPropChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_readingExportRouteDetailBaseData.SetNull("USEREXCEPTIONKEY");
					_readingExportRouteDetailBaseData.USEREXCEPTIONKEY = NullDefault.IntDefault;
				}
				else
				{
					_readingExportRouteDetailBaseData.SetNotNull("USEREXCEPTIONKEY");
					_readingExportRouteDetailBaseData.USEREXCEPTIONKEY = value;
				}
				if (bPropChanged)
				{
					InternalOnPropertyChanged("USEREXCEPTIONKEY", _readingExportRouteDetailBaseData.USEREXCEPTIONKEY);
				}
			}
		}

		public override string SystemLicense { get {return(@"Water Meter Management");} }

		[ClientVisibility(ClientVisibility.VisibilityLevel.DetailsClass)]
		public override IComponentData UnderlyingDataStore { get {return(_readingExportRouteDetailBaseData);} }

		#endregion
	
		#region Constructor: ReadingExportRouteDetailBase()
		public ReadingExportRouteDetailBase()
		{
			m_sTableName = "READINGEXPORTROUTEDETAIL" ;
			KeyColumns.Add(new DBRef(m_sTableName, "READINGEXPORTROUTEDTLKEY")) ;
			ParentLinkages.Add(new DBParentLinkage("READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITY")) ;
			ParentLinkages.Add(new DBParentLinkage("READINGEXPORTROUTEKEY", "READINGEXPORTROUTEKEY", "READINGEXPORTROUTE")) ;
			SetDefaultValues();
		}
		#endregion

		#region Constructor: ReadingExportRouteDetailBase( SerializationInfo info, StreamingContext context)
		public ReadingExportRouteDetailBase( SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "READINGEXPORTROUTEDETAIL" ;
			KeyColumns.Add(new DBRef(m_sTableName, "READINGEXPORTROUTEDTLKEY")) ;
			ParentLinkages.Add(new DBParentLinkage("READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITYKEY", "READINGEXPORTACTIVITY")) ;
			ParentLinkages.Add(new DBParentLinkage("READINGEXPORTROUTEKEY", "READINGEXPORTROUTEKEY", "READINGEXPORTROUTE")) ;
			SetDefaultValues();
		}
		#endregion

		#region Methods

		protected override Result CheckAllRequired()
		{
			Result res = Result.Success;
			Result subRes = Result.Success;

			res = base.CheckAllRequired();

			if (ReadingExportActivity!=null)
			{
				subRes = ReadingExportActivity.CheckRequiredIDs();
			}
			if (ReadingExportActivity.IsNullRec || IsNull("READINGEXPORTACTIVITYKEY") || !subRes.IsSuccess)
			{
				res = res.Add(subRes);
				res = res.Add(new Result( 7530000L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "ReadingExportActivity", "ReadingExportRouteDetail")));
			}

			if (ReadingExportRoute!=null)
			{
				subRes = ReadingExportRoute.CheckRequiredIDs();
			}
			if (ReadingExportRoute.IsNullRec || IsNull("READINGEXPORTROUTEKEY") || !subRes.IsSuccess)
			{
				res = res.Add(subRes);
				res = res.Add(new Result( 7530002L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", "ReadingExportRoute", "ReadingExportRouteDetail")));
			}

			return res;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result res = Result.Success;
			Result subRes = Result.Success;

			res = base.CheckChildrenInDatabase();

			if (ReadingExportActivity!=null)
			{
				subRes = ReadingExportActivity.CheckInDatabase();
				if (!subRes.IsSuccess)
				{
					res = res.Add(new Result( 7530001L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ReadingExportActivity")));
					res = res.Add(subRes);
				}
				else if (IsDirty("READINGEXPORTACTIVITYKEY") && !ReadingExportActivity.IsEffective && ReadingExportActivity.IsLoaded)
				{
					res = res.Add(new Result((long)Errors.ComponentErrorNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ReadingExportActivity")));
				}
				else
				{
					// Call setter to perform additional logic (setter has the side-effect of setting the value again, but since the value has not changed, there is no performance penalty).
					ReadingExportActivity = ReadingExportActivity; 
				}
			}

			if (ReadingExportRoute!=null)
			{
				subRes = ReadingExportRoute.CheckInDatabase();
				if (!subRes.IsSuccess)
				{
					res = res.Add(new Result( 7530003L, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "ReadingExportRoute")));
					res = res.Add(subRes);
				}
				else if (IsDirty("READINGEXPORTROUTEKEY") && !ReadingExportRoute.IsEffective && ReadingExportRoute.IsLoaded)
				{
					res = res.Add(new Result((long)Errors.ComponentErrorNotEffective, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "ReadingExportRoute")));
				}
				else
				{
					// Call setter to perform additional logic (setter has the side-effect of setting the value again, but since the value has not changed, there is no performance penalty).
					ReadingExportRoute = ReadingExportRoute; 
				}
			}

			return res;
		}

		/// <summary>
		/// Gets the value of the specified property. This is the primary method of accessing data from this object.
		/// </summary>
		/// <remarks>
		/// This method is used mainly by the persistence code (the persister). Use the object's defined properties to access data
		/// in your code to ensure valid data values are returned
		/// from this object.
		/// </remarks>
		/// <param name="name">The business-object name of the property whose value you are retrieving.</param>
		/// <seealso cref="Welririx.Core.Business.IComponentData"/>
		public override object GetDataValue(string name)
		{
			object oVal = null;
		
			switch(name.ToUpper())
			{
				case "ADDBY" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.ADDBY; break; }
				case "ADDDTTM" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.ADDDTTM; break; }
				case "FILENAME" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.FILENAME; break; }
				case "ISEXPORTED" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.ISEXPORTED; break; }
				case "ISIMPORTED" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.ISIMPORTED; break; }
				case "MODBY" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.MODBY; break; }
				case "MODDTTM" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.MODDTTM; break; }
				case "NUMBEROFMETERS" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.NUMBEROFMETERS; break; }
				case "READINGEXPORTACTIVITYKEY" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY; break; }
				case "READINGEXPORTROUTEDTLKEY" : { oVal = _readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY; break; }
				case "READINGEXPORTROUTEKEY" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY; break; }
				case "RERUNFLAG" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.RERUNFLAG; break; }
				case "STARTDTTM" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.STARTDTTM; break; }
				case "STATUS" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.STATUS; break; }
				case "STOPDTTM" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.STOPDTTM; break; }
				case "UNHANDLEDEXCEPDESC" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.UNHANDLEDEXCEPDESC; break; }
				case "USEREXCEPTIONKEY" : { if (CanAutoLoad(name)) { LoadByKey(); } oVal = _readingExportRouteDetailBaseData.USEREXCEPTIONKEY; break; }
				default : oVal = base.GetDataValue(name); break;
			}
			
			return oVal;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
	
			if (!oFKRelationships.ContainsKey("FK_RDEXPROUTEDTL_ACTIVITYKEY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_RDEXPROUTEDTL_ACTIVITYKEY";
				relation.FromProdFamAndTable = "MeterManagement.Water.READINGEXPORTROUTEDETAIL";
				relation.FromKey = "READINGEXPORTACTIVITYKEY";
				relation.ToProdFamAndTable = "MeterManagement.Water.READINGEXPORTACTIVITY";
				relation.ToKey = "READINGEXPORTACTIVITYKEY";
				relation.CommonID = "ReadingExportRouteDetails";
				oFKRelationships.Add("FK_RDEXPROUTEDTL_ACTIVITYKEY1", relation);
			}
			if (!oFKRelationships.ContainsKey("FK_RDEXPROUTEDTL_REXPROUTEKEY1"))
			{
				CRelation relation = new CRelation();
				relation.Name = "FK_RDEXPROUTEDTL_REXPROUTEKEY";
				relation.FromProdFamAndTable = "MeterManagement.Water.READINGEXPORTROUTEDETAIL";
				relation.FromKey = "READINGEXPORTROUTEKEY";
				relation.ToProdFamAndTable = "MeterManagement.Water.READINGEXPORTROUTE";
				relation.ToKey = "READINGEXPORTROUTEKEY";
				relation.CommonID = "ReadingExportRouteDetails";
				oFKRelationships.Add("FK_RDEXPROUTEDTL_REXPROUTEKEY1", relation);
			}

			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable) 
		{
			Result oRes = Result.Success;
	
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "READINGEXPORTROUTEDETAIL";
						oTable.Owner = "MeterManagement_Water";
						oTable.CommonID = "ReadingExportRouteDetail"; 
						oTable.ProductFamily = "MeterManagement.Water";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.MeterManagement.Water.ReadingExportRouteDetail";
						oTable.TableType = TableType.Details | TableType.Owned;
		
						SchemaColumn oColumn1 = new SchemaColumn();
						oColumn1.Name = "ADDBY";
						oColumn1.CommonID = "AddedBy";
						oColumn1.DataType = "V";
						oColumn1.ParentObject = oTable;
						oColumn1.Length = (short)30;
						oColumn1.UseSearchOrder = 0;
						oColumn1.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn1.DefaultValue = "";
						oColumn1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn1); 
						SchemaColumn oColumn2 = new SchemaColumn();
						oColumn2.Name = "ADDDTTM";
						oColumn2.CommonID = "AddedDateTime";
						oColumn2.DataType = "T";
						oColumn2.ParentObject = oTable;
						oColumn2.Length = (short)0;
						oColumn2.UseSearchOrder = 0;
						oColumn2.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn2.DefaultValue = "GETDATE()";
						oColumn2.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn2); 
						SchemaColumn oColumn3 = new SchemaColumn();
						oColumn3.Name = "FILENAME";
						oColumn3.CommonID = "FileName";
						oColumn3.DataType = "V";
						oColumn3.ParentObject = oTable;
						oColumn3.Length = (short)200;
						oColumn3.UseSearchOrder = 0;
						oColumn3.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn3.DefaultValue = "";
						oColumn3.HasCheckConstraint = false;
						oTable.Columns.Add("FILENAME", oColumn3); 
						SchemaColumn oColumn4 = new SchemaColumn();
						oColumn4.Name = "ISEXPORTED";
						oColumn4.CommonID = "IsExported";
						oColumn4.DataType = "V";
						oColumn4.ParentObject = oTable;
						oColumn4.Length = (short)1;
						oColumn4.UseSearchOrder = 0;
						oColumn4.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn4.DefaultValue = "N";
						oColumn4.HasCheckConstraint = true;
						oTable.Columns.Add("ISEXPORTED", oColumn4); 
						SchemaColumn oColumn5 = new SchemaColumn();
						oColumn5.Name = "ISIMPORTED";
						oColumn5.CommonID = "IsImported";
						oColumn5.DataType = "V";
						oColumn5.ParentObject = oTable;
						oColumn5.Length = (short)1;
						oColumn5.UseSearchOrder = 0;
						oColumn5.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn5.DefaultValue = "N";
						oColumn5.HasCheckConstraint = true;
						oTable.Columns.Add("ISIMPORTED", oColumn5); 
						SchemaColumn oColumn6 = new SchemaColumn();
						oColumn6.Name = "RERUNFLAG";
						oColumn6.CommonID = "IsRerun";
						oColumn6.DataType = "V";
						oColumn6.ParentObject = oTable;
						oColumn6.Length = (short)1;
						oColumn6.UseSearchOrder = 0;
						oColumn6.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn6.DefaultValue = "N";
						oColumn6.HasCheckConstraint = true;
						oTable.Columns.Add("RERUNFLAG", oColumn6); 
						SchemaColumn oColumn7 = new SchemaColumn();
						oColumn7.Name = "MODBY";
						oColumn7.CommonID = "LastModifiedBy";
						oColumn7.DataType = "V";
						oColumn7.ParentObject = oTable;
						oColumn7.Length = (short)30;
						oColumn7.UseSearchOrder = 0;
						oColumn7.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn7.DefaultValue = "";
						oColumn7.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn7); 
						SchemaColumn oColumn8 = new SchemaColumn();
						oColumn8.Name = "MODDTTM";
						oColumn8.CommonID = "LastModifiedDateTime";
						oColumn8.DataType = "T";
						oColumn8.ParentObject = oTable;
						oColumn8.Length = (short)0;
						oColumn8.UseSearchOrder = 0;
						oColumn8.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn8.DefaultValue = "";
						oColumn8.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn8); 
						SchemaColumn oColumn9 = new SchemaColumn();
						oColumn9.Name = "NUMBEROFMETERS";
						oColumn9.CommonID = "NumberOfMeters";
						oColumn9.DataType = "I";
						oColumn9.ParentObject = oTable;
						oColumn9.Length = (short)0;
						oColumn9.UseSearchOrder = 0;
						oColumn9.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn9.DefaultValue = "";
						oColumn9.HasCheckConstraint = false;
						oTable.Columns.Add("NUMBEROFMETERS", oColumn9); 
						SchemaColumn oColumn10 = new SchemaColumn();
						oColumn10.Name = "READINGEXPORTACTIVITYKEY";
						oColumn10.CommonID = "ReadingExportActivity";
						oColumn10.DataType = "I";
						oColumn10.ParentObject = oTable;
						oColumn10.Length = (short)0;
						oColumn10.UseSearchOrder = 0;
						oColumn10.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn10.DefaultValue = "1";
						oColumn10.HasCheckConstraint = false;
						oColumn10.FKey = "MeterManagement.Water.READINGEXPORTACTIVITY";
						oColumn10.FKeyAsCommonID = "MeterManagement.Water.ReadingExportActivity";
						oColumn10.FKeyColName = "READINGEXPORTACTIVITYKEY";
						oTable.Columns.Add("READINGEXPORTACTIVITYKEY", oColumn10); 
						SchemaColumn oColumn11 = new SchemaColumn();
						oColumn11.Name = "READINGEXPORTROUTEKEY";
						oColumn11.CommonID = "ReadingExportRoute";
						oColumn11.DataType = "I";
						oColumn11.ParentObject = oTable;
						oColumn11.Length = (short)0;
						oColumn11.UseSearchOrder = 0;
						oColumn11.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn11.DefaultValue = "1";
						oColumn11.HasCheckConstraint = false;
						oColumn11.FKey = "MeterManagement.Water.READINGEXPORTROUTE";
						oColumn11.FKeyAsCommonID = "MeterManagement.Water.ReadingExportRoute";
						oColumn11.FKeyColName = "READINGEXPORTROUTEKEY";
						oTable.Columns.Add("READINGEXPORTROUTEKEY", oColumn11); 
						SchemaColumn oColumn12 = new SchemaColumn();
						oColumn12.Name = "READINGEXPORTROUTEDTLKEY";
						oColumn12.CommonID = "ReadingExportRouteDetailKey";
						oColumn12.DataType = "I";
						oColumn12.ParentObject = oTable;
						oColumn12.Length = (short)0;
						oColumn12.UseSearchOrder = 0;
						oColumn12.ShowSearchOrder = 0;
		/* [BINDER GENERATION WORKAROUND] */	oColumn12.DefaultValue = "";
						oColumn12.HasCheckConstraint = false; 
						oColumn12.Key = "PRIMARY";
						oColumn12.RefTable = "ZEQ_READINGEXPORTROUTEDETAIL";
						oTable.PrimaryKeyColl.Add ("READINGEXPORTROUTEDTLKEY");
		
						oTable.Columns.Add("READINGEXPORTROUTEDTLKEY", oColumn12); 
						SchemaColumn oColumn13 = new SchemaColumn();
						oColumn13.Name = "STARTDTTM";
						oColumn13.CommonID = "StartDateTime";
						oColumn13.DataType = "T";
						oColumn13.ParentObject = oTable;
						oColumn13.Length = (short)0;
						oColumn13.UseSearchOrder = 0;
						oColumn13.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn13.DefaultValue = "";
						oColumn13.HasCheckConstraint = false;
						oTable.Columns.Add("STARTDTTM", oColumn13); 
						SchemaColumn oColumn14 = new SchemaColumn();
						oColumn14.Name = "STATUS";
						oColumn14.CommonID = "Status";
						oColumn14.DataType = "I";
						oColumn14.ParentObject = oTable;
						oColumn14.Length = (short)0;
						oColumn14.UseSearchOrder = 0;
						oColumn14.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn14.DefaultValue = "";
						oColumn14.HasCheckConstraint = true;
						oTable.Columns.Add("STATUS", oColumn14); 
						SchemaColumn oColumn15 = new SchemaColumn();
						oColumn15.Name = "STOPDTTM";
						oColumn15.CommonID = "StopDateTime";
						oColumn15.DataType = "T";
						oColumn15.ParentObject = oTable;
						oColumn15.Length = (short)0;
						oColumn15.UseSearchOrder = 0;
						oColumn15.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn15.DefaultValue = "";
						oColumn15.HasCheckConstraint = false;
						oTable.Columns.Add("STOPDTTM", oColumn15); 
						SchemaColumn oColumn16 = new SchemaColumn();
						oColumn16.Name = "UNHANDLEDEXCEPDESC";
						oColumn16.CommonID = "UnHandledExceptionDesc";
						oColumn16.DataType = "V";
						oColumn16.ParentObject = oTable;
						oColumn16.Length = (short)300;
						oColumn16.UseSearchOrder = 0;
						oColumn16.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn16.DefaultValue = "";
						oColumn16.HasCheckConstraint = false;
						oTable.Columns.Add("UNHANDLEDEXCEPDESC", oColumn16); 
						SchemaColumn oColumn17 = new SchemaColumn();
						oColumn17.Name = "USEREXCEPTIONKEY";
						oColumn17.CommonID = "UserException";
						oColumn17.DataType = "I";
						oColumn17.ParentObject = oTable;
						oColumn17.Length = (short)0;
						oColumn17.UseSearchOrder = 0;
						oColumn17.ShowSearchOrder = 0;
	/* [BINDER GENERATION WORKAROUND] */	oColumn17.DefaultValue = "1";
						oColumn17.HasCheckConstraint = false;
						oTable.Columns.Add("USEREXCEPTIONKEY", oColumn17); 
		
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oRes;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo(@"ReadingExportMeterDetails") == 0)
				return "MeterManagement.Water.ReadingExportMeterDetail";

			if (sFKCommonID.CompareTo(@"ReadingImportRouteDetails") == 0)
				return "MeterManagement.Water.ReadingImportRouteDetail";

			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oRes = Result.Success;
	
			oTable = null;
	
			oRes = GetSchemaTable(out oTable);
			if (oRes.IsSuccess)
			{
				oRes = AppendParentClassColumnsToSchema(ref oTable);	
			}
	
			return oRes;
		}

		/// <summary>
		/// Sets a value to the specified property. This is the primary method of inserting data to this object.
		/// </summary>
		/// <remarks>
		/// This method is used mainly by the persistence code (the persister). Use the object's properties to set new data values
		/// in your code to ensure the object is maintained in a valid state.
		/// </remarks>
		/// <param name="name">The business-object name of the property whose value you are setting.</param>
		/// <param name="value">Contains the value to be set to the designated property.</param>
		/// <seealso cref="Welririx.Core.IComponentData" />
		public override Result SetDataValue(string name, object value)
		{
	
			Result oRes = Result.Success;
		
			switch(name.ToUpper())
			{
				case "ADDBY" : if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is String) 
					{ 
						if ((String)value != _readingExportRouteDetailBaseData.ADDBY) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("ADDBY");
							_readingExportRouteDetailBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", _readingExportRouteDetailBaseData.ADDBY);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("ADDBY");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("ADDBY");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					}; break;
				case "ADDDTTM" : if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime) 
					{ 
						if ((DateTime)value != _readingExportRouteDetailBaseData.ADDDTTM) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("ADDDTTM");
							_readingExportRouteDetailBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _readingExportRouteDetailBaseData.ADDDTTM);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("ADDDTTM");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("ADDDTTM");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); 
					}; break;
				case "FILENAME" : if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is String) 
					{ 
						if ((String)value != _readingExportRouteDetailBaseData.FILENAME) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("FILENAME");
							_readingExportRouteDetailBaseData.FILENAME = (String)value;
							InternalOnPropertyChanged("FILENAME", _readingExportRouteDetailBaseData.FILENAME);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("FILENAME");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("FILENAME");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					}; break;
				case "ISEXPORTED" : if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is String) 
					{ 
						if ((String)value != _readingExportRouteDetailBaseData.ISEXPORTED) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("ISEXPORTED");
							_readingExportRouteDetailBaseData.ISEXPORTED = (String)value;
							InternalOnPropertyChanged("ISEXPORTED", _readingExportRouteDetailBaseData.ISEXPORTED);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("ISEXPORTED");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("ISEXPORTED");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					}; break;
				case "ISIMPORTED" : if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is String) 
					{ 
						if ((String)value != _readingExportRouteDetailBaseData.ISIMPORTED) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("ISIMPORTED");
							_readingExportRouteDetailBaseData.ISIMPORTED = (String)value;
							InternalOnPropertyChanged("ISIMPORTED", _readingExportRouteDetailBaseData.ISIMPORTED);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("ISIMPORTED");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("ISIMPORTED");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					}; break;
				case "MODBY" : if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is String) 
					{ 
						if ((String)value != _readingExportRouteDetailBaseData.MODBY) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("MODBY");
							_readingExportRouteDetailBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", _readingExportRouteDetailBaseData.MODBY);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("MODBY");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("MODBY");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					}; break;
				case "MODDTTM" : if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime) 
					{ 
						if ((DateTime)value != _readingExportRouteDetailBaseData.MODDTTM) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("MODDTTM");
							_readingExportRouteDetailBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _readingExportRouteDetailBaseData.MODDTTM);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("MODDTTM");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("MODDTTM");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); 
					}; break;
				case "NUMBEROFMETERS" : if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int) 
					{ 
						if ((int)value != _readingExportRouteDetailBaseData.NUMBEROFMETERS) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("NUMBEROFMETERS");
							_readingExportRouteDetailBaseData.NUMBEROFMETERS = (int)value;
							InternalOnPropertyChanged("NUMBEROFMETERS", _readingExportRouteDetailBaseData.NUMBEROFMETERS);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("NUMBEROFMETERS");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("NUMBEROFMETERS");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					}; break;
				case "READINGEXPORTACTIVITYKEY" : if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int) 
					{ 
						if ((int)value != _readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("READINGEXPORTACTIVITYKEY");
							_readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY = (int)value;
							InternalOnPropertyChanged("READINGEXPORTACTIVITYKEY", _readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("READINGEXPORTACTIVITYKEY");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("READINGEXPORTACTIVITYKEY");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					}; break;
				case "READINGEXPORTROUTEDTLKEY" : 
					if (value is int) 
					{ 
						if ((int)value != _readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("READINGEXPORTROUTEDTLKEY");
							IsValid = false;
							IsLoaded = false;
							_readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("READINGEXPORTROUTEDTLKEY", _readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("READINGEXPORTROUTEDTLKEY");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("READINGEXPORTROUTEDTLKEY");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					}; break;
				case "READINGEXPORTROUTEKEY" : if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int) 
					{ 
						if ((int)value != _readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("READINGEXPORTROUTEKEY");
							_readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY = (int)value;
							InternalOnPropertyChanged("READINGEXPORTROUTEKEY", _readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("READINGEXPORTROUTEKEY");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("READINGEXPORTROUTEKEY");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					}; break;
				case "RERUNFLAG" : if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is String) 
					{ 
						if ((String)value != _readingExportRouteDetailBaseData.RERUNFLAG) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("RERUNFLAG");
							_readingExportRouteDetailBaseData.RERUNFLAG = (String)value;
							InternalOnPropertyChanged("RERUNFLAG", _readingExportRouteDetailBaseData.RERUNFLAG);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("RERUNFLAG");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("RERUNFLAG");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					}; break;
				case "STARTDTTM" : if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime) 
					{ 
						if ((DateTime)value != _readingExportRouteDetailBaseData.STARTDTTM) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("STARTDTTM");
							_readingExportRouteDetailBaseData.STARTDTTM = (DateTime)value;
							InternalOnPropertyChanged("STARTDTTM", _readingExportRouteDetailBaseData.STARTDTTM);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("STARTDTTM");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("STARTDTTM");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); 
					}; break;
				case "STATUS" : { if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is ReadingExportStatus) 
					{
						SetProperty("Status", value); 
					} 
					else { 
						if (value is int) 
						{
							if ((int)value != _readingExportRouteDetailBaseData.STATUS)
							{
								_readingExportRouteDetailBaseData.SetDirty("STATUS");
								_readingExportRouteDetailBaseData.STATUS = (int)value;
								InternalOnPropertyChanged("STATUS", _readingExportRouteDetailBaseData.STATUS);
							}
							if (IsEmptyValue(value))
							{ 
							_readingExportRouteDetailBaseData.SetNull("STATUS");
							}
							else 
							{
								_readingExportRouteDetailBaseData.SetNotNull("STATUS");
							}
						} 
						else 
						{ 
							oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
						} 
					};  break; }
				case "STOPDTTM" : if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is DateTime) 
					{ 
						if ((DateTime)value != _readingExportRouteDetailBaseData.STOPDTTM) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("STOPDTTM");
							_readingExportRouteDetailBaseData.STOPDTTM = (DateTime)value;
							InternalOnPropertyChanged("STOPDTTM", _readingExportRouteDetailBaseData.STOPDTTM);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("STOPDTTM");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("STOPDTTM");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); 
					}; break;
				case "UNHANDLEDEXCEPDESC" : if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is String) 
					{ 
						if ((String)value != _readingExportRouteDetailBaseData.UNHANDLEDEXCEPDESC) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("UNHANDLEDEXCEPDESC");
							_readingExportRouteDetailBaseData.UNHANDLEDEXCEPDESC = (String)value;
							InternalOnPropertyChanged("UNHANDLEDEXCEPDESC", _readingExportRouteDetailBaseData.UNHANDLEDEXCEPDESC);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("UNHANDLEDEXCEPDESC");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("UNHANDLEDEXCEPDESC");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); 
					}; break;
				case "USEREXCEPTIONKEY" : if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int) 
					{ 
						if ((int)value != _readingExportRouteDetailBaseData.USEREXCEPTIONKEY) 
						{ 
							_readingExportRouteDetailBaseData.SetDirty("USEREXCEPTIONKEY");
							_readingExportRouteDetailBaseData.USEREXCEPTIONKEY = (int)value;
							InternalOnPropertyChanged("USEREXCEPTIONKEY", _readingExportRouteDetailBaseData.USEREXCEPTIONKEY);
						} 
						if (IsEmptyValue(value))
						{ 
							_readingExportRouteDetailBaseData.SetNull("USEREXCEPTIONKEY");
						}
						else 
						{
							_readingExportRouteDetailBaseData.SetNotNull("USEREXCEPTIONKEY");
						}
					} 
					else 
					{ 
						oRes = new Result((long)Errors.InvalidParam, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); 
					}; break;
				default: oRes = base.SetDataValue(name, value); break;
			}
			return oRes;
		}

		/// <summary>
		/// Sets the default values of the object's properties to the project-specified defaults.
		/// </summary>
		public override void SetDefaultValues()
		{
			_readingExportRouteDetailBaseData.ADDBY = NullDefault.StringDefault;
			_readingExportRouteDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_readingExportRouteDetailBaseData.FILENAME = NullDefault.StringDefault;
			_readingExportRouteDetailBaseData.ISEXPORTED = "N";
			_readingExportRouteDetailBaseData.ISIMPORTED = "N";
			_readingExportRouteDetailBaseData.MODBY = NullDefault.StringDefault;
			_readingExportRouteDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_readingExportRouteDetailBaseData.NUMBEROFMETERS = NullDefault.IntDefault;
			_readingExportRouteDetailBaseData.READINGEXPORTACTIVITYKEY = NullDefault.IntDefault;
			_readingExportRouteDetailBaseData.READINGEXPORTROUTEDTLKEY = NullDefault.IntDefault;
			_readingExportRouteDetailBaseData.READINGEXPORTROUTEKEY = NullDefault.IntDefault;
			_readingExportRouteDetailBaseData.RERUNFLAG = "N";
			_readingExportRouteDetailBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_readingExportRouteDetailBaseData.STATUS = NullDefault.IntDefault;
			_readingExportRouteDetailBaseData.STOPDTTM = NullDefault.DateTimeDefault;
			_readingExportRouteDetailBaseData.UNHANDLEDEXCEPDESC = NullDefault.StringDefault;
			_readingExportRouteDetailBaseData.USEREXCEPTIONKEY = 1;
			base.SetDefaultValues();
		}


		#endregion


		#region ReadingExportRouteDetailBaseData Inner Class

		[GeneratedCode("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
        public class ReadingExportRouteDetailBaseData : ComponentData<ReadingExportRouteDetailBaseData>
        {
	        public string ADDBY;
	        public DateTime ADDDTTM;
	        public string FILENAME;
	        public string ISEXPORTED;
	        public string ISIMPORTED;
	        public string MODBY;
	        public DateTime MODDTTM;
	        public int NUMBEROFMETERS;
	        public int READINGEXPORTACTIVITYKEY;
	        public int READINGEXPORTROUTEDTLKEY;
	        public int READINGEXPORTROUTEKEY;
	        public string RERUNFLAG;
	        public DateTime STARTDTTM;
	        public int STATUS;
	        public DateTime STOPDTTM;
	        public string UNHANDLEDEXCEPDESC;
	        public int USEREXCEPTIONKEY;
	
	        public ReadingExportRouteDetailBaseData() : base(17) 
			{}
	
	        public override int GetColumnIndex(string name)
	        {
		        int oIndex = -1; 
		        switch (name.ToUpper())
		        {
			        case "ADDBY": oIndex = 0; break;
			        case "ADDDTTM": oIndex = 1; break;
			        case "FILENAME": oIndex = 2; break;
			        case "ISEXPORTED": oIndex = 3; break;
			        case "ISIMPORTED": oIndex = 4; break;
			        case "MODBY": oIndex = 5; break;
			        case "MODDTTM": oIndex = 6; break;
			        case "NUMBEROFMETERS": oIndex = 7; break;
			        case "READINGEXPORTACTIVITYKEY": oIndex = 8; break;
			        case "READINGEXPORTROUTEDTLKEY": oIndex = 9; break;
			        case "READINGEXPORTROUTEKEY": oIndex = 10; break;
			        case "RERUNFLAG": oIndex = 11; break;
			        case "STARTDTTM": oIndex = 12; break;
			        case "STATUS": oIndex = 13; break;
			        case "STOPDTTM": oIndex = 14; break;
			        case "UNHANDLEDEXCEPDESC": oIndex = 15; break;
			        case "USEREXCEPTIONKEY": oIndex = 16; break;
		        }
		        return oIndex;
	        }
	
	        protected override void Copy (ReadingExportRouteDetailBaseData from, ReadingExportRouteDetailBaseData to)
	        {
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILENAME = from.FILENAME;
				to.ISEXPORTED = from.ISEXPORTED;
				to.ISIMPORTED = from.ISIMPORTED;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NUMBEROFMETERS = from.NUMBEROFMETERS;
				to.READINGEXPORTACTIVITYKEY = from.READINGEXPORTACTIVITYKEY;
				to.READINGEXPORTROUTEDTLKEY = from.READINGEXPORTROUTEDTLKEY;
				to.READINGEXPORTROUTEKEY = from.READINGEXPORTROUTEKEY;
				to.RERUNFLAG = from.RERUNFLAG;
				to.STARTDTTM = from.STARTDTTM;
				to.STATUS = from.STATUS;
				to.STOPDTTM = from.STOPDTTM;
				to.UNHANDLEDEXCEPDESC = from.UNHANDLEDEXCEPDESC;
				to.USEREXCEPTIONKEY = from.USEREXCEPTIONKEY;
	        }
   		}
		   
		#endregion

	}


	#endregion
}
