namespace Welririx.SolidWasteManagement {
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Property;
    
    
    /// <summary>
    /// This is the BASE Component Class of SolidWasteRouteAddressBase.
    /// *********************************************************
    /// CAUTION: This is a generated class. DO NOT MODIFY.
    /// *********************************************************
    /// Description of this component: Source table for addresses on a route
    /// If you need to extend the functionality of this component, please inherit this
    /// class.
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class SolidWasteRouteAddressBase : Welririx.Core.Business.Component, ISolidWasteRouteAddressBase {
        
        /// <summary>
        /// Underlying Storage of SolidWasteRouteAddress Component.
        /// </summary>
        private SolidWasteRouteAddressBase.SolidWasteRouteAddressBaseData _solidWasteRouteAddressBaseData = new SolidWasteRouteAddressBase.SolidWasteRouteAddressBaseData();
        
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        private static object m_SchemaTableSync = new object();
        
        /// <summary>
        /// Column name of the address key.
        /// </summary>
        public const string ADDRKEY = "ADDRKEY";
        
        /// <summary>
        /// Column name of the route key.
        /// </summary>
        public const string ROUTEKEY = "ROUTEKEY";
        
        /// <summary>
        /// Column name of the stop's own key.
        /// </summary>
        public const string RTADDRKEY = "RTADDRKEY";
        
        /// <summary>
        /// This is the constructor of the SolidWasteRouteAddress class.
        /// </summary>
        public SolidWasteRouteAddressBase() : 
                base() {
            this.m_sTableName = "SWRTADDR";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "RTADDRKEY"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// This is the constructor of the SolidWasteRouteAddress class.
        /// </summary>
        public SolidWasteRouteAddressBase(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
            this.m_sTableName = "SWRTADDR";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "RTADDRKEY"));
            SetDefaultValues();
        }
        
        /// <summary>
        /// AddressKey.
        /// </summary>
        public virtual Welririx.Property.IAddress AddressKey {
            get {
                if (CanAutoLoad("ADDRKEY")) {
                    LoadByKey();
                }
                Result result = null;
                IComponent cmp = null;
                if ((_solidWasteRouteAddressBaseData.ADDRKEY == NullDefault.IntDefault)) {
                    _solidWasteRouteAddressBaseData.ADDRKEY = 1;
                    _solidWasteRouteAddressBaseData.SetNotNull("ADDRKEY");
                }
                result = this.GetChild("Welririx.Property.Address", "AddressKey", ref cmp, true);
                if ((result[0].Code == 30)) {
                    ((Welririx.Property.IAddress)(cmp)).AddressKey = _solidWasteRouteAddressBaseData.ADDRKEY;
                }
                else if ((cmp != null)) {
                    _solidWasteRouteAddressBaseData.ADDRKEY = ((Welririx.Property.IAddress)(cmp)).AddressKey;
                    InternalOnPropertyChanged("ADDRKEY", _solidWasteRouteAddressBaseData.ADDRKEY);
                }
                return ((Welririx.Property.IAddress)(cmp));
            }
            set {
                if (CanAutoLoad("ADDRKEY")) {
                    LoadByKey();
                }
                bool isDirty = false;
                if ((((value == null) 
                            && (_solidWasteRouteAddressBaseData.ADDRKEY != NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_solidWasteRouteAddressBaseData.ADDRKEY != value.AddressKey)))) {
                    _solidWasteRouteAddressBaseData.SetDirty("ADDRKEY");
                    isDirty = true;
                }
                if (((value == null) 
                            || (value.AddressKey == 0))) {
                    this.RemoveChild("Welririx.Property.Address", "AddressKey");
                    _solidWasteRouteAddressBaseData.ADDRKEY = 1;
                }
                else {
                    this.SetChild("Welririx.Property.Address", "AddressKey", value);
                    _solidWasteRouteAddressBaseData.ADDRKEY = value.AddressKey;
                }
                _solidWasteRouteAddressBaseData.SetNotNull("ADDRKEY");
                if (isDirty) {
                    InternalOnPropertyChanged("ADDRKEY", _solidWasteRouteAddressBaseData.ADDRKEY);
                }
            }
        }
        
