/*
 * Stores one address's place on a solid waste route and keeps the route's index numbers gapless
 * when addresses are removed or moved. Add, Update and Delete each wrap the base class's internal
 * write in a named transaction. Delete also loads every address on the same route with a higher
 * index, deletes this record and then lowers each loaded index by one, all inside an outer
 * transaction. TransferAddress deletes this record and adds another inside one transaction.
 * GetMaxSequenceNumber, GetMinIndexNo and GetMaxIndexNo run one aggregate query over the addresses
 * that share this record's route key.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.SolidWasteManagement
{
/// <summary>
/// All SolidWaste route instances will belong to the SolidWasteRouteAddress class.
/// </summary>


	[Serializable]
	public class SolidWasteRouteAddress : SolidWasteRouteAddressBase, ISolidWasteRouteAddress
	{
		/// <summary> Constructor </summary>
		public SolidWasteRouteAddress() : base()
		{
		}

		/// <summary> Serialization Constructor </summary>
		public SolidWasteRouteAddress(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Adds the RouteAddress object into the database.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddRouteAddress()
		{
			return Add();
		}

		/// <summary>
		/// Deletes the RouteAddress object from the database.
		/// </summary> 
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteRouteAddress()
		{
			// Goes through the overridden Delete, so the route's later index numbers are
			// renumbered as well.
			return Delete();
		}
		/// <summary>
		/// Gets the max sequence number in SolidWasteRouteAddress.
		/// </summary>
		public Result GetMaxSequenceNumber(out int iSequenceNo)
		{
			// The out value is set before any query, so a caller that ignores a failed result
			// reads zero.
			iSequenceNo = 0;
			Result result = Result.Success;

			DBOperativeCollection sumFlds = new DBOperativeCollection();
			DBOperativeCollection whereFlds = new DBOperativeCollection();
			// The aggregate is taken over SequenceNumber, and the where clause below limits it to
			// rows whose route key equals this record's.
			sumFlds.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.SequenceNumber"));

			whereFlds.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.RouteKey.RouteKey",
				ComparisonOperator.EqualsTo, this.RouteKey.RouteKey));

			CDBSchema routeSchema = null;
			DataSource dataSource = new DataSource();
			SchemaLoader loader = new SchemaLoader(this.UserInfo.GetProvider());
			// Each schema and data source step runs only if every earlier step succeeded, and its
			// result is appended to the running result.
			result += loader.GenerateSchemaByCommonID("SolidWasteManagement", "SolidWasteRouteAddress", out routeSchema);
			if (result.IsSuccess)
				result += loader.AddToSchemaByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.RouteKey", ref routeSchema);
			if (result.IsSuccess)
				result += dataSource.Init(routeSchema, this.UserInfo.GetProvider());

			object _maxSequeNO = null;
			if (result.IsSuccess)
				result += dataSource.SelectMax(sumFlds, whereFlds, ref _maxSequeNO);

			if (result.IsSuccess)
				iSequenceNo = Converter.CastToInt(_maxSequeNO);

			return result;
		}
		/// <summary>
		/// Updates the RouteAddress object into the database.
		/// </summary> 
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateRouteAddress()
		{
			return Update();
		}
		public Result TransferAddress(ISolidWasteRouteAddress p_iToSolidWasteRouteAddress)
		{
			Result result = Result.Success;

			string sTransferAddress = "TransferMeterPosition";
			result += this.BeginTransaction(sTransferAddress);
			if (result.IsSuccess)
			{
				// A null target skips both the delete and the add, so the transaction begins and
				// commits with no change.
				if (p_iToSolidWasteRouteAddress != null)
				{
					// The delete runs first and also renumbers this route's later addresses. The
					// add runs only if the delete succeeded, and a failed add rolls the delete
					// back through the shared transaction.
					result += this.DeleteRouteAddress();
					if(result.IsSuccess)
						result += p_iToSolidWasteRouteAddress.AddRouteAddress();
				}

				// Commits or rolls back the named transaction that was opened above, depending on
				// the combined result of both steps.
				if (result.IsSuccess)
					result += this.CommitTransaction(sTransferAddress);
				else
					result += this.RollBackTransaction(sTransferAddress);
			}
			return result;
		}
		public Result GetMinIndexNo(out int p_MinIndexNo)
		{
			// Builds the same route-filtered query as GetMaxSequenceNumber, but takes the minimum
			// IndexNumber. Each step that fails appends its own error result, so a caller can tell
			// which stage stopped the query.
			Result oResult = Result.Success;
			p_MinIndexNo = 0;
			DBOperativeCollection sumFlds = new DBOperativeCollection();
			DBOperativeCollection whereFlds = new DBOperativeCollection();
			sumFlds.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.IndexNumber"));
			whereFlds.Add(new IDOperativeByCommonID("SolidWasteManagement", 
				"SolidWasteRouteAddress.RouteKey.RouteKey", ComparisonOperator.EqualsTo, this.RouteKey.RouteKey));
			CDBSchema oRouteSchema = null;
			DataSource oDataSource = new DataSource();
			SchemaLoader oLoader = new SchemaLoader(((IReadOnlyComponent)this.UserInfo).GetProvider());
			oResult += oLoader.GenerateSchemaByCommonID("SolidWasteManagement", "SolidWasteRouteAddress", out oRouteSchema);
			if (oResult.IsSuccess)
			{
				oResult += oLoader.AddToSchemaByCommonID("SolidWasteManagement",
					"SolidWasteRouteAddress.RouteKey", ref oRouteSchema);
				if (oResult.IsSuccess)
				{
					oResult += oDataSource.Init(oRouteSchema, ((IReadOnlyComponent)this.UserInfo).GetProvider());
					if (oResult.IsSuccess)
					{
						Object iIndexNo = null;
						// For example, if the route holds indexes 1 to 4, this sets the out value
						// to 1.
						oResult += oDataSource.SelectMin(sumFlds, whereFlds, ref iIndexNo);
						
						if (oResult.IsSuccess)
						{
							p_MinIndexNo = Converter.CastToInt(iIndexNo);
						}
						else
						{
							oResult += new Result(this, 7244996, ResultSeverity.Error, "Select Minimum failed.");
						}
					}
					else
					{
						oResult += new Result(this, 7244998, ResultSeverity.Error, "Data Source Initialize failed.");
					}
				}
				else
				{
					oResult += new Result(this, 7244997, ResultSeverity.Error, "Route table could not be added to Schema.");				
				}
			}
			else
			{
				oResult += new Result(this, 7244997, ResultSeverity.Error, "TrashRouteAddress table could not be added to Schema.");				
			}
			return oResult;
		}
		/// <summary>
		/// Same steps as GetMinIndexNo, but uses SelectMax. For indexes 1 to 4 the out value
		/// becomes 4. The out value stays 0 if any step fails.
		/// </summary>
		public Result GetMaxIndexNo(out int p_MaxIndexNo)
		{
			Result oResult = Result.Success;
			p_MaxIndexNo = 0;
			DBOperativeCollection sumFlds = new DBOperativeCollection();
			DBOperativeCollection whereFlds = new DBOperativeCollection();
			sumFlds.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.IndexNumber"));
			whereFlds.Add(new IDOperativeByCommonID("SolidWasteManagement", 
				"SolidWasteRouteAddress.RouteKey.RouteKey", ComparisonOperator.EqualsTo, this.RouteKey.RouteKey));
			CDBSchema oRouteSchema = null;
			DataSource oDataSource = new DataSource();
			SchemaLoader oLoader = new SchemaLoader(((IReadOnlyComponent)this.UserInfo).GetProvider());
			oResult += oLoader.GenerateSchemaByCommonID("SolidWasteManagement", "SolidWasteRouteAddress", 
				out oRouteSchema);
			if (oResult.IsSuccess)
			{
				oResult += oLoader.AddToSchemaByCommonID("SolidWasteManagement",
					"SolidWasteRouteAddress.RouteKey", ref oRouteSchema);
				if (oResult.IsSuccess)
				{
					oResult += oDataSource.Init(oRouteSchema, ((IReadOnlyComponent)this.UserInfo).GetProvider());
					if (oResult.IsSuccess)
					{
						Object iIndexNo = null;
						oResult += oDataSource.SelectMax(sumFlds, whereFlds, ref iIndexNo);
						
						if (oResult.IsSuccess)
						{
							p_MaxIndexNo = Converter.CastToInt(iIndexNo);
						}
						else
						{
							oResult += new Result(this, 7244996, ResultSeverity.Error, "Select Minimum failed.");
						}
					}
					else
					{
						oResult += new Result(this, 7244998, ResultSeverity.Error, "Data Source Initialize failed.");
					}
				}
				else
				{
					oResult += new Result(this, 7244997, ResultSeverity.Error, "Route table could not be added to Schema.");				
				}
			}
			else
			{
				oResult += new Result(this, 7244997, ResultSeverity.Error, "TrashRouteAddress table could not be added to Schema.");				
			}
			return oResult;
		}

		/// <summary>
		/// Adds the instance of this class to the DB so that it is available for future use.
		/// </summary>
		/// <returns>Return an Success result (zero) if the call succeded. Otherwise a value does not equal zero
		///  will be retruned.</returns>

		public override Result Add()
		{
			Result result = Result.Success;
			// BeginTransaction replaces the initial result instead of appending to it. AddInternal
			// and CommitTransaction replace it again on success. On failure the rollback result is
			// appended, so the insert's error stays in the returned result.
			result = base.BeginTransaction("A_1135_7244");
			if(result.IsSuccess)
			{
				try
				{
					result = base.AddInternal();
					if (result.IsSuccess)
						result = base.CommitTransaction("A_1135_7244");
					else
						result += base.RollBackTransaction("A_1135_7244");
				}
				catch(Exception e)
				{
					// An exception still rolls back the named transaction, then appends error 2031
					// carrying the exception.
					result += base.RollBackTransaction("A_1135_7244");
					result += new Result(2031
						, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Updates the instance of this class to the DB so that it is available for future use.
		/// </summary>
		/// <returns>Return an Success result (zero) if the call succeded. Otherwise a value does not equal zero
		///  will be retruned.</returns>

		public override Result Update()
		{
			Result result = Result.Success;
			// Follows the same pattern as Add, using its own transaction name and error 2032 for
			// exceptions.
			result = base.BeginTransaction("U_1135_7244");
			if(result.IsSuccess)
			{
				try
				{
					result = base.UpdateInternal();
					if (result.IsSuccess)
						result = base.CommitTransaction("U_1135_7244");
					else
						result += base.RollBackTransaction("U_1135_7244");
				}
				catch(Exception e)
				{
					result += base.RollBackTransaction("U_1135_7244");
					result += new Result(2032			,
						ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes the instance of this class as well as its data from the database.
		/// </summary>
		/// <returns>Return an Success result (zero) if the call succeded. Otherwise a value does not equal zero
		///  will be retruned.</returns>

		public override Result Delete()
		{
			Result result = Result.Success;

			// The index and route key are read before the row is deleted, because they decide
			// which later addresses get renumbered.
			int indexNumber = this.IndexNumber;
			int routeKey = this.RouteKey.RouteKey;

			ISolidWasteRouteAddressCollection colRouteAddress = (ISolidWasteRouteAddressCollection)ServerApplication.NewComponent("Welririx.SolidWasteManagement.SolidWasteRouteAddressCollection", this.UserInfo);

			if (colRouteAddress != null)
			{
				DBOperativeCollection whereFields = new DBOperativeCollection();

				whereFields.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.RouteKey.RouteKey", ComparisonOperator.EqualsTo, routeKey));
				// Loads only the addresses on the same route that come after this one. For
				// example, deleting index 3 from a route with indexes 1 to 5 loads indexes 4 and
				// 5.
				whereFields.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.IndexNumber", ComparisonOperator.GreaterThan, indexNumber));

				result += colRouteAddress.Load(whereFields);
			}
			else
				result += new Result(this, 7244999, ResultSeverity.Error, "RouteAddressCollection componenet is null in DeleteRouteAddress");

			// If the collection could not be created or loaded, nothing is deleted and no
			// transaction is opened.
			if(result.IsSuccess)
			{
				const string DeleteRouteAddress = "DeleteRouteAddress";

				// This outer transaction covers both the delete and the renumbering. A failure in
				// either step rolls back the whole operation.
				result += this.BeginTransaction(DeleteRouteAddress);

				if(result.IsSuccess)
				{
					// The inner transaction's result replaces the accumulated result here.
					// Exceptions roll back the inner transaction and add error 2033.
					result = base.BeginTransaction("D_1135_7244");
					if(result.IsSuccess)
					{
						try
						{
							result = base.DeleteInternal();
							if (result.IsSuccess)
								result = base.CommitTransaction("D_1135_7244");
							else
								result += base.RollBackTransaction("D_1135_7244");						
						}
						catch(Exception e)
						{
							result += base.RollBackTransaction("D_1135_7244");
							result += new Result(2033, ResultSeverity.Error, e);
						}
					}

					// Renumbering runs only after a successful delete. In the example above,
					// indexes 4 and 5 become 3 and 4, which closes the gap.
					if (result.IsSuccess && colRouteAddress.Count > 0)
					{
						foreach(ISolidWasteRouteAddress routeAddress in colRouteAddress)
						{
							routeAddress.IndexNumber = routeAddress.IndexNumber -1 ;
							// Each update opens its own named transaction inside the outer one.
							// The loop stops at the first failed update, and the outer transaction
							// then rolls back.
							result += routeAddress.UpdateRouteAddress();
							if (!result.IsSuccess)
								break;
						}
					}
					// Commits or rolls back the outer transaction. The delete and every index
					// change therefore take effect together or not at all.
					if(result.IsSuccess)
						result += this.CommitTransaction(DeleteRouteAddress);
					else
						result += this.RollBackTransaction(DeleteRouteAddress);
				}
			}
			return result;
		}
	}
}
