/*
 * Takes one setup record through add, update, load into a collection and delete, with a second
 * record added alongside. The audit columns are read back by name. Loaded with an empty filter,
 * the collection holds both records, and after the delete it holds one.
 */
using System.Linq;
using Welririx.Core.Data;
using Xunit;

namespace Welririx.SolidWasteManagement.Tests
{
	public class RouteSetupTests
	{
		private readonly Stand m_Stand = new Stand();

		[Fact]
		public void SetupRecordsAreAddedChangedRemovedAndLoadedIntoTheCollection()
		{
			SolidWasteRouteSetup setup = m_Stand.New<SolidWasteRouteSetup>();
			Assert.True(setup.SetDataValue("ADDBY", "clerk").IsSuccess);
			Assert.True(setup.Add().IsSuccess);
			Assert.True(m_Stand.New<SolidWasteRouteSetup>().Add().IsSuccess);
			Assert.True(setup.SetDataValue("MODBY", "supervisor").IsSuccess);
			Assert.True(setup.Update().IsSuccess);

			SolidWasteRouteSetupCollection setups = m_Stand.New<SolidWasteRouteSetupCollection>();
			Assert.True(setups.Load(new DBOperativeCollection()).IsSuccess);
			Assert.Equal(2, setups.Count);
			SolidWasteRouteSetup stored = setups.Cast<SolidWasteRouteSetup>().Single(candidate => candidate.TrashRouteSetupKey == setup.TrashRouteSetupKey);
			Assert.Equal("clerk", stored.GetDataValue("ADDBY"));
			Assert.Equal("supervisor", stored.GetDataValue("MODBY"));

			Assert.True(setup.Delete().IsSuccess);
			// The result of this reload is not checked; only the count after it is.
			setups.Load(new DBOperativeCollection());
			Assert.Equal(1, setups.Count);
		}
	}
}