        /// <summary>
        /// Comments.
        /// </summary>
        public virtual string Comments {
            get {
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }
                return _solidWasteRouteAddressBaseData.COMMENTS;
            }
            set {
                if (CanAutoLoad("COMMENTS")) {
                    LoadByKey();
                }
                bool isDirty = false;
                if ((_solidWasteRouteAddressBaseData.COMMENTS != value)) {
                    _solidWasteRouteAddressBaseData.SetDirty("COMMENTS");
                    isDirty = true;
                }
                if (IsEmptyValue(value)) {
                    _solidWasteRouteAddressBaseData.SetNull("COMMENTS");
                    _solidWasteRouteAddressBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else {
                    _solidWasteRouteAddressBaseData.SetNotNull("COMMENTS");
                    _solidWasteRouteAddressBaseData.COMMENTS = value;
                }
                if (isDirty) {
                    InternalOnPropertyChanged("COMMENTS", _solidWasteRouteAddressBaseData.COMMENTS);
                }
            }
        }
        
        /// <summary>
        /// IndexNumber.
        /// </summary>
        public virtual int IndexNumber {
            get {
                if (CanAutoLoad("INDEXNO")) {
                    LoadByKey();
                }
                return _solidWasteRouteAddressBaseData.INDEXNO;
            }
            set {
                if (CanAutoLoad("INDEXNO")) {
                    LoadByKey();
                }
                bool isDirty = false;
                if ((_solidWasteRouteAddressBaseData.INDEXNO != value)) {
                    _solidWasteRouteAddressBaseData.SetDirty("INDEXNO");
                    isDirty = true;
                }
                if (IsEmptyValue(value)) {
                    _solidWasteRouteAddressBaseData.SetNull("INDEXNO");
                    _solidWasteRouteAddressBaseData.INDEXNO = NullDefault.IntDefault;
                }
                else {
                    _solidWasteRouteAddressBaseData.SetNotNull("INDEXNO");
                    _solidWasteRouteAddressBaseData.INDEXNO = value;
                }
                if (isDirty) {
                    InternalOnPropertyChanged("INDEXNO", _solidWasteRouteAddressBaseData.INDEXNO);
                }
            }
        }
        
        /// <summary>
        /// RouteAddressKey.
        /// </summary>
        public virtual int RouteAddressKey {
            get {
                return _solidWasteRouteAddressBaseData.RTADDRKEY;
            }
            set {
                bool isNotify = false;
                bool isChanged = false;
                if ((_solidWasteRouteAddressBaseData.RTADDRKEY != value)) {
                    _solidWasteRouteAddressBaseData.SetDirty("RTADDRKEY");
                    isChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    isNotify = true;
                }
                if (IsEmptyValue(value)) {
                    _solidWasteRouteAddressBaseData.SetNull("RTADDRKEY");
                    _solidWasteRouteAddressBaseData.RTADDRKEY = NullDefault.IntDefault;
                }
                else {
                    _solidWasteRouteAddressBaseData.SetNotNull("RTADDRKEY");
                    _solidWasteRouteAddressBaseData.RTADDRKEY = value;
                }
                if (isNotify) {
                    this.NotifyParent();
                }
                if (isChanged) {
                    InternalOnPropertyChanged("RTADDRKEY", _solidWasteRouteAddressBaseData.RTADDRKEY);
                }
            }
        }
        
