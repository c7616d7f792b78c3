// Does the suite host's part: opens a session on the stand-in, creates a route by moniker, stores it
// and reads it back by its RouteID.
using System;
using Welririx.Core;
using Welririx.SolidWasteManagement;

UserInfo session = new UserInfo();
SolidWasteRoute route = (SolidWasteRoute)ServerApplication.NewComponent("Welririx.SolidWasteManagement.SolidWasteRoute", session);
route.RouteID = "NORTH-1";
route.RouteDescription = "North side, residential";
route.RouteTime = "07:00";
route.isMonday = true;
route.isThursday = true;
Result result = route.Add();
Console.WriteLine("Add: " + result);
if (!result.IsSuccess)
{
	return 1;
}

SolidWasteRoute stored = (SolidWasteRoute)ServerApplication.NewComponent("Welririx.SolidWasteManagement.SolidWasteRoute", session);
stored.RouteID = route.RouteID;
result = stored.LoadByKey();
Console.WriteLine("Load: " + result);
Console.WriteLine("Route " + stored.RouteKey + ": " + stored.RouteID + " - " + stored.RouteDescription + ", starts " + stored.RouteTime
	+ ", Mon " + stored.isMonday + ", Tue " + stored.isTuesday + ", Wed " + stored.isWednesday + ", Thu " + stored.isThursday
	+ ", Fri " + stored.isFriday + ", Sat " + stored.isSaturday + ", Sun " + stored.isSunday + ", added " + stored.GetDataValue("ADDDTTM"));
return result.IsSuccess && !result.IsNoDataFound ? 0 : 1;
