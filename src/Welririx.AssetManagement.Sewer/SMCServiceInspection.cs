/*
 * Defines the service inspection family for the sewer meter component by subclassing each shared
 * inspection base class and collection with no new members. Only five constructors do work: those
 * of the inspection type, inspection detail, component type, observation position and inspection
 * type collection. Each sets the inherited AssetType to 115, so new instances of those classes
 * carry it without the caller setting it.
 */
using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Marker interface with no members of its own beyond IServiceInspection; SMCServiceInspection
	/// implements it.
	/// </summary>
	public interface ISMCServiceInspection : IServiceInspection
	{
	}

	#region The service inspection family of the sewer meter component (asset type 115)
	public class SMCServiceInspection : ServiceInspection, ISMCServiceInspection { }
	/// <summary>
	/// Because the base constructor runs first, 115 replaces any AssetType it set.
	/// </summary>
	public class SMCServiceInspectionType : ServiceInspectionType { public SMCServiceInspectionType() { AssetType = 115; } }
	public class SMCServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class SMCServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class SMCServiceInspectionDetail : ServiceInspectionDetail { public SMCServiceInspectionDetail() { AssetType = 115; } }
	public class SMCServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class SMCServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class SMCServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class SMCComponentType : ComponentType { public SMCComponentType() { AssetType = 115; } }
	public class SMCLinkComponent : LinkComponent { }
	public class SMCInspectionObservationPosition : InspectionObservationPosition { public SMCInspectionObservationPosition() { AssetType = 115; } }
	public class SMCInspectionSampleUnit : InspectionSampleUnit { }
	public class SMCServiceInspectionObservation : ServiceInspectionObservation { }
	public class SMCIndexHistory : IndexHistory { }

	/// <summary>
	/// Sets the same 115 as the item classes; a different number here would leave the collection
	/// and its items on different asset types.
	/// </summary>
	public class SMCServiceInspectionTypeCollection : ServiceInspectionTypeCollection { public SMCServiceInspectionTypeCollection() { AssetType = 115; } }
	public class SMCServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class SMCServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class SMCServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class SMCServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class SMCServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class SMCIndexHistoryCollection : IndexHistoryCollection { }
	#endregion
}