        /// <summary>
        /// RouteKey.
        /// </summary>
        public virtual ISolidWasteRoute RouteKey {
            get {
                if (CanAutoLoad("ROUTEKEY")) {
                    LoadByKey();
                }
                Result result = null;
                IComponent cmp = null;
                if ((_solidWasteRouteAddressBaseData.ROUTEKEY == NullDefault.IntDefault)) {
                    _solidWasteRouteAddressBaseData.ROUTEKEY = 1;
                    _solidWasteRouteAddressBaseData.SetNotNull("ROUTEKEY");
                }
                result = this.GetChild("Welririx.SolidWasteManagement.SolidWasteRoute", "RouteKey", ref cmp, true);
                if ((result[0].Code == 30)) {
                    ((Welririx.SolidWasteManagement.ISolidWasteRouteBase)(cmp)).RouteKey = _solidWasteRouteAddressBaseData.ROUTEKEY;
                }
                else if ((cmp != null)) {
                    _solidWasteRouteAddressBaseData.ROUTEKEY = ((Welririx.SolidWasteManagement.ISolidWasteRouteBase)(cmp)).RouteKey;
                    InternalOnPropertyChanged("ROUTEKEY", _solidWasteRouteAddressBaseData.ROUTEKEY);
                }
                return ((Welririx.SolidWasteManagement.ISolidWasteRoute)(cmp));
            }
            set {
                if (CanAutoLoad("ROUTEKEY")) {
                    LoadByKey();
                }
                bool isDirty = false;
                if ((((value == null) 
                            && (_solidWasteRouteAddressBaseData.ROUTEKEY != NullDefault.IntDefault)) 
                            || ((value != null) 
                            && (_solidWasteRouteAddressBaseData.ROUTEKEY != ((Welririx.SolidWasteManagement.ISolidWasteRouteBase)(value)).RouteKey)))) {
                    _solidWasteRouteAddressBaseData.SetDirty("ROUTEKEY");
                    isDirty = true;
                }
                if (((value == null) 
                            || (((Welririx.SolidWasteManagement.ISolidWasteRouteBase)(value)).RouteKey == 0))) {
                    this.RemoveChild("Welririx.SolidWasteManagement.SolidWasteRoute", "RouteKey");
                    _solidWasteRouteAddressBaseData.ROUTEKEY = 1;
                }
                else {
                    this.SetChild("Welririx.SolidWasteManagement.SolidWasteRoute", "RouteKey", value);
                    _solidWasteRouteAddressBaseData.ROUTEKEY = ((Welririx.SolidWasteManagement.ISolidWasteRouteBase)(value)).RouteKey;
                }
                _solidWasteRouteAddressBaseData.SetNotNull("ROUTEKEY");
                if (isDirty) {
                    InternalOnPropertyChanged("ROUTEKEY", _solidWasteRouteAddressBaseData.ROUTEKEY);
                }
            }
        }
        
        /// <summary>
        /// SequenceNumber.
        /// </summary>
        public virtual int SequenceNumber {
            get {
                if (CanAutoLoad("SEQNO")) {
                    LoadByKey();
                }
                return _solidWasteRouteAddressBaseData.SEQNO;
            }
            set {
                if (CanAutoLoad("SEQNO")) {
                    LoadByKey();
                }
                bool isDirty = false;
                if ((_solidWasteRouteAddressBaseData.SEQNO != value)) {
                    _solidWasteRouteAddressBaseData.SetDirty("SEQNO");
                    isDirty = true;
                }
                if (IsEmptyValue(value)) {
                    _solidWasteRouteAddressBaseData.SetNull("SEQNO");
                    _solidWasteRouteAddressBaseData.SEQNO = NullDefault.IntDefault;
                }
                else {
                    _solidWasteRouteAddressBaseData.SetNotNull("SEQNO");
                    _solidWasteRouteAddressBaseData.SEQNO = value;
                }
                if (isDirty) {
                    InternalOnPropertyChanged("SEQNO", _solidWasteRouteAddressBaseData.SEQNO);
                }
            }
        }
        
        /// <summary>
        /// This is the license code of this component.
        /// </summary>
        public override string SystemLicense {
            get {
                return "Solid Waste Management";
            }
        }
        
