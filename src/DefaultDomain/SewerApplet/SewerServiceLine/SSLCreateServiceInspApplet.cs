/*
 * Configures the shared create-service-inspection applet for sewer service lines. Each override
 * returns a fixed page path, display name, access-group path, data moniker or companion applet
 * class name, and SetDefaultValues extends the base component list. The applet names tie this
 * class to others in this namespace, such as SSLUpdateServiceInspApplet as the info viewer and
 * SSLCompTypeSearchApplet for component-type search. The same moniker strings recur in the sibling
 * applets, so a rename has to be made in each of them.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Sewer;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Utility;

namespace Welririx.AssetManagement.Sewer
{
	#region Summary
	/// App Name:	AssetManagement.Sewer
	/// File Name:	SSLCreateServiceInspApplet.cs
	#endregion

	public class SSLCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		#region Properties

		protected override string m_PAGE_CREATESERVINSP
		{
			get
			{
				// Built by appending a fixed relative path to PagePath. m_PAGE_CREATESERVINSPNAME
				// below repeats its last segment, so the two must change together.
				return PagePath + "/SewerServiceLine/SSLCreateServiceInspection.aspx";
			}
		}
		protected override string m_PAGE_CREATESERVINSPNAME
		{
			get
			{
				return "SSLCreateServiceInspection.aspx";
			}
		}
		protected override string m_ASSETNAME
		{
			get { return "Sewer Service Line"; }
		}
		/// <summary>
		/// m_ASSETNAME is a spaced, capitalised label, while this value is the same words
		/// lower-cased with no spaces.
		/// </summary>
		protected override string m_ASSETTYPE
		{
			get { return "sewerserviceline"; }
		}
		#endregion

		#region Monikers
		#region General Monikers
		protected override string m_InspTypeAccessGroupPath
		{
			get
			{
				// A slash-separated path that ends in a slash. SSLServiceInspTypeInfoApplet and
				// SSLUpdateServiceInspApplet return the identical string.
				return "Asset Management/Sewer/Service Line/Inspections/";	
			}
		}

		#endregion

		protected override string m_MON_SERVINSPTYPE
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionType";
			}
		}
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeDetail";
			}
		}
		protected override string m_MON_SERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspection";
			}
		}
		protected override string m_MON_INDXHIST
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLIndexHistory";
			}
		}
		protected override string m_MON_SERVINSPTYPEINDX
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeIndex";
			}
		}
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObservation";
			}
		}
		protected override string m_MON_SERVINSPTYPESEV
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObSeverity";
			}
		}
		protected override string m_MON_SERVINSPOBS
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionObservation";
			}
		}
		protected override string m_MON_SAMPLEUNIT
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLInspectionSampleUnit";
			}
		}
		protected override string m_MON_SERVINSPOBSPOS
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLInspectionObservationPosition";
			}
		}
		#endregion

		#region Applets
		protected override string m_APP_INFOVIEWER
		{
			get
			{
				// Names SSLUpdateServiceInspApplet, so the info viewer is the sewer service line
				// update applet in this namespace.
				return "Welririx.AssetManagement.Sewer.SSLUpdateServiceInspApplet";
			}
		}
		protected override string m_APP_INFOBUTTON
		{
			get
			{
				// Names SSLOpenInstructionApplet, whose only override returns the inspection type
				// moniker.
				return "Welririx.AssetManagement.Sewer.SSLOpenInstructionApplet";
			}
		}

		/// <summary>
		/// These four search applet names are repeated word for word in
		/// SSLCreateServiceInspObsApplet.
		/// </summary>
		protected override string m_APP_SEVERSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceObsSeveritySearchApplet";
			}
		}
		protected override string m_APP_OBSSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceObsSearchApplet";
			}
		}
		protected override string m_APP_COMPTYPESEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLCompTypeSearchApplet";
			}
		}
		protected override string m_APP_INSPOBSPOSSEARCH
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLInspObsPosSearchApplet";
			}
		}
		#endregion
	
		#region Methods

		#region Initialisation
		protected override Result SetDefaultValues()
		{
			// The base defaults run first, so the base entries are already in CompList before the
			// sewer service line ones are added. The base Result is returned as it is, because the
			// Add calls do not change it.
			Result res = base.SetDefaultValues ();
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspection", "ServiceInsp");
			// Collection monikers, such as this one and the observation collection, are paired
			// with plural names, while single components get singular ones.
			CompList.Add("Welririx.AssetManagement.Sewer.SSLIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionType", "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionObservationCollection", "ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.Sewer.SSLServiceInspectionObservation", "ServiceInspObservation");
			return res;
		}
		#endregion

		#endregion
	}
}
