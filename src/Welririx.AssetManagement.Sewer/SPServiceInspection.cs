/*
 * Defines the sewer pump's service inspection family by deriving, with no new members, one class
 * from each shared inspection base class and collection. The inspection type, inspection detail,
 * component type, observation position and inspection type collection assign the inherited
 * AssetType of 25 in their constructors; the rest take all their behavior from their bases.
 * Changing the number means changing all five constructors, since each holds its own literal.
 */
using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Adds nothing to IServiceInspection; SPServiceInspection is its implementer.
	/// </summary>
	public interface ISPServiceInspection : IServiceInspection
	{
	}

	#region The service inspection family of the sewer pump (asset type 25)
	public class SPServiceInspection : ServiceInspection, ISPServiceInspection { }
	/// <summary>
	/// Because it runs after the base constructor, 25 replaces any AssetType the base set.
	/// </summary>
	public class SPServiceInspectionType : ServiceInspectionType { public SPServiceInspectionType() { AssetType = 25; } }
	public class SPServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class SPServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class SPServiceInspectionDetail : ServiceInspectionDetail { public SPServiceInspectionDetail() { AssetType = 25; } }
	public class SPServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class SPServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class SPServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class SPComponentType : ComponentType { public SPComponentType() { AssetType = 25; } }
	public class SPLinkComponent : LinkComponent { }
	public class SPInspectionObservationPosition : InspectionObservationPosition { public SPInspectionObservationPosition() { AssetType = 25; } }
	public class SPInspectionSampleUnit : InspectionSampleUnit { }
	public class SPServiceInspectionObservation : ServiceInspectionObservation { }
	public class SPIndexHistory : IndexHistory { }

	/// <summary>
	/// The collection keeps the same 25 as its items.
	/// </summary>
	public class SPServiceInspectionTypeCollection : ServiceInspectionTypeCollection { public SPServiceInspectionTypeCollection() { AssetType = 25; } }
	public class SPServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class SPServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class SPServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class SPServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class SPServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class SPIndexHistoryCollection : IndexHistoryCollection { }
	#endregion
}
