/*
 * Declares the sewer meter's service inspection family: empty subclasses of every shared
 * inspection base class and collection, named with the SMTR prefix. The inspection type,
 * inspection detail, component type, observation position and inspection type collection set the
 * inherited AssetType to 23 in their constructors. The remaining classes behave exactly as their
 * bases do.
 */
using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Empty extension of IServiceInspection that SMTRServiceInspection implements.
	/// </summary>
	public interface ISMTRServiceInspection : IServiceInspection
	{
	}

	#region The service inspection family of the sewer meter (asset type 23)
	public class SMTRServiceInspection : ServiceInspection, ISMTRServiceInspection { }
	/// <summary>
	/// As the base constructor runs first, every new inspection type ends its construction with
	/// AssetType 23.
	/// </summary>
	public class SMTRServiceInspectionType : ServiceInspectionType { public SMTRServiceInspectionType() { AssetType = 23; } }
	public class SMTRServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class SMTRServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	/// <summary>
	/// Inspection details get 23 the same way.
	/// </summary>
	public class SMTRServiceInspectionDetail : ServiceInspectionDetail { public SMTRServiceInspectionDetail() { AssetType = 23; } }
	public class SMTRServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class SMTRServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class SMTRServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class SMTRComponentType : ComponentType { public SMTRComponentType() { AssetType = 23; } }
	public class SMTRLinkComponent : LinkComponent { }
	public class SMTRInspectionObservationPosition : InspectionObservationPosition { public SMTRInspectionObservationPosition() { AssetType = 23; } }
	public class SMTRInspectionSampleUnit : InspectionSampleUnit { }
	public class SMTRServiceInspectionObservation : ServiceInspectionObservation { }
	public class SMTRIndexHistory : IndexHistory { }

	/// <summary>
	/// Keeps the collection on the same 23 as the item classes; no other collection here sets it.
	/// </summary>
	public class SMTRServiceInspectionTypeCollection : ServiceInspectionTypeCollection { public SMTRServiceInspectionTypeCollection() { AssetType = 23; } }
	public class SMTRServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class SMTRServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class SMTRServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class SMTRServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class SMTRServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class SMTRIndexHistoryCollection : IndexHistoryCollection { }
	#endregion
}
