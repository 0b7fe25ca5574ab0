/*
 * Gives the sewer backflow preventer its own service inspection types by deriving one class from
 * each shared inspection base class and collection, without adding any members. Five of them set
 * the inherited AssetType to 19 in their constructors: the inspection type, inspection detail,
 * component type, observation position and inspection type collection. The rest only give the
 * family distinct type names. Keep the number the same in all five, since nothing here ties them
 * together except that literal.
 */
using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Adds no members to IServiceInspection; SBFServiceInspection is its only implementer here.
	/// </summary>
	public interface ISBFServiceInspection : IServiceInspection
	{
	}

	#region The service inspection family of the sewer backflow preventer (asset type 19)
	public class SBFServiceInspection : ServiceInspection, ISBFServiceInspection { }
	/// <summary>
	/// The assignment runs after the base constructor, so it replaces whatever AssetType that
	/// constructor left, and it happens on every new instance.
	/// </summary>
	public class SBFServiceInspectionType : ServiceInspectionType { public SBFServiceInspectionType() { AssetType = 19; } }
	public class SBFServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class SBFServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class SBFServiceInspectionDetail : ServiceInspectionDetail { public SBFServiceInspectionDetail() { AssetType = 19; } }
	public class SBFServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class SBFServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class SBFServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class SBFComponentType : ComponentType { public SBFComponentType() { AssetType = 19; } }
	public class SBFLinkComponent : LinkComponent { }
	public class SBFInspectionObservationPosition : InspectionObservationPosition { public SBFInspectionObservationPosition() { AssetType = 19; } }
	public class SBFInspectionSampleUnit : InspectionSampleUnit { }
	public class SBFServiceInspectionObservation : ServiceInspectionObservation { }
	public class SBFIndexHistory : IndexHistory { }

	public class SBFServiceInspectionTypeCollection : ServiceInspectionTypeCollection { public SBFServiceInspectionTypeCollection() { AssetType = 19; } }
	public class SBFServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class SBFServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class SBFServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class SBFServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class SBFServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class SBFIndexHistoryCollection : IndexHistoryCollection { }
	#endregion
}
