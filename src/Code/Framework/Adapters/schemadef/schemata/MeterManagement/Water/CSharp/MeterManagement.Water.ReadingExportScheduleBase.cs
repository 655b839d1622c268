using System;
using System.Xml.Serialization;
using Welririx.Core;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.MeterManagement.Water
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReadingExportScheduleBase : Welririx.Core.Business.Component, IReadingExportScheduleBase
    {
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;

        /// <summary>
        ///	Default constructor for the class.
        /// </summary>
        public ReadingExportScheduleBase()
        {
            m_sTableName = "READINGEXPORTSCHEDULE";
            KeyColumns.Add(new DBRef(m_sTableName, @"READINGEXPORTSCHEDULEKEY"));
            SetDefaultValues();
        } // ReadingExportScheduleBase

        /// <summary>
        /// Deserialization constructor for <c>ReadingExportScheduleBase</c> objects.
        /// Called when .NET reconstitutes a serialized object.
        /// </summary>
        /// <param name="info">The serialized data.</param>
        /// <param name="context">The streaming context.</param>
        /// <returns>
        /// none
        /// </returns>
        [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public ReadingExportScheduleBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "READINGEXPORTSCHEDULE";
            KeyColumns.Add(new DBRef(m_sTableName, @"READINGEXPORTSCHEDULEKEY"));
            SetDefaultValues();
        } // ReadingExportScheduleBase

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _readingExportScheduleBaseData;
            }
        }
        /// <summary>
        /// Property accessor for DaysBeforeNextReadingDay.
        ///
        /// </summary>
        public virtual int DaysBeforeNextReadingDay
        {
            get
            {
                if (CanAutoLoad(@"DAYSBEFORENEXTREADINGDAY"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.DAYSBEFORENEXTREADINGDAY;
            }
            set
            {
                if (CanAutoLoad(@"DAYSBEFORENEXTREADINGDAY"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.DAYSBEFORENEXTREADINGDAY != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"DAYSBEFORENEXTREADINGDAY");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"DAYSBEFORENEXTREADINGDAY");
                    _readingExportScheduleBaseData.DAYSBEFORENEXTREADINGDAY = NullDefault.IntDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"DAYSBEFORENEXTREADINGDAY");
                    _readingExportScheduleBaseData.DAYSBEFORENEXTREADINGDAY = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("DAYSBEFORENEXTREADINGDAY", _readingExportScheduleBaseData.DAYSBEFORENEXTREADINGDAY);
                }
            }
        } // DaysBeforeNextReadingDay
        /// <summary>
        /// Property accessor for DisableAutoScheduling.
        ///
        /// </summary>
        public virtual bool DisableAutoScheduling
        {
            get
            {
                if (CanAutoLoad(@"DISABLEAUTOSCHEDULING"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.DISABLEAUTOSCHEDULING == "Y";
            }
            set
            {
                if (CanAutoLoad(@"DISABLEAUTOSCHEDULING"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.DISABLEAUTOSCHEDULING != (value ? "Y" : "N"))
                {
                    _readingExportScheduleBaseData.SetDirty(@"DISABLEAUTOSCHEDULING");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"DISABLEAUTOSCHEDULING");
                    _readingExportScheduleBaseData.DISABLEAUTOSCHEDULING = "N";
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"DISABLEAUTOSCHEDULING");
                    _readingExportScheduleBaseData.DISABLEAUTOSCHEDULING = value ? "Y" : "N";
                }
                if (modified)
                {
                    InternalOnPropertyChanged("DISABLEAUTOSCHEDULING", _readingExportScheduleBaseData.DISABLEAUTOSCHEDULING);
                }
            }
        } // DisableAutoScheduling
        /// <summary>
        /// Property accessor for ExcludeBilledBeforeDays.
        ///
        /// </summary>
        public virtual int ExcludeBilledBeforeDays
        {
            get
            {
                if (CanAutoLoad(@"EXCLBILLEDDAYS"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXCLBILLEDDAYS;
            }
            set
            {
                if (CanAutoLoad(@"EXCLBILLEDDAYS"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXCLBILLEDDAYS != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXCLBILLEDDAYS");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXCLBILLEDDAYS");
                    _readingExportScheduleBaseData.EXCLBILLEDDAYS = NullDefault.IntDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXCLBILLEDDAYS");
                    _readingExportScheduleBaseData.EXCLBILLEDDAYS = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXCLBILLEDDAYS", _readingExportScheduleBaseData.EXCLBILLEDDAYS);
                }
            }
        } // ExcludeBilledBeforeDays
        /// <summary>
        /// Property accessor for ExcludeLastReadBeforeDays.
        ///
        /// </summary>
        public virtual int ExcludeLastReadBeforeDays
        {
            get
            {
                if (CanAutoLoad(@"EXCLLASTREADDAYSAGO"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXCLLASTREADDAYSAGO;
            }
            set
            {
                if (CanAutoLoad(@"EXCLLASTREADDAYSAGO"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXCLLASTREADDAYSAGO != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXCLLASTREADDAYSAGO");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXCLLASTREADDAYSAGO");
                    _readingExportScheduleBaseData.EXCLLASTREADDAYSAGO = NullDefault.IntDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXCLLASTREADDAYSAGO");
                    _readingExportScheduleBaseData.EXCLLASTREADDAYSAGO = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXCLLASTREADDAYSAGO", _readingExportScheduleBaseData.EXCLLASTREADDAYSAGO);
                }
            }
        } // ExcludeLastReadBeforeDays
        /// <summary>
        /// Property accessor for ExcludeServiceRequestAfterDays.
        ///
        /// </summary>
        public virtual int ExcludeServiceRequestAfterDays
        {
            get
            {
                if (CanAutoLoad(@"EXCLSRAFTERDAYS"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXCLSRAFTERDAYS;
            }
            set
            {
                if (CanAutoLoad(@"EXCLSRAFTERDAYS"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXCLSRAFTERDAYS != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXCLSRAFTERDAYS");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXCLSRAFTERDAYS");
                    _readingExportScheduleBaseData.EXCLSRAFTERDAYS = NullDefault.IntDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXCLSRAFTERDAYS");
                    _readingExportScheduleBaseData.EXCLSRAFTERDAYS = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXCLSRAFTERDAYS", _readingExportScheduleBaseData.EXCLSRAFTERDAYS);
                }
            }
        } // ExcludeServiceRequestAfterDays
        /// <summary>
        /// Property accessor for ExcludeServiceRequestBeforeDays.
        ///
        /// </summary>
        public virtual int ExcludeServiceRequestBeforeDays
        {
            get
            {
                if (CanAutoLoad(@"EXCLSRBEFOREDAYS"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXCLSRBEFOREDAYS;
            }
            set
            {
                if (CanAutoLoad(@"EXCLSRBEFOREDAYS"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXCLSRBEFOREDAYS != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXCLSRBEFOREDAYS");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXCLSRBEFOREDAYS");
                    _readingExportScheduleBaseData.EXCLSRBEFOREDAYS = NullDefault.IntDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXCLSRBEFOREDAYS");
                    _readingExportScheduleBaseData.EXCLSRBEFOREDAYS = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXCLSRBEFOREDAYS", _readingExportScheduleBaseData.EXCLSRBEFOREDAYS);
                }
            }
        } // ExcludeServiceRequestBeforeDays
        /// <summary>
        /// Property accessor for ExportDate.
        ///
        /// </summary>
        public virtual System.DateTime ExportDate
        {
            get
            {
                if (CanAutoLoad(@"EXPORTDATE"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXPORTDATE;
            }
            set
            {
                if (CanAutoLoad(@"EXPORTDATE"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXPORTDATE != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXPORTDATE");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXPORTDATE");
                    _readingExportScheduleBaseData.EXPORTDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXPORTDATE");
                    _readingExportScheduleBaseData.EXPORTDATE = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXPORTDATE", _readingExportScheduleBaseData.EXPORTDATE);
                }
            }
        } // ExportDate
        /// <summary>
        /// Property accessor for ExportDirectoryPath.
        ///
        /// </summary>
        public virtual string ExportDirectoryPath
        {
            get
            {
                if (CanAutoLoad(@"EXPORTDIRPATH"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXPORTDIRPATH;
            }
            set
            {
                if (CanAutoLoad(@"EXPORTDIRPATH"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXPORTDIRPATH != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXPORTDIRPATH");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXPORTDIRPATH");
                    _readingExportScheduleBaseData.EXPORTDIRPATH = NullDefault.StringDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXPORTDIRPATH");
                    _readingExportScheduleBaseData.EXPORTDIRPATH = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXPORTDIRPATH", _readingExportScheduleBaseData.EXPORTDIRPATH);
                }
            }
        } // ExportDirectoryPath
        /// <summary>
        /// Property accessor for ExportRunNumber.
        ///
        /// </summary>
        public virtual int ExportRunNumber
        {
            get
            {
                if (CanAutoLoad(@"EXPORTRUNNUMBER"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXPORTRUNNUMBER;
            }
            set
            {
                if (CanAutoLoad(@"EXPORTRUNNUMBER"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXPORTRUNNUMBER != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXPORTRUNNUMBER");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXPORTRUNNUMBER");
                    _readingExportScheduleBaseData.EXPORTRUNNUMBER = NullDefault.IntDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXPORTRUNNUMBER");
                    _readingExportScheduleBaseData.EXPORTRUNNUMBER = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXPORTRUNNUMBER", _readingExportScheduleBaseData.EXPORTRUNNUMBER);
                }
            }
        } // ExportRunNumber
        /// <summary>
        /// Property accessor for ExportTemplateFile.
        /// </summary>
        public virtual string ExportTemplateFile
        {
            get
            {
                if (CanAutoLoad(@"EXPORTTEMPLATEFILE"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXPORTTEMPLATEFILE;
            }
            set
            {
                if (CanAutoLoad(@"EXPORTTEMPLATEFILE"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXPORTTEMPLATEFILE != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXPORTTEMPLATEFILE");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXPORTTEMPLATEFILE");
                    _readingExportScheduleBaseData.EXPORTTEMPLATEFILE = NullDefault.StringDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXPORTTEMPLATEFILE");
                    _readingExportScheduleBaseData.EXPORTTEMPLATEFILE = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXPORTTEMPLATEFILE", _readingExportScheduleBaseData.EXPORTTEMPLATEFILE);
                }
            }
        } // ExportTemplateFile
        /// <summary>
        /// Property accessor for ExportType.
        ///
        /// </summary>
        public virtual ExportType ExportType
        {
            get
            {
                if (CanAutoLoad(@"EXPORTTYPE"))
                {
                    LoadByKey();
                }
                return(ExportType)_readingExportScheduleBaseData.EXPORTTYPE;
            }
            set
            {
                bool modified = false;
                if (CanAutoLoad(@"EXPORTTYPE"))
                {
                    LoadByKey();
                }
                if (_readingExportScheduleBaseData.EXPORTTYPE != (int)value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXPORTTYPE");
                    modified = true;
                }
                if (value == default(ExportType))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXPORTTYPE");
                    _readingExportScheduleBaseData.EXPORTTYPE = NullDefault.IntDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXPORTTYPE");
                    _readingExportScheduleBaseData.EXPORTTYPE = (int)value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXPORTTYPE", _readingExportScheduleBaseData.EXPORTTYPE);
                }
            }
        } // ExportType
        /// <summary>
        /// Property accessor for IsAllowOutstandingRoutes.
        ///
        /// </summary>
        public virtual bool IsAllowOutstandingRoutes
        {
            get
            {
                if (CanAutoLoad(@"ALLOWOUTSTANDINGROUTESFLAG"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.ALLOWOUTSTANDINGROUTESFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad(@"ALLOWOUTSTANDINGROUTESFLAG"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.ALLOWOUTSTANDINGROUTESFLAG != (value ? "Y" : "N"))
                {
                    _readingExportScheduleBaseData.SetDirty(@"ALLOWOUTSTANDINGROUTESFLAG");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"ALLOWOUTSTANDINGROUTESFLAG");
                    _readingExportScheduleBaseData.ALLOWOUTSTANDINGROUTESFLAG = "N";
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"ALLOWOUTSTANDINGROUTESFLAG");
                    _readingExportScheduleBaseData.ALLOWOUTSTANDINGROUTESFLAG = value ? "Y" : "N";
                }
                if (modified)
                {
                    InternalOnPropertyChanged("ALLOWOUTSTANDINGROUTESFLAG", _readingExportScheduleBaseData.ALLOWOUTSTANDINGROUTESFLAG);
                }
            }
        } // IsAllowOutstandingRoutes
        /// <summary>
        /// Property accessor for IsConcatRoutesToOneFile.
        ///
        /// </summary>
        public virtual bool IsConcatRoutesToOneFile
        {
            get
            {
                if (CanAutoLoad(@"CONCATENATEFILEFLAG"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.CONCATENATEFILEFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad(@"CONCATENATEFILEFLAG"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.CONCATENATEFILEFLAG != (value ? "Y" : "N"))
                {
                    _readingExportScheduleBaseData.SetDirty(@"CONCATENATEFILEFLAG");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"CONCATENATEFILEFLAG");
                    _readingExportScheduleBaseData.CONCATENATEFILEFLAG = "N";
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"CONCATENATEFILEFLAG");
                    _readingExportScheduleBaseData.CONCATENATEFILEFLAG = value ? "Y" : "N";
                }
                if (modified)
                {
                    InternalOnPropertyChanged("CONCATENATEFILEFLAG", _readingExportScheduleBaseData.CONCATENATEFILEFLAG);
                }
            }
        } // IsConcatRoutesToOneFile
        /// <summary>
        /// Property accessor for IsDeletePreviousFileVersion.
        ///
        /// </summary>
        public virtual bool IsDeletePreviousFileVersion
        {
            get
            {
                if (CanAutoLoad(@"DELETEPREVFILEVERFLAG"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.DELETEPREVFILEVERFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad(@"DELETEPREVFILEVERFLAG"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.DELETEPREVFILEVERFLAG != (value ? "Y" : "N"))
                {
                    _readingExportScheduleBaseData.SetDirty(@"DELETEPREVFILEVERFLAG");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"DELETEPREVFILEVERFLAG");
                    _readingExportScheduleBaseData.DELETEPREVFILEVERFLAG = "N";
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"DELETEPREVFILEVERFLAG");
                    _readingExportScheduleBaseData.DELETEPREVFILEVERFLAG = value ? "Y" : "N";
                }
                if (modified)
                {
                    InternalOnPropertyChanged("DELETEPREVFILEVERFLAG", _readingExportScheduleBaseData.DELETEPREVFILEVERFLAG);
                }
            }
        } // IsDeletePreviousFileVersion
        /// <summary>
        /// Property accessor for IsExcludeBilled.
        ///
        /// </summary>
        public virtual bool IsExcludeBilled
        {
            get
            {
                if (CanAutoLoad(@"EXCLBILLEDFLAG"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXCLBILLEDFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad(@"EXCLBILLEDFLAG"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXCLBILLEDFLAG != (value ? "Y" : "N"))
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXCLBILLEDFLAG");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXCLBILLEDFLAG");
                    _readingExportScheduleBaseData.EXCLBILLEDFLAG = "N";
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXCLBILLEDFLAG");
                    _readingExportScheduleBaseData.EXCLBILLEDFLAG = value ? "Y" : "N";
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXCLBILLEDFLAG", _readingExportScheduleBaseData.EXCLBILLEDFLAG);
                }
            }
        } // IsExcludeBilled
        /// <summary>
        /// Property accessor for IsExcludeExceptionMeters.
        ///
        /// </summary>
        public virtual bool IsExcludeExceptionMeters
        {
            get
            {
                if (CanAutoLoad(@"EXCLEXCEPMETERS"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXCLEXCEPMETERS == "Y";
            }
            set
            {
                if (CanAutoLoad(@"EXCLEXCEPMETERS"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXCLEXCEPMETERS != (value ? "Y" : "N"))
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXCLEXCEPMETERS");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXCLEXCEPMETERS");
                    _readingExportScheduleBaseData.EXCLEXCEPMETERS = "N";
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXCLEXCEPMETERS");
                    _readingExportScheduleBaseData.EXCLEXCEPMETERS = value ? "Y" : "N";
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXCLEXCEPMETERS", _readingExportScheduleBaseData.EXCLEXCEPMETERS);
                }
            }
        } // IsExcludeExceptionMeters
        /// <summary>
        /// Property accessor for IsExcludeLastReadMeters.
        ///
        /// </summary>
        public virtual bool IsExcludeLastReadMeters
        {
            get
            {
                if (CanAutoLoad(@"EXCLLASTREADFLAG"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXCLLASTREADFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad(@"EXCLLASTREADFLAG"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXCLLASTREADFLAG != (value ? "Y" : "N"))
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXCLLASTREADFLAG");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXCLLASTREADFLAG");
                    _readingExportScheduleBaseData.EXCLLASTREADFLAG = "N";
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXCLLASTREADFLAG");
                    _readingExportScheduleBaseData.EXCLLASTREADFLAG = value ? "Y" : "N";
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXCLLASTREADFLAG", _readingExportScheduleBaseData.EXCLLASTREADFLAG);
                }
            }
        } // IsExcludeLastReadMeters
        /// <summary>
        /// Property accessor for IsExcludeMetersWithNoAccount.
        ///
        /// </summary>
        public virtual bool IsExcludeMetersWithNoAccount
        {
            get
            {
                if (CanAutoLoad(@"EXCLNOACCTMETERS"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXCLNOACCTMETERS == "Y";
            }
            set
            {
                if (CanAutoLoad(@"EXCLNOACCTMETERS"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXCLNOACCTMETERS != (value ? "Y" : "N"))
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXCLNOACCTMETERS");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXCLNOACCTMETERS");
                    _readingExportScheduleBaseData.EXCLNOACCTMETERS = "N";
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXCLNOACCTMETERS");
                    _readingExportScheduleBaseData.EXCLNOACCTMETERS = value ? "Y" : "N";
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXCLNOACCTMETERS", _readingExportScheduleBaseData.EXCLNOACCTMETERS);
                }
            }
        } // IsExcludeMetersWithNoAccount
        /// <summary>
        /// Property accessor for IsExcludeMetersWithZeroReading.
        ///
        /// </summary>
        public virtual bool IsExcludeMetersWithZeroReading
        {
            get
            {
                if (CanAutoLoad(@"EXCLZEROREADINGMETERS"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXCLZEROREADINGMETERS == "Y";
            }
            set
            {
                if (CanAutoLoad(@"EXCLZEROREADINGMETERS"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXCLZEROREADINGMETERS != (value ? "Y" : "N"))
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXCLZEROREADINGMETERS");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXCLZEROREADINGMETERS");
                    _readingExportScheduleBaseData.EXCLZEROREADINGMETERS = "N";
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXCLZEROREADINGMETERS");
                    _readingExportScheduleBaseData.EXCLZEROREADINGMETERS = value ? "Y" : "N";
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXCLZEROREADINGMETERS", _readingExportScheduleBaseData.EXCLZEROREADINGMETERS);
                }
            }
        } // IsExcludeMetersWithZeroReading
        /// <summary>
        /// Property accessor for IsExcludeMetersWithZeroUsage.
        ///
        /// </summary>
        public virtual bool IsExcludeMetersWithZeroUsage
        {
            get
            {
                if (CanAutoLoad(@"EXCLZEROUSAGEMETERS"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXCLZEROUSAGEMETERS == "Y";
            }
            set
            {
                if (CanAutoLoad(@"EXCLZEROUSAGEMETERS"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXCLZEROUSAGEMETERS != (value ? "Y" : "N"))
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXCLZEROUSAGEMETERS");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXCLZEROUSAGEMETERS");
                    _readingExportScheduleBaseData.EXCLZEROUSAGEMETERS = "N";
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXCLZEROUSAGEMETERS");
                    _readingExportScheduleBaseData.EXCLZEROUSAGEMETERS = value ? "Y" : "N";
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXCLZEROUSAGEMETERS", _readingExportScheduleBaseData.EXCLZEROUSAGEMETERS);
                }
            }
        } // IsExcludeMetersWithZeroUsage
        /// <summary>
        /// Property accessor for IsExcludeNewMeters.
        ///
        /// </summary>
        public virtual bool IsExcludeNewMeters
        {
            get
            {
                if (CanAutoLoad(@"EXCLNEWMETERS"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXCLNEWMETERS == "Y";
            }
            set
            {
                if (CanAutoLoad(@"EXCLNEWMETERS"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXCLNEWMETERS != (value ? "Y" : "N"))
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXCLNEWMETERS");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXCLNEWMETERS");
                    _readingExportScheduleBaseData.EXCLNEWMETERS = "N";
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXCLNEWMETERS");
                    _readingExportScheduleBaseData.EXCLNEWMETERS = value ? "Y" : "N";
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXCLNEWMETERS", _readingExportScheduleBaseData.EXCLNEWMETERS);
                }
            }
        } // IsExcludeNewMeters
        /// <summary>
        /// Property accessor for IsExcludeServiceRequest.
        ///
        /// </summary>
        public virtual bool IsExcludeServiceRequest
        {
            get
            {
                if (CanAutoLoad(@"EXCLSRFLAG"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.EXCLSRFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad(@"EXCLSRFLAG"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.EXCLSRFLAG != (value ? "Y" : "N"))
                {
                    _readingExportScheduleBaseData.SetDirty(@"EXCLSRFLAG");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"EXCLSRFLAG");
                    _readingExportScheduleBaseData.EXCLSRFLAG = "N";
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"EXCLSRFLAG");
                    _readingExportScheduleBaseData.EXCLSRFLAG = value ? "Y" : "N";
                }
                if (modified)
                {
                    InternalOnPropertyChanged("EXCLSRFLAG", _readingExportScheduleBaseData.EXCLSRFLAG);
                }
            }
        } // IsExcludeServiceRequest
        /// <summary>
        /// Property accessor for IsFileArchivedFlag.
        ///
        /// </summary>
        public virtual bool IsFileArchivedFlag
        {
            get
            {
                if (CanAutoLoad(@"ALLOWARCHIVEFLAG"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.ALLOWARCHIVEFLAG == "Y";
            }
            set
            {
                if (CanAutoLoad(@"ALLOWARCHIVEFLAG"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.ALLOWARCHIVEFLAG != (value ? "Y" : "N"))
                {
                    _readingExportScheduleBaseData.SetDirty(@"ALLOWARCHIVEFLAG");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"ALLOWARCHIVEFLAG");
                    _readingExportScheduleBaseData.ALLOWARCHIVEFLAG = "N";
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"ALLOWARCHIVEFLAG");
                    _readingExportScheduleBaseData.ALLOWARCHIVEFLAG = value ? "Y" : "N";
                }
                if (modified)
                {
                    InternalOnPropertyChanged("ALLOWARCHIVEFLAG", _readingExportScheduleBaseData.ALLOWARCHIVEFLAG);
                }
            }
        } // IsFileArchivedFlag
        /// <summary>
        /// Property accessor for IsRerun.
        ///
        /// </summary>
        public virtual bool IsRerun
        {
            get
            {
                if (CanAutoLoad(@"ISRERUN"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.ISRERUN == "Y";
            }
            set
            {
                if (CanAutoLoad(@"ISRERUN"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.ISRERUN != (value ? "Y" : "N"))
                {
                    _readingExportScheduleBaseData.SetDirty(@"ISRERUN");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"ISRERUN");
                    _readingExportScheduleBaseData.ISRERUN = "N";
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"ISRERUN");
                    _readingExportScheduleBaseData.ISRERUN = value ? "Y" : "N";
                }
                if (modified)
                {
                    InternalOnPropertyChanged("ISRERUN", _readingExportScheduleBaseData.ISRERUN);
                }
            }
        } // IsRerun
        /// <summary>
        /// Property accessor for NextReadingDate.
        ///
        /// </summary>
        public virtual System.DateTime NextReadingDate
        {
            get
            {
                if (CanAutoLoad(@"NEXTREADINGDATE"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.NEXTREADINGDATE;
            }
            set
            {
                if (CanAutoLoad(@"NEXTREADINGDATE"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.NEXTREADINGDATE != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"NEXTREADINGDATE");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"NEXTREADINGDATE");
                    _readingExportScheduleBaseData.NEXTREADINGDATE = NullDefault.DateTimeDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"NEXTREADINGDATE");
                    _readingExportScheduleBaseData.NEXTREADINGDATE = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("NEXTREADINGDATE", _readingExportScheduleBaseData.NEXTREADINGDATE);
                }
            }
        } // NextReadingDate
        /// <summary>
        /// Property accessor for ReadingExportActivities.
        /// </summary>

        public virtual IReadingExportActivityCollection ReadingExportActivities
        {
            get
            {
                IComponent temp;
                Result subResult;
                subResult = GetChild(@"Welririx.MeterManagement.Water.ReadingExportActivityCollection", @"ReadingExportActivities", out temp);
                if (subResult[0].Code == 30)
                {
                    ((IReadingExportActivityCollectionBase)(IReadingExportActivityCollection)temp).ReadingExportSchedule = this._readingExportScheduleBaseData.READINGEXPORTSCHEDULEKEY;
                }
                return(IReadingExportActivityCollection)temp;
            }
        } // ReadingExportActivities
        /// <summary>
        /// Property accessor for ReadingExportRoutes.
        /// </summary>

        public virtual IReadingExportRouteCollection ReadingExportRoutes
        {
            get
            {
                IComponent temp;
                Result subResult;
                subResult = GetChild(@"Welririx.MeterManagement.Water.ReadingExportRouteCollection", @"ReadingExportRoutes", out temp);
                if (subResult[0].Code == 30)
                {
                    ((IReadingExportRouteCollectionBase)(IReadingExportRouteCollection)temp).ReadingExportSchedule = this._readingExportScheduleBaseData.READINGEXPORTSCHEDULEKEY;
                }
                return(IReadingExportRouteCollection)temp;
            }
        } // ReadingExportRoutes
        /// <summary>
        /// Property accessor for ReadingExportScheduleKey.
        ///
        /// </summary>
        public virtual int ReadingExportScheduleKey
        {
            get
            {
                return _readingExportScheduleBaseData.READINGEXPORTSCHEDULEKEY;
            }
            set
            {
                bool modified = false;
                bool tempModified = false;
                if (_readingExportScheduleBaseData.READINGEXPORTSCHEDULEKEY != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"READINGEXPORTSCHEDULEKEY");
                    tempModified = true;
                    IsValid = false;
                    IsLoaded = false;
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"READINGEXPORTSCHEDULEKEY");
                    _readingExportScheduleBaseData.READINGEXPORTSCHEDULEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"READINGEXPORTSCHEDULEKEY");
                    _readingExportScheduleBaseData.READINGEXPORTSCHEDULEKEY = value;
                }
                if (modified)
                {
                    NotifyParent();
                }
                if (tempModified)
                {
                    InternalOnPropertyChanged("READINGEXPORTSCHEDULEKEY", _readingExportScheduleBaseData.READINGEXPORTSCHEDULEKEY);
                }
            }
        } // ReadingExportScheduleKey
        /// <summary>
        /// Property accessor for ReceiverCode.
        ///
        /// </summary>
        public virtual string ReceiverCode
        {
            get
            {
                if (CanAutoLoad(@"RECEIVERCODE"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.RECEIVERCODE;
            }
            set
            {
                if (CanAutoLoad(@"RECEIVERCODE"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.RECEIVERCODE != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"RECEIVERCODE");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"RECEIVERCODE");
                    _readingExportScheduleBaseData.RECEIVERCODE = NullDefault.StringDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"RECEIVERCODE");
                    _readingExportScheduleBaseData.RECEIVERCODE = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("RECEIVERCODE", _readingExportScheduleBaseData.RECEIVERCODE);
                }
            }
        } // ReceiverCode
        /// <summary>
        /// Property accessor for RerunNumber.
        ///
        /// </summary>
        public virtual int RerunNumber
        {
            get
            {
                if (CanAutoLoad(@"RERUNNUMBER"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.RERUNNUMBER;
            }
            set
            {
                if (CanAutoLoad(@"RERUNNUMBER"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.RERUNNUMBER != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"RERUNNUMBER");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"RERUNNUMBER");
                    _readingExportScheduleBaseData.RERUNNUMBER = NullDefault.IntDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"RERUNNUMBER");
                    _readingExportScheduleBaseData.RERUNNUMBER = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("RERUNNUMBER", _readingExportScheduleBaseData.RERUNNUMBER);
                }
            }
        } // RerunNumber
        /// <summary>
        /// Property accessor for Routes.
        /// </summary>

        public virtual IRouteCollection Routes
        {
            get
            {
                IComponent temp;
                Result subResult;
                subResult = GetChild(@"Welririx.MeterManagement.Water.RouteCollection", @"Routes", out temp);
                if (subResult[0].Code == 30)
                {
                    ((IRouteCollectionBase)(IRouteCollection)temp).LastReadingExportSchedule = this._readingExportScheduleBaseData.READINGEXPORTSCHEDULEKEY;
                }
                return(IRouteCollection)temp;
            }
        } // Routes
        /// <summary>
        /// Property accessor for RunNumber.
        ///
        /// </summary>
        public virtual int RunNumber
        {
            get
            {
                if (CanAutoLoad(@"RUNNUMBER"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.RUNNUMBER;
            }
            set
            {
                if (CanAutoLoad(@"RUNNUMBER"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.RUNNUMBER != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"RUNNUMBER");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"RUNNUMBER");
                    _readingExportScheduleBaseData.RUNNUMBER = NullDefault.IntDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"RUNNUMBER");
                    _readingExportScheduleBaseData.RUNNUMBER = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("RUNNUMBER", _readingExportScheduleBaseData.RUNNUMBER);
                }
            }
        } // RunNumber
        /// <summary>
        /// Property accessor for Schedule.
        ///
        /// </summary>
        public virtual Core.BatchProcessing.ISchedule Schedule
        {
            get
            {
                if (CanAutoLoad(@"SCHEDULEKEY"))
                {
                    LoadByKey();
                }
                Result subResult = null;
                IComponent tempComponent = null;
                if (_readingExportScheduleBaseData.SCHEDULEKEY == NullDefault.IntDefault)
                {
                    _readingExportScheduleBaseData.SCHEDULEKEY = 1;
                   _readingExportScheduleBaseData.SetNotNull("SCHEDULEKEY");
                }
                subResult = GetChild(@"Welririx.Core.BatchProcessing.Schedule", @"Schedule", ref tempComponent, true);
                if (subResult[0].Code == 30)
                {
                    ((Welririx.Core.BatchProcessing.IScheduleBase)(Core.BatchProcessing.ISchedule)tempComponent).ScheduleKey = this._readingExportScheduleBaseData.SCHEDULEKEY;
                }
                else if (tempComponent != null)
                {
                    _readingExportScheduleBaseData.SCHEDULEKEY = ((Welririx.Core.BatchProcessing.IScheduleBase)(Core.BatchProcessing.ISchedule)tempComponent).ScheduleKey;
                    InternalOnPropertyChanged("SCHEDULEKEY", _readingExportScheduleBaseData.SCHEDULEKEY);
                }
                return(Core.BatchProcessing.ISchedule)tempComponent;
            }
            set
            {
                if (CanAutoLoad(@"SCHEDULEKEY"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if ((value == null && _readingExportScheduleBaseData.SCHEDULEKEY != NullDefault.IntDefault) || (value != null && _readingExportScheduleBaseData.SCHEDULEKEY != ((Welririx.Core.BatchProcessing.IScheduleBase)value).ScheduleKey))
                {
                    _readingExportScheduleBaseData.SetDirty(@"SCHEDULEKEY");
                    modified = true;
                }
                if ((value == null) || (((Welririx.Core.BatchProcessing.IScheduleBase)value).ScheduleKey == 0))
                {
                    RemoveChild(@"Welririx.Core.BatchProcessing.Schedule", @"Schedule");
                    _readingExportScheduleBaseData.SCHEDULEKEY = 1;
                }
                else
                {
                    SetChild(@"Welririx.Core.BatchProcessing.Schedule", @"Schedule", (IComponent)value);
                    _readingExportScheduleBaseData.SCHEDULEKEY = ((Welririx.Core.BatchProcessing.IScheduleBase)value).ScheduleKey;
                }
                _readingExportScheduleBaseData.SetNotNull(@"SCHEDULEKEY");
                if (modified)
                {
                    InternalOnPropertyChanged("SCHEDULEKEY", _readingExportScheduleBaseData.SCHEDULEKEY);
                }
            }
        } // Schedule
        /// <summary>
        /// Property accessor for SenderCode.
        ///
        /// </summary>
        public virtual string SenderCode
        {
            get
            {
                if (CanAutoLoad(@"SENDERCODE"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.SENDERCODE;
            }
            set
            {
                if (CanAutoLoad(@"SENDERCODE"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.SENDERCODE != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"SENDERCODE");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"SENDERCODE");
                    _readingExportScheduleBaseData.SENDERCODE = NullDefault.StringDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"SENDERCODE");
                    _readingExportScheduleBaseData.SENDERCODE = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("SENDERCODE", _readingExportScheduleBaseData.SENDERCODE);
                }
            }
        } // SenderCode
        /// <summary>
        /// Property accessor for SortByColumns.
        ///
        /// </summary>
        public virtual string SortByColumns
        {
            get
            {
                if (CanAutoLoad(@"SORTBYCOLUMNS"))
                {
                    LoadByKey();
                }
                return _readingExportScheduleBaseData.SORTBYCOLUMNS;
            }
            set
            {
                if (CanAutoLoad(@"SORTBYCOLUMNS"))
                {
                    LoadByKey();
                }
                bool modified = false;
                if (_readingExportScheduleBaseData.SORTBYCOLUMNS != value)
                {
                    _readingExportScheduleBaseData.SetDirty(@"SORTBYCOLUMNS");
                    modified = true;
                }
                if (IsEmptyValue(value))
                {
                    _readingExportScheduleBaseData.SetNull(@"SORTBYCOLUMNS");
                    _readingExportScheduleBaseData.SORTBYCOLUMNS = NullDefault.StringDefault;
                }
                else
                {
                    _readingExportScheduleBaseData.SetNotNull(@"SORTBYCOLUMNS");
                    _readingExportScheduleBaseData.SORTBYCOLUMNS = value;
                }
                if (modified)
                {
                    InternalOnPropertyChanged("SORTBYCOLUMNS", _readingExportScheduleBaseData.SORTBYCOLUMNS);
                }
            }
        } // SortByColumns

        public override string SystemLicense
        {
            get
            {
                return "Water Meter Management";
            }
        }
        /// <summary>
        /// This function sets default values for member variables.
        /// </summary>
        /// <remarks>
        /// This is used when we are creating a new instance. It is called by constructor.
        /// </remarks>
        public override void SetDefaultValues()
        {
            _readingExportScheduleBaseData.ADDBY = NullDefault.StringDefault;
            _readingExportScheduleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _readingExportScheduleBaseData.ALLOWARCHIVEFLAG = @"N";
            _readingExportScheduleBaseData.ALLOWOUTSTANDINGROUTESFLAG = NullDefault.StringDefault;
            _readingExportScheduleBaseData.CONCATENATEFILEFLAG = NullDefault.StringDefault;
            _readingExportScheduleBaseData.DAYSBEFORENEXTREADINGDAY = NullDefault.IntDefault;
            _readingExportScheduleBaseData.DELETEPREVFILEVERFLAG = @"N";
            _readingExportScheduleBaseData.DISABLEAUTOSCHEDULING = NullDefault.StringDefault;
            _readingExportScheduleBaseData.EXCLBILLEDDAYS = NullDefault.IntDefault;
            _readingExportScheduleBaseData.EXCLBILLEDFLAG = @"N";
            _readingExportScheduleBaseData.EXCLEXCEPMETERS = @"Y";
            _readingExportScheduleBaseData.EXCLLASTREADDAYSAGO = NullDefault.IntDefault;
            _readingExportScheduleBaseData.EXCLLASTREADFLAG = @"N";
            _readingExportScheduleBaseData.EXCLNEWMETERS = @"Y";
            _readingExportScheduleBaseData.EXCLNOACCTMETERS = @"Y";
            _readingExportScheduleBaseData.EXCLSRAFTERDAYS = NullDefault.IntDefault;
            _readingExportScheduleBaseData.EXCLSRBEFOREDAYS = NullDefault.IntDefault;
            _readingExportScheduleBaseData.EXCLSRFLAG = @"N";
            _readingExportScheduleBaseData.EXCLZEROREADINGMETERS = @"Y";
            _readingExportScheduleBaseData.EXCLZEROUSAGEMETERS = @"Y";
            _readingExportScheduleBaseData.EXPORTDATE = NullDefault.DateTimeDefault;
            _readingExportScheduleBaseData.EXPORTDIRPATH = NullDefault.StringDefault;
            _readingExportScheduleBaseData.EXPORTRUNNUMBER = NullDefault.IntDefault;
            _readingExportScheduleBaseData.EXPORTTEMPLATEFILE = NullDefault.StringDefault;
            _readingExportScheduleBaseData.EXPORTTYPE = NullDefault.IntDefault;
            _readingExportScheduleBaseData.ISRERUN = NullDefault.StringDefault;
            _readingExportScheduleBaseData.MODBY = NullDefault.StringDefault;
            _readingExportScheduleBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _readingExportScheduleBaseData.NEXTREADINGDATE = NullDefault.DateTimeDefault;
            _readingExportScheduleBaseData.READINGEXPORTSCHEDULEKEY = NullDefault.IntDefault;
            _readingExportScheduleBaseData.RECEIVERCODE = NullDefault.StringDefault;
            _readingExportScheduleBaseData.RERUNNUMBER = NullDefault.IntDefault;
            _readingExportScheduleBaseData.RUNNUMBER = NullDefault.IntDefault;
            _readingExportScheduleBaseData.SCHEDULEKEY = NullDefault.IntDefault;
            _readingExportScheduleBaseData.SENDERCODE = NullDefault.StringDefault;
            _readingExportScheduleBaseData.SORTBYCOLUMNS = NullDefault.StringDefault;
            base.SetDefaultValues();
        } // SetDefaultValues

        /// <summary>
        /// Add the foreign key relations of this table to the relation pool
        /// </summary>
        /// <param name="oFKRelationships">
        /// Ref, pool receiving the foreign key relations.<c>RelationPool</c>
        /// </param>
        /// <returns>
        /// <c>Result</c>indicating the status
        /// </returns>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;
          
            if (!oFKRelationships.ContainsKey("FK_READINGEXPSCHD_SCHDKEY1"))
            {
                CRelation relation  = new CRelation();
                relation.Name = "FK_READINGEXPSCHD_SCHDKEY";
                relation.FromProdFamAndTable = "MeterManagement.Water.READINGEXPORTSCHEDULE";
                relation.FromKey = "SCHEDULEKEY";
                relation.ToProdFamAndTable = "Core.BatchProcessing.SCHEDULE";
                relation.ToKey = "SCHEDULEKEY";
                relation.CommonID = @"ReadingExportSchedules";
                oFKRelationships.Add("FK_READINGEXPSCHD_SCHDKEY1", relation);
            }
            return result;
        } // GetFKRelationships

        /// <summary>
        /// Update the schema table with descriptions of our columns
        /// </summary>
        /// <param name="oTable">
        /// Out, SchemaTable whose columns and primary columns are set <c>SchemaTable</c>
        /// </param>
        /// <returns>
        /// <c>CResult</c>indicating the status
        /// </returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Welririx.Core.Result result = Welririx.Core.Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        SchemaTable schemaTable = new SchemaTable();
                        schemaTable.Name = @"READINGEXPORTSCHEDULE";
                        schemaTable.Owner = @"MeterManagement_Water";
                        schemaTable.CommonID = @"ReadingExportSchedule";
                        schemaTable.ProductFamily = @"MeterManagement.Water";
						schemaTable.HasNullRec = true;
						schemaTable.Moniker = @"Welririx.MeterManagement.Water.ReadingExportSchedule";
                        schemaTable.TableType = TableType.AdjudicatedReference | TableType.Persistent | TableType.Queueable | TableType.Unique;
                    
                        SchemaColumn oColumn;

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"ADDBY";
                        oColumn.CommonID = @"AddedBy";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"ADDBY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"ADDDTTM";
                        oColumn.CommonID = @"AddedDateTime";
                        oColumn.DataType = @"T";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"ADDDTTM", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"DAYSBEFORENEXTREADINGDAY";
                        oColumn.CommonID = @"DaysBeforeNextReadingDay";
                        oColumn.DataType = @"I";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"DAYSBEFORENEXTREADINGDAY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"DISABLEAUTOSCHEDULING";
                        oColumn.CommonID = @"DisableAutoScheduling";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = true;
                       schemaTable.Columns.Add(@"DISABLEAUTOSCHEDULING", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXCLBILLEDDAYS";
                        oColumn.CommonID = @"ExcludeBilledBeforeDays";
                        oColumn.DataType = @"I";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"EXCLBILLEDDAYS", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXCLLASTREADDAYSAGO";
                        oColumn.CommonID = @"ExcludeLastReadBeforeDays";
                        oColumn.DataType = @"I";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"EXCLLASTREADDAYSAGO", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXCLSRAFTERDAYS";
                        oColumn.CommonID = @"ExcludeServiceRequestAfterDays";
                        oColumn.DataType = @"I";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"EXCLSRAFTERDAYS", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXCLSRBEFOREDAYS";
                        oColumn.CommonID = @"ExcludeServiceRequestBeforeDays";
                        oColumn.DataType = @"I";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"EXCLSRBEFOREDAYS", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXPORTDATE";
                        oColumn.CommonID = @"ExportDate";
                        oColumn.DataType = @"T";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"EXPORTDATE", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXPORTDIRPATH";
                        oColumn.CommonID = @"ExportDirectoryPath";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 200;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"EXPORTDIRPATH", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXPORTRUNNUMBER";
                        oColumn.CommonID = @"ExportRunNumber";
                        oColumn.DataType = @"I";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"EXPORTRUNNUMBER", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXPORTTEMPLATEFILE";
                        oColumn.CommonID = @"ExportTemplateFile";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 200;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"EXPORTTEMPLATEFILE", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXPORTTYPE";
                        oColumn.CommonID = @"ExportType";
                        oColumn.DataType = @"I";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = true;
                       schemaTable.Columns.Add(@"EXPORTTYPE", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"ALLOWOUTSTANDINGROUTESFLAG";
                        oColumn.CommonID = @"IsAllowOutstandingRoutes";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = true;
                       schemaTable.Columns.Add(@"ALLOWOUTSTANDINGROUTESFLAG", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"CONCATENATEFILEFLAG";
                        oColumn.CommonID = @"IsConcatRoutesToOneFile";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = true;
                       schemaTable.Columns.Add(@"CONCATENATEFILEFLAG", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"DELETEPREVFILEVERFLAG";
                        oColumn.CommonID = @"IsDeletePreviousFileVersion";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"N";
                        oColumn.HasCheckConstraint = true;
                       schemaTable.Columns.Add(@"DELETEPREVFILEVERFLAG", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXCLBILLEDFLAG";
                        oColumn.CommonID = @"IsExcludeBilled";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"N";
                        oColumn.HasCheckConstraint = true;
                       schemaTable.Columns.Add(@"EXCLBILLEDFLAG", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXCLEXCEPMETERS";
                        oColumn.CommonID = @"IsExcludeExceptionMeters";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"Y";
                        oColumn.HasCheckConstraint = true;
                       schemaTable.Columns.Add(@"EXCLEXCEPMETERS", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXCLLASTREADFLAG";
                        oColumn.CommonID = @"IsExcludeLastReadMeters";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"N";
                        oColumn.HasCheckConstraint = true;
                       schemaTable.Columns.Add(@"EXCLLASTREADFLAG", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXCLNOACCTMETERS";
                        oColumn.CommonID = @"IsExcludeMetersWithNoAccount";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"Y";
                        oColumn.HasCheckConstraint = true;
                       schemaTable.Columns.Add(@"EXCLNOACCTMETERS", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXCLZEROREADINGMETERS";
                        oColumn.CommonID = @"IsExcludeMetersWithZeroReading";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"Y";
                        oColumn.HasCheckConstraint = true;
                       schemaTable.Columns.Add(@"EXCLZEROREADINGMETERS", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXCLZEROUSAGEMETERS";
                        oColumn.CommonID = @"IsExcludeMetersWithZeroUsage";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"Y";
                        oColumn.HasCheckConstraint = true;
                       schemaTable.Columns.Add(@"EXCLZEROUSAGEMETERS", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXCLNEWMETERS";
                        oColumn.CommonID = @"IsExcludeNewMeters";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"Y";
                        oColumn.HasCheckConstraint = true;
                       schemaTable.Columns.Add(@"EXCLNEWMETERS", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"EXCLSRFLAG";
                        oColumn.CommonID = @"IsExcludeServiceRequest";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"N";
                        oColumn.HasCheckConstraint = true;
                       schemaTable.Columns.Add(@"EXCLSRFLAG", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"ALLOWARCHIVEFLAG";
                        oColumn.CommonID = @"IsFileArchivedFlag";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = @"N";
                        oColumn.HasCheckConstraint = true;
                       schemaTable.Columns.Add(@"ALLOWARCHIVEFLAG", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"ISRERUN";
                        oColumn.CommonID = @"IsRerun";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 1;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = true;
                       schemaTable.Columns.Add(@"ISRERUN", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"MODBY";
                        oColumn.CommonID = @"LastModifiedBy";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 30;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"MODBY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"MODDTTM";
                        oColumn.CommonID = @"LastModifiedDateTime";
                        oColumn.DataType = @"T";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"MODDTTM", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"NEXTREADINGDATE";
                        oColumn.CommonID = @"NextReadingDate";
                        oColumn.DataType = @"T";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"NEXTREADINGDATE", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"READINGEXPORTSCHEDULEKEY";
                        oColumn.CommonID = @"ReadingExportScheduleKey";
                        oColumn.DataType = @"I";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oColumn.Key = "PRIMARY";
                        oColumn.RefTable = "ZEQ_READINGEXPORTSCHEDULE";
                       schemaTable.PrimaryKeyColl.Add(@"READINGEXPORTSCHEDULEKEY");
                       schemaTable.Columns.Add(@"READINGEXPORTSCHEDULEKEY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"RECEIVERCODE";
                        oColumn.CommonID = @"ReceiverCode";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 4;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"RECEIVERCODE", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"RERUNNUMBER";
                        oColumn.CommonID = @"RerunNumber";
                        oColumn.DataType = @"I";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"RERUNNUMBER", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"RUNNUMBER";
                        oColumn.CommonID = @"RunNumber";
                        oColumn.DataType = @"I";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"RUNNUMBER", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"SCHEDULEKEY";
                        oColumn.CommonID = @"Schedule";
                        oColumn.DataType = @"I";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 0;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Core.BatchProcessing.SCHEDULE";
                        oColumn.FKeyAsCommonID = "Core.BatchProcessing.Schedule";
                        oColumn.FKeyColName = "SCHEDULEKEY";
                       schemaTable.Columns.Add(@"SCHEDULEKEY", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"SENDERCODE";
                        oColumn.CommonID = @"SenderCode";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 4;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"SENDERCODE", oColumn);

                        oColumn = new SchemaColumn();
                        oColumn.Name = @"SORTBYCOLUMNS";
                        oColumn.CommonID = @"SortByColumns";
                        oColumn.DataType = @"V";
						oColumn.ParentObject = schemaTable;
                        oColumn.Length = 200;
                        oColumn.UseSearchOrder = 0;
                        oColumn.ShowSearchOrder = 0;
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                       schemaTable.Columns.Add(@"SORTBYCOLUMNS", oColumn);
                        
                        m_SchemaTable = schemaTable;
                    }
                }
            }

            oTable = (SchemaTable)m_SchemaTable;

            return result;
        } // GetSchemaTable

        /// <summary>
        /// Returns the table name of the related table for 
        /// the corresponding child collection column.
        /// </summary>
        /// <param name="sFKCommonID">
        ///	In, CommonID for the child relationship. <c>System.string</c>
        /// </param>
        /// <returns>
        ///	<c>The name of the table of child collection passed</c>
        /// </returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("ReadingExportActivities") == 0)
                return @"MeterManagement.Water.ReadingExportActivity";
            if (sFKCommonID.CompareTo("ReadingExportRoutes") == 0)
                return @"MeterManagement.Water.ReadingExportRoute";
            if (sFKCommonID.CompareTo("Routes") == 0)
                return @"MeterManagement.Water.Route";
            return null;
        }
        /// <summary>
        /// Update the internally described schema table with descriptions of our columns
        /// </summary>
        /// <param name="oTable">
        ///	Out,server side Schema describing this component's data store <c>SchemaTable</c>
        /// </param>
        /// <returns>
        ///	<c>Result</c>indicating the status
        /// </returns>
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;

            result = GetSchemaTable(out oTable);

            if (result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        } // GetTheSchemaTable

        /// <summary>
        /// Generic property accessor for setting a property value
        /// </summary>
        /// <param name="name">
        ///	In, Name of the property to set <c>string</c>
        /// </param>
        /// <param name="value">
        ///	In, Value to set <c>object</c>
        /// </param>
        /// <returns>
        ///	<c>Result</c>indicating the status
        /// </returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case ("ADDBY"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.ADDBY)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"ADDBY");

                            _readingExportScheduleBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _readingExportScheduleBaseData.ADDBY);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"ADDBY");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"ADDBY");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("ADDDTTM"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _readingExportScheduleBaseData.ADDDTTM)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"ADDDTTM");

                            _readingExportScheduleBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _readingExportScheduleBaseData.ADDDTTM);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"ADDDTTM");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"ADDDTTM");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.DateTime", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("ALLOWARCHIVEFLAG"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.ALLOWARCHIVEFLAG)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"ALLOWARCHIVEFLAG");

                            _readingExportScheduleBaseData.ALLOWARCHIVEFLAG = (string)value;
                            InternalOnPropertyChanged("ALLOWARCHIVEFLAG", _readingExportScheduleBaseData.ALLOWARCHIVEFLAG);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"ALLOWARCHIVEFLAG");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"ALLOWARCHIVEFLAG");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("ALLOWOUTSTANDINGROUTESFLAG"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.ALLOWOUTSTANDINGROUTESFLAG)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"ALLOWOUTSTANDINGROUTESFLAG");

                            _readingExportScheduleBaseData.ALLOWOUTSTANDINGROUTESFLAG = (string)value;
                            InternalOnPropertyChanged("ALLOWOUTSTANDINGROUTESFLAG", _readingExportScheduleBaseData.ALLOWOUTSTANDINGROUTESFLAG);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"ALLOWOUTSTANDINGROUTESFLAG");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"ALLOWOUTSTANDINGROUTESFLAG");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("CONCATENATEFILEFLAG"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.CONCATENATEFILEFLAG)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"CONCATENATEFILEFLAG");

                            _readingExportScheduleBaseData.CONCATENATEFILEFLAG = (string)value;
                            InternalOnPropertyChanged("CONCATENATEFILEFLAG", _readingExportScheduleBaseData.CONCATENATEFILEFLAG);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"CONCATENATEFILEFLAG");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"CONCATENATEFILEFLAG");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("DAYSBEFORENEXTREADINGDAY"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _readingExportScheduleBaseData.DAYSBEFORENEXTREADINGDAY)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"DAYSBEFORENEXTREADINGDAY");

                            _readingExportScheduleBaseData.DAYSBEFORENEXTREADINGDAY = (int)value;
                            InternalOnPropertyChanged("DAYSBEFORENEXTREADINGDAY", _readingExportScheduleBaseData.DAYSBEFORENEXTREADINGDAY);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"DAYSBEFORENEXTREADINGDAY");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"DAYSBEFORENEXTREADINGDAY");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("DELETEPREVFILEVERFLAG"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.DELETEPREVFILEVERFLAG)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"DELETEPREVFILEVERFLAG");

                            _readingExportScheduleBaseData.DELETEPREVFILEVERFLAG = (string)value;
                            InternalOnPropertyChanged("DELETEPREVFILEVERFLAG", _readingExportScheduleBaseData.DELETEPREVFILEVERFLAG);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"DELETEPREVFILEVERFLAG");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"DELETEPREVFILEVERFLAG");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("DISABLEAUTOSCHEDULING"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.DISABLEAUTOSCHEDULING)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"DISABLEAUTOSCHEDULING");

                            _readingExportScheduleBaseData.DISABLEAUTOSCHEDULING = (string)value;
                            InternalOnPropertyChanged("DISABLEAUTOSCHEDULING", _readingExportScheduleBaseData.DISABLEAUTOSCHEDULING);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"DISABLEAUTOSCHEDULING");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"DISABLEAUTOSCHEDULING");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXCLBILLEDDAYS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _readingExportScheduleBaseData.EXCLBILLEDDAYS)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXCLBILLEDDAYS");

                            _readingExportScheduleBaseData.EXCLBILLEDDAYS = (int)value;
                            InternalOnPropertyChanged("EXCLBILLEDDAYS", _readingExportScheduleBaseData.EXCLBILLEDDAYS);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXCLBILLEDDAYS");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXCLBILLEDDAYS");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXCLBILLEDFLAG"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.EXCLBILLEDFLAG)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXCLBILLEDFLAG");

                            _readingExportScheduleBaseData.EXCLBILLEDFLAG = (string)value;
                            InternalOnPropertyChanged("EXCLBILLEDFLAG", _readingExportScheduleBaseData.EXCLBILLEDFLAG);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXCLBILLEDFLAG");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXCLBILLEDFLAG");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXCLEXCEPMETERS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.EXCLEXCEPMETERS)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXCLEXCEPMETERS");

                            _readingExportScheduleBaseData.EXCLEXCEPMETERS = (string)value;
                            InternalOnPropertyChanged("EXCLEXCEPMETERS", _readingExportScheduleBaseData.EXCLEXCEPMETERS);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXCLEXCEPMETERS");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXCLEXCEPMETERS");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXCLLASTREADDAYSAGO"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _readingExportScheduleBaseData.EXCLLASTREADDAYSAGO)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXCLLASTREADDAYSAGO");

                            _readingExportScheduleBaseData.EXCLLASTREADDAYSAGO = (int)value;
                            InternalOnPropertyChanged("EXCLLASTREADDAYSAGO", _readingExportScheduleBaseData.EXCLLASTREADDAYSAGO);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXCLLASTREADDAYSAGO");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXCLLASTREADDAYSAGO");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXCLLASTREADFLAG"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.EXCLLASTREADFLAG)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXCLLASTREADFLAG");

                            _readingExportScheduleBaseData.EXCLLASTREADFLAG = (string)value;
                            InternalOnPropertyChanged("EXCLLASTREADFLAG", _readingExportScheduleBaseData.EXCLLASTREADFLAG);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXCLLASTREADFLAG");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXCLLASTREADFLAG");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXCLNEWMETERS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.EXCLNEWMETERS)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXCLNEWMETERS");

                            _readingExportScheduleBaseData.EXCLNEWMETERS = (string)value;
                            InternalOnPropertyChanged("EXCLNEWMETERS", _readingExportScheduleBaseData.EXCLNEWMETERS);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXCLNEWMETERS");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXCLNEWMETERS");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXCLNOACCTMETERS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.EXCLNOACCTMETERS)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXCLNOACCTMETERS");

                            _readingExportScheduleBaseData.EXCLNOACCTMETERS = (string)value;
                            InternalOnPropertyChanged("EXCLNOACCTMETERS", _readingExportScheduleBaseData.EXCLNOACCTMETERS);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXCLNOACCTMETERS");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXCLNOACCTMETERS");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXCLSRAFTERDAYS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _readingExportScheduleBaseData.EXCLSRAFTERDAYS)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXCLSRAFTERDAYS");

                            _readingExportScheduleBaseData.EXCLSRAFTERDAYS = (int)value;
                            InternalOnPropertyChanged("EXCLSRAFTERDAYS", _readingExportScheduleBaseData.EXCLSRAFTERDAYS);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXCLSRAFTERDAYS");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXCLSRAFTERDAYS");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXCLSRBEFOREDAYS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _readingExportScheduleBaseData.EXCLSRBEFOREDAYS)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXCLSRBEFOREDAYS");

                            _readingExportScheduleBaseData.EXCLSRBEFOREDAYS = (int)value;
                            InternalOnPropertyChanged("EXCLSRBEFOREDAYS", _readingExportScheduleBaseData.EXCLSRBEFOREDAYS);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXCLSRBEFOREDAYS");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXCLSRBEFOREDAYS");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXCLSRFLAG"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.EXCLSRFLAG)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXCLSRFLAG");

                            _readingExportScheduleBaseData.EXCLSRFLAG = (string)value;
                            InternalOnPropertyChanged("EXCLSRFLAG", _readingExportScheduleBaseData.EXCLSRFLAG);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXCLSRFLAG");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXCLSRFLAG");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXCLZEROREADINGMETERS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.EXCLZEROREADINGMETERS)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXCLZEROREADINGMETERS");

                            _readingExportScheduleBaseData.EXCLZEROREADINGMETERS = (string)value;
                            InternalOnPropertyChanged("EXCLZEROREADINGMETERS", _readingExportScheduleBaseData.EXCLZEROREADINGMETERS);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXCLZEROREADINGMETERS");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXCLZEROREADINGMETERS");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXCLZEROUSAGEMETERS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.EXCLZEROUSAGEMETERS)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXCLZEROUSAGEMETERS");

                            _readingExportScheduleBaseData.EXCLZEROUSAGEMETERS = (string)value;
                            InternalOnPropertyChanged("EXCLZEROUSAGEMETERS", _readingExportScheduleBaseData.EXCLZEROUSAGEMETERS);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXCLZEROUSAGEMETERS");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXCLZEROUSAGEMETERS");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXPORTDATE"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _readingExportScheduleBaseData.EXPORTDATE)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXPORTDATE");

                            _readingExportScheduleBaseData.EXPORTDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPORTDATE", _readingExportScheduleBaseData.EXPORTDATE);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXPORTDATE");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXPORTDATE");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.DateTime", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXPORTDIRPATH"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.EXPORTDIRPATH)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXPORTDIRPATH");

                            _readingExportScheduleBaseData.EXPORTDIRPATH = (string)value;
                            InternalOnPropertyChanged("EXPORTDIRPATH", _readingExportScheduleBaseData.EXPORTDIRPATH);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXPORTDIRPATH");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXPORTDIRPATH");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXPORTRUNNUMBER"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _readingExportScheduleBaseData.EXPORTRUNNUMBER)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXPORTRUNNUMBER");

                            _readingExportScheduleBaseData.EXPORTRUNNUMBER = (int)value;
                            InternalOnPropertyChanged("EXPORTRUNNUMBER", _readingExportScheduleBaseData.EXPORTRUNNUMBER);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXPORTRUNNUMBER");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXPORTRUNNUMBER");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXPORTTEMPLATEFILE"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.EXPORTTEMPLATEFILE)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXPORTTEMPLATEFILE");

                            _readingExportScheduleBaseData.EXPORTTEMPLATEFILE = (string)value;
                            InternalOnPropertyChanged("EXPORTTEMPLATEFILE", _readingExportScheduleBaseData.EXPORTTEMPLATEFILE);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXPORTTEMPLATEFILE");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXPORTTEMPLATEFILE");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("EXPORTTYPE"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is ExportType)
                    {
                        SetProperty("ExportType", value);
                    }
                    else if (value is int)
                    {
                        if ((int)value != _readingExportScheduleBaseData.EXPORTTYPE)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"EXPORTTYPE");

                            _readingExportScheduleBaseData.EXPORTTYPE = (int)value;
                            InternalOnPropertyChanged("EXPORTTYPE", _readingExportScheduleBaseData.EXPORTTYPE);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"EXPORTTYPE");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"EXPORTTYPE");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("ISRERUN"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.ISRERUN)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"ISRERUN");

                            _readingExportScheduleBaseData.ISRERUN = (string)value;
                            InternalOnPropertyChanged("ISRERUN", _readingExportScheduleBaseData.ISRERUN);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"ISRERUN");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"ISRERUN");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("MODBY"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.MODBY)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"MODBY");

                            _readingExportScheduleBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _readingExportScheduleBaseData.MODBY);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"MODBY");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"MODBY");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("MODDTTM"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _readingExportScheduleBaseData.MODDTTM)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"MODDTTM");

                            _readingExportScheduleBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _readingExportScheduleBaseData.MODDTTM);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"MODDTTM");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"MODDTTM");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.DateTime", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("NEXTREADINGDATE"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _readingExportScheduleBaseData.NEXTREADINGDATE)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"NEXTREADINGDATE");

                            _readingExportScheduleBaseData.NEXTREADINGDATE = (DateTime)value;
                            InternalOnPropertyChanged("NEXTREADINGDATE", _readingExportScheduleBaseData.NEXTREADINGDATE);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"NEXTREADINGDATE");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"NEXTREADINGDATE");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.DateTime", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("READINGEXPORTSCHEDULEKEY"):
                {
                    if (value is int)
                    {
                        if ((int)value != _readingExportScheduleBaseData.READINGEXPORTSCHEDULEKEY)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"READINGEXPORTSCHEDULEKEY");
                            IsValid = false;
                            IsLoaded = false;

                            _readingExportScheduleBaseData.READINGEXPORTSCHEDULEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("READINGEXPORTSCHEDULEKEY", _readingExportScheduleBaseData.READINGEXPORTSCHEDULEKEY);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"READINGEXPORTSCHEDULEKEY");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"READINGEXPORTSCHEDULEKEY");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("RECEIVERCODE"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.RECEIVERCODE)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"RECEIVERCODE");

                            _readingExportScheduleBaseData.RECEIVERCODE = (string)value;
                            InternalOnPropertyChanged("RECEIVERCODE", _readingExportScheduleBaseData.RECEIVERCODE);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"RECEIVERCODE");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"RECEIVERCODE");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("RERUNNUMBER"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _readingExportScheduleBaseData.RERUNNUMBER)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"RERUNNUMBER");

                            _readingExportScheduleBaseData.RERUNNUMBER = (int)value;
                            InternalOnPropertyChanged("RERUNNUMBER", _readingExportScheduleBaseData.RERUNNUMBER);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"RERUNNUMBER");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"RERUNNUMBER");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("RUNNUMBER"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _readingExportScheduleBaseData.RUNNUMBER)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"RUNNUMBER");

                            _readingExportScheduleBaseData.RUNNUMBER = (int)value;
                            InternalOnPropertyChanged("RUNNUMBER", _readingExportScheduleBaseData.RUNNUMBER);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"RUNNUMBER");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"RUNNUMBER");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("SCHEDULEKEY"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is int)
                    {
                        if ((int)value != _readingExportScheduleBaseData.SCHEDULEKEY)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"SCHEDULEKEY");

                            _readingExportScheduleBaseData.SCHEDULEKEY = (int)value;
                            InternalOnPropertyChanged("SCHEDULEKEY", _readingExportScheduleBaseData.SCHEDULEKEY);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"SCHEDULEKEY");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"SCHEDULEKEY");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.Int32", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("SENDERCODE"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.SENDERCODE)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"SENDERCODE");

                            _readingExportScheduleBaseData.SENDERCODE = (string)value;
                            InternalOnPropertyChanged("SENDERCODE", _readingExportScheduleBaseData.SENDERCODE);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"SENDERCODE");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"SENDERCODE");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                case ("SORTBYCOLUMNS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    if (value is string)
                    {
                        if ((string)value != _readingExportScheduleBaseData.SORTBYCOLUMNS)
                        {
                            _readingExportScheduleBaseData.SetDirty(@"SORTBYCOLUMNS");

                            _readingExportScheduleBaseData.SORTBYCOLUMNS = (string)value;
                            InternalOnPropertyChanged("SORTBYCOLUMNS", _readingExportScheduleBaseData.SORTBYCOLUMNS);
                        }
						if (IsEmptyValue(value))
						{
							 _readingExportScheduleBaseData.SetNull(@"SORTBYCOLUMNS");
						}
						else
						{
							 _readingExportScheduleBaseData.SetNotNull(@"SORTBYCOLUMNS");
						}
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, @"System.String", System.Convert.ToString(value)}));
                    }
                    break;
                }
                default:
                {
                    result = base.SetDataValue(name, value);
                    break;
                }
            }

            return result;
        } // SetDataValue

        /// <summary>
        /// Generic property accessor for retrieving property values.
        /// </summary>
        /// <param name="name">
        ///	In, Name of the property <c>string</c>
        /// </param>
        /// <returns>
        ///	<c>The value of the property</c>
        /// </returns>
        public override object GetDataValue(string name)
        {
            object objReturn = null;
            switch (name.ToUpper())
            {
                case ("ADDBY"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.ADDBY;
                    break;
                }
                case ("ADDDTTM"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.ADDDTTM;
                    break;
                }
                case ("ALLOWARCHIVEFLAG"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.ALLOWARCHIVEFLAG;
                    break;
                }
                case ("ALLOWOUTSTANDINGROUTESFLAG"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.ALLOWOUTSTANDINGROUTESFLAG;
                    break;
                }
                case ("CONCATENATEFILEFLAG"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.CONCATENATEFILEFLAG;
                    break;
                }
                case ("DAYSBEFORENEXTREADINGDAY"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.DAYSBEFORENEXTREADINGDAY;
                    break;
                }
                case ("DELETEPREVFILEVERFLAG"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.DELETEPREVFILEVERFLAG;
                    break;
                }
                case ("DISABLEAUTOSCHEDULING"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.DISABLEAUTOSCHEDULING;
                    break;
                }
                case ("EXCLBILLEDDAYS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXCLBILLEDDAYS;
                    break;
                }
                case ("EXCLBILLEDFLAG"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXCLBILLEDFLAG;
                    break;
                }
                case ("EXCLEXCEPMETERS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXCLEXCEPMETERS;
                    break;
                }
                case ("EXCLLASTREADDAYSAGO"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXCLLASTREADDAYSAGO;
                    break;
                }
                case ("EXCLLASTREADFLAG"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXCLLASTREADFLAG;
                    break;
                }
                case ("EXCLNEWMETERS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXCLNEWMETERS;
                    break;
                }
                case ("EXCLNOACCTMETERS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXCLNOACCTMETERS;
                    break;
                }
                case ("EXCLSRAFTERDAYS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXCLSRAFTERDAYS;
                    break;
                }
                case ("EXCLSRBEFOREDAYS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXCLSRBEFOREDAYS;
                    break;
                }
                case ("EXCLSRFLAG"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXCLSRFLAG;
                    break;
                }
                case ("EXCLZEROREADINGMETERS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXCLZEROREADINGMETERS;
                    break;
                }
                case ("EXCLZEROUSAGEMETERS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXCLZEROUSAGEMETERS;
                    break;
                }
                case ("EXPORTDATE"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXPORTDATE;
                    break;
                }
                case ("EXPORTDIRPATH"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXPORTDIRPATH;
                    break;
                }
                case ("EXPORTRUNNUMBER"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXPORTRUNNUMBER;
                    break;
                }
                case ("EXPORTTEMPLATEFILE"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXPORTTEMPLATEFILE;
                    break;
                }
                case ("EXPORTTYPE"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.EXPORTTYPE;
                    break;
                }
                case ("ISRERUN"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.ISRERUN;
                    break;
                }
                case ("MODBY"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.MODBY;
                    break;
                }
                case ("MODDTTM"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.MODDTTM;
                    break;
                }
                case ("NEXTREADINGDATE"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.NEXTREADINGDATE;
                    break;
                }
                case ("READINGEXPORTSCHEDULEKEY"):
                {
                    objReturn = _readingExportScheduleBaseData.READINGEXPORTSCHEDULEKEY;
                    break;
                }
                case ("RECEIVERCODE"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.RECEIVERCODE;
                    break;
                }
                case ("RERUNNUMBER"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.RERUNNUMBER;
                    break;
                }
                case ("RUNNUMBER"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.RUNNUMBER;
                    break;
                }
                case ("SCHEDULEKEY"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.SCHEDULEKEY;
                    break;
                }
                case ("SENDERCODE"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.SENDERCODE;
                    break;
                }
                case ("SORTBYCOLUMNS"):
                {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }

                    objReturn = _readingExportScheduleBaseData.SORTBYCOLUMNS;
                    break;
                }
                default:
                {
                    objReturn = base.GetDataValue(name);
                    break;
                }
            }
            return objReturn;
        } // GetDataValue

        /// <summary>
        /// This function checks to see if the data to be saved is
        /// self-consistent with all fields as required and foreign keys
        /// specified before it is written or updated in the DB.
        /// </summary>
        /// <returns>
        ///	<c>Result</c>indicating the status
        /// </returns>

        protected override Result CheckAllRequired()
        {
            //Instantiate the result object
            Result result = Result.Success;

            //call the CheckAllRequired function of the base class
            result = base.CheckAllRequired();

            //Return the call result 
            return result;
        } // CheckAllRequired

        /// <summary>
        /// This function checks any instantiated child collections and children
        ///	to ensure the consistency between the current object and what's in the DB.
        /// </summary>
        /// <remarks>
        ///	MUST NOT be called from SaveObject or we'll get into an infinite recurrsion.
        /// </remarks>
        /// <returns>
        ///	<c>Result</c>indicating the status
        /// </returns>

        protected override Result CheckChildrenInDatabase()
        {
            //Instantiate the result objects
            Result result = Result.Success;
            Result subResult = Result.Success;

            result = base.CheckChildrenInDatabase();

            // check the consistency of the child object
            if (Schedule != null)
            {
                subResult = ((IComponent)Schedule).CheckInDatabase();
                if (!subResult.IsSuccess)
                {
                    result = result.Add(new Result(7528000L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Schedule"})));
                    result = result.Add(subResult);
                }
                else if ((true == IsDirty("SCHEDULEKEY")) && (false == ((IComponent)Schedule).IsEffective) && (((IReadOnlyComponent)Schedule).IsLoaded))
                {
                    result = result.Add(new Result(2029L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", new string[]{"Schedule"})));
                }
                else
                {
                    Schedule = Schedule;
                }
            }

            //return the result of the operation
            return result;
        } // CheckChildrenInDatabase

		#region Private ReadingExportScheduleBase Member Variables
        private static object m_SchemaTableSync = new object();
		private ReadingExportScheduleBaseData _readingExportScheduleBaseData = new ReadingExportScheduleBaseData();

		[System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
		public class ReadingExportScheduleBaseData : ComponentData<ReadingExportScheduleBase.ReadingExportScheduleBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string ALLOWARCHIVEFLAG;
			public string ALLOWOUTSTANDINGROUTESFLAG;
			public string CONCATENATEFILEFLAG;
			public int DAYSBEFORENEXTREADINGDAY;
			public string DELETEPREVFILEVERFLAG;
			public string DISABLEAUTOSCHEDULING;
			public int EXCLBILLEDDAYS;
			public string EXCLBILLEDFLAG;
			public string EXCLEXCEPMETERS;
			public int EXCLLASTREADDAYSAGO;
			public string EXCLLASTREADFLAG;
			public string EXCLNEWMETERS;
			public string EXCLNOACCTMETERS;
			public int EXCLSRAFTERDAYS;
			public int EXCLSRBEFOREDAYS;
			public string EXCLSRFLAG;
			public string EXCLZEROREADINGMETERS;
			public string EXCLZEROUSAGEMETERS;
			public System.DateTime EXPORTDATE;
			public string EXPORTDIRPATH;
			public int EXPORTRUNNUMBER;
			public string EXPORTTEMPLATEFILE;
			public int EXPORTTYPE;
			public string ISRERUN;
			public string MODBY;
			public System.DateTime MODDTTM;
			public System.DateTime NEXTREADINGDATE;
			public int READINGEXPORTSCHEDULEKEY;
			public string RECEIVERCODE;
			public int RERUNNUMBER;
			public int RUNNUMBER;
			public int SCHEDULEKEY;
			public string SENDERCODE;
			public string SORTBYCOLUMNS;

			public ReadingExportScheduleBaseData() : base(36)
			{
			}
			public override int GetColumnIndex(string name)
			{
				int returnValue = -1;
				switch (name.ToUpper())
				{
					case ("ADDBY"):
					{
						returnValue = 0;
						break;
					}
					case ("ADDDTTM"):
					{
						returnValue = 1;
						break;
					}
					case ("ALLOWARCHIVEFLAG"):
					{
						returnValue = 2;
						break;
					}
					case ("ALLOWOUTSTANDINGROUTESFLAG"):
					{
						returnValue = 3;
						break;
					}
					case ("CONCATENATEFILEFLAG"):
					{
						returnValue = 4;
						break;
					}
					case ("DAYSBEFORENEXTREADINGDAY"):
					{
						returnValue = 5;
						break;
					}
					case ("DELETEPREVFILEVERFLAG"):
					{
						returnValue = 6;
						break;
					}
					case ("DISABLEAUTOSCHEDULING"):
					{
						returnValue = 7;
						break;
					}
					case ("EXCLBILLEDDAYS"):
					{
						returnValue = 8;
						break;
					}
					case ("EXCLBILLEDFLAG"):
					{
						returnValue = 9;
						break;
					}
					case ("EXCLEXCEPMETERS"):
					{
						returnValue = 10;
						break;
					}
					case ("EXCLLASTREADDAYSAGO"):
					{
						returnValue = 11;
						break;
					}
					case ("EXCLLASTREADFLAG"):
					{
						returnValue = 12;
						break;
					}
					case ("EXCLNEWMETERS"):
					{
						returnValue = 13;
						break;
					}
					case ("EXCLNOACCTMETERS"):
					{
						returnValue = 14;
						break;
					}
					case ("EXCLSRAFTERDAYS"):
					{
						returnValue = 15;
						break;
					}
					case ("EXCLSRBEFOREDAYS"):
					{
						returnValue = 16;
						break;
					}
					case ("EXCLSRFLAG"):
					{
						returnValue = 17;
						break;
					}
					case ("EXCLZEROREADINGMETERS"):
					{
						returnValue = 18;
						break;
					}
					case ("EXCLZEROUSAGEMETERS"):
					{
						returnValue = 19;
						break;
					}
					case ("EXPORTDATE"):
					{
						returnValue = 20;
						break;
					}
					case ("EXPORTDIRPATH"):
					{
						returnValue = 21;
						break;
					}
					case ("EXPORTRUNNUMBER"):
					{
						returnValue = 22;
						break;
					}
					case ("EXPORTTEMPLATEFILE"):
					{
						returnValue = 23;
						break;
					}
					case ("EXPORTTYPE"):
					{
						returnValue = 24;
						break;
					}
					case ("ISRERUN"):
					{
						returnValue = 25;
						break;
					}
					case ("MODBY"):
					{
						returnValue = 26;
						break;
					}
					case ("MODDTTM"):
					{
						returnValue = 27;
						break;
					}
					case ("NEXTREADINGDATE"):
					{
						returnValue = 28;
						break;
					}
					case ("READINGEXPORTSCHEDULEKEY"):
					{
						returnValue = 29;
						break;
					}
					case ("RECEIVERCODE"):
					{
						returnValue = 30;
						break;
					}
					case ("RERUNNUMBER"):
					{
						returnValue = 31;
						break;
					}
					case ("RUNNUMBER"):
					{
						returnValue = 32;
						break;
					}
					case ("SCHEDULEKEY"):
					{
						returnValue = 33;
						break;
					}
					case ("SENDERCODE"):
					{
						returnValue = 34;
						break;
					}
					case ("SORTBYCOLUMNS"):
					{
						returnValue = 35;
						break;
					}
				}
				return returnValue;
			}
			protected override void Copy(ReadingExportScheduleBase.ReadingExportScheduleBaseData from, ReadingExportScheduleBase.ReadingExportScheduleBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ALLOWARCHIVEFLAG = from.ALLOWARCHIVEFLAG;
				to.ALLOWOUTSTANDINGROUTESFLAG = from.ALLOWOUTSTANDINGROUTESFLAG;
				to.CONCATENATEFILEFLAG = from.CONCATENATEFILEFLAG;
				to.DAYSBEFORENEXTREADINGDAY = from.DAYSBEFORENEXTREADINGDAY;
				to.DELETEPREVFILEVERFLAG = from.DELETEPREVFILEVERFLAG;
				to.DISABLEAUTOSCHEDULING = from.DISABLEAUTOSCHEDULING;
				to.EXCLBILLEDDAYS = from.EXCLBILLEDDAYS;
				to.EXCLBILLEDFLAG = from.EXCLBILLEDFLAG;
				to.EXCLEXCEPMETERS = from.EXCLEXCEPMETERS;
				to.EXCLLASTREADDAYSAGO = from.EXCLLASTREADDAYSAGO;
				to.EXCLLASTREADFLAG = from.EXCLLASTREADFLAG;
				to.EXCLNEWMETERS = from.EXCLNEWMETERS;
				to.EXCLNOACCTMETERS = from.EXCLNOACCTMETERS;
				to.EXCLSRAFTERDAYS = from.EXCLSRAFTERDAYS;
				to.EXCLSRBEFOREDAYS = from.EXCLSRBEFOREDAYS;
				to.EXCLSRFLAG = from.EXCLSRFLAG;
				to.EXCLZEROREADINGMETERS = from.EXCLZEROREADINGMETERS;
				to.EXCLZEROUSAGEMETERS = from.EXCLZEROUSAGEMETERS;
				to.EXPORTDATE = from.EXPORTDATE;
				to.EXPORTDIRPATH = from.EXPORTDIRPATH;
				to.EXPORTRUNNUMBER = from.EXPORTRUNNUMBER;
				to.EXPORTTEMPLATEFILE = from.EXPORTTEMPLATEFILE;
				to.EXPORTTYPE = from.EXPORTTYPE;
				to.ISRERUN = from.ISRERUN;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NEXTREADINGDATE = from.NEXTREADINGDATE;
				to.READINGEXPORTSCHEDULEKEY = from.READINGEXPORTSCHEDULEKEY;
				to.RECEIVERCODE = from.RECEIVERCODE;
				to.RERUNNUMBER = from.RERUNNUMBER;
				to.RUNNUMBER = from.RUNNUMBER;
				to.SCHEDULEKEY = from.SCHEDULEKEY;
				to.SENDERCODE = from.SENDERCODE;
				to.SORTBYCOLUMNS = from.SORTBYCOLUMNS;
			}
		}
        #endregion
    } // ReadingExportScheduleBase
} // Welririx.MeterManagement.Water
