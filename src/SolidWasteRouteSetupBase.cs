using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Expression;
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
	public abstract class SolidWasteRouteSetupBase :
		Component, 
		ISolidWasteRouteSetupBase
	{
		private SolidWasteRouteSetupBaseData _solidWasteRouteSetupBaseData = new SolidWasteRouteSetupBaseData();

		public SolidWasteRouteSetupBase()
		{	
			m_sTableName = "SWROUTESETUP";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "TRROUTESETUPKEY"));

			SetDefaultValues();
		}

		public SolidWasteRouteSetupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "SWROUTESETUP";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "TRROUTESETUPKEY"));

			SetDefaultValues();
		}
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
		#endregion
		
		#region Utility Methods
		protected override  Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;

			result = base.CheckAllRequired();

			return result;
		}

		protected override  Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			return result;
		}	

		public override object GetDataValue(string name)
		{
			object ret = null;
			switch (name.ToUpper())
			{
			    case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
			        ret = _solidWasteRouteSetupBaseData.ADDBY;
			        break;
			    case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
			        ret = _solidWasteRouteSetupBaseData.ADDDTTM;
			        break;
			    case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
			        ret = _solidWasteRouteSetupBaseData.MODBY;
			        break;
			    case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
			        ret = _solidWasteRouteSetupBaseData.MODDTTM;
			        break;
	
			    case "TRROUTESETUPKEY":
			        ret = _solidWasteRouteSetupBaseData.TRROUTESETUPKEY;
			        break;
	
			    default:
			        ret =  base.GetDataValue(name);
			        break;	
			}
			return ret;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			return result;
		}	
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result	 = Result.Success;
			Result childResult	 = Result.Success;
			
			if (m_SchemaTable == null)
			{
			    lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable                  = new SchemaTable();
			        	oTable.Name            = "SWROUTESETUP";
			        	oTable.Owner           = "SolidWasteManagement";
						oTable.CommonID        = "SolidWasteRouteSetup";
						oTable.ProductFamily   = "SolidWasteManagement";
			        	oTable.HasNullRec      = false;
			        	oTable.Moniker         = "Welririx.SolidWasteManagement.SolidWasteRouteSetup";
			        	oTable.TableType	     = TableType.User;
			

						SchemaColumn  oAddedBy                  = new SchemaColumn();
						oAddedBy.Name                          = "ADDBY";
						oAddedBy.CommonID                      = "AddedBy";
						oAddedBy.DataType                      = "V";
						oAddedBy.ParentObject                  = oTable;
						oAddedBy.Length                        = 30;
						oAddedBy.UseSearchOrder                = 0;
						oAddedBy.ShowSearchOrder               = 0;
						oAddedBy.DefaultValue                  = "";
						oAddedBy.HasCheckConstraint = false;
						

						
			
						oTable.Columns.Add("ADDBY", oAddedBy);
					
						SchemaColumn  oAddedDateTime                  = new SchemaColumn();
						oAddedDateTime.Name                          = "ADDDTTM";
						oAddedDateTime.CommonID                      = "AddedDateTime";
						oAddedDateTime.DataType                      = "T";
						oAddedDateTime.ParentObject                  = oTable;
						oAddedDateTime.Length                        = 0;
						oAddedDateTime.UseSearchOrder                = 0;
						oAddedDateTime.ShowSearchOrder               = 0;
						oAddedDateTime.DefaultValue                  = "GETDATE()";
						oAddedDateTime.HasCheckConstraint = false;
						

						
			
						oTable.Columns.Add("ADDDTTM", oAddedDateTime);
					
						SchemaColumn  oLastModifiedBy                  = new SchemaColumn();
						oLastModifiedBy.Name                          = "MODBY";
						oLastModifiedBy.CommonID                      = "LastModifiedBy";
						oLastModifiedBy.DataType                      = "V";
						oLastModifiedBy.ParentObject                  = oTable;
						oLastModifiedBy.Length                        = 30;
						oLastModifiedBy.UseSearchOrder                = 0;
						oLastModifiedBy.ShowSearchOrder               = 0;
						oLastModifiedBy.DefaultValue                  = "";
						oLastModifiedBy.HasCheckConstraint = false;
						

						
			
						oTable.Columns.Add("MODBY", oLastModifiedBy);
					
						SchemaColumn  oLastModifiedDateTime                  = new SchemaColumn();
						oLastModifiedDateTime.Name                          = "MODDTTM";
						oLastModifiedDateTime.CommonID                      = "LastModifiedDateTime";
						oLastModifiedDateTime.DataType                      = "T";
						oLastModifiedDateTime.ParentObject                  = oTable;
						oLastModifiedDateTime.Length                        = 0;
						oLastModifiedDateTime.UseSearchOrder                = 0;
						oLastModifiedDateTime.ShowSearchOrder               = 0;
						oLastModifiedDateTime.DefaultValue                  = "";
						oLastModifiedDateTime.HasCheckConstraint = false;
						

						
			
						oTable.Columns.Add("MODDTTM", oLastModifiedDateTime);
					

						SchemaColumn oTrashRouteSetupKey                  = new SchemaColumn();
						oTrashRouteSetupKey.Name                          = "TRROUTESETUPKEY";
						oTrashRouteSetupKey.CommonID                      = "TrashRouteSetupKey";
						oTrashRouteSetupKey.DataType                      = "I";
						oTrashRouteSetupKey.ParentObject                  = oTable;
						oTrashRouteSetupKey.Length                        = 0;
						oTrashRouteSetupKey.UseSearchOrder                = 0;
						oTrashRouteSetupKey.ShowSearchOrder               = 0;
						oTrashRouteSetupKey.DefaultValue                  = "";
						oTrashRouteSetupKey.HasCheckConstraint = false;
						oTrashRouteSetupKey.Key = "PRIMARY";
						oTrashRouteSetupKey.RefTable = "ZEQ_SWROUTESETUP";
						oTable.PrimaryKeyColl.Add("TRROUTESETUPKEY");
						
			
						oTable.Columns.Add("TRROUTESETUPKEY", oTrashRouteSetupKey);

						m_SchemaTable = oTable;
					}	
				}
			}	
			oTable = m_SchemaTable;
			return result;
		}
				
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default:
					return null;
			}
			
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = this.AppendParentClassColumnsToSchema(ref oTable);

			return result;
		}


		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
			    case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
			        if (value is string)
			        {
						if ((string)value != this._solidWasteRouteSetupBaseData.ADDBY )
			            {    
							this._solidWasteRouteSetupBaseData.SetDirty("ADDBY");
							this._solidWasteRouteSetupBaseData.ADDBY  = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _solidWasteRouteSetupBaseData.ADDBY);
			            }	
			
						if (Component.IsEmptyValue(value))
						{
							this._solidWasteRouteSetupBaseData.SetNull("ADDBY");
						}
						else
						{
							this._solidWasteRouteSetupBaseData.SetNotNull("ADDBY");
						}	      
			        }
			        else
			        {
			            result = new Result(028011,ResultSeverity.Error, this.LoadLocalString ("Component_ErrorInvalidValue", new string[]{name,"System.String" ,Convert.ToString(value)}));
			        }	
			        break;
			    case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
			        if (value is DateTime)
			        {
						if ((DateTime)value != this._solidWasteRouteSetupBaseData.ADDDTTM )
			            {    
							this._solidWasteRouteSetupBaseData.SetDirty("ADDDTTM");
							this._solidWasteRouteSetupBaseData.ADDDTTM  = (DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _solidWasteRouteSetupBaseData.ADDDTTM);
			            }	
			
						if (Component.IsEmptyValue(value))
						{
							this._solidWasteRouteSetupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._solidWasteRouteSetupBaseData.SetNotNull("ADDDTTM");
						}	      
			        }
			        else
			        {
			            result = new Result(028011,ResultSeverity.Error, this.LoadLocalString ("Component_ErrorInvalidValue", new string[]{name,"System.DateTime" ,Convert.ToString(value)}));
			        }	
			        break;
			    case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
			        if (value is string)
			        {
						if ((string)value != this._solidWasteRouteSetupBaseData.MODBY )
			            {    
							this._solidWasteRouteSetupBaseData.SetDirty("MODBY");
							this._solidWasteRouteSetupBaseData.MODBY  = (string)value;
							this.InternalOnPropertyChanged("MODBY", _solidWasteRouteSetupBaseData.MODBY);
			            }	
			
						if (Component.IsEmptyValue(value))
						{
							this._solidWasteRouteSetupBaseData.SetNull("MODBY");
						}
						else
						{
							this._solidWasteRouteSetupBaseData.SetNotNull("MODBY");
						}	      
			        }
			        else
			        {
			            result = new Result(028011,ResultSeverity.Error, this.LoadLocalString ("Component_ErrorInvalidValue", new string[]{name,"System.String" ,Convert.ToString(value)}));
			        }	
			        break;
			    case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
			        if (value is DateTime)
			        {
						if ((DateTime)value != this._solidWasteRouteSetupBaseData.MODDTTM )
			            {    
							this._solidWasteRouteSetupBaseData.SetDirty("MODDTTM");
							this._solidWasteRouteSetupBaseData.MODDTTM  = (DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _solidWasteRouteSetupBaseData.MODDTTM);
			            }	
			
						if (Component.IsEmptyValue(value))
						{
							this._solidWasteRouteSetupBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._solidWasteRouteSetupBaseData.SetNotNull("MODDTTM");
						}	      
			        }
			        else
			        {
			            result = new Result(028011,ResultSeverity.Error, this.LoadLocalString ("Component_ErrorInvalidValue", new string[]{name,"System.DateTime" ,Convert.ToString(value)}));
			        }	
			        break;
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

		#region	Schema object		
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();
		#endregion		
		#region Underlying object data
		[GeneratedCodeAttribute("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class SolidWasteRouteSetupBaseData : ComponentData<SolidWasteRouteSetupBaseData>
		{
			public SolidWasteRouteSetupBaseData() :base(5)
			{
			}

			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
			public Int32 TRROUTESETUPKEY;

			public override int GetColumnIndex(string name)
			{
				int index	= -1;
				switch (name.ToUpper())
				{ 
					
				 	case "ADDBY":
				 	 
						index = 0;
						break;
				 	case "ADDDTTM":
				 	 
						index = 1;
						break;
				 	case "MODBY":
				 	 
						index = 2;
						break;
				 	case "MODDTTM":
				 	 
						index = 3;
						break;
				 	case "TRROUTESETUPKEY":
				 	 
						index = 4;
						break;
				}
				return index;	
			}
		
			protected override void Copy(SolidWasteRouteSetupBaseData from, SolidWasteRouteSetupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.TRROUTESETUPKEY = from.TRROUTESETUPKEY;
			}
		}
		#endregion
	}
}
