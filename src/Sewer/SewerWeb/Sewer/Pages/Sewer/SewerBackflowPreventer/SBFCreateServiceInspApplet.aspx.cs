/*
 * Applet for creating a service inspection that configures its base class through overrides. These
 * supply the page path and file name, display and type names, and an access-group path. They also
 * supply monikers for the inspection and its type, details, indexes, observations, severities and
 * sample units, plus the monikers of the applets it opens for info, instructions, severity,
 * observation and component-type searches. SetDefaultValues lets the base set its defaults first
 * and then registers five components in CompList under aliases. Each moniker is _ClassNameSpace
 * followed by a type name, so renaming a type means changing the string here too.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Welririx.AssetManagement.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Meta;
using Welririx.Core.User;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.UI.Web.Controls;
using Welririx.AM.BusObj;
using AppletData;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// SBFCreateServiceInspApplet.
	/// </summary>
	public class SBFCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
		/// <summary>
		/// Full path under PagePath, while m_PAGE_CREATESERVINSPNAME gives only the file name; both
		/// name the same file, so a rename has to change both.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP			{ get { return this.PagePath + "/SewerBackflow/SBFCreateServiceInspection.aspx"; } }
		protected override string m_PAGE_CREATESERVINSPNAME		{ get { return "SBFCreateServiceInspection.aspx"; } }
		protected override string m_ASSETNAME					{ get { return "Sewer Backflow"; } }
		protected override string m_ASSETTYPE					{ get { return "sewerbackflow"; } }

        /// <summary>
        /// Same path, with trailing slash, as in SBFUpdateServiceInspApplet and
        /// SBFServiceInspTypeInfoApplet.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Sewer/Backflow Preventer/Inspections/"; } }

		protected override string m_MON_SERVINSPTYPE			{ get { return _ClassNameSpace + ".SBFServiceInspectionType"; } }
		protected override string m_MON_SERVINSPTYPEDETAIL		{ get { return _ClassNameSpace + ".SBFServiceInspectionTypeDetail"; } }
		protected override string m_MON_SERVINSP				{ get { return _ClassNameSpace + ".SBFServiceInspection"; } }
		protected override string m_MON_INDXHIST				{ get { return _ClassNameSpace + ".SBFIndexHistory"; } }

		protected override string m_MON_SERVINSPTYPEINDX		{ get { return _ClassNameSpace + ".SBFServiceInspectionTypeIndex"; } }

		protected override string m_MON_SERVINSPTYPEOBS			{ get { return _ClassNameSpace + ".SBFServiceInspectionTypeObservation"; } }
		
		protected override string m_MON_SERVINSPTYPESEV			{ get { return _ClassNameSpace + ".SBFServiceInspectionTypeObSeverity"; } }
		protected override string m_MON_SERVINSPOBS				{ get { return _ClassNameSpace + ".SBFServiceInspectionObservation"; } }
		protected override string m_MON_SAMPLEUNIT				{ get { return _ClassNameSpace + ".SBFInspectionSampleUnit"; } }

		/// <summary>
		/// The applet monikers here name classes in this namespace, such as
		/// SBFUpdateServiceInspApplet and SBFCompTypeSearchApplet in this folder.
		/// </summary>
		protected override string m_APP_INFOVIEWER				{ get { return _ClassNameSpace + ".SBFUpdateServiceInspApplet"; } }
		protected override string m_APP_INFOBUTTON				{ get { return _ClassNameSpace + ".SBFOpenInstructionApplet"; } }
		protected override string m_APP_SEVERSEARCH				{ get { return _ClassNameSpace + ".SBFServiceObsSeveritySearchApplet"; } }
		protected override string m_APP_OBSSEARCH				{ get { return _ClassNameSpace + ".SBFServiceObsSearchApplet"; } }
		protected override string m_APP_COMPTYPESEARCH			{ get { return _ClassNameSpace + ".SBFCompTypeSearchApplet"; } }

		protected override Result SetDefaultValues()
		{
			// The base is called first, so its components are registered before these five; the
			// second argument of each Add is the alias the component is registered under.
			Result rst = base.SetDefaultValues();

			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspection",			"ServiceInsp");
			this.CompList.Add(_ClassNameSpace + ".SBFIndexHistoryCollection",			"IndexHistories");
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionType",		"ServiceInspType");
			// Observations are registered twice, as a collection under "ServiceInspObservations"
			// and as a single item under "ServiceInspObservation".
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionObservationCollection",		"ServiceInspObservations");
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionObservation",		"ServiceInspObservation");

			return rst;
		}
	
	}
}
