using System;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// An applet to create an inspection.
	/// </summary>
	public class SMTRCreateServiceInspApplet : AssetCreateServiceInspApplet 
	{
		/// <summary>
		/// Path to the UI page to create an inspection.
		/// </summary>
		override protected string m_PAGE_CREATESERVINSP
		{
			get { return PagePath + "/SewerMeter/SMTRCreateServiceInspection.aspx"; }
		} 

		/// <summary>
		/// Name of the page that will create an inspection
		/// </summary>
		override protected string m_PAGE_CREATESERVINSPNAME
		{
			get { return "SMTRCreateServiceInspection.aspx"; }
		}

		/// <summary>
		/// The name of the asset this applet works with.
		/// </summary>
		override protected string m_ASSETNAME
		{
			get {return "Sewer Meter";}
		}

		/// <summary>
		/// Asset type of the asset this applet works with.
		/// </summary>
		override protected string m_ASSETTYPE
		{
			get{return "sewermeter";}
		}

		/// <summary>
		/// The security group path this applet works with.
		/// </summary>
		override protected string m_InspTypeAccessGroupPath
		{
			get { return "Asset Management/Sewer/Meter/Inspections/";}
		}

		/// <summary>
		/// The moniker to return when getting an inspection type object.
		/// </summary>
		override protected string m_MON_SERVINSPTYPE
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionType";}
		}

		/// <summary>
		/// The moniker to return when getting a service inspection type detail object.
		/// </summary>
		override protected string m_MON_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeDetail";}
		}

		/// <summary>
		/// The moniker to return when getting a new Inspection.
		/// </summary>
		override protected string m_MON_SERVINSP
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspection";}
		}

		/// <summary>
		/// The moniker to return when getting a new Index History.
		/// </summary>
		override protected string m_MON_INDXHIST
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRIndexHistory";}
		}

		/// <summary>
		/// The moniker to return when getting a new Service inspection Type Index.
		/// </summary>
		override protected string m_MON_SERVINSPTYPEINDX
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeIndex";}
		}

		/// <summary>
		/// The moniker to return when getting a new Service inspection Type Observation.
		/// </summary>
		override protected string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObservation";}
		}

		/// <summary>
		/// The moniker to return when getting a new Service inspection Type Observation Severity.
		/// </summary>
		override protected string m_MON_SERVINSPTYPESEV
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObSeverity";}
		}

		/// <summary>
		/// The moniker to return when getting a new Inspection Observation.
		/// </summary>
		override protected string m_MON_SERVINSPOBS
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionObservation";}
		}

		/// <summary>
		/// The moniker to return when getting a new Inspection Sample Unit.
		/// </summary>
		override protected string m_MON_SAMPLEUNIT
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRInspectionSampleUnit";}
		}

		/// <summary>
		/// Creates an instance of an UpdateServiceInspApplet
		/// </summary>
		override protected string m_APP_INFOVIEWER
		{
			get{return "Welririx.AssetManagement.Sewer.SMTRUpdateServiceInspApplet";}
		}

		/// <summary>
		/// Applet to view instructions for an inspection.
		/// </summary>
		override protected string m_APP_INFOBUTTON
		{
			get{return "Welririx.AssetManagement.Sewer.SMTROpenInstructionApplet";}
		}

		/// <summary>
		/// Pop applet for an observation service severity applet.
		/// This pop applet is opened when the information button is clicked.
		/// </summary>
		override protected string m_APP_SEVERSEARCH
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceObsSeveritySearchApplet";}
		}

		/// <summary>
		/// Pop applet for an observation search applet.
		/// This pop applet is opened when the information button is clicked.
		/// </summary>
		override protected string m_APP_OBSSEARCH
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceObsSearchApplet";}
		}

		/// <summary>
		/// Pop applet component type nocuously
		/// This pop applet is opened when the information button is clicked.
		/// </summary>
		override protected string m_APP_COMPTYPESEARCH
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRCompTypeSearchApplet";}
		}

		/// <summary>
		/// This function sets all the class level properties and component lists used by the applet. 
		/// It first calls the base class function and then sets its own values.
		/// </summary>
		/// <returns>A result object indicating whether the operation was successful or not.</returns>
		protected override Result SetDefaultValues()
		{
			Result r = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspection","ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Sewer.SMTRIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionType","ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionObservationCollection","ServiceInspObservations");

			CompList.Add("Welririx.AssetManagement.Sewer.SMTRServiceInspectionObservation", "ServiceInspObservation");

			return r;
		}
	}
}
