using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
    
namespace Welririx.MeterManagement.Water
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReadingExportRouteCollectionBase : ComponentCollection, IReadingExportRouteCollectionBase
	{
        #region Fields

        private ReadingExportRouteBase.ReadingExportRouteBaseData _readingExportRouteBaseData = new ReadingExportRouteBase.ReadingExportRouteBaseData();
        #endregion

        #region Constructors

        public ReadingExportRouteCollectionBase()
		{
		    m_sTableName = "READINGEXPORTROUTE";
		    this.KeyColumns.Add(new DBRef(m_sTableName, "READINGEXPORTROUTEKEY"));
		    this.ParentLinkages.Add(new DBParentLinkage("READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULE"));
            SetDefaultValues();
        }
        public ReadingExportRouteCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
		    m_sTableName = "READINGEXPORTROUTE";
		    this.KeyColumns.Add(new DBRef(m_sTableName, "READINGEXPORTROUTEKEY"));
		    this.ParentLinkages.Add(new DBParentLinkage("READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULEKEY", "READINGEXPORTSCHEDULE"));
            SetDefaultValues();
        }
		#endregion
		#region Implementation of abstract properties

		protected override string ChildMoniker
		{
			get 
			{ 
				return "Welririx.MeterManagement.Water.ReadingExportRoute"; 
			}
		}
		/// <summary>
		/// Primary key, unique Reading Export Route identifier.
		/// </summary>		
		public virtual int ReadingExportRouteKey
		{
			get
			{
			    return _readingExportRouteBaseData.READINGEXPORTROUTEKEY;
			}
			set
			{
                bool changed = false;
                bool forceSetKey = false;

                if (_readingExportRouteBaseData.READINGEXPORTROUTEKEY != value)
                {
                    _readingExportRouteBaseData.SetDirty("READINGEXPORTROUTEKEY");
                    forceSetKey = true;

				    this.IsValid = false;
                    this.IsLoaded = false;

                    changed = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _readingExportRouteBaseData.SetNull("READINGEXPORTROUTEKEY");
				    _readingExportRouteBaseData.READINGEXPORTROUTEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _readingExportRouteBaseData.SetNotNull("READINGEXPORTROUTEKEY");
				    _readingExportRouteBaseData.READINGEXPORTROUTEKEY = value;
                }

                if (changed)
                {
                    this.NotifyParent();
                }
                if (forceSetKey)
                {
                    this.InternalOnPropertyChanged("READINGEXPORTROUTEKEY", _readingExportRouteBaseData.READINGEXPORTROUTEKEY);
                }
			}
		}
		public virtual int ReadingExportSchedule
		{
			get
			{
                if (this.CanAutoLoad("READINGEXPORTSCHEDULEKEY"))
                {
                    this.LoadByKey();
                }

			    return _readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY;
			}
			set
			{
                if (this.CanAutoLoad("READINGEXPORTSCHEDULEKEY"))
                {
                    this.LoadByKey();
                }

                bool changed = false;

                if (_readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY != value)
                {
                    _readingExportRouteBaseData.SetDirty("READINGEXPORTSCHEDULEKEY");
                    
                    changed = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _readingExportRouteBaseData.SetNull("READINGEXPORTSCHEDULEKEY");
				    _readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _readingExportRouteBaseData.SetNotNull("READINGEXPORTSCHEDULEKEY");
				    _readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("READINGEXPORTSCHEDULEKEY", _readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY);
                }
			}
		}
		public virtual int Route
		{
			get
			{
                if (this.CanAutoLoad("ROUTEKEY"))
                {
                    this.LoadByKey();
                }

			    return _readingExportRouteBaseData.ROUTEKEY;
			}
			set
			{
                if (this.CanAutoLoad("ROUTEKEY"))
                {
                    this.LoadByKey();
                }

                bool changed = false;

                if (_readingExportRouteBaseData.ROUTEKEY != value)
                {
                    _readingExportRouteBaseData.SetDirty("ROUTEKEY");
                    
                    changed = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _readingExportRouteBaseData.SetNull("ROUTEKEY");
				    _readingExportRouteBaseData.ROUTEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _readingExportRouteBaseData.SetNotNull("ROUTEKEY");
				    _readingExportRouteBaseData.ROUTEKEY = value;
                }

                if (changed)
                {
                    this.InternalOnPropertyChanged("ROUTEKEY", _readingExportRouteBaseData.ROUTEKEY);
                }
			}
		}

        #region Overriden Properties

        public override string SystemLicense
        {
            get
            {
                return "Water Meter Management";
            }
        }
		#endregion

		#endregion

        #region Properites

        [ClientVisibility(ClientVisibility.VisibilityLevel.Core)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _readingExportRouteBaseData;
            }
        }
