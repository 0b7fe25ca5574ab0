/*
 * Configures the inherited service-inspection creation applet for sewer pumps through overridden
 * properties only. These set the page location, the asset labels, the access-group path and the
 * monikers of the inspection-related component types. They also give the monikers of the applets
 * it opens for viewing, instructions and searches, each of which is another class in this
 * namespace. SetDefaultValues extends the base defaults with the components this applet works on.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Web.Common;
using Welririx.Web.Security;

namespace Welririx.AssetManagement.Sewer
{
	public class SPCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		/// <summary>
		/// Full page location built from PagePath; m_PAGE_CREATESERVINSPNAME must stay equal to its
		/// last segment.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP
		{
			get
			{
				return this.PagePath + "/SewerPump/SPCreateServiceInspection.aspx";
			}
		}

		protected override string m_PAGE_CREATESERVINSPNAME
		{
			get
			{
				return "SPCreateServiceInspection.aspx";
			}
		}

		protected override string m_ASSETNAME
		{
			get
			{
				return "Sewer Pump";
			}
		}

		protected override string m_ASSETTYPE
		{
			get
			{
				return "sewerpump";
			}
		}

		/// <summary>
		/// The same path, trailing slash included, is returned by SPServiceInspTypeInfoApplet and
		/// SPUpdateServiceInspApplet, so change them together.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath
		{
			get
			{
				return "Asset Management/Sewer/Pump/Inspections/";
			}
		}

		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionType";
			}
		}

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeDetail";
			}
		}

		protected override string m_MON_SERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspection";
			}
		}

		protected override string m_MON_INDXHIST
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPIndexHistory"; 
			}
		}

		protected override string m_MON_SERVINSPTYPEINDX
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeIndex";
			}
		}

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeObservation";
			}
		}
		
		protected override string m_MON_SERVINSPTYPESEV
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeObSeverity";
			}
		}
		
		protected override string m_MON_SERVINSPOBS
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionObservation";
			}
		}
		
		protected override string m_MON_SAMPLEUNIT
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPInspectionSampleUnit";
			}
		}

		/// <summary>
		/// Points to SPUpdateServiceInspApplet, whose tab swap rules load the sewer pump update
		/// controls.
		/// </summary>
		protected override string m_APP_INFOVIEWER
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPUpdateServiceInspApplet";
			}
		}

		protected override string m_APP_INFOBUTTON
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPOpenInstructionApplet";
			}
		}
		
		/// <summary>
		/// These three monikers name the search applets defined in this namespace, and
		/// SPCreateServiceInspObsApplet returns the same three.
		/// </summary>
		protected override string m_APP_SEVERSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceObsSeveritySearchApplet";
			}
		}

		protected override string m_APP_OBSSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceObsSearchApplet";
			}
		}

		protected override string m_APP_COMPTYPESEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPCompTypeSearchApplet";
			}
		}
		
		/// <summary>
		/// Runs the base defaults first, then appends five moniker and name pairs to CompList. The
		/// base result is returned unchanged, so the additions run even when the base reported a
		/// failure.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Welririx.Core.Result result = base.SetDefaultValues();
			
			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspection", "ServiceInsp");
			this.CompList.Add("Welririx.AssetManagement.Sewer.SPIndexHistoryCollection", "IndexHistories");
			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionType", "ServiceInspType");
			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionObservationCollection", "ServiceInspObservations");
			this.CompList.Add("Welririx.AssetManagement.Sewer.SPServiceInspectionObservation", "ServiceInspObservation");
			
			return result;
		}
	}
}
