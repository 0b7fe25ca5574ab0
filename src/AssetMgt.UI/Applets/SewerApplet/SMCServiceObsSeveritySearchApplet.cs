/*
 * Searches sewer inspection observation severities. Results are limited to the parent inspection
 * type and, when a code is given, to one observation code.
 */
using System;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Collections;


namespace Welririx.AssetManagement.Sewer
{
    public class SMCServiceObsSeveritySearchApplet :Welririx.AssetManagement.AssetObsSeveritySearchApplet
    
    {
        protected override string m_MONIKER
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMCServiceInspectionTypeObSeverity";
            }
        }
        protected override string m_BIND
        {
            get
            {
                return "SMCServiceInspectionTypeObSeverity";
            }
        }
        /// <summary>
        /// Builds where-conditions on property paths of the severity component. Every search
        /// matches the inspection type against m_ParentKey. The code filter is added only when
        /// m_ObsCode is non-null and not blank, so a value such as "  " returns every code for the
        /// type.
        /// </summary>
        public override Result PerformSearch()
        {
            Result oResult = Result.Success;            
            DBOperativeCollection oOps = new DBOperativeCollection();
            oOps.Add(new IDOperativeByCommonID("AssetManagement.Sewer","SMCServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));            
            if ((this.m_ObsCode != null) && (m_ObsCode.Trim() != "")) 
            {
                oOps.Add(new IDOperativeByCommonID("AssetManagement.Sewer","SMCServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }                             
            oResult += PerformSearchAddingWhereOps(oOps);                          
            return oResult;
        }
    }
}
