// Stand-in for the framework: replaces its attribute ClientVisibility and the namespaces that the files name in using lines and use nothing from.
using System;

namespace Welririx.Core.Attributes
{
	/// <summary>
	/// Who may see a member.
	/// </summary>
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel
		{
			Basic,
			Internal,
			Private,
			PresentationDatabase
		}

		public ClientVisibility(VisibilityLevel level)
		{
		}
	}
}

// A namespace of a referenced assembly exists only through a type in it, so each holds an empty internal one.
namespace Welririx.Hbo { internal static class Namespace { } }
namespace Welririx.Common.Validation { internal static class Namespace { } }
namespace Welririx.StandardCost { internal static class Namespace { } }
namespace Welririx.Extensible { internal static class Namespace { } }
namespace Welririx.Utilities { internal static class Namespace { } }
namespace Welririx.Core.Utility { internal static class Namespace { } }
namespace Welririx.Core.Data.Expression { internal static class Namespace { } }
namespace Welririx.Core.Data.Paging { internal static class Namespace { } }
namespace Welririx.Core.Business.Security { internal static class Namespace { } }
namespace Welririx.CodeGeneration.TypedAccessors { internal static class Namespace { } }
namespace Welririx.CodeGeneration.Gateways { internal static class Namespace { } }
namespace Welririx.CodeGeneration.CodeStatistics { internal static class Namespace { } }
namespace Welririx.ExceptionHandling.Diagnostics { internal static class Namespace { } }
namespace Welririx.ExceptionHandling.ExceptionManagement.ExtensionMethods { internal static class Namespace { } }
namespace Welririx.ExceptionHandling.ExceptionManagement.Attributes { internal static class Namespace { } }
