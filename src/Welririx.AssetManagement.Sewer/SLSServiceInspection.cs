/*
 * Declares the sewer lift station's service inspection family: one empty subclass per shared
 * inspection class and collection, plus two marker interfaces. The inspection type, inspection
 * detail, component type, observation position and inspection type collection each set the
 * inherited AssetType to 15 when constructed; the other classes add nothing.
 */
using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Empty marker extending IServiceInspection, implemented by SLSServiceInspection.
	/// </summary>
	public interface ISLSServiceInspection : IServiceInspection
	{
	}

	/// <summary>
	/// Empty marker extending ILinkComponent; of the link components in these families, only the
	/// lift station's and the treatment plant's implement one.
	/// </summary>
	public interface ISLSLinkComponent : ILinkComponent
	{
	}

	#region The service inspection family of the sewer lift station (asset type 15)
	public class SLSServiceInspection : ServiceInspection, ISLSServiceInspection { }
	/// <summary>
	/// Setting AssetType in the constructor body means it overrides any value the base constructor
	/// set.
	/// </summary>
	public class SLSServiceInspectionType : ServiceInspectionType { public SLSServiceInspectionType() { AssetType = 15; } }
	public class SLSServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class SLSServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class SLSServiceInspectionDetail : ServiceInspectionDetail { public SLSServiceInspectionDetail() { AssetType = 15; } }
	public class SLSServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class SLSServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class SLSServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class SLSComponentType : ComponentType { public SLSComponentType() { AssetType = 15; } }
	public class SLSLinkComponent : LinkComponent, ISLSLinkComponent { }
	public class SLSInspectionObservationPosition : InspectionObservationPosition { public SLSInspectionObservationPosition() { AssetType = 15; } }
	public class SLSInspectionSampleUnit : InspectionSampleUnit { }
	public class SLSServiceInspectionObservation : ServiceInspectionObservation { }
	public class SLSIndexHistory : IndexHistory { }

	/// <summary>
	/// The collection also sets AssetType to 15; the other six collections in this family set
	/// nothing.
	/// </summary>
	public class SLSServiceInspectionTypeCollection : ServiceInspectionTypeCollection { public SLSServiceInspectionTypeCollection() { AssetType = 15; } }
	public class SLSServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class SLSServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class SLSServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class SLSServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class SLSServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class SLSIndexHistoryCollection : IndexHistoryCollection { }
	#endregion
}
