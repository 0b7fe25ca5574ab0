using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISLSLinkComponent : ILinkComponent
	{
	}

	public interface ISPLLinkComponent : ILinkComponent
	{
	}

	#region The components of sewer lift stations (asset type 15) and treatment plants (asset type 98)
	public class SLSLinkComponent : LinkComponent, ISLSLinkComponent { }
	public class SLSComponentType : ComponentType { public SLSComponentType() { AssetType = 15; } }
	public class SPLLinkComponent : LinkComponent, ISPLLinkComponent { }
	public class SPLComponentType : ComponentType { public SPLComponentType() { AssetType = 98; } }
	#endregion
}
