/*
 * Gives the sewer treatment plant its service inspection family as empty subclasses of the shared
 * inspection classes and collections, plus two marker interfaces. Five constructors set the
 * inherited AssetType to 98: those of the inspection type, inspection detail, component type,
 * observation position and inspection type collection. The other classes only inherit.
 */
using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// No members of its own beyond IServiceInspection; SPLServiceInspection implements it.
	/// </summary>
	public interface ISPLServiceInspection : IServiceInspection
	{
	}

	/// <summary>
	/// Member-less extension of ILinkComponent, implemented by SPLLinkComponent.
	/// </summary>
	public interface ISPLLinkComponent : ILinkComponent
	{
	}

	#region The service inspection family of the sewer treatment plant (asset type 98)
	public class SPLServiceInspection : ServiceInspection, ISPLServiceInspection { }
	/// <summary>
	/// The base constructor runs first, so 98 overrides any AssetType it set.
	/// </summary>
	public class SPLServiceInspectionType : ServiceInspectionType { public SPLServiceInspectionType() { AssetType = 98; } }
	public class SPLServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class SPLServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class SPLServiceInspectionDetail : ServiceInspectionDetail { public SPLServiceInspectionDetail() { AssetType = 98; } }
	public class SPLServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class SPLServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class SPLServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class SPLComponentType : ComponentType { public SPLComponentType() { AssetType = 98; } }
	/// <summary>
	/// Apart from the lift station's, the only link component here that implements a family
	/// interface.
	/// </summary>
	public class SPLLinkComponent : LinkComponent, ISPLLinkComponent { }
	public class SPLInspectionObservationPosition : InspectionObservationPosition { public SPLInspectionObservationPosition() { AssetType = 98; } }
	public class SPLInspectionSampleUnit : InspectionSampleUnit { }
	public class SPLServiceInspectionObservation : ServiceInspectionObservation { }
	public class SPLIndexHistory : IndexHistory { }

	/// <summary>
	/// Sets the same 98 as the item classes, while the other six collections set nothing.
	/// </summary>
	public class SPLServiceInspectionTypeCollection : ServiceInspectionTypeCollection { public SPLServiceInspectionTypeCollection() { AssetType = 98; } }
	public class SPLServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class SPLServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class SPLServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class SPLServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class SPLServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class SPLIndexHistoryCollection : IndexHistoryCollection { }
	#endregion
}
