using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	public class SMNServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		protected override int m_InspTypeParentAccessGroupKey
		{
			get{ return 3897; }
		}

		protected override String m_InspTypeAccessGroupPath
		{
			get{ return "Asset Management/Sewer/Main/Inspections/"; }
		}

		protected override String m_MON_SERVINSPTYPE
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionType"; }
		}

		protected override Result SetDefaultValues()
		{
			Result sdvResult = base.SetDefaultValues();
			//
			// Tell the Base class what type of components we will be using.
			// It will then create them automatically for us when required.
			//
			// CompList is a way to map the name of a component type to a variety of aliases it can be referred to within the application.
			// We can add as many different compType"aliases like this as we need.
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionType",	"InspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeCollection",	"InspTypes");
			
			return sdvResult;
		}

	}

	public class SMNServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			// refer to the base class for all the comments
			Result sdvResult = base.SetDefaultValues();
			//
			// add additional component type
			//
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionType",	"InspType");
			
			return sdvResult;
		}
	}

	public class SMNServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
	{
		protected override int m_AssetType
		{
			get{ return 21; }
		}

		protected override String m_MON_SERVINSPNDX
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeIndex"; }
		}

		protected override Result SetDefaultValues()
		{
			Result sdvResult = base.SetDefaultValues();
			//
			// Tell the Base class what type of components we will be using.
			// It will then create them automatically for us when required.
			//
			// CompList is a way to map the name of a component type to a variety of aliases it can be referred to within the application.
			// We can add as many different compType"aliases like this as we need.
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeIndexCollection", "InspIndexes");
			
			return sdvResult;
		}
	}

	public class SMNServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{
		protected override String m_APP_CREATESERVDETAIL
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNCreateServiceTypeDetailApplet"; }
		}

		protected override Result SetDefaultValues()
		{
			// refer to the base class for all the comments
			Result sdvResult = base.SetDefaultValues();
			//
			// add additional component type
			//
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeDetailCollection",	"DetailLinks");
			
			return sdvResult;
		}
	}

	public class SMNCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		protected override String m_MON_SERVINSPTYPEDETAIL
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeDetail"; }
		}

		protected override String m_APP_SERVDETAILPOP
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceDetailPopApplet"; }
		}

		protected override Result SetDefaultValues()
		{
			Result sdvResult = base.SetDefaultValues();
			//
			// add the components that we will be using
			//
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionDetail",	"ServiceInspDetail");
			
			return sdvResult;
		}
	}

	public class SMNServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
		protected override String m_MON_SERVINSPTYPEOBS
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeObservation"; }
		}

		protected override String m_APP_SERVDETAILPOP
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceObsDetailPopApplet"; }
		}

		protected override Result SetDefaultValues()
		{
			Result sdvResult = base.SetDefaultValues();
			//
			// Tell the Base class what type of components we will be using.
			// It will then create them automatically for us when required.
			//
			// CompList is a way to map the name of a component type to a variety of aliases it can be referred to within the application.
			// We can add as many different compType"aliases like this as we need.
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeObservationCollection",	m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeObservation", m_CL_OBSERVATION);
			
			return sdvResult;
		}

	}

	public class SMNServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			// refer to the base class for all the comments
			Result sdvResult = base.SetDefaultValues();
			//
			// add additional component type
			//
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeObservation",	"InspTypeObs");
			
			return sdvResult;
		}
	}

	public class SMNServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		protected override String m_MON_SERVINSPTYPEOBSEV
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeObSeverity";}
		}

		protected override Result SetDefaultValues()
		{
			Result sdvResult = base.SetDefaultValues();
			//
			// Tell the Base class what type of components we will be using.
			// It will then create them automatically for us when required.
			//
			// CompList is a way to map the name of a component type to a variety of aliases it can be referred to within the application.
			// We can add as many different compType"aliases like this as we need.
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeObSeverityCollection",	"ObsSeverity");
			
			return sdvResult;
		}

	}

	public class SMNServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
		protected override String m_MON_SERVTYPES
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionType"; }
		}

		protected override Result SetDefaultValues()
		{
			Result sdvResult = base.SetDefaultValues();
			//
			// add additional component type
			//
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionType",	"InspType");
			
			return sdvResult;
		}

	}
}
