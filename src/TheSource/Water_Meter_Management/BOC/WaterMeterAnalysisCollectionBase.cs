namespace Welririx.MeterManagement.Water
{
using System;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Logging;
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class WaterMeterAnalysisCollectionBase : ComponentCollection, IWaterMeterAnalysisCollectionBase
	{
		WaterMeterAnalysisBase.WaterMeterAnalysisBaseData _waterMeterAnalysisBaseData = new WaterMeterAnalysisBase.WaterMeterAnalysisBaseData();

		public WaterMeterAnalysisCollectionBase() : base()
		{
			m_sTableName = "WaterMeterAnalysis";
			KeyColumns.Add(new DBRef(m_sTableName, "WATERMETERANALYSISKEY"));
			SetDefaultValues();
		}

		public WaterMeterAnalysisCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "WaterMeterAnalysis";
			KeyColumns.Add(new DBRef(m_sTableName, "WATERMETERANALYSISKEY"));
			this.SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.MeterManagement.Water.WaterMeterAnalysis"; }
		}

		public virtual int WaterMeterAnalysisKey
		{
			get { return _waterMeterAnalysisBaseData.WATERMETERANALYSISKEY; }
			set
			{
				bool notifyParent = false;
				bool updated = false;
				if (_waterMeterAnalysisBaseData.WATERMETERANALYSISKEY != value)
				{
					_waterMeterAnalysisBaseData.SetDirty("WATERMETERANALYSISKEY");
					updated = true;
					this.IsValid = false;
					this.IsLoaded = false;
					notifyParent = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_waterMeterAnalysisBaseData.SetNull("WATERMETERANALYSISKEY");
					_waterMeterAnalysisBaseData.WATERMETERANALYSISKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_waterMeterAnalysisBaseData.SetNotNull("WATERMETERANALYSISKEY");
					_waterMeterAnalysisBaseData.WATERMETERANALYSISKEY = value;
				}

				if (notifyParent) { NotifyParent(); }
				if (updated) { InternalOnPropertyChanged("WATERMETERANALYSISKEY", _waterMeterAnalysisBaseData.WATERMETERANALYSISKEY); }

			}
		}

		public override string SystemLicense
		{
			get { return "Water Meter Management"; }
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore { get { return _waterMeterAnalysisBaseData; } }

		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "WATERMETERANALYSISKEY":
					result = _waterMeterAnalysisBaseData.WATERMETERANALYSISKEY;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return WaterMeterAnalysisBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable) // To avoid having to instantiate the component
		{
			oTable = null;
			return WaterMeterAnalysisBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "WATERMETERANALYSISKEY":
					if (value is int)
					{
						if ((int)value != _waterMeterAnalysisBaseData.WATERMETERANALYSISKEY)
						{
							_waterMeterAnalysisBaseData.SetDirty("WATERMETERANALYSISKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_waterMeterAnalysisBaseData.WATERMETERANALYSISKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("WATERMETERANALYSISKEY", _waterMeterAnalysisBaseData.WATERMETERANALYSISKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_waterMeterAnalysisBaseData.SetNull("WATERMETERANALYSISKEY");
						}
						else
						{
							_waterMeterAnalysisBaseData.SetNotNull("WATERMETERANALYSISKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32",Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_waterMeterAnalysisBaseData.ADDBY = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.ADDDTTM = NullDefault.DateTimeDefault; 
			_waterMeterAnalysisBaseData.ADDRESS = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.ADDRESSKEY = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.ADDRESSKEY1 = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.APPROVE = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.AUDITFLAG = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.BATCHKEY = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.COLORASSIGNMENTNEEDED = "N"; 
			_waterMeterAnalysisBaseData.COMPAREBILLABLE = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.COMPAREESTIMATEDFLAG = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.COMPAREHIGHBILLABLE = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.COMPAREHIGHREADING = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.COMPAREHIGHUSAGE = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.COMPAREOPTION = NullDefault.ShortDefault; 
			_waterMeterAnalysisBaseData.COMPAREREADING = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.COMPAREREADINGDATE = NullDefault.DateTimeDefault; 
			_waterMeterAnalysisBaseData.COMPAREREADINGKEY = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.COMPARETOTALBILLABLEUSAGE = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.COMPARETOTALUSAGE = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.COMPAREUSAGE = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.COMPAREUSAGEREADINGKEYS = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.CURRENTBILLABLE = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.CURRENTCOMPKEY = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.CURRENTESTIMATEDFLAG = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.CURRENTFIELDNOTES = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.CURRENTHIGHBILLABLE = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.CURRENTHIGHREADING = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.CURRENTHIGHUSAGE = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.CURRENTMETERID = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.CURRENTREADING = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.CURRENTREADINGDATE = NullDefault.DateTimeDefault; 
			_waterMeterAnalysisBaseData.CURRENTREADINGKEY = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.CURRENTTOTALBILLABLEUSAGE = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.CURRENTTOTALUSAGE = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.CURRENTUNITTYPE = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.CURRENTUSAGE = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.CURRENTUSAGEREADINGKEYS = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.DEFAULTACTION = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.EXCEPTION = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.EXCEPTIONDESCRIPTION = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.EXCEPTIONTYPE = NullDefault.ShortDefault; 
			_waterMeterAnalysisBaseData.HIGHMULTIPLIER = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.INDEXNO = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.ISPBCODESRVREQRESOLVED = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.ISPBCODEWORESOLVED = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.ISPROBLEMCODEEXCEPTION = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.ISRDCODESRVREQRESOLVED = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.ISRDCODEWORESOLVED = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.ISREADERCODEEXCEPTION = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.ISREADINGAPPROVED = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.ISREREADRESOLVED = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.KEYCOLUMN = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.LOWMULTIPLIER = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.MANUALREVIEWFLAG = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.MODBY = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.MODDTTM = NullDefault.DateTimeDefault; 
			_waterMeterAnalysisBaseData.NOREADFLAG = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.OLDESTACCOUNTKEY = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.OLDESTACCOUNTNO = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.OTHERACTION = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.PARENTKEY = 1; 
			_waterMeterAnalysisBaseData.POSITION = NullDefault.ShortDefault; 
			_waterMeterAnalysisBaseData.PROBLEMCODE = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.PROBLEMCODEBACKCOLOR = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTNO = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.PROBLEMCODESERVICEREQUESTTYPE = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.PROBLEMCODETEXTCOLOR = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERNO = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.PROBLEMCODEWORKORDERTYPE = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.READERCODE = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.READERCODEBACKCOLOR = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.READERCODESERVICEREQUESTNO = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.READERCODESERVICEREQUESTTYPE = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.READERCODETEXTCOLOR = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.READERCODEWORKORDERNO = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.READERCODEWORKORDERTYPE = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.READINGCOMPKEY = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.READINGCYCLE = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.READINGMETERID = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.READINGTYPE = NullDefault.ShortDefault; 
			_waterMeterAnalysisBaseData.READINGUNITTYPE = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.REREAD = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.REREADSERVICEREQUESTNO = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.ROUTEID = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.ROUTEKEY = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.SEQUENCENO = NullDefault.IntDefault; 
			_waterMeterAnalysisBaseData.SERREQ = NullDefault.StringDefault; 
			_waterMeterAnalysisBaseData.USAGEPERCENTAGE = NullDefault.DoubleDefault; 
			_waterMeterAnalysisBaseData.WATERMETERANALYSISKEY = 1; 
			_waterMeterAnalysisBaseData.WORKORDER = NullDefault.StringDefault; 
			base.SetDefaultValues();
		}
	}
}
