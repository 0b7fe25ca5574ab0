// Namespaces of the platform that the Sewer module names in using lines and takes nothing from.
namespace Welririx.Assets { }
namespace Welririx.AssetManagement.Adapter { }
namespace Welririx.AssetManagement.Enums { }
namespace Welririx.Core.Context { }
namespace Welririx.Core.ExceptionHandler { }
namespace Welririx.DataAccess { }
namespace Welririx.UI.Web.FileManager { }
namespace Welririx.Utility { }
namespace Welririx.Workflow { }
