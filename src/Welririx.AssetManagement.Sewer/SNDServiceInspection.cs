/*
 * Provides the sewer node's service inspection family, one member-less subclass for each shared
 * inspection class and collection. The constructors of the inspection type, inspection detail,
 * component type, observation position and inspection type collection set the inherited AssetType
 * to 24. Nothing else in the family adds behavior, and these five literals are the only place the
 * number appears.
 */
using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Adds nothing to IServiceInspection and is implemented by SNDServiceInspection.
	/// </summary>
	public interface ISNDServiceInspection : IServiceInspection
	{
	}

	#region The service inspection family of the sewer node (asset type 24)
	public class SNDServiceInspection : ServiceInspection, ISNDServiceInspection { }
	/// <summary>
	/// Assigned after the base constructor, so 24 is what a new instance holds.
	/// </summary>
	public class SNDServiceInspectionType : ServiceInspectionType { public SNDServiceInspectionType() { AssetType = 24; } }
	public class SNDServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class SNDServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class SNDServiceInspectionDetail : ServiceInspectionDetail { public SNDServiceInspectionDetail() { AssetType = 24; } }
	public class SNDServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class SNDServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class SNDServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class SNDComponentType : ComponentType { public SNDComponentType() { AssetType = 24; } }
	public class SNDLinkComponent : LinkComponent { }
	/// <summary>
	/// Observation positions carry 24 as well.
	/// </summary>
	public class SNDInspectionObservationPosition : InspectionObservationPosition { public SNDInspectionObservationPosition() { AssetType = 24; } }
	public class SNDInspectionSampleUnit : InspectionSampleUnit { }
	public class SNDServiceInspectionObservation : ServiceInspectionObservation { }
	public class SNDIndexHistory : IndexHistory { }

	/// <summary>
	/// The one collection here that sets AssetType, to the same 24.
	/// </summary>
	public class SNDServiceInspectionTypeCollection : ServiceInspectionTypeCollection { public SNDServiceInspectionTypeCollection() { AssetType = 24; } }
	public class SNDServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class SNDServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class SNDServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class SNDServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class SNDServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class SNDIndexHistoryCollection : IndexHistoryCollection { }
	#endregion
}
