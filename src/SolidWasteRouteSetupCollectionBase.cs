using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Expression;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Business.Security;
using Welririx.CodeGeneration.TypedAccessors;
using Welririx.CodeGeneration.Gateways;
using Welririx.ExceptionHandling .Diagnostics;
using Welririx.ExceptionHandling.ExceptionManagement;
using Welririx.CodeGeneration.CodeStatistics;
using Welririx.ExceptionHandling.ExceptionManagement.ExtensionMethods;
using Welririx.ExceptionHandling.ExceptionManagement.Attributes;

namespace Welririx.SolidWasteManagement
{
	#pragma warning disable 1591
	
	[GeneratedCodeAttribute("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class SolidWasteRouteSetupCollectionBase : ComponentCollection, ISolidWasteRouteSetupCollectionBase
	{
		private SolidWasteRouteSetupBase.SolidWasteRouteSetupBaseData _solidWasteRouteSetupBaseData = new SolidWasteRouteSetupBase.SolidWasteRouteSetupBaseData();
/* ----------------- Collection Class Constructor  ----------------- */
	
		public SolidWasteRouteSetupCollectionBase()
		{
			m_sTableName = "SWROUTESETUP";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "TRROUTESETUPKEY"));
			SetDefaultValues();
		}

		public SolidWasteRouteSetupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "SWROUTESETUP";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "TRROUTESETUPKEY"));

			SetDefaultValues();
		}
		#region Child class moniker
		protected override string ChildMoniker
		{
			get { return "Welririx.SolidWasteManagement.SolidWasteRouteSetup"; }
		}
		#endregion
 
		#region Properties
  		public virtual System.Int32	 TrashRouteSetupKey
		{
			get
			{
				return this._solidWasteRouteSetupBaseData.TRROUTESETUPKEY;
			}
			set
			{
				bool bChanged = false;
				bool bRaisePropChanged = false;
				if (this._solidWasteRouteSetupBaseData.TRROUTESETUPKEY != value)
				{
					this._solidWasteRouteSetupBaseData.SetDirty("TRROUTESETUPKEY");
					bRaisePropChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bChanged = true;
				}
				
				if (Component.IsEmptyValue((object)value))
				{
					this._solidWasteRouteSetupBaseData.SetNull("TRROUTESETUPKEY");
					this._solidWasteRouteSetupBaseData.TRROUTESETUPKEY = NullDefault.IntDefault;
				}
				else
				{
					this._solidWasteRouteSetupBaseData.SetNotNull("TRROUTESETUPKEY");
					this._solidWasteRouteSetupBaseData.TRROUTESETUPKEY = value;
				}		
				
				if (bChanged)
					this.NotifyParent();
				if (bRaisePropChanged)
					this.InternalOnPropertyChanged("TRROUTESETUPKEY", _solidWasteRouteSetupBaseData.TRROUTESETUPKEY);
			}
		}

		public override string SystemLicense
		{
			get 
			{ 
				return "Solid Waste Management";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get { return this._solidWasteRouteSetupBaseData; }
		}
       
        public override object GetDataValue(string name)
		{
			object ret = null;
			switch (name.ToUpper())
			{
			    case "TRROUTESETUPKEY":
			        ret = this._solidWasteRouteSetupBaseData.TRROUTESETUPKEY;
			        break;
			    default:
			        ret =  base.GetDataValue(name);
			        break;	
			}
			return ret;
		}
		#endregion
		
		#region Utility methods
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return (SolidWasteRouteSetupBase.GetSchemaTable(out oTable));
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return (SolidWasteRouteSetupBase.GetSchemaTable(out oTable));
		}


		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
			    case "TRROUTESETUPKEY":
			        if (value is int)
			        {
						if ((Int32)value != this._solidWasteRouteSetupBaseData.TRROUTESETUPKEY )
			            {    
							this._solidWasteRouteSetupBaseData.SetDirty("TRROUTESETUPKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._solidWasteRouteSetupBaseData.TRROUTESETUPKEY  = (Int32)value;
							this.NotifyParent(); 
							this.InternalOnPropertyChanged("TRROUTESETUPKEY", _solidWasteRouteSetupBaseData.TRROUTESETUPKEY);
			            }	
			
						if (Component.IsEmptyValue(value))
						{
							this._solidWasteRouteSetupBaseData.SetNull("TRROUTESETUPKEY");
						}
						else
						{
							this._solidWasteRouteSetupBaseData.SetNotNull("TRROUTESETUPKEY");
						}	      
			        }
			        else
			        {
			            result = new Result(028011,ResultSeverity.Error, this.LoadLocalString ("Component_ErrorInvalidValue", new string[]{name,"System.Int32" ,Convert.ToString(value)}));
			        }	
			        break;
			    default:
			        result =  base.SetDataValue(name, value);
			        break;	
			}
			return result;
		}
		#endregion
		
		
		#region Default values
		public override void SetDefaultValues()
		{
			this._solidWasteRouteSetupBaseData.ADDBY = NullDefault.StringDefault;
			this._solidWasteRouteSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._solidWasteRouteSetupBaseData.MODBY = NullDefault.StringDefault;
			this._solidWasteRouteSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._solidWasteRouteSetupBaseData.TRROUTESETUPKEY = NullDefault.IntDefault;

			base.SetDefaultValues();
		}


		#endregion

	}
}
