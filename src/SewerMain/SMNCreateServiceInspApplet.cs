using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SMNCreateServiceInspApplet.
	/// </summary>
	public class SMNCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		//
		// Alias simply the path to the "Create Service Inspection" page
		//
		protected override String m_PAGE_CREATESERVINSP
		{
			get{ return PagePath + "/SewerMain/SMNCreateServiceInspection.aspx"; }
		}

		protected override String m_PAGE_CREATESERVINSPNAME
		{
			get{ return "SMNCreateServiceInspection.aspx"; }
		}

		protected override String m_ASSETNAME
		{
			get{ return "Sewer Main"; }
		}

		protected override String m_ASSETTYPE
		{
			get{ return "sewermain"; }
		}

		protected override String m_InspTypeAccessGroupPath
		{
			get{ return "Asset Management/Sewer/Main/Inspections/"; }
		}

		protected override String m_MON_SERVINSPTYPE
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionType"; }
		}
		protected override String m_MON_SERVINSPTYPEDETAIL
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeDetail"; }
		}
		protected override String m_MON_SERVINSP
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspection"; }
		}
		protected override String m_MON_INDXHIST
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNIndexHistory"; }
		}
		protected override String m_MON_SERVINSPTYPEINDX
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeIndex"; }
		}
		protected override String m_MON_SERVINSPTYPEOBS
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeObservation"; }
		}
		protected override String m_MON_SERVINSPTYPESEV
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionTypeObSeverity"; }
		}
		protected override String m_MON_SERVINSPOBS
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionObservation"; }
		}

		protected override String m_MON_SAMPLEUNIT
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNInspectionSampleUnit"; }
		}

		protected override String m_MON_SERVINSPOBSPOS
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNInspectionObservationPosition"; }
		}
		protected override String m_APP_INFOVIEWER
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNUpdateServiceInspApplet"; }
		}
		protected override String m_APP_INFOBUTTON
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNOpenInstructionApplet"; }
		}

		protected override String m_APP_SEVERSEARCH
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceObsSeveritySearchApplet"; }
		}

		protected override String m_APP_OBSSEARCH
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceObsSearchApplet"; }
		}

		protected override String m_APP_COMPTYPESEARCH
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNCompTypeSearchApplet"; }
		}

		protected override String m_APP_INSPOBSPOSSEARCH
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNInspObsPosSearchApplet"; }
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
			CompList.Add(m_MON_SERVINSP, "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Sewer.SMNIndexHistoryCollection", "IndexHistories");
			CompList.Add(m_MON_SERVINSPTYPE, "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SMNServiceInspectionObservationCollection", "ServiceInspObservations");
			CompList.Add(m_MON_SERVINSPOBS, "ServiceInspObservation");
			
			return sdvResult;
		}

	}
}
