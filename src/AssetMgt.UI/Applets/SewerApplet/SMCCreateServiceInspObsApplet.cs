/*
 * Specializes the shared create-observation applet for sewer service inspections. Each property
 * override replaces a base-class value with the class name of a sewer-specific search applet or
 * inspection component. Changing one of these strings changes which applet or component that
 * setting names. SetDefaultValues also adds the sewer observation component to the component list
 * that the base class creates.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.GL;
using Welririx.Core.Resource;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using System.Web.UI;

namespace Welririx.AssetManagement.Sewer
{
    public class SMCCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
    {
        /// <summary>
        /// Applet used to pick an observation severity; it names the sewer severity search applet,
        /// whose search filters by inspection type and observation code.
        /// </summary>
        protected override string m_APP_SEVERSEARCH
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMCServiceObsSeveritySearchApplet";
            }
        }
        protected override string m_APP_OBSSEARCH
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMCServiceObsSearchApplet";
            }
        }
        protected override string m_APP_COMPTYPESEARCH
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMCCompTypeSearchApplet";
            }
        }
        /// <summary>
        /// The observation and severity monikers must name components of the same sewer inspection
        /// family as m_MON_SERVINSP, or the types will not match.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObservation";
            }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObSeverity";
            }
        }

        protected override string m_MON_SERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMCServiceInspection";
            }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMCInspectionSampleUnit";
            }
        }

        /// <summary>
        /// Runs the base defaults first and then registers the sewer observation component under
        /// the ID "ServiceInspObservation". The method returns the base result; the Add call's
        /// result is not combined into it.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result oResult = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Sewer.SMCServiceInspectionObservation", "ServiceInspObservation");
            return oResult;
        }
    }
}