/// <summary>
		/// returns data value, throws component exception
		/// </summary>
		/// <param name="name">property name</param>
		/// <returns>Object value of property</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "READINGEXPORTROUTEKEY" :
				{
					oValue = _readingExportRouteBaseData.READINGEXPORTROUTEKEY;
					break;
                }
                case "READINGEXPORTSCHEDULEKEY":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }

                        oValue = _readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY;
                        break;
                    }
                case "ROUTEKEY":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }

                        oValue = _readingExportRouteBaseData.ROUTEKEY;
                        break;
                    }
                default :
				{
					oValue = base.GetDataValue(name);
					break;
                }
			}

			return oValue;
		}
        public static Result GetSchemaTable( out SchemaTable oTable )
        {
            return ReadingExportRouteBase.GetSchemaTable( out oTable );
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ReadingExportRouteBase.GetSchemaTable(out oTable);
        }
        /// <summary>
		/// sets data value, throws component exception 
		/// </summary>
		/// <param name="name">property name</param>
		/// <param name="value">value to assign</param>
		/// <returns>Returns a Result object containing the status</returns>
		public override Result SetDataValue(string name, object value)
		{
            Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "READINGEXPORTROUTEKEY" :
				{
					if (value is System.Int32)
					{
                        if ((int)value != _readingExportRouteBaseData.READINGEXPORTROUTEKEY)
                        {
						    _readingExportRouteBaseData.SetDirty("READINGEXPORTROUTEKEY");
						    this.IsValid = false;
						    this.IsLoaded = false;
						    _readingExportRouteBaseData.READINGEXPORTROUTEKEY = (int)value;

						    // tell the parent of this new Key value
						    this.NotifyParent();
						    this.InternalOnPropertyChanged("READINGEXPORTROUTEKEY", _readingExportRouteBaseData.READINGEXPORTROUTEKEY);
                        }

                        if (IsEmptyValue(value))
                            _readingExportRouteBaseData.SetNull("READINGEXPORTROUTEKEY");
                        else
                            _readingExportRouteBaseData.SetNotNull("READINGEXPORTROUTEKEY");
					}
					else
						oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
					break;
                }
                case "READINGEXPORTSCHEDULEKEY":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }

                        if (value is System.Int32)
                        {
                            if ((int)value != _readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY)
                            {
                                _readingExportRouteBaseData.SetDirty("READINGEXPORTSCHEDULEKEY");
                                _readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY = (int)value;
                                this.InternalOnPropertyChanged("READINGEXPORTSCHEDULEKEY", _readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY);
                            }

                            if (IsEmptyValue(value))
                                _readingExportRouteBaseData.SetNull("READINGEXPORTSCHEDULEKEY");
                            else
                                _readingExportRouteBaseData.SetNotNull("READINGEXPORTSCHEDULEKEY");
                        }
                        else
                            oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                        break;
                    }
                case "ROUTEKEY":
                    {
                        if (this.CanAutoLoad(name))
                        {
                            this.LoadByKey();
                        }

                        if (value is System.Int32)
                        {
                            if ((int)value != _readingExportRouteBaseData.ROUTEKEY)
                            {
                                _readingExportRouteBaseData.SetDirty("ROUTEKEY");
                                _readingExportRouteBaseData.ROUTEKEY = (int)value;
                                this.InternalOnPropertyChanged("ROUTEKEY", _readingExportRouteBaseData.ROUTEKEY);
                            }

                            if (IsEmptyValue(value))
                                _readingExportRouteBaseData.SetNull("ROUTEKEY");
                            else
                                _readingExportRouteBaseData.SetNotNull("ROUTEKEY");
                        }
                        else
                            oResult = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
                        break;
                    }
                default :
				{
					oResult = base.SetDataValue(name, value);
					break;
                }
			}

			return oResult;
		}

		/// <summary>
		/// Sets the default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_readingExportRouteBaseData.ADDBY  = NullDefault.StringDefault;
			_readingExportRouteBaseData.ADDDTTM  = NullDefault.DateTimeDefault;
			_readingExportRouteBaseData.EXPORTOUTSTANDFLAG  = NullDefault.StringDefault;
			_readingExportRouteBaseData.HAVEBEENOVERWRITTEN  = "N";
			_readingExportRouteBaseData.MODBY  = NullDefault.StringDefault;
			_readingExportRouteBaseData.MODDTTM  = NullDefault.DateTimeDefault;
			_readingExportRouteBaseData.READINGEXPORTROUTEKEY  = NullDefault.IntDefault;
			_readingExportRouteBaseData.READINGEXPORTSCHEDULEKEY  = NullDefault.IntDefault;
			_readingExportRouteBaseData.ROUTEKEY  = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
