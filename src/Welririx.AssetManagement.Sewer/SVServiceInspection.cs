/*
 * Gives the sewer valve its own subclass of each shared service inspection class and collection,
 * with no new members. Five of them have a body: the type, detail, component type, observation
 * position and type collection classes, and each sets AssetType to 35 when constructed.
 * ISVServiceInspection adds nothing to IServiceInspection, and SVServiceInspection is the only
 * class here that implements it.
 */
using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISVServiceInspection : IServiceInspection
	{
	}

	#region The service inspection family of the sewer valve (asset type 35)
	/// <summary>
	/// A type test for ISVServiceInspection is all the interface offers, because it declares no
	/// members of its own.
	/// </summary>
	public class SVServiceInspection : ServiceInspection, ISVServiceInspection { }
	/// <summary>
	/// The constructor sets AssetType, so each new instance starts at 35.
	/// </summary>
	public class SVServiceInspectionType : ServiceInspectionType { public SVServiceInspectionType() { AssetType = 35; } }
	public class SVServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class SVServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class SVServiceInspectionDetail : ServiceInspectionDetail { public SVServiceInspectionDetail() { AssetType = 35; } }
	public class SVServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class SVServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class SVServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class SVComponentType : ComponentType { public SVComponentType() { AssetType = 35; } }
	public class SVLinkComponent : LinkComponent { }
	public class SVInspectionObservationPosition : InspectionObservationPosition { public SVInspectionObservationPosition() { AssetType = 35; } }
	public class SVInspectionSampleUnit : InspectionSampleUnit { }
	public class SVServiceInspectionObservation : ServiceInspectionObservation { }
	public class SVIndexHistory : IndexHistory { }

	/// <summary>
	/// Of the seven collections here, only this one sets AssetType; the others just subclass their
	/// base.
	/// </summary>
	public class SVServiceInspectionTypeCollection : ServiceInspectionTypeCollection { public SVServiceInspectionTypeCollection() { AssetType = 35; } }
	public class SVServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class SVServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class SVServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class SVServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class SVServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class SVIndexHistoryCollection : IndexHistoryCollection { }
	#endregion
}
