/*
 * Fills in the shared create-service-inspection applet for the sewer meter register. It supplies
 * the page path and name, the display name and type key, the access group path, the monikers of
 * each component involved, and the applets it opens for viewing, instructions and three searches.
 * SetDefaultValues adds SMR inspection, index history, inspection type and observation components
 * to CompList after the base defaults.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;         

    public class SMRCreateServiceInspApplet : AssetCreateServiceInspApplet
    {
        /// <summary>
        /// Built from the runtime PagePath plus a fixed relative path under SewerRegister.
        /// m_PAGE_CREATESERVINSPNAME repeats the file name at the end of this path, so renaming the
        /// page means changing both.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP
        {
            get
            {
                return this.PagePath + "/SewerRegister/SMRCreateServiceInspection.aspx";
            }
        }

        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get
            {
                return "SMRCreateServiceInspection.aspx";
            }
        }

        /// <summary>
        /// Human-readable name; m_ASSETTYPE below is a lower-case key with no spaces.
        /// </summary>
        protected override string m_ASSETNAME
        {
            get
            {
                return "Sewer Meter Register";
            }
        }

        protected override string m_ASSETTYPE
        {
            get
            {
                return "sewermeterregister";
            }
        }

        // Added to allow customers to define the access group path used to validate creation and view of Service Inspeciton Types.
        protected override string m_InspTypeAccessGroupPath
        {
            // The path ends with a slash. SMRServiceInspTypeInfoApplet and
            // SMRUpdateServiceInspApplet return the same string, so the three change together.
            get
            {
                return "Asset Management/Sewer/Meter Register/Inspections/";
            }
        }
        
        protected override string m_MON_SERVINSPTYPE
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionType";
            }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeDetail";
            }
        }

        protected override string m_MON_SERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspection";
            }
        }

        protected override string m_MON_INDXHIST
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRIndexHistory";
            }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeIndex";
            }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObservation";
            }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObSeverity";
            }
        }

        protected override string m_MON_SERVINSPOBS
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionObservation";
            }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRInspectionSampleUnit";
            }
        }

        /// <summary>
        /// Opens SMRUpdateServiceInspApplet, the SMR update applet declared in this namespace, as
        /// the info viewer.
        /// </summary>
        protected override string m_APP_INFOVIEWER
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRUpdateServiceInspApplet";
            }
        }
        protected override string m_APP_INFOBUTTON
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMROpenInstructionApplet";
            }
        }

        /// <summary>
        /// SMRCreateServiceInspObsApplet returns these same three search applet names, so both
        /// creation screens use the same SMR severity, observation and component-type searches.
        /// </summary>
        protected override string m_APP_SEVERSEARCH
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceObsSeveritySearchApplet";
            }
        }

        protected override string m_APP_OBSSEARCH
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceObsSearchApplet";
            }
        }
        protected override string m_APP_COMPTYPESEARCH
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRCompTypeSearchApplet";
            }
        }
        /// <summary>
        /// Base defaults load first. The first three entries match those in
        /// SMRUpdateServiceInspApplet; the last two add the observation collection and a single
        /// observation, which the update applet does not register.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();            	
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspection", "ServiceInsp");
            // A collection moniker, registered in addition to the single index-history moniker
            // that m_MON_INDXHIST returns.
            CompList.Add("Welririx.AssetManagement.Sewer.SMRIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionObservation", "ServiceInspObservation");
            return res;
        }
    }
}
