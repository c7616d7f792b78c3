using Welririx.Core;

namespace Welririx.SolidWasteManagement
{
	/// <summary>
	/// A route by its key, as a stop's RouteKey child carries it.
	/// </summary>
	public interface ISolidWasteRouteBase : IComponent
	{
		/// <summary>
		/// The route's key.
		/// </summary>
		int RouteKey { get; set; }
	}

	/// <summary>
	/// A collection route (SWROUTE).
	/// </summary>
	public interface ISolidWasteRoute : ISolidWasteRouteBase
	{
	}

	/// <summary>
	/// A stop on a route (SWRTADDR): its key and its place on the route.
	/// </summary>
	public interface ISolidWasteRouteAddressBase : IComponent
	{
		/// <summary>
		/// The stop's key.
		/// </summary>
		int RouteAddressKey { get; set; }

		/// <summary>
		/// The stop's place on its route.
		/// </summary>
		int IndexNumber { get; set; }

		/// <summary>
		/// The stop's sequence number.
		/// </summary>
		int SequenceNumber { get; set; }
	}

	/// <summary>
	/// A stop on a route, with the old names of Add and Update.
	/// </summary>
	public interface ISolidWasteRouteAddress : ISolidWasteRouteAddressBase
	{
		/// <summary>
		/// Stores the stop.
		/// </summary>
		Result AddRouteAddress();

		/// <summary>
		/// Stores the changed stop.
		/// </summary>
		Result UpdateRouteAddress();
	}

	/// <summary>
	/// Stops of routes as a set.
	/// </summary>
	public interface ISolidWasteRouteAddressCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Stops of a route as a set.
	/// </summary>
	public interface ISolidWasteRouteAddressCollection : ISolidWasteRouteAddressCollectionBase
	{
	}

	/// <summary>
	/// Routes as a set.
	/// </summary>
	public interface ISolidWasteRouteCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Routes as a set.
	/// </summary>
	public interface ISolidWasteRouteCollection : ISolidWasteRouteCollectionBase
	{
	}

	/// <summary>
	/// A route setup record (SWROUTESETUP).
	/// </summary>
	public interface ISolidWasteRouteSetupBase : IComponent
	{
	}

	/// <summary>
	/// A route setup record.
	/// </summary>
	public interface ISolidWasteRouteSetup : ISolidWasteRouteSetupBase
	{
	}

	/// <summary>
	/// Route setup records as a set.
	/// </summary>
	public interface ISolidWasteRouteSetupCollectionBase : IComponentCollection
	{
	}

	/// <summary>
	/// Route setup records as a set.
	/// </summary>
	public interface ISolidWasteRouteSetupCollection : ISolidWasteRouteSetupCollectionBase
	{
	}
}
