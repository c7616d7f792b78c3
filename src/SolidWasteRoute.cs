// ******************************************************************************
// Class: SolidWasteRoute
// 
// Description: Key business entity object pertains to the SWROUTE database table.
// ******************************************************************************

using Welririx.Core;
using System;
using System.Runtime.Serialization;

namespace Welririx.SolidWasteManagement
{
	/// <summary>
	/// Route object for SWROUTE
	/// </summary>
	[Serializable()]
	public class SolidWasteRoute : SolidWasteRouteBase, ISolidWasteRoute 
	{
		#region Constructors
		/// <summary>
		/// Constructor of the object.
		/// </summary>
		public SolidWasteRoute() : base()
		{
		}

		/// <summary>
		/// Constructor for serialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public SolidWasteRoute(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		/// <summary>
		/// THe method has been deprecated, use the Add method
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result CreateRoute()
		{
			// Delegates to Add so that callers of the old name still get the transaction and
			// rollback handling.
			return Add();
		}

		/// <summary>
		/// THe method has been deprecated, use the Update method
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result ModifyRoute()
		{
			return Update();
		}

		/// <summary>
		/// Adds the data
		/// </summary>
		/// <returns>Welririx.Core.Result</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name must be passed to the begin, commit and rollback calls in
			// this method.
			result = BeginTransaction("A_1135_7242");
			// If the transaction cannot be started, AddInternal never runs and the begin result is
			// returned as is.
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						// On success the commit result replaces the insert result, so a failed
						// commit is what the caller sees.
						result = CommitTransaction("A_1135_7242");
					}
					else
					{
						// Rollback is appended rather than assigned so the failure from
						// AddInternal stays in the returned result alongside any rollback outcome.
						result += RollBackTransaction("A_1135_7242");
					}
				}
				catch (Exception ex)
				{
					// An exception leaves the transaction open, so it is rolled back first and a
					// fatal result 2031 carrying the exception is added after it.
					result += RollBackTransaction("A_1135_7242");
					result += new Result(2031, ResultSeverity.Fatal, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Updates the data
		/// </summary>
		/// <returns>Welririx.Core.Result</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("U_1135_7242");
			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("U_1135_7242");
					}
					else
					{
						result += this.RollBackTransaction("U_1135_7242");
					}
				}
				catch (Exception ex)
				{
					// As in Add, the rollback comes before the fatal result, here numbered 2032.
					result += this.RollBackTransaction("U_1135_7242");
					result += new Result(2032, ResultSeverity.Fatal, ex);
				}
			}
			return result;
		}

		/// <summary>
		/// Deletes the data.
		/// </summary>
		/// <returns>Welririx.Core.Result</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = this.BeginTransaction("D_1135_7242");
			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();
					if (result.IsSuccess)
					{
						result = this.CommitTransaction("D_1135_7242");
					}
					else
					{
						result += this.RollBackTransaction("D_1135_7242");
					}
				}
				catch (Exception ex)
				{
					// Delete reports an exception with fatal result 2033.
					result += this.RollBackTransaction("D_1135_7242");
					result += new Result(2033, ResultSeverity.Fatal, ex);
				}
			}
			return result;
		}
	}
}
