/*
 * Sets up the sewer miscellaneous asset's service inspection family by giving each shared
 * inspection class and collection an SMS-prefixed subclass with no new members. Five of those
 * subclasses assign the inherited AssetType of 116 in their constructors, so objects created from
 * them carry it from the start. They cover the inspection type, inspection detail, component type,
 * observation position and inspection type collection.
 */
using System;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// No members beyond IServiceInspection; implemented by SMSServiceInspection only.
	/// </summary>
	public interface ISMSServiceInspection : IServiceInspection
	{
	}

	#region The service inspection family of the sewer miscellaneous asset (asset type 116)
	public class SMSServiceInspection : ServiceInspection, ISMSServiceInspection { }
	/// <summary>
	/// Assigned after the base constructor has run, so 116 replaces any AssetType it set.
	/// </summary>
	public class SMSServiceInspectionType : ServiceInspectionType { public SMSServiceInspectionType() { AssetType = 116; } }
	public class SMSServiceInspectionTypeIndex : ServiceInspectionTypeIndex { }
	public class SMSServiceInspectionTypeDetail : ServiceInspectionTypeDetail { }
	public class SMSServiceInspectionDetail : ServiceInspectionDetail { public SMSServiceInspectionDetail() { AssetType = 116; } }
	public class SMSServiceInspectionTypeObservation : ServiceInspectionTypeObservation { }
	public class SMSServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity { }
	public class SMSServiceInspectionTypeComp : ServiceInspectionTypeComp { }
	/// <summary>
	/// Component types take 116 the same way.
	/// </summary>
	public class SMSComponentType : ComponentType { public SMSComponentType() { AssetType = 116; } }
	public class SMSLinkComponent : LinkComponent { }
	public class SMSInspectionObservationPosition : InspectionObservationPosition { public SMSInspectionObservationPosition() { AssetType = 116; } }
	public class SMSInspectionSampleUnit : InspectionSampleUnit { }
	public class SMSServiceInspectionObservation : ServiceInspectionObservation { }
	public class SMSIndexHistory : IndexHistory { }

	/// <summary>
	/// Only this collection sets AssetType; the other six add nothing to their bases.
	/// </summary>
	public class SMSServiceInspectionTypeCollection : ServiceInspectionTypeCollection { public SMSServiceInspectionTypeCollection() { AssetType = 116; } }
	public class SMSServiceInspectionTypeIndexCollection : ServiceInspectionTypeIndexCollection { }
	public class SMSServiceInspectionTypeDetailCollection : ServiceInspectionTypeDetailCollection { }
	public class SMSServiceInspectionTypeObservationCollection : ServiceInspectionTypeObservationCollection { }
	public class SMSServiceInspectionTypeObSeverityCollection : ServiceInspectionTypeObSeverityCollection { }
	public class SMSServiceInspectionObservationCollection : ServiceInspectionObservationCollection { }
	public class SMSIndexHistoryCollection : IndexHistoryCollection { }
	#endregion
}
