/*
 * Sets up the inherited inspection-type applet for sewer miscellaneous assets. m_AssetType reports
 * the SewerMiscellaneous enum value as an int. The m_MON_ overrides give the sewer
 * inspection-type, observation, severity and index business types. The m_APP_ overrides name the
 * applets for info and detail views of types, indexes, observations, severities and components,
 * and SetDefaultValues registers four sewer inspection-type objects in the component list.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.Business;
using Welririx.AssetManagement.Fields;
using Welririx.AssetManagement.UI;
using Welririx.AssetManagement.UI.Applets;
using Welririx.AssetManagement.Helpers;
using Welririx.AssetManagement.Sewer;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	public class SMSInspectionTypeApplet : AssetInspectionTypeApplet
	{
		#region Protected Properties

		/// <summary>
		/// The enum is cast because the overridden property is typed int; the other sewer applets
		/// that override m_AssetType use the same cast.
		/// </summary>
		protected override int m_AssetType { get { return (int)AssetType.SewerMiscellaneous; } }

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeObservation"; }
		}

		protected override string m_MON_SERVINSPTYPESEV
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeObSeverity"; }
		}

		protected override string m_MON_SERVINSPTYPE
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionType"; }
		}

		protected override string m_MON_SERVINSPTYPENDX
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeIndex"; }
		}

		protected override string m_APP_SERVINSPINFO
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspTypeInfoApplet"; }
		}

		protected override string m_APP_SERVINSPTYPEINFO
		{
			// The class named here is SMSServInspTypeDetailApplet, abbreviated differently from
			// the SMSServiceInsp… names around it; the string spells it as it is declared.
			get { return "Welririx.AssetManagement.Sewer.SMSServInspTypeDetailApplet"; }
		}

		protected override string m_APP_SERVINSPTYPENDXINFO
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspIndexInfoApplet"; }
		}

		protected override string m_APP_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceTypeDetailPageApplet"; }
		}

		protected override string m_APP_SERVINSPTYPEOBSINFO
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspTypeObsInfoApplet"; }
		}

		protected override string m_APP_SERVINSPTYPEOBSDETAIL
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspTypeObsDetailApplet"; }
		}

		protected override string m_APP_SERVINSPTYPESEVINFO
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspTypeObsSevInfoApplet"; }
		}

		protected override string m_APP_SERVINSPTYPECOMPINFO
		{
			get { return "Welririx.AssetManagement.Sewer.SMSServiceInspCompInfoApplet"; }
		}

		#endregion

		#region Protected Methods

		protected override Result SetDefaultValues()
		{
			Result returnValue = base.SetDefaultValues();

			//Add components
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeObservation", "ServInspTypeObs");
			// The four entries cover the observation, severity, type and type-component objects.
			// The first three use the same monikers as m_MON_SERVINSPTYPEOBS,
			// m_MON_SERVINSPTYPESEV and m_MON_SERVINSPTYPE, and no collections are added here.
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeObSeverity", "ServInspTypeSev");
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionType", "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.Sewer.SMSServiceInspectionTypeComp", "ServInspTypeComp");
				
			return returnValue;
		}

		#endregion
	}
}
