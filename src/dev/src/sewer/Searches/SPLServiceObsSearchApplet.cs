/*
 * Searches SPL service inspection type observations for the sewer module by building one condition
 * on the inspection type path, matched against m_ParentKey, and handing it to the base search.
 */
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	public class SPLServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet
	{
		protected override string m_MONIKER{ get{ return "Welririx.AssetManagement.Sewer.SPLServiceInspectionTypeObservation"; } }
		protected override string m_BIND{ get{ return "SPLServiceInspectionTypeObservation"; } }

		public override Result PerformSearch()
		{
			Result result = Result.Success;

			DBOperativeCollection collOps = new DBOperativeCollection();
			collOps.Add( new IDOperativeByCommonID( "AssetManagement.Sewer", "SPLServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey ) );

            // The base class runs the search with this added condition, and its result is merged
            // into the starting success value.
            result += PerformSearchAddingWhereOps(collOps);

			return result;
		}
	}
}
