/*
 * Derives the sewer main's service inspection classes and collections from the shared inspection
 * bases without adding members. Besides the type names, the family differs only in the AssetType
 * of 21 set by five constructors: those of the inspection type, inspection detail, component type,
 * observation position and inspection type collection.
 */
using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Member-less extension of IServiceInspection, implemented by SMNServiceInspection.
	/// </summary>
	public interface ISMNServiceInspection : IServiceInspection
	{
	}

	#region The service inspection family of the sewer main (asset type 21)
	public class SMNServiceInspection : ServiceInspection, ISMNServiceInspection { }
	/// <summary>
	/// Runs after the base constructor, so 21 is the AssetType every new instance starts with,
	/// whatever the base set.
	/// </summary>
	public class SMNServiceInspectionType : ServiceInspectionType { public SMNServiceInspectionType() { AssetType = 21; } }
	public class SMNServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class SMNServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class SMNServiceInspectionDetail : ServiceInspectionDetail { public SMNServiceInspectionDetail() { AssetType = 21; } }
	public class SMNServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class SMNServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class SMNServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	/// <summary>
	/// Component types of this family get 21 in the same way.
	/// </summary>
	public class SMNComponentType : ComponentType { public SMNComponentType() { AssetType = 21; } }
	public class SMNLinkComponent : LinkComponent { }
	public class SMNInspectionObservationPosition : InspectionObservationPosition { public SMNInspectionObservationPosition() { AssetType = 21; } }
	public class SMNInspectionSampleUnit : InspectionSampleUnit { }
	public class SMNServiceInspectionObservation : ServiceInspectionObservation { }
	public class SMNIndexHistory : IndexHistory { }

	/// <summary>
	/// The remaining six collections leave AssetType as their base classes set it.
	/// </summary>
	public class SMNServiceInspectionTypeCollection : ServiceInspectionTypeCollection { public SMNServiceInspectionTypeCollection() { AssetType = 21; } }
	public class SMNServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class SMNServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class SMNServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class SMNServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class SMNServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class SMNIndexHistoryCollection : IndexHistoryCollection { }
	#endregion
}
