/*
 * Sets up the shared service-inspection creation applet for sewer treatment plants through string
 * properties that the base class reads. These give the page to open, the labels and access-group
 * path shown to users, the monikers of the Sewer inspection components, and the class names of the
 * Sewer applets it links to. SetDefaultValues runs the base defaults and then registers extra
 * components in CompList under fixed IDs. No state is kept here beyond what the base holds in
 * CompList.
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
    public class SPLCreateServiceInspApplet : AssetCreateServiceInspApplet
    {
        #region Virtual Property Overrides

        protected override string m_PAGE_CREATESERVINSP
        {
            // Built on PagePath; the file name at its end matches m_PAGE_CREATESERVINSPNAME below,
            // so renaming the page means changing both strings.
            get { return (this.PagePath + "/SewerTreatmentPlant/SPLCreateServiceInspection.aspx"); }
        }

        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get { return ("SPLCreateServiceInspection.aspx"); }
        }


        // below is a list of names that will appear on the pages
        protected override string m_ASSETNAME
        {
            get { return ("Sewer Treatment Plant"); }
        }
        protected override string m_ASSETTYPE
        {
            get { return ("sewertreatmentplant"); }
        }
        protected override string m_InspTypeAccessGroupPath
        {
            get { return ("Asset Management/Sewer/Treatment Plant/Inspections/"); }
        }

        /// <summary>
        /// Each moniker is the fully qualified name of a Sewer component class, the same form that
        /// NewComponent receives in SPLLookupServiceInspApplet.DeleteInspection. A typo in one of
        /// these strings is not caught by the compiler.
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionType"); }
        }
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeDetail"); }
        }
        protected override string m_MON_SERVINSP
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspection"); }
        }
        protected override string m_MON_INDXHIST
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLIndexHistory"); }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeIndex"); }
        }
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeObservation"); }
        }
        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeObSeverity"); }
        }
        protected override string m_MON_SERVINSPOBS
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceInspectionObservation"); }
        }
        protected override string m_MON_SAMPLEUNIT
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLInspectionSampleUnit"); }
        }
        protected override string m_APP_INFOVIEWER
        {
            // Applet references are class names held as strings, for example
            // SPLOpenInstructionApplet and SPLCompTypeSearchApplet below. Renaming any of those
            // classes means editing these literals by hand.
            get { return ("Welririx.AssetManagement.Sewer.SPLUpdateServiceInspApplet"); }
        }

        protected override string m_APP_INFOBUTTON 
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLOpenInstructionApplet"); }
        }

        protected override string m_APP_SEVERSEARCH
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceObsSeveritySearchApplet"); }
        }
        protected override string m_APP_OBSSEARCH
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLServiceObsSearchApplet"); }
        }
        protected override string m_APP_COMPTYPESEARCH
        {
            get { return ("Welririx.AssetManagement.Sewer.SPLCompTypeSearchApplet"); }
        }
        #endregion

        protected override Result SetDefaultValues()
        {
            // The base defaults run first, and the entries below are then added to the same
            // CompList.
            Result r = base.SetDefaultValues();

            // set collections
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspection", "ServiceInsp");
            // The second argument is the ID a component is later fetched by, as the treatment
            // plant viewer does with CompList.GetByID. Single components and collection classes
            // are each registered under their own ID.
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLIndexHistoryCollection", "IndexHistories");
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspectionType", "ServiceInspType");

            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspectionObservationCollection", "ServiceInspObservations");
            this.CompList.Add("Welririx.AssetManagement.Sewer.SPLServiceInspectionObservation", "ServiceInspObservation");

            return (r);
        }

    }
}
