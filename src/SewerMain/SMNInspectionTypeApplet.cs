using System;

using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMNInspectionTypeApplet : AssetInspectionTypeApplet
	{
		protected override int m_AssetType
		{
			get{ return 21; }
		}

		protected override String m_MON_SERVINSPTYPEOBS
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeObservation"; }
		}

		protected override String m_MON_SERVINSPTYPESEV
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeObSeverity"; }
		}

		protected override String m_MON_SERVINSPTYPE
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionType"; }
		}

		protected override String m_MON_SERVINSPTYPENDX
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeIndex"; }
		}

		protected override String m_APP_SERVINSPINFO
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspTypeInfoApplet"; }
		}

		protected override String m_APP_SERVINSPTYPEINFO
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServInspTypeDetailApplet"; }
		}

		protected override String m_APP_SERVINSPTYPENDXINFO
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspIndexInfoApplet"; }
		}

		protected override String m_APP_SERVINSPTYPEDETAIL
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceTypeDetailPageApplet"; }
		}

		protected override String m_APP_SERVINSPTYPEOBSINFO
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspTypeObsInfoApplet"; }
		}

		protected override String m_APP_SERVINSPTYPEOBSDETAIL
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspTypeObsDetailApplet"; }
		}

		protected override String m_APP_SERVINSPTYPESEVINFO
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspTypeObsSevInfoApplet"; }
		}

		protected override String m_APP_SERVINSPTYPECOMPINFO
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspCompInfoApplet"; }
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
			CompList.Add(m_MON_SERVINSPTYPEOBS, "ServInspTypeObs");
			CompList.Add(m_MON_SERVINSPTYPESEV, "ServInspTypeSev");
			CompList.Add(m_MON_SERVINSPTYPE, "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeComp", "ServInspTypeComp");
			
			return sdvResult;
		}

	}
}
