/*
 * Gives the sewer service line its own subclass of each shared service inspection class and
 * collection. None of them adds a member. Only the type, detail, component type, observation
 * position and type collection classes have a body, and each of those sets AssetType to 26 in its
 * constructor. ISSLServiceInspection adds nothing to IServiceInspection, and SSLServiceInspection
 * is the only class here that implements it.
 */
using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	public interface ISSLServiceInspection : IServiceInspection
	{
	}

	#region The service inspection family of the sewer service line (asset type 26)
	/// <summary>
	/// Although the interface declares nothing new, code can test for ISSLServiceInspection to
	/// single out a service line inspection.
	/// </summary>
	public class SSLServiceInspection : ServiceInspection, ISSLServiceInspection { }
	/// <summary>
	/// AssetType is assigned in the constructor, so a new instance holds 26 from the start unless a
	/// later assignment changes it.
	/// </summary>
	public class SSLServiceInspectionType : ServiceInspectionType { public SSLServiceInspectionType() { AssetType = 26; } }
	/// <summary>
	/// Classes with empty bodies behave exactly like their base; only the type name differs.
	/// </summary>
	public class SSLServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class SSLServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class SSLServiceInspectionDetail : ServiceInspectionDetail { public SSLServiceInspectionDetail() { AssetType = 26; } }
	public class SSLServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class SSLServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class SSLServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	public class SSLComponentType : ComponentType { public SSLComponentType() { AssetType = 26; } }
	public class SSLLinkComponent : LinkComponent { }
	public class SSLInspectionObservationPosition : InspectionObservationPosition { public SSLInspectionObservationPosition() { AssetType = 26; } }
	public class SSLInspectionSampleUnit : InspectionSampleUnit { }
	public class SSLServiceInspectionObservation : ServiceInspectionObservation { }
	public class SSLIndexHistory : IndexHistory { }

	/// <summary>
	/// This is the only one of the seven collection classes here that sets AssetType; the other six
	/// are bare subclasses.
	/// </summary>
	public class SSLServiceInspectionTypeCollection : ServiceInspectionTypeCollection { public SSLServiceInspectionTypeCollection() { AssetType = 26; } }
	public class SSLServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class SSLServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class SSLServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class SSLServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class SSLServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class SSLIndexHistoryCollection : IndexHistoryCollection { }
	#endregion
}
