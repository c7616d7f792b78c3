/*
 * Renumbers and rewrites the stored route address records that belong to this collection's route.
 * The first three methods share one flow. They select rows for this RouteKey with IndexNumber in
 * an inclusive range, ordered by IndexNumber. Inside one transaction they load each row into a
 * single reused component, set a new SequenceNumber, and update it. They differ only in how the
 * new number is computed. UpdateRouteIndexes instead deletes the stored record of every element in
 * the collection and then adds every element back, inside one transaction opened on the collection
 * itself.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.SolidWasteManagement 
{
	#region SolidWasteRouteAddressCollection Class
	[Serializable]
	public class SolidWasteRouteAddressCollection : SolidWasteRouteAddressCollectionBase, ISolidWasteRouteAddressCollection
	{
	
		#region Constructors
		public SolidWasteRouteAddressCollection() {}
		/// <summary>
		/// Serialization constructor that hands the SerializationInfo and StreamingContext to the
		/// base class, so a serialized collection can be rebuilt.
		/// </summary>
		public SolidWasteRouteAddressCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion

		/// <summary>
		/// Sets each matched row's SequenceNumber equal to its IndexNumber. For example, rows with
		/// index 3, 4 and 5 get sequence numbers 3, 4 and 5. Errors from every step are accumulated
		/// into the returned Result, and each step runs only while everything before it succeeded.
		/// If the select finds no rows, no transaction is opened and nothing is updated.
		/// </summary>
		public Result SetSeqNoEqualToIndexNo(int p_StartIndexNumber , int p_EndIndexNumber)
		{
			Result result = Result.Success;
			// One component instance is reused for every row, and each Load refills it before the
			// update.
			ISolidWasteRouteAddress l_SolidWasteRouteAddress = (ISolidWasteRouteAddress)(ServerApplication.NewComponent("Welririx.SolidWasteManagement.SolidWasteRouteAddress", null, UserInfo));
			DBOperativeCollection l_QueryScope1 = new DBOperativeCollection();
			DBOperativeCollection l_Filters = new DBOperativeCollection();
			DBOperativeCollection l_OrderByCollection = new DBOperativeCollection();
			l_QueryScope1.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress"));
			// The filter follows the RouteKey relation, which is why the schema below is extended
			// with SolidWasteRouteAddress.RouteKey before the data source is initialised.
			l_Filters.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.RouteKey.RouteKey",ComparisonOperator.EqualTo,this.RouteKey));
			// Both bounds are inclusive, so a start greater than the end matches no rows.
			l_Filters.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.IndexNumber",ComparisonOperator.GreaterThanOrEqualTo,p_StartIndexNumber)); 
			l_Filters.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.IndexNumber",ComparisonOperator.LessThanOrEqualTo,p_EndIndexNumber));
			// Ascending IndexNumber order means updates are applied from the lowest index to the
			// highest.
			l_OrderByCollection.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.IndexNumber",OrderByDirection.Ascending));
			CDBSchema l_CDBSchema = null;
			DataSource l_DataSource = new DataSource();
			SchemaLoader l_SchemaLoader = new SchemaLoader(((IReadOnlyComponent)UserInfo).GetProvider());
			// The schema is generated first, then extended, then used to initialise the data
			// source, and each stage depends on the one before it.
			result += l_SchemaLoader.GenerateSchemaByCommonID("SolidWasteManagement", "SolidWasteRouteAddress", out l_CDBSchema);
			if(result.IsSuccess)
			{
				result += l_SchemaLoader.AddToSchemaByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.RouteKey", ref l_CDBSchema);
				if(result.IsSuccess)
				{
					result += l_DataSource.Init(l_CDBSchema, ((IReadOnlyComponent)UserInfo).GetProvider());
					if(result.IsSuccess)
					{
						// The same transaction ID string must be passed to Begin, Commit and
						// RollBack so they refer to the same transaction.
						string l_TransactionID = "UpdateRouteAddr";
						System.Data.DataSet dsResult = null;
						result += l_DataSource.Select(l_QueryScope1, l_Filters, l_OrderByCollection, out dsResult);
						// Rows are touched only when the select succeeded and actually returned
						// data.
						if(result.IsSuccess && !result.IsNoDataFound)
						{
							// The outcome of BeginTransaction is folded into result, so a failed
							// begin ends in the rollback branch after the loop.
							result += l_SolidWasteRouteAddress.BeginTransaction(l_TransactionID);
							foreach (System.Data.DataRow dr in dsResult.Tables[0].Rows)
							{
								DBOperativeCollection l_QueryScope2 = new DBOperativeCollection();
								DBOperativeCollection l_QueryFilter = new DBOperativeCollection();
								l_QueryScope2.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress"));
								// The row is reloaded by both its INDEXNO and RTADDRKEY column
								// values, so only the exact record selected above is updated.
								l_QueryFilter.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.IndexNumber",ComparisonOperator.EqualTo,Converter.CastToInt(dr["INDEXNO"])));
								l_QueryFilter.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.RouteAddressKey",ComparisonOperator.EqualTo,Converter.CastToInt(dr["RTADDRKEY"])));
								// A failed Load is not checked on its own. It makes result fail,
								// and the check after Update then stops the loop.
								result += l_SolidWasteRouteAddress.Load(l_QueryScope2, l_QueryFilter);

								l_SolidWasteRouteAddress.SequenceNumber = Converter.CastToInt(dr["INDEXNO"]);
								result += l_SolidWasteRouteAddress.Update();
								// The first failure is logged and stops the loop, leaving the
								// remaining rows unchanged and leading to rollback.
								if(!result.IsSuccess)
								{
									ServerApplication.LogEntry("SetSeqNoEqualToIndexNo", result);
									break;
								}
							}
							// Commit happens only when every load and update succeeded; otherwise
							// the whole range is rolled back together.
							if(result.IsSuccess)
							{
								result += l_SolidWasteRouteAddress.CommitTransaction(l_TransactionID);
							}
							else
							{
								result += l_SolidWasteRouteAddress.RollBackTransaction(l_TransactionID); 
							}

						}
					}
					else
					{
						// The error is appended to the failure already held in result, so the
						// caller receives both.
						result += new Result(this,7244998,ResultSeverity.Error,"DataSource Initialize failed."); 
					}
				}
				else
				{
					// Raised when the RouteKey relation could not be added to the schema.
					result += new Result(this,7244997,ResultSeverity.Error,"Route table could not be added to schema.");  
				}
			}
			else
			{
				// Raised when the base schema for SolidWasteRouteAddress could not be generated.
				result += new Result(this,7244997,ResultSeverity.Error,"Route Addresses table could not be added to schema."); 
			}
			return result;
		}

		/// <summary>
		/// Shifts each matched row's SequenceNumber by p_IncrementBy. For example, SEQNO values 10
		/// and 20 with an increment of 5 become 15 and 25, and a negative increment shifts them
		/// down. The selection, transaction and error handling match SetSeqNoEqualToIndexNo.
		/// </summary>
		public Result IncrementSeqNo(int p_StartIndexNumber , int p_EndIndexNumber , int p_IncrementBy)
		{
			Result result = Result.Success;
			ISolidWasteRouteAddress l_SolidWasteRouteAddress = (ISolidWasteRouteAddress)(ServerApplication.NewComponent("Welririx.SolidWasteManagement.SolidWasteRouteAddress", null, UserInfo));
			DBOperativeCollection l_QueryScope1 = new DBOperativeCollection();
			DBOperativeCollection l_Filters = new DBOperativeCollection();
			DBOperativeCollection l_OrderByCollection = new DBOperativeCollection();
			l_QueryScope1.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress"));
			l_Filters.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.RouteKey.RouteKey",ComparisonOperator.EqualTo,this.RouteKey));
			l_Filters.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.IndexNumber",ComparisonOperator.GreaterThanOrEqualTo,p_StartIndexNumber)); 
			l_Filters.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.IndexNumber",ComparisonOperator.LessThanOrEqualTo,p_EndIndexNumber));
			l_OrderByCollection.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.IndexNumber",OrderByDirection.Ascending));
			CDBSchema l_CDBSchema = null;
			DataSource l_DataSource = new DataSource();
			SchemaLoader l_SchemaLoader = new SchemaLoader(((IReadOnlyComponent)UserInfo).GetProvider());
			result += l_SchemaLoader.GenerateSchemaByCommonID("SolidWasteManagement", "SolidWasteRouteAddress", out l_CDBSchema);
			if(result.IsSuccess)
			{
				result += l_SchemaLoader.AddToSchemaByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.RouteKey", ref l_CDBSchema);
				if(result.IsSuccess)
				{
					result += l_DataSource.Init(l_CDBSchema, ((IReadOnlyComponent)UserInfo).GetProvider());
					if(result.IsSuccess)
					{
						string l_TransactionID = "UpdateRouteAddr";
						System.Data.DataSet dsResult = null;
						result += l_DataSource.Select(l_QueryScope1, l_Filters, l_OrderByCollection, out dsResult);
						// Rows are touched only when the select succeeded and returned data;
						// otherwise no transaction is opened.
						if(result.IsSuccess && !result.IsNoDataFound)
						{
							result += l_SolidWasteRouteAddress.BeginTransaction(l_TransactionID);
							foreach (System.Data.DataRow dr in dsResult.Tables[0].Rows)
							{
								DBOperativeCollection l_QueryScope2 = new DBOperativeCollection();
								DBOperativeCollection l_QueryFilter = new DBOperativeCollection();
								l_QueryScope2.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress"));
								l_QueryFilter.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.IndexNumber",ComparisonOperator.EqualTo,Converter.CastToInt(dr["INDEXNO"])));
								l_QueryFilter.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.RouteAddressKey",ComparisonOperator.EqualTo,Converter.CastToInt(dr["RTADDRKEY"])));
								result += l_SolidWasteRouteAddress.Load(l_QueryScope2, l_QueryFilter);

								// The current value is read from the selected row's SEQNO column
								// rather than from the loaded component, then the increment is
								// added.
								l_SolidWasteRouteAddress.SequenceNumber = Converter.CastToInt(dr["SEQNO"]) + p_IncrementBy;
								result += l_SolidWasteRouteAddress.Update();
								if(!result.IsSuccess)
								{
									// The log entry is tagged with the same label the first method
									// uses.
									ServerApplication.LogEntry("SetSeqNoEqualToIndexNo", result);
									break;
								}
							}
							// Any failed load or update rolls back every shift made in this call.
							if(result.IsSuccess)
							{
								result += l_SolidWasteRouteAddress.CommitTransaction(l_TransactionID);
							}
							else
							{
								result += l_SolidWasteRouteAddress.RollBackTransaction(l_TransactionID); 
							}

						}
					}
					else
					{
						result += new Result(this,7244998,ResultSeverity.Error,"DataSource Initialize failed."); 
					}
				}
				else
				{
					result += new Result(this,7244997,ResultSeverity.Error,"Route table could not be added to schema.");  
				}
			}
			else
			{
				result += new Result(this,7244997,ResultSeverity.Error,"Route Addresses table could not be added to schema."); 
			}
			return result;
		}

		/// <summary>
		/// Assigns evenly spaced sequence numbers in ascending IndexNumber order, starting at
		/// p_StartSeqNo. For example, a start of 100 and an increment of 10 over three rows gives
		/// 100, 110 and 120. The selection, transaction and error handling match the two methods
		/// above.
		/// </summary>
		public Result Resequence(int p_StartIndexNumber , int p_EndIndexNumber , int p_StartSeqNo , int p_IncrementBy)
		{
			Result result = Result.Success;
			ISolidWasteRouteAddress l_SolidWasteRouteAddress = (ISolidWasteRouteAddress)(ServerApplication.NewComponent("Welririx.SolidWasteManagement.SolidWasteRouteAddress", null, UserInfo));
			DBOperativeCollection l_QueryScope1 = new DBOperativeCollection();
			DBOperativeCollection l_Filters = new DBOperativeCollection();
			DBOperativeCollection l_OrderByCollection = new DBOperativeCollection();
			l_QueryScope1.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress"));
			l_Filters.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.RouteKey.RouteKey",ComparisonOperator.EqualTo,this.RouteKey));
			l_Filters.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.IndexNumber",ComparisonOperator.GreaterThanOrEqualTo,p_StartIndexNumber)); 
			l_Filters.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.IndexNumber",ComparisonOperator.LessThanOrEqualTo,p_EndIndexNumber));
			l_OrderByCollection.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.IndexNumber",OrderByDirection.Ascending));
			CDBSchema l_CDBSchema = null;
			DataSource l_DataSource = new DataSource();
			SchemaLoader l_SchemaLoader = new SchemaLoader(((IReadOnlyComponent)UserInfo).GetProvider());
			result += l_SchemaLoader.GenerateSchemaByCommonID("SolidWasteManagement", "SolidWasteRouteAddress", out l_CDBSchema);
			if(result.IsSuccess)
			{
				result += l_SchemaLoader.AddToSchemaByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.RouteKey", ref l_CDBSchema);
				if(result.IsSuccess)
				{
					result += l_DataSource.Init(l_CDBSchema, ((IReadOnlyComponent)UserInfo).GetProvider());
					if(result.IsSuccess)
					{
						string l_TransactionID = "UpdateRouteAddr";
						System.Data.DataSet dsResult = null;
						result += l_DataSource.Select(l_QueryScope1, l_Filters, l_OrderByCollection, out dsResult);
						// With no matching rows the method returns without opening a transaction.
						if(result.IsSuccess && !result.IsNoDataFound)
						{
							result += l_SolidWasteRouteAddress.BeginTransaction(l_TransactionID);
							foreach (System.Data.DataRow dr in dsResult.Tables[0].Rows)
							{
								DBOperativeCollection l_QueryScope2 = new DBOperativeCollection();
								DBOperativeCollection l_QueryFilter = new DBOperativeCollection();
								l_QueryScope2.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress"));
								l_QueryFilter.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.IndexNumber",ComparisonOperator.EqualTo,Converter.CastToInt(dr["INDEXNO"])));
								l_QueryFilter.Add(new IDOperativeByCommonID("SolidWasteManagement", "SolidWasteRouteAddress.RouteAddressKey",ComparisonOperator.EqualTo,Converter.CastToInt(dr["RTADDRKEY"])));
								result += l_SolidWasteRouteAddress.Load(l_QueryScope2, l_QueryFilter);

								// The current value is assigned before it is advanced, so the
								// first row receives p_StartSeqNo itself.
								l_SolidWasteRouteAddress.SequenceNumber = p_StartSeqNo;
								// p_StartSeqNo is a by-value parameter, so advancing it here
								// changes only this method's copy, not the caller's.
								p_StartSeqNo += p_IncrementBy;
								result += l_SolidWasteRouteAddress.Update();
								if(!result.IsSuccess)
								{
									ServerApplication.LogEntry("SetSeqNoEqualToIndexNo", result);
									break;
								}
							}
							// A failure on any row rolls back every number assigned earlier in
							// this call.
							if(result.IsSuccess)
							{
								result += l_SolidWasteRouteAddress.CommitTransaction(l_TransactionID);
							}
							else
							{
								result += l_SolidWasteRouteAddress.RollBackTransaction(l_TransactionID); 
							}

						}
					}
					else
					{
						result += new Result(this,7244998,ResultSeverity.Error,"DataSource Initialize failed."); 
					}
				}
				else
				{
					result += new Result(this,7244997,ResultSeverity.Error,"Route table could not be added to schema.");  
				}
			}
			else
			{
				result += new Result(this,7244997,ResultSeverity.Error,"Route Addresses table could not be added to schema."); 
			}
			return result;
		}

		/// <summary>
		/// Replaces the stored records with the collection's in-memory elements in two passes. The
		/// first pass deletes each element's stored record by RouteAddressKey. The second pass adds
		/// every element back with its current values. Both passes run in one transaction on the
		/// collection, so an error in either pass rolls back all of it.
		/// </summary>
		public Result UpdateRouteIndexes()
		{
			Result l_Result = Result.Success;
			string l_TransactionID = "UpdateRouteIndexes";
			// The transaction is opened on the collection itself, and the helper component's
			// deletes and the elements' adds all run inside it.
			l_Result += this.BeginTransaction(l_TransactionID);

			if (l_Result.IsSuccess)
			{
				// Create TrashRouteAddress component through the factory and pass user information.
				ISolidWasteRouteAddress l_SolidWasteRouteAddress;
				// The helper component is used only to load and delete stored records; the
				// collection's elements are never modified by this pass.
				l_SolidWasteRouteAddress = (ISolidWasteRouteAddress)(ServerApplication.NewComponent("Welririx.SolidWasteManagement.SolidWasteRouteAddress", this.UserInfo));
				if (l_SolidWasteRouteAddress != null)
				{
					// Loop over each SolidWasteRouteAddress object within the collection: 
					foreach (ISolidWasteRouteAddress l_SolidWasteRouteAddressElement in this)
					{
						// The pass stops at the first accumulated failure.
						if (!l_Result.IsSuccess)
						{
							break;
						}

						// Clear the SolidWasteRouteAddress component object.
						l_Result += l_SolidWasteRouteAddress.Clear();

						// Copy the primary key of the collection instance into the SolidWasteRouteAddress component instance.
						l_SolidWasteRouteAddress.RouteAddressKey = l_SolidWasteRouteAddressElement.RouteAddressKey;

						// Load the SolidWasteRouteAddress component instance by key.
						l_Result += l_SolidWasteRouteAddress.LoadByKey();
						// Delete runs only when the load succeeded. A failed load still marks
						// result as failed, so the loop breaks on the next pass.
						if (l_Result.IsSuccess)
						{
							// Delete the TrashRouteAddress component.
							l_Result += l_SolidWasteRouteAddress.Delete();
						}
					}
				}
				else
				{
					// A null component sets an error result, so the add loop below breaks at once
					// and the transaction is rolled back.
					l_Result += new Result(this, 7244999, ResultSeverity.Error,
						"TrashRouteAddress component is null in UpdateRouteIndexes");
				}

				// Loop over each ISolidWasteRouteAddress object within the collection. 
				foreach (ISolidWasteRouteAddress l_SolidWasteRouteAddressElement in this)
				{
					// The add pass is skipped entirely if any delete failed.
					if (!l_Result.IsSuccess)
					{
						break;
					}

					// Add the current ISolidWasteRouteAddress instance into state.
					l_Result += l_SolidWasteRouteAddressElement.Add();
				}

				// Commit happens only if every delete and every add succeeded.
				if (l_Result.IsSuccess)
				{
					l_Result += this.CommitTransaction(l_TransactionID);
				}
				else
				{
					l_Result += this.RollBackTransaction(l_TransactionID);
				}
			}

			return l_Result;
		}
	}
	#endregion
}
