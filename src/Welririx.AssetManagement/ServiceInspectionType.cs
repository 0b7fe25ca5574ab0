using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// A kind of service inspection of one asset type: its code, its instructions and the days
	/// between two inspections. The inspection families of all asset kinds share its table.
	/// </summary>
	[Table("ServiceInspectionType", "InspectionType")]
	public class ServiceInspectionType : BusinessComponent
	{
		public int InspectionType { get; set; }
		public int AssetType { get; set; }
		public string Code { get; set; } = NullDefault.StringDefault;
		public string Description { get; set; } = NullDefault.StringDefault;
		public string Instructions { get; set; } = NullDefault.StringDefault;
		public int Frequency { get; set; }
	}

	/// <summary>
	/// An index that an inspection of the type rates, and the range its values must lie in.
	/// </summary>
	[Table("ServiceInspectionTypeIndex", "IndexKey")]
	public class ServiceInspectionTypeIndex : BusinessComponent
	{
		private ServiceInspectionType m_InspectionType;

		public int IndexKey { get; set; }
		public ServiceInspectionType InspectionType { get { return Ref(ref m_InspectionType); } set { m_InspectionType = value; } }
		public string IndexCode { get; set; } = NullDefault.StringDefault;
		public string Description { get; set; } = NullDefault.StringDefault;
		public double MinValue { get; set; }
		public double MaxValue { get; set; }

		/// <summary>
		/// A value recorded for the index must be a number within its range, where it has one.
		/// </summary>
		public Result CheckValue(string value)
		{
			object number;
			if (String.IsNullOrEmpty(value) || (Converter.TryConvert(value, typeof(double), out number)
				&& (MaxValue <= MinValue || ((double)number >= MinValue && (double)number <= MaxValue))))
				return Result.Success;
			string message = null;
			ServerApplication.Strings.LoadLocalString(ref message, "IndexOutOfRange", new string[] { Converter.CastToString(MinValue), Converter.CastToString(MaxValue) });
			return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, message);
		}
	}

	/// <summary>
	/// A piece of information that inspections of a type record (a detail); a type lists its details.
	/// </summary>
	[Table("ServiceInspectionDetail", "DetailKey")]
	public class ServiceInspectionDetail : BusinessComponent
	{
		public int DetailKey { get; set; }
		public int AssetType { get; set; }
		public string Code { get; set; } = NullDefault.StringDefault;
		public string Description { get; set; } = NullDefault.StringDefault;
	}

	/// <summary>
	/// A detail listed by an inspection type, in its order.
	/// </summary>
	[Table("ServiceInspectionTypeDetail", "TypeDetailKey")]
	public class ServiceInspectionTypeDetail : BusinessComponent
	{
		private ServiceInspectionType m_InspectionType;
		private ServiceInspectionDetail m_Detail;

		public int TypeDetailKey { get; set; }
		public ServiceInspectionType InspectionType { get { return Ref(ref m_InspectionType); } set { m_InspectionType = value; } }
		public ServiceInspectionDetail Detail { get { return Ref(ref m_Detail); } set { m_Detail = value; } }
		public int SortOrder { get; set; }
	}

	/// <summary>
	/// An observation an inspection of the type can record (a crack, a root intrusion).
	/// </summary>
	[Table("ServiceInspectionTypeObservation", "ObservationKey")]
	public class ServiceInspectionTypeObservation : BusinessComponent
	{
		private ServiceInspectionType m_InspectionType;
		private ServiceInspectionDetail m_Detail;

		public int ObservationKey { get; set; }
		public ServiceInspectionType InspectionType { get { return Ref(ref m_InspectionType); } set { m_InspectionType = value; } }
		public string ObservationCode { get; set; } = NullDefault.StringDefault;
		public string Description { get; set; } = NullDefault.StringDefault;
		public ServiceInspectionDetail Detail { get { return Ref(ref m_Detail); } set { m_Detail = value; } }
	}

	/// <summary>
	/// A severity an observation can be recorded with, and its rating.
	/// </summary>
	[Table("ServiceInspectionTypeObSeverity", "SeverityKey")]
	public class ServiceInspectionTypeObSeverity : BusinessComponent
	{
		private ServiceInspectionTypeObservation m_Observation;

		public int SeverityKey { get; set; }
		public ServiceInspectionTypeObservation ObservationDefinitionKey { get { return Ref(ref m_Observation); } set { m_Observation = value; } }
		public string SeverityCode { get; set; } = NullDefault.StringDefault;
		public string Description { get; set; } = NullDefault.StringDefault;
		public int Rating { get; set; }
	}

	/// <summary>
	/// A kind of component assets of one asset type are made of (a cover, a pump).
	/// </summary>
	[Table("ComponentType", "Code")]
	public class ComponentType : BusinessComponent
	{
		public string Code { get; set; } = NullDefault.StringDefault;
		public int AssetType { get; set; }
		public string Description { get; set; } = NullDefault.StringDefault;
	}

	/// <summary>
	/// A component type that inspections of the type inspect.
	/// </summary>
	[Table("ServiceInspectionTypeComp", "TypeCompKey")]
	public class ServiceInspectionTypeComp : BusinessComponent
	{
		private ServiceInspectionType m_InspectionType;
		private ComponentType m_ComponentType;

		public int TypeCompKey { get; set; }
		public ServiceInspectionType InspectionType { get { return Ref(ref m_InspectionType); } set { m_InspectionType = value; } }
		public ComponentType ComponentType { get { return Ref(ref m_ComponentType); } set { m_ComponentType = value; } }
	}

	/// <summary>
	/// What applets use of a component of an asset.
	/// </summary>
	public interface ILinkComponent : IComponent
	{
		Asset Asset { get; set; }
		ComponentType ComponentType { get; set; }
		Result DeleteLinkComponent();
	}

	/// <summary>
	/// A component an asset has: the asset and the component type.
	/// </summary>
	[Table("LinkComponent", "LinkKey")]
	public class LinkComponent : BusinessComponent, ILinkComponent
	{
		private Asset m_Asset;
		private ComponentType m_ComponentType;

		public int LinkKey { get; set; }
		public Asset Asset { get { return Ref(ref m_Asset); } set { m_Asset = value; } }
		public ComponentType ComponentType { get { return Ref(ref m_ComponentType); } set { m_ComponentType = value; } }

		public Result DeleteLinkComponent()
		{
			return Delete();
		}
	}

	/// <summary>
	/// A place on an asset of one asset type where an observation is made (the invert, the cone).
	/// </summary>
	[Table("InspectionObservationPosition", "PositionKey")]
	public class InspectionObservationPosition : BusinessComponent
	{
		public int PositionKey { get; set; }
		public int AssetType { get; set; }
		public string Code { get; set; } = NullDefault.StringDefault;
		public string Description { get; set; } = NullDefault.StringDefault;
	}

	#region Collections
	/// <summary>
	/// The inspection types of an asset type (and code, where one is set).
	/// </summary>
	public class ServiceInspectionTypeCollection : ComponentCollection<ServiceInspectionType>
	{
		public int AssetType { get; set; }
		public string Code { get; set; } = NullDefault.StringDefault;
	}

	public class ServiceInspectionTypeIndexCollection : ComponentCollection<ServiceInspectionTypeIndex>
	{
		public int InspectionType { get; set; }
	}

	public class ServiceInspectionTypeDetailCollection : ComponentCollection<ServiceInspectionTypeDetail>
	{
		public int InspectionType { get; set; }
	}

	public class ServiceInspectionTypeObservationCollection : ComponentCollection<ServiceInspectionTypeObservation>
	{
		public int InspectionType { get; set; }
	}

	public class ServiceInspectionTypeObSeverityCollection : ComponentCollection<ServiceInspectionTypeObSeverity>
	{
		public int ObservationDefinitionKey { get; set; }
	}

	public class ServiceInspectionTypeCompCollection : ComponentCollection<ServiceInspectionTypeComp>
	{
		public int InspectionType { get; set; }
	}
	#endregion
}
