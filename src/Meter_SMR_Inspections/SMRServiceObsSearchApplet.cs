/*
 * Searches SMR inspection type observations, limited to those of the inspection type in
 * m_ParentKey.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.PageLogic;
    public class SMRServiceObsSearchApplet : AssetObsSearchApplet
    {
        protected override string m_MONIKER
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObservation";
            }
        }
        protected override string m_BIND
        {
            get
            {
                return "SMRServiceInspectionTypeObservation";
            }
        }

        /// <summary>
        /// Builds one where operation matching the observation's inspection type key to m_ParentKey
        /// and passes it to PerformSearchAddingWhereOps. That call's Result is combined with the
        /// starting Success through +.
        /// </summary>
        public override Result PerformSearch()
        {
            Result res = Result.Success;

            DBOperativeCollection opsFinal = new DBOperativeCollection();
            opsFinal.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SMRServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));		
            res = res + this.PerformSearchAddingWhereOps(opsFinal);
            return res;
        }
    }
}
