using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// What applets use of a service inspection.
	/// </summary>
	public interface IServiceInspection : IComponent
	{
		int InspectionNumber { get; set; }
	}

	/// <summary>
	/// A service inspection of an asset: its type, the dimensions inspected, its schedule and crew.
	/// </summary>
	[Table("ServiceInspection", "InspectionNumber")]
	public class ServiceInspection : BusinessComponent, IServiceInspection
	{
		private ServiceInspectionType m_InspectionType;
		private Asset m_Asset;

		#region Properties
		public int InspectionNumber { get; set; }
		public ServiceInspectionType InspectionType { get { return Ref(ref m_InspectionType); } set { m_InspectionType = value; } }
		public Asset Asset { get { return Ref(ref m_Asset); } set { m_Asset = value; } }
		public string Description { get; set; } = NullDefault.StringDefault;
		public double AssetLength { get; set; }
		public string LengthUOM { get; set; } = NullDefault.StringDefault;
		public double AssetWidth { get; set; }
		public string WidthUOM { get; set; } = NullDefault.StringDefault;
		public DateTime ScheduledDate { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime CompletedDate { get; set; }
		public DateTime ExpireDate { get; set; }
		public string Crew { get; set; } = NullDefault.StringDefault;
		public string CrewLeader { get; set; } = NullDefault.StringDefault;
		public string CompletedBy { get; set; } = NullDefault.StringDefault;
		public int PlanKey { get; set; }
		public string ServiceRequest { get; set; } = NullDefault.StringDefault;
		public double UsageReading { get; set; }
		public string Comments { get; set; } = NullDefault.StringDefault;
		public string Attachments { get; set; } = NullDefault.StringDefault;
		#endregion

		/// <summary>
		/// An inspection cannot be completed before it started.
		/// </summary>
		public Result CheckDates()
		{
			if (StartDate == NullDefault.DateTimeDefault || CompletedDate == NullDefault.DateTimeDefault || CompletedDate >= StartDate)
				return Result.Success;
			return new Result(this, Result.CodeRaiseError, ResultSeverity.Error, ServerApplication.Strings.GetLocalString("CompletedBeforeStart"));
		}

		public override Result Validate()
		{
			Result result = CheckDates();
			result += base.Validate();
			return result;
		}
	}

	/// <summary>
	/// A part of the asset inspected on its own; its area is its length by its width.
	/// </summary>
	[Table("InspectionSampleUnit", "SampleKey")]
	public class InspectionSampleUnit : BusinessComponent
	{
		private ServiceInspection m_Inspection;

		public int SampleKey { get; set; }
		public ServiceInspection Inspection { get { return Ref(ref m_Inspection); } set { m_Inspection = value; } }
		public int UnitNumber { get; set; }
		public string Description { get; set; } = NullDefault.StringDefault;
		public double Length { get; set; }
		public double Width { get; set; }
		public double Area { get; set; }

		/// <summary>
		/// Takes the dimensions of the part; its area follows from them.
		/// </summary>
		public void Measure(double length, double width)
		{
			Length = length;
			Width = width;
			Area = length * width;
		}
	}

	/// <summary>
	/// An observation recorded by an inspection: what was seen, how severe, on which component and where.
	/// </summary>
	[Table("ServiceInspectionObservation", "ObsKey")]
	public class ServiceInspectionObservation : BusinessComponent
	{
		private ServiceInspection m_Inspection;
		private InspectionSampleUnit m_SampleUnit;
		private ServiceInspectionTypeObservation m_Observation;
		private ServiceInspectionTypeObSeverity m_Severity;
		private ComponentType m_ComponentType;
		private InspectionObservationPosition m_Position;

		public int ObsKey { get; set; }
		public ServiceInspection Inspection { get { return Ref(ref m_Inspection); } set { m_Inspection = value; } }
		public InspectionSampleUnit SampleUnit { get { return Ref(ref m_SampleUnit); } set { m_SampleUnit = value; } }
		public ServiceInspectionTypeObservation Observation { get { return Ref(ref m_Observation); } set { m_Observation = value; } }
		public ServiceInspectionTypeObSeverity Severity { get { return Ref(ref m_Severity); } set { m_Severity = value; } }
		public ComponentType ComponentType { get { return Ref(ref m_ComponentType); } set { m_ComponentType = value; } }
		public InspectionObservationPosition Position { get { return Ref(ref m_Position); } set { m_Position = value; } }
		public string Comments { get; set; } = NullDefault.StringDefault;
	}

	/// <summary>
	/// The value an inspection recorded for an index of its type: the index history of the asset.
	/// </summary>
	[Table("IndexHistory", "HistoryKey")]
	public class IndexHistory : BusinessComponent
	{
		private ServiceInspection m_Inspection;
		private Asset m_Asset;
		private ServiceInspectionTypeIndex m_TypeIndex;

		public int HistoryKey { get; set; }
		public ServiceInspection Inspection { get { return Ref(ref m_Inspection); } set { m_Inspection = value; } }
		public Asset Asset { get { return Ref(ref m_Asset); } set { m_Asset = value; } }
		public ServiceInspectionTypeIndex TypeIndex { get { return Ref(ref m_TypeIndex); } set { m_TypeIndex = value; } }
		public string IndexValue { get; set; } = NullDefault.StringDefault;
		public DateTime IndexDate { get; set; }
	}

	#region Collections
	/// <summary>
	/// The inspections of an asset.
	/// </summary>
	public class ServiceInspectionCollection : ComponentCollection<ServiceInspection>
	{
		public int Asset { get; set; }
	}

	public class ServiceInspectionObservationCollection : ComponentCollection<ServiceInspectionObservation>
	{
		public int Inspection { get; set; }
	}

	public class IndexHistoryCollection : ComponentCollection<IndexHistory>
	{
		public int Inspection { get; set; }
	}
	#endregion
}
