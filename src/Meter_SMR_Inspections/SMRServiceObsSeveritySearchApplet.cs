/*
 * Searches SMR observation severities for the inspection type in m_ParentKey, optionally narrowed
 * to one observation code.
 */
namespace Welririx.AssetManagement.Sewer
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.PageLogic;
    public class SMRServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
    {
        protected override string m_MONIKER
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObSeverity";
            }
        }
        protected override string m_BIND
        {
            get
            {
                return "SMRServiceInspectionTypeObSeverity";
            }
        }
        public override Result PerformSearch()
        {
            Result res = Result.Success;

            DBOperativeCollection opsFinal = new DBOperativeCollection();
            opsFinal.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SMRServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));		
            // The code filter is added only for a non-blank code. A null, empty or all-space value
            // leaves only the type filter, so every severity of that type matches. A non-blank
            // code is passed untrimmed, so " A1 " reaches the filter with its spaces.
            if(m_ObsCode != null && m_ObsCode.Trim() != "")
                opsFinal.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SMRServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            res = res + this.PerformSearchAddingWhereOps(opsFinal);
            return res;
        }
    }
}
