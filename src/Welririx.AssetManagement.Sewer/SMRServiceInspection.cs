/*
 * Builds the sewer meter register's service inspection family as empty subclasses of the shared
 * inspection classes and collections. The inspection type, inspection detail, component type,
 * observation position and inspection type collection set the inherited AssetType to 114 when
 * constructed; all other classes here only inherit. The number must match across these five
 * constructors, as no shared constant links them.
 */
using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Adds no members to IServiceInspection; SMRServiceInspection implements it.
	/// </summary>
	public interface ISMRServiceInspection : IServiceInspection
	{
	}

	#region The service inspection family of the sewer meter register (asset type 114)
	public class SMRServiceInspection : ServiceInspection, ISMRServiceInspection { }
	/// <summary>
	/// The base constructor runs first, so 114 overrides whatever AssetType it gave.
	/// </summary>
	public class SMRServiceInspectionType : ServiceInspectionType { public SMRServiceInspectionType() { AssetType = 114; } }
	public class SMRServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class SMRServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class SMRServiceInspectionDetail : ServiceInspectionDetail { public SMRServiceInspectionDetail() { AssetType = 114; } }
	public class SMRServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class SMRServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class SMRServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class SMRComponentType : ComponentType { public SMRComponentType() { AssetType = 114; } }
	public class SMRLinkComponent : LinkComponent { }
	/// <summary>
	/// Observation positions are one of the classes that carry the asset type, here 114.
	/// </summary>
	public class SMRInspectionObservationPosition : InspectionObservationPosition { public SMRInspectionObservationPosition() { AssetType = 114; } }
	public class SMRInspectionSampleUnit : InspectionSampleUnit { }
	public class SMRServiceInspectionObservation : ServiceInspectionObservation { }
	public class SMRIndexHistory : IndexHistory { }

	/// <summary>
	/// The collection gets the same 114; its sibling collections set none.
	/// </summary>
	public class SMRServiceInspectionTypeCollection : ServiceInspectionTypeCollection { public SMRServiceInspectionTypeCollection() { AssetType = 114; } }
	public class SMRServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class SMRServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class SMRServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class SMRServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class SMRServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class SMRIndexHistoryCollection : IndexHistoryCollection { }
	#endregion
}
