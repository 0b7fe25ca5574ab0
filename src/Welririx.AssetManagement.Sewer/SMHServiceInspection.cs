/*
 * Gives the sewer manhole a service inspection family of its own: each shared inspection class and
 * collection gets an empty subclass named with the SMH prefix. Five constructors set the inherited
 * AssetType to 22, and every other class inherits its behavior unchanged.
 */
using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Declares nothing beyond IServiceInspection and is implemented by SMHServiceInspection.
	/// </summary>
	public interface ISMHServiceInspection : IServiceInspection
	{
	}

	#region The service inspection family of the sewer manhole (asset type 22)
	public class SMHServiceInspection : ServiceInspection, ISMHServiceInspection { }
	/// <summary>
	/// AssetType is set on every construction, after the base constructor, so a new inspection type
	/// starts with 22.
	/// </summary>
	public class SMHServiceInspectionType : ServiceInspectionType { public SMHServiceInspectionType() { AssetType = 22; } }
	public class SMHServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class SMHServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	/// <summary>
	/// The detail sets 22 the same way; the type index and type detail classes above it set
	/// nothing.
	/// </summary>
	public class SMHServiceInspectionDetail : ServiceInspectionDetail { public SMHServiceInspectionDetail() { AssetType = 22; } }
	public class SMHServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class SMHServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class SMHServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class SMHComponentType : ComponentType { public SMHComponentType() { AssetType = 22; } }
	public class SMHLinkComponent : LinkComponent { }
	public class SMHInspectionObservationPosition : InspectionObservationPosition { public SMHInspectionObservationPosition() { AssetType = 22; } }
	public class SMHInspectionSampleUnit : InspectionSampleUnit { }
	public class SMHServiceInspectionObservation : ServiceInspectionObservation { }
	public class SMHIndexHistory : IndexHistory { }

	/// <summary>
	/// The only collection in this family whose constructor sets AssetType.
	/// </summary>
	public class SMHServiceInspectionTypeCollection : ServiceInspectionTypeCollection { public SMHServiceInspectionTypeCollection() { AssetType = 22; } }
	public class SMHServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class SMHServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class SMHServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class SMHServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class SMHServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class SMHIndexHistoryCollection : IndexHistoryCollection { }
	#endregion
}