        /// <summary>
        /// Underlying storage of SolidWasteRouteAddress Component.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore {
            get {
                return _solidWasteRouteAddressBaseData;
            }
        }
        
        /// <summary>
        /// Check to see if all tuples are valid (not empty).
        /// </summary>
        protected override Result CheckAllRequired() {
            Result result = Result.Success;
            result = base.CheckAllRequired();
            return result;
        }
        
        /// <summary>
        /// Checks if the foreign keys of this component have a valid parent.
        /// </summary>
        protected override Result CheckChildrenInDatabase() {
            Result result = Result.Success;
            Result result1 = Result.Success;
            result = base.CheckChildrenInDatabase();
            if ((AddressKey != null)) {
                result1 = AddressKey.CheckInDatabase();
                if (!result1.IsSuccess) {
                    result = result.Add(new Result(7244000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "AddressKey")));
                    result = result.Add(result1);
                }
                else if (((IsDirty("ADDRKEY") 
                            && (AddressKey.IsEffective == false)) 
                            && (AddressKey.IsLoaded == true))) {
                    result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "AddressKey")));
                }
                else {
                    AddressKey = AddressKey;
                }
            }
            if ((RouteKey != null)) {
                result1 = RouteKey.CheckInDatabase();
                if (!result1.IsSuccess) {
                    result = result.Add(new Result(7244001, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", "RouteKey")));
                    result = result.Add(result1);
                }
                else if (((IsDirty("ROUTEKEY") 
                            && (RouteKey.IsEffective == false)) 
                            && (RouteKey.IsLoaded == true))) {
                    result = result.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", "RouteKey")));
                }
                else {
                    RouteKey = RouteKey;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Given the column name of this component, return the underlying value.
        /// </summary>
        public override object GetDataValue(string name) {
            object value = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _solidWasteRouteAddressBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _solidWasteRouteAddressBaseData.ADDDTTM;
                    break;
                case "ADDRKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _solidWasteRouteAddressBaseData.ADDRKEY;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _solidWasteRouteAddressBaseData.COMMENTS;
                    break;
                case "INDEXNO":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _solidWasteRouteAddressBaseData.INDEXNO;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _solidWasteRouteAddressBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _solidWasteRouteAddressBaseData.MODDTTM;
                    break;
                case "ROUTEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _solidWasteRouteAddressBaseData.ROUTEKEY;
                    break;
                case "RTADDRKEY":
                    value = _solidWasteRouteAddressBaseData.RTADDRKEY;
                    break;
                case "SEQNO":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    value = _solidWasteRouteAddressBaseData.SEQNO;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }
            return value;
        }
        
        /// <summary>
        /// Build the foreign key collection of SolidWasteRouteAddress component.
        /// </summary>
        public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Result result = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_SWRTADDR_ADDRKEY1")) {
                Welririx.Core.Data.CRelation oRelationFKSWRTADDRADDRKEY = new Welririx.Core.Data.CRelation();
                oRelationFKSWRTADDRADDRKEY.Name = "FK_SWRTADDR_ADDRKEY";
                oRelationFKSWRTADDRADDRKEY.FromProdFamAndTable = "SolidWasteManagement.SWRTADDR";
                oRelationFKSWRTADDRADDRKEY.FromKey = "ADDRKEY";
                oRelationFKSWRTADDRADDRKEY.ToProdFamAndTable = "Property.ADDRESS";
                oRelationFKSWRTADDRADDRKEY.ToKey = "ADDRKEY";
                oRelationFKSWRTADDRADDRKEY.CommonID = "Address";
                oFKRelationships.Add("FK_SWRTADDR_ADDRKEY1", oRelationFKSWRTADDRADDRKEY);
            }
            if (!oFKRelationships.ContainsKey("FK_SWRTADDR_TRROUTE1")) {
                Welririx.Core.Data.CRelation oRelationFKSWRTADDRROUTE = new Welririx.Core.Data.CRelation();
                oRelationFKSWRTADDRROUTE.Name = "FK_SWRTADDR_TRROUTE";
                oRelationFKSWRTADDRROUTE.FromProdFamAndTable = "SolidWasteManagement.SWRTADDR";
                oRelationFKSWRTADDRROUTE.FromKey = "ROUTEKEY";
                oRelationFKSWRTADDRROUTE.ToProdFamAndTable = "SolidWasteManagement.SWROUTE";
                oRelationFKSWRTADDRROUTE.ToKey = "ROUTEKEY";
                oRelationFKSWRTADDRROUTE.CommonID = "SolidWasteRouteAddress??";
                oFKRelationships.Add("FK_SWRTADDR_TRROUTE1", oRelationFKSWRTADDRROUTE);
            }
            return result;
        }
        
        /// <summary>
        /// Dynamically construct and create (if not done so yet) the schema for SolidWasteRouteAddress dataaccess.
        /// </summary>
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Result result = Result.Success;
            if ((m_SchemaTable == null)) {
                lock (m_SchemaTableSync) {
                    if ((m_SchemaTable == null)) {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "SWRTADDR";
                        oTable.Owner = "SolidWasteManagement";
                        oTable.CommonID = "SolidWasteRouteAddress";
                        oTable.ProductFamily = "SolidWasteManagement";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.SolidWasteManagement.SolidWasteRouteAddress";
                        oTable.TableType = Welririx.Core.Data.TableType.Table;
                        Welririx.Core.Data.SchemaColumn colADDBY = new Welririx.Core.Data.SchemaColumn();
                        colADDBY.Name = "ADDBY";
                        colADDBY.CommonID = "AddedBy";
                        colADDBY.DataType = "V";
                        colADDBY.ParentObject = oTable;
                        colADDBY.Length = 30;
                        colADDBY.UseSearchOrder = ((short)(0));
                        colADDBY.ShowSearchOrder = ((short)(0));
                        colADDBY.DefaultValue = "";
                        colADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", colADDBY);
                        Welririx.Core.Data.SchemaColumn colADDDTTM = new Welririx.Core.Data.SchemaColumn();
                        colADDDTTM.Name = "ADDDTTM";
                        colADDDTTM.CommonID = "AddedDateTime";
                        colADDDTTM.DataType = "T";
                        colADDDTTM.ParentObject = oTable;
                        colADDDTTM.Length = 0;
                        colADDDTTM.UseSearchOrder = ((short)(0));
                        colADDDTTM.ShowSearchOrder = ((short)(0));
                        colADDDTTM.DefaultValue = "GETDATE()";
                        colADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", colADDDTTM);
                        Welririx.Core.Data.SchemaColumn colADDRKEY = new Welririx.Core.Data.SchemaColumn();
                        colADDRKEY.Name = "ADDRKEY";
                        colADDRKEY.CommonID = "AddressKey";
                        colADDRKEY.DataType = "I";
                        colADDRKEY.ParentObject = oTable;
                        colADDRKEY.Length = 0;
                        colADDRKEY.UseSearchOrder = ((short)(0));
                        colADDRKEY.ShowSearchOrder = ((short)(0));
                        colADDRKEY.DefaultValue = "1";
                        colADDRKEY.HasCheckConstraint = false;
                        colADDRKEY.FKey = "Property.ADDRESS";
                        colADDRKEY.FKeyAsCommonID = "Property.Address";
                        colADDRKEY.FKeyColName = "ADDRKEY";
                        oTable.Columns.Add("ADDRKEY", colADDRKEY);
                        Welririx.Core.Data.SchemaColumn colCOMMENTS = new Welririx.Core.Data.SchemaColumn();
                        colCOMMENTS.Name = "COMMENTS";
                        colCOMMENTS.CommonID = "Comments";
                        colCOMMENTS.DataType = "N";
                        colCOMMENTS.ParentObject = oTable;
                        colCOMMENTS.Length = 0;
                        colCOMMENTS.UseSearchOrder = ((short)(0));
                        colCOMMENTS.ShowSearchOrder = ((short)(0));
                        colCOMMENTS.DefaultValue = "";
                        colCOMMENTS.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", colCOMMENTS);
                        Welririx.Core.Data.SchemaColumn colINDEXNO = new Welririx.Core.Data.SchemaColumn();
                        colINDEXNO.Name = "INDEXNO";
                        colINDEXNO.CommonID = "IndexNumber";
                        colINDEXNO.DataType = "I";
                        colINDEXNO.ParentObject = oTable;
                        colINDEXNO.Length = 0;
                        colINDEXNO.UseSearchOrder = ((short)(0));
                        colINDEXNO.ShowSearchOrder = ((short)(0));
                        colINDEXNO.DefaultValue = "";
                        colINDEXNO.HasCheckConstraint = false;
                        oTable.Columns.Add("INDEXNO", colINDEXNO);
                        Welririx.Core.Data.SchemaColumn colMODBY = new Welririx.Core.Data.SchemaColumn();
                        colMODBY.Name = "MODBY";
                        colMODBY.CommonID = "LastModifiedBy";
                        colMODBY.DataType = "V";
                        colMODBY.ParentObject = oTable;
                        colMODBY.Length = 30;
                        colMODBY.UseSearchOrder = ((short)(0));
                        colMODBY.ShowSearchOrder = ((short)(0));
                        colMODBY.DefaultValue = "";
                        colMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", colMODBY);
                        Welririx.Core.Data.SchemaColumn colMODDTTM = new Welririx.Core.Data.SchemaColumn();
                        colMODDTTM.Name = "MODDTTM";
                        colMODDTTM.CommonID = "LastModifiedDateTime";
                        colMODDTTM.DataType = "T";
                        colMODDTTM.ParentObject = oTable;
                        colMODDTTM.Length = 0;
                        colMODDTTM.UseSearchOrder = ((short)(0));
                        colMODDTTM.ShowSearchOrder = ((short)(0));
                        colMODDTTM.DefaultValue = "";
                        colMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", colMODDTTM);
                        Welririx.Core.Data.SchemaColumn colRTADDRKEY = new Welririx.Core.Data.SchemaColumn();
                        colRTADDRKEY.Name = "RTADDRKEY";
                        colRTADDRKEY.CommonID = "RouteAddressKey";
                        colRTADDRKEY.DataType = "I";
                        colRTADDRKEY.ParentObject = oTable;
                        colRTADDRKEY.Length = 0;
                        colRTADDRKEY.UseSearchOrder = ((short)(0));
                        colRTADDRKEY.ShowSearchOrder = ((short)(0));
                        colRTADDRKEY.DefaultValue = "";
                        colRTADDRKEY.HasCheckConstraint = false;
                        colRTADDRKEY.Key = "PRIMARY";
                        colRTADDRKEY.RefTable = "ZEQ_SWRTADDR";
                        oTable.PrimaryKeyColl.Add("RTADDRKEY");
                        oTable.Columns.Add("RTADDRKEY", colRTADDRKEY);
                        Welririx.Core.Data.SchemaColumn colROUTEKEY = new Welririx.Core.Data.SchemaColumn();
                        colROUTEKEY.Name = "ROUTEKEY";
                        colROUTEKEY.CommonID = "RouteKey";
                        colROUTEKEY.DataType = "I";
                        colROUTEKEY.ParentObject = oTable;
                        colROUTEKEY.Length = 0;
                        colROUTEKEY.UseSearchOrder = ((short)(0));
                        colROUTEKEY.ShowSearchOrder = ((short)(0));
                        colROUTEKEY.DefaultValue = "1";
                        colROUTEKEY.HasCheckConstraint = false;
                        colROUTEKEY.FKey = "SolidWasteManagement.SWROUTE";
                        colROUTEKEY.FKeyAsCommonID = "SolidWasteManagement.SolidWasteRoute";
                        colROUTEKEY.FKeyColName = "ROUTEKEY";
                        oTable.Columns.Add("ROUTEKEY", colROUTEKEY);
                        Welririx.Core.Data.SchemaColumn colSEQNO = new Welririx.Core.Data.SchemaColumn();
                        colSEQNO.Name = "SEQNO";
                        colSEQNO.CommonID = "SequenceNumber";
                        colSEQNO.DataType = "I";
                        colSEQNO.ParentObject = oTable;
                        colSEQNO.Length = 0;
                        colSEQNO.UseSearchOrder = ((short)(0));
                        colSEQNO.ShowSearchOrder = ((short)(0));
                        colSEQNO.DefaultValue = "";
                        colSEQNO.HasCheckConstraint = false;
                        oTable.Columns.Add("SEQNO", colSEQNO);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }
        
        /// <summary>
        /// This function returns the associated table name of a child collection, given
        /// the corresponding FKey STC ID of that table.
        /// </summary>
        public static System.String GetTableNameOfChildCollection(string sFKCommonID) {
            System.String sRet = null;
            return sRet;
        }
        
        /// <summary>
        /// Get the schematable object, which contains the metadata about the columns and
        /// relations of the underlying dataaccess table.
        /// </summary>
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        /// <summary>
        /// Given the column name of this component and its underlying value, assign the
        /// underlying value to its underlying storage.
        /// </summary>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _solidWasteRouteAddressBaseData.ADDBY)) {
                            _solidWasteRouteAddressBaseData.SetDirty("ADDBY");
                            _solidWasteRouteAddressBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _solidWasteRouteAddressBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value)) {
                            _solidWasteRouteAddressBaseData.SetNull("ADDBY");
                        }
                        else {
                            _solidWasteRouteAddressBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is DateTime)) {
                        if (((DateTime)(value) != _solidWasteRouteAddressBaseData.ADDDTTM)) {
                            _solidWasteRouteAddressBaseData.SetDirty("ADDDTTM");
                            _solidWasteRouteAddressBaseData.ADDDTTM = ((DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _solidWasteRouteAddressBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _solidWasteRouteAddressBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _solidWasteRouteAddressBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "ADDRKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != _solidWasteRouteAddressBaseData.ADDRKEY)) {
                            _solidWasteRouteAddressBaseData.SetDirty("ADDRKEY");
                            this.RemoveChild("Welririx.Property.Address", "AddressKey");
                            _solidWasteRouteAddressBaseData.ADDRKEY = ((int)(value));
                            InternalOnPropertyChanged("ADDRKEY", _solidWasteRouteAddressBaseData.ADDRKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _solidWasteRouteAddressBaseData.SetNull("ADDRKEY");
                        }
                        else {
                            _solidWasteRouteAddressBaseData.SetNotNull("ADDRKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _solidWasteRouteAddressBaseData.COMMENTS)) {
                            _solidWasteRouteAddressBaseData.SetDirty("COMMENTS");
                            _solidWasteRouteAddressBaseData.COMMENTS = ((string)(value));
                            InternalOnPropertyChanged("COMMENTS", _solidWasteRouteAddressBaseData.COMMENTS);
                        }
                        if (IsEmptyValue(value)) {
                            _solidWasteRouteAddressBaseData.SetNull("COMMENTS");
                        }
                        else {
                            _solidWasteRouteAddressBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "INDEXNO":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != _solidWasteRouteAddressBaseData.INDEXNO)) {
                            _solidWasteRouteAddressBaseData.SetDirty("INDEXNO");
                            _solidWasteRouteAddressBaseData.INDEXNO = ((int)(value));
                            InternalOnPropertyChanged("INDEXNO", _solidWasteRouteAddressBaseData.INDEXNO);
                        }
                        if (IsEmptyValue(value)) {
                            _solidWasteRouteAddressBaseData.SetNull("INDEXNO");
                        }
                        else {
                            _solidWasteRouteAddressBaseData.SetNotNull("INDEXNO");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is string)) {
                        if (((string)(value) != _solidWasteRouteAddressBaseData.MODBY)) {
                            _solidWasteRouteAddressBaseData.SetDirty("MODBY");
                            _solidWasteRouteAddressBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _solidWasteRouteAddressBaseData.MODBY);
                        }
                        if (IsEmptyValue(value)) {
                            _solidWasteRouteAddressBaseData.SetNull("MODBY");
                        }
                        else {
                            _solidWasteRouteAddressBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is DateTime)) {
                        if (((DateTime)(value) != _solidWasteRouteAddressBaseData.MODDTTM)) {
                            _solidWasteRouteAddressBaseData.SetDirty("MODDTTM");
                            _solidWasteRouteAddressBaseData.MODDTTM = ((DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _solidWasteRouteAddressBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _solidWasteRouteAddressBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _solidWasteRouteAddressBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "ROUTEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != _solidWasteRouteAddressBaseData.ROUTEKEY)) {
                            _solidWasteRouteAddressBaseData.SetDirty("ROUTEKEY");
                            this.RemoveChild("Welririx.SolidWasteManagement.SolidWasteRoute", "RouteKey");
                            _solidWasteRouteAddressBaseData.ROUTEKEY = ((int)(value));
                            InternalOnPropertyChanged("ROUTEKEY", _solidWasteRouteAddressBaseData.ROUTEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _solidWasteRouteAddressBaseData.SetNull("ROUTEKEY");
                        }
                        else {
                            _solidWasteRouteAddressBaseData.SetNotNull("ROUTEKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "RTADDRKEY":
                    if ((value is int)) {
                        if (((int)(value) != _solidWasteRouteAddressBaseData.RTADDRKEY)) {
                            _solidWasteRouteAddressBaseData.SetDirty("RTADDRKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _solidWasteRouteAddressBaseData.RTADDRKEY = ((int)(value));
                            this.NotifyParent();
                            InternalOnPropertyChanged("RTADDRKEY", _solidWasteRouteAddressBaseData.RTADDRKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _solidWasteRouteAddressBaseData.SetNull("RTADDRKEY");
                        }
                        else {
                            _solidWasteRouteAddressBaseData.SetNotNull("RTADDRKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "SEQNO":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    if ((value is int)) {
                        if (((int)(value) != _solidWasteRouteAddressBaseData.SEQNO)) {
                            _solidWasteRouteAddressBaseData.SetDirty("SEQNO");
                            _solidWasteRouteAddressBaseData.SEQNO = ((int)(value));
                            InternalOnPropertyChanged("SEQNO", _solidWasteRouteAddressBaseData.SEQNO);
                        }
                        if (IsEmptyValue(value)) {
                            _solidWasteRouteAddressBaseData.SetNull("SEQNO");
                        }
                        else {
                            _solidWasteRouteAddressBaseData.SetNotNull("SEQNO");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// This function sets the default values of this component.
        /// </summary>
        public override void SetDefaultValues() {
            _solidWasteRouteAddressBaseData.ADDBY = NullDefault.StringDefault;
            _solidWasteRouteAddressBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _solidWasteRouteAddressBaseData.ADDRKEY = NullDefault.IntDefault;
            _solidWasteRouteAddressBaseData.COMMENTS = NullDefault.StringDefault;
            _solidWasteRouteAddressBaseData.INDEXNO = NullDefault.IntDefault;
            _solidWasteRouteAddressBaseData.MODBY = NullDefault.StringDefault;
            _solidWasteRouteAddressBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _solidWasteRouteAddressBaseData.ROUTEKEY = NullDefault.IntDefault;
            _solidWasteRouteAddressBaseData.RTADDRKEY = NullDefault.IntDefault;
            _solidWasteRouteAddressBaseData.SEQNO = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        
        /// <summary>
        /// Defines the actual storage of the underlying database value of
        /// SolidWasteRouteAddress component.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class SolidWasteRouteAddressBaseData : Welririx.Core.Business.ComponentData<SolidWasteRouteAddressBaseData> {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public int ADDRKEY;
            
            public string COMMENTS;
            
            public int INDEXNO;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            public int ROUTEKEY;
            
            public int RTADDRKEY;
            
            public int SEQNO;
            
            /// <summary>
            /// This is the constructor of the SolidWasteRouteAddressBaseData structure.
            /// </summary>
            public SolidWasteRouteAddressBaseData() : 
                    base(10) {
            }
            
            public override int GetColumnIndex(string name) {
                int result = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        result = 0;
                        break;
                    case "ADDDTTM":
                        result = 1;
                        break;
                    case "ADDRKEY":
                        result = 2;
                        break;
                    case "COMMENTS":
                        result = 3;
                        break;
                    case "INDEXNO":
                        result = 4;
                        break;
                    case "MODBY":
                        result = 5;
                        break;
                    case "MODDTTM":
                        result = 6;
                        break;
                    case "ROUTEKEY":
                        result = 7;
                        break;
                    case "RTADDRKEY":
                        result = 8;
                        break;
                    case "SEQNO":
                        result = 9;
                        break;
                }
                return result;
            }
            
            protected override void Copy(SolidWasteRouteAddressBase.SolidWasteRouteAddressBaseData from, SolidWasteRouteAddressBase.SolidWasteRouteAddressBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADDRKEY = from.ADDRKEY;
                to.COMMENTS = from.COMMENTS;
                to.INDEXNO = from.INDEXNO;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.ROUTEKEY = from.ROUTEKEY;
                to.RTADDRKEY = from.RTADDRKEY;
                to.SEQNO = from.SEQNO;
            }
        }
    }
}
