namespace Welririx.MeterManagement.Water
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;

	/// <summary>
	/// <para>Represents a collection of UsageEstimateSetup objects.</para>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class UsageEstimateSetupCollectionBase : ComponentCollection, IUsageEstimateSetupCollectionBase
	{
		UsageEstimateSetupBase.UsageEstimateSetupBaseData _usageEstimateSetupBaseData = new UsageEstimateSetupBase.UsageEstimateSetupBaseData();

		/// <summary>
		/// Initializes a new instance of the UsageEstimateSetupCollectionBase class.
		/// </summary>
		public UsageEstimateSetupCollectionBase()
			: base()
		{
			m_sTableName = "USAGEESTIMATESETUP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "USGESTSKEY"));

			this.IDColumns.Add(new DBRef(m_sTableName, "USGESTID"));

			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the UsageEstimateSetupCollectionBase class.
		/// </summary>
		public UsageEstimateSetupCollectionBase(SerializationInfo info, StreamingContext context)
			: base (info, context)
		{
			m_sTableName = "USAGEESTIMATESETUP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "USGESTSKEY"));

			this.IDColumns.Add(new DBRef(m_sTableName, "USGESTID"));

			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.MeterManagement.Water.UsageEstimateSetup";
			}
		}

		public virtual int ConditionFormula
		{
			get
			{
				if (CanAutoLoad("CONDFRMLA"))
				{
					LoadByKey();
				}

				return _usageEstimateSetupBaseData.CONDFRMLA;
			}
			set
			{
				if (CanAutoLoad("CONDFRMLA"))
				{
					LoadByKey();
				}

				bool raiseEvent = false;

				if (_usageEstimateSetupBaseData.CONDFRMLA != value)
				{
					_usageEstimateSetupBaseData.SetDirty("CONDFRMLA");
					raiseEvent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_usageEstimateSetupBaseData.SetNull("CONDFRMLA");
					_usageEstimateSetupBaseData.CONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_usageEstimateSetupBaseData.SetNotNull("CONDFRMLA");
					_usageEstimateSetupBaseData.CONDFRMLA = value;
				}

				if (raiseEvent)
				{
					InternalOnPropertyChanged("CONDFRMLA", _usageEstimateSetupBaseData.CONDFRMLA);
				}
			}
		}

		public virtual int UsageEstimateFormula
		{
			get
			{
				if (CanAutoLoad("USGESTFRMLA"))
				{
					LoadByKey();
				}

				return _usageEstimateSetupBaseData.USGESTFRMLA;
			}
			set
			{
				if (CanAutoLoad("USGESTFRMLA"))
				{
					LoadByKey();
				}

				bool raiseEvent = false;

				if (_usageEstimateSetupBaseData.USGESTFRMLA != value)
				{
					_usageEstimateSetupBaseData.SetDirty("USGESTFRMLA");
					raiseEvent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_usageEstimateSetupBaseData.SetNull("USGESTFRMLA");
					_usageEstimateSetupBaseData.USGESTFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_usageEstimateSetupBaseData.SetNotNull("USGESTFRMLA");
					_usageEstimateSetupBaseData.USGESTFRMLA = value;
				}

				if (raiseEvent)
				{
					InternalOnPropertyChanged("USGESTFRMLA", _usageEstimateSetupBaseData.USGESTFRMLA);
				}
			}
		}

		public virtual String UsageEstimateGroup
		{
			get
			{
				if (CanAutoLoad("USGESTGRP"))
				{
					LoadByKey();
				}

				return _usageEstimateSetupBaseData.USGESTGRP;
			}
			set
			{
				if (CanAutoLoad("USGESTGRP"))
				{
					LoadByKey();
				}

				bool raiseEvent = false;

				if (_usageEstimateSetupBaseData.USGESTGRP != value)
				{
					_usageEstimateSetupBaseData.SetDirty("USGESTGRP");
					raiseEvent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_usageEstimateSetupBaseData.SetNull("USGESTGRP");
					_usageEstimateSetupBaseData.USGESTGRP = NullDefault.StringDefault;
				}
				else
				{
					_usageEstimateSetupBaseData.SetNotNull("USGESTGRP");
					_usageEstimateSetupBaseData.USGESTGRP = value;
				}

				if (raiseEvent)
				{
					InternalOnPropertyChanged("USGESTGRP", _usageEstimateSetupBaseData.USGESTGRP);
				}
			}
		}

		public virtual int UsageEstimateSetupKey
		{
			get
			{
				return _usageEstimateSetupBaseData.USGESTSKEY;
			}
			set
			{
				bool raiseEvent = false;
				bool referenceChanged = false;
				if (_usageEstimateSetupBaseData.USGESTSKEY != value)
				{
					_usageEstimateSetupBaseData.SetDirty("USGESTSKEY");
					referenceChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					raiseEvent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_usageEstimateSetupBaseData.SetNull("USGESTSKEY");
					_usageEstimateSetupBaseData.USGESTSKEY = NullDefault.IntDefault;
				}
				else
				{
					_usageEstimateSetupBaseData.SetNotNull("USGESTSKEY");
					_usageEstimateSetupBaseData.USGESTSKEY = value;
				}

				if (raiseEvent)
				{
					this.NotifyParent();
				}

				if (referenceChanged)
				{
					InternalOnPropertyChanged("USGESTSKEY", _usageEstimateSetupBaseData.USGESTSKEY);
				}
			}
		}

		public override String SystemLicense
		{
			get
			{
				return "Water Meter Management";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _usageEstimateSetupBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object value = null;

			switch (name.ToUpper())
			{
				case "CONDFRMLA":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}

						value = _usageEstimateSetupBaseData.CONDFRMLA;
						break;
					}
				case "USGESTFRMLA":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}

						value = _usageEstimateSetupBaseData.USGESTFRMLA;
						break;
					}
				case "USGESTGRP":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}

						value = _usageEstimateSetupBaseData.USGESTGRP;
						break;
					}
				case "USGESTSKEY":
					{
						value = _usageEstimateSetupBaseData.USGESTSKEY;
						break;
					}

				default:
					{
						value = base.GetDataValue(name);
						break;
					}
			}

			return value;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return UsageEstimateSetupBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return UsageEstimateSetupBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "CONDFRMLA":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}

						if (value is int)
						{
							if ((int)value != _usageEstimateSetupBaseData.CONDFRMLA)
							{
								_usageEstimateSetupBaseData.SetDirty("CONDFRMLA");
								_usageEstimateSetupBaseData.CONDFRMLA = (int)value;
								InternalOnPropertyChanged("CONDFRMLA", _usageEstimateSetupBaseData.CONDFRMLA);
							}

							if (Component.IsEmptyValue(value))
							{
								_usageEstimateSetupBaseData.SetNull("CONDFRMLA");
							}
							else
							{
								_usageEstimateSetupBaseData.SetNotNull("CONDFRMLA");
							}
						}
						else
						{
							result = new Result((long)ComponentErrors.ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					}
				case "USGESTFRMLA":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}

						if (value is int)
						{
							if ((int)value != _usageEstimateSetupBaseData.USGESTFRMLA)
							{
								_usageEstimateSetupBaseData.SetDirty("USGESTFRMLA");
								_usageEstimateSetupBaseData.USGESTFRMLA = (int)value;
								InternalOnPropertyChanged("USGESTFRMLA", _usageEstimateSetupBaseData.USGESTFRMLA);
							}

							if (Component.IsEmptyValue(value))
							{
								_usageEstimateSetupBaseData.SetNull("USGESTFRMLA");
							}
							else
							{
								_usageEstimateSetupBaseData.SetNotNull("USGESTFRMLA");
							}
						}
						else
						{
							result = new Result((long)ComponentErrors.ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
						}
						break;
					}
				case "USGESTGRP":
					{
						if (CanAutoLoad(name))
						{
							LoadByKey();
						}

						if (value is string)
						{
							if ((string)value != _usageEstimateSetupBaseData.USGESTGRP)
							{
								_usageEstimateSetupBaseData.SetDirty("USGESTGRP");
								_usageEstimateSetupBaseData.USGESTGRP = (string)value;
								InternalOnPropertyChanged("USGESTGRP", _usageEstimateSetupBaseData.USGESTGRP);
							}

							if (Component.IsEmptyValue(value))
							{
								_usageEstimateSetupBaseData.SetNull("USGESTGRP");
							}
							else
							{
								_usageEstimateSetupBaseData.SetNotNull("USGESTGRP");
							}
						}
						else
						{
							result = new Result((long)ComponentErrors.ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
						}
						break;
					}
				case "USGESTSKEY":
					{
						if (value is int)
						{
							if ((int)value != _usageEstimateSetupBaseData.USGESTSKEY)
							{
								_usageEstimateSetupBaseData.SetDirty("USGESTSKEY");
								this.IsValid = false;
								this.IsLoaded = false;
								_usageEstimateSetupBaseData.USGESTSKEY = (int)value;
								NotifyParent();
								InternalOnPropertyChanged("USGESTSKEY", _usageEstimateSetupBaseData.USGESTSKEY);
							}

							if (Component.IsEmptyValue(value))
							{
								_usageEstimateSetupBaseData.SetNull("USGESTSKEY");
							}
							else
							{
								_usageEstimateSetupBaseData.SetNotNull("USGESTSKEY");
							}
						}
						else
						{
							result = new Result((long)ComponentErrors.ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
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
		}

		public override void SetDefaultValues()
		{
			_usageEstimateSetupBaseData.ADDBY = NullDefault.StringDefault;
			_usageEstimateSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_usageEstimateSetupBaseData.CALCORDER = NullDefault.IntDefault;
			_usageEstimateSetupBaseData.COMMENTS = NullDefault.StringDefault;
			_usageEstimateSetupBaseData.CONDFRMLA = NullDefault.IntDefault;
			_usageEstimateSetupBaseData.DESCRIPTION = NullDefault.StringDefault;
			_usageEstimateSetupBaseData.MODBY = NullDefault.StringDefault;
			_usageEstimateSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_usageEstimateSetupBaseData.USGESTFRMLA = NullDefault.IntDefault;
			_usageEstimateSetupBaseData.USGESTGRP = NullDefault.StringDefault;
			_usageEstimateSetupBaseData.USGESTID = NullDefault.StringDefault;
			_usageEstimateSetupBaseData.USGESTSKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}
	}
}
