/*
 * Runs the inherited add, update and delete operations, each inside its own named database
 * transaction. Every method begins the transaction, calls the matching internal operation, commits
 * on success and rolls back on failure. When the internal step or the commit throws, the catch
 * rolls back and appends an error result (2031 for add, 2032 for update, 2033 for delete). If
 * beginning the transaction fails, nothing else runs and that failure is returned.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Expression;
using Welririx.Core.Attributes;
using Welririx.ExceptionHandling;

namespace Welririx.SolidWasteManagement
{
	[Serializable()]
	public class SolidWasteRouteSetup : SolidWasteRouteSetupBase, ISolidWasteRouteSetup
	{
		public SolidWasteRouteSetup()
			:base()
		{
		}

		public SolidWasteRouteSetup(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
		}
		public override Result Add()
		{
			Result result = Result.Success;
			result = BeginTransaction("A_1135_7246");
			if (result.IsSuccess)
			{
				try       
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						// The commit result replaces the success result, so a failed commit is
						// what the caller sees.
						result = CommitTransaction("A_1135_7246");
					}
					else
					{
						// Adding keeps the internal failure in the result together with the
						// rollback outcome.
						result += RollBackTransaction("A_1135_7246");
					}
				}
				
				catch (Exception ex)  
				{
					result += RollBackTransaction("A_1135_7246");
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1135_7246");
			if (result.IsSuccess)
			{
				try      
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1135_7246");
					}
					else
					{
						result += RollBackTransaction("U_1135_7246");
					}
				}
				catch (Exception ex)  
				{
					result += RollBackTransaction("U_1135_7246");
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1135_7246");
			if (result.IsSuccess)
			{
				try            
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1135_7246");
					}
					else
					{
						result += RollBackTransaction("D_1135_7246");
					}
				}
				catch (Exception ex)  
				{
					result += RollBackTransaction("D_1135_7246");
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
	}
}
