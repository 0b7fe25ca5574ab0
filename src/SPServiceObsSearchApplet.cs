using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPServiceObsSearchApplet.
	/// </summary>
	public class SPServiceObsSearchApplet : AssetObsSearchApplet
	{
		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionTypeObservation";
			}
		}

		protected override string m_BIND
		{
			get
			{
				return "SPServiceInspectionTypeObservation";
			}
		}

		public override Result PerformSearch()
		{
			Result result = Result.Success;
			
			DBOperativeCollection Ops = new DBOperativeCollection();
			Ops.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SPServiceInspectionTypeObservation.InspectionType.InspectionType", this.m_ParentKey));
			
			//make sure to get the search parameters from the base class
			//by calling PerformSearchAddingWhereOps(DBOperativeCollection)
			//and not PerformSearch()
			result += this.PerformSearchAddingWhereOps(Ops);

			return result;
		}
	}
}
