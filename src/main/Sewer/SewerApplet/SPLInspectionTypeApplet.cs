/*
 * Sets up the shared inspection-type applet for sewer treatment plants. It supplies asset type
 * code 98, the monikers of the Sewer inspection type, index, observation and severity components,
 * and the class names of the Sewer info and detail applets the base opens. SetDefaultValues adds
 * four Sewer components to CompList after the base defaults. All configuration is plain strings
 * and one integer, so the class keeps no state of its own.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Query;
using Welririx.UI.Web.Controls;
using Welririx.Core.Language;

namespace Welririx.AssetManagement.Sewer
{
    public class SPLInspectionTypeApplet : AssetInspectionTypeApplet
    {

        #region Property overrides

        protected override int m_AssetType
        {
            // Asset type code 98 is also returned by SPLLookupServiceInspApplet and
            // SPLServiceInspIndexInfoApplet, and the treatment plant viewer's InitialLoad passes
            // it too. Changing it here alone would leave this applet on a different code from
            // those.
            get { return 98; }
        }


        /// <summary>
        /// These two monikers appear again as literals in SPLCreateServiceInspApplet and
        /// SPLServiceInspTypeObsInfoApplet, so a rename must touch every copy.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeObservation"); }
        }
        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeObSeverity"); }
        }


        #endregion

        #region Virtual Property overrides
        /// <summary>
        /// Each string below names a Sewer class in this namespace. The compiler does not check
        /// them, so they must be kept in step with the class names by hand.
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Sewer.SPLServiceInspectionType"; }
        }
        protected override string m_MON_SERVINSPTYPENDX
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeIndex"); }
        }

        protected override string m_APP_SERVINSPINFO
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspTypeInfoApplet"); }
        }

        protected override string m_APP_SERVINSPTYPEINFO
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServInspTypeDetailApplet"); }
        }

        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspIndexInfoApplet"); }
        }

        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceTypeDetailPageApplet"); }
        }

        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspTypeObsInfoApplet"); }
        }

        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspTypeObsDetailApplet"); }
        }

        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspTypeObsSevInfoApplet"); }
        }

        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspCompInfoApplet"); }
        }

        #endregion


        #region Overrides

        protected override Result SetDefaultValues()
        {
            // The base defaults are set first. The four registrations below then add the Sewer
            // observation, severity, type and component-link classes under short IDs.
            Result r = base.SetDefaultValues();
           

            // set collections
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeObservation",
                "ServInspTypeObs");
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeObSeverity",
                "ServInspTypeSev");
            // ServiceInspType is the same ID that SPLCreateServiceInspApplet uses for this
            // moniker.
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspectionType",
                "ServiceInspType");
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeComp", 
                "ServInspTypeComp");
            return (r);
        }

        #endregion
    }
}
