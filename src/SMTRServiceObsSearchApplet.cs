using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SMTRServiceObsSearchApplet.
	/// </summary>
	public class SMTRServiceObsSearchApplet : AssetObsSearchApplet
	{
		/// <summary>
		/// Detail Moniker to return.
		/// </summary>
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SMTRServiceInspectionTypeObservation"; }
		}
		/// <summary>
		/// Bind to the extended service inspection type observation.
		/// </summary>
		protected override string m_BIND
		{
			get { return "SMTRServiceInspectionTypeObservation"; }
		}

		/// <summary>
		/// Performs the search for the observation. The where ops on the search applet will be used.
		/// </summary>
		/// <returns>A result object indicating whether the search was successful or not.</returns>
		public override Result PerformSearch()
		{
			Result r = Result.Success;
			DBOperativeCollection conditions = new DBOperativeCollection();
			conditions.Add(new IDOperativeByCommonID(	"AssetManagement.Sewer",
														"SMTRServiceInspectionTypeObservation.InspectionType.InspectionType",
														m_ParentKey));

			// Add the "Where" operatives from the context-sensitive search.
			r += PerformSearchAddingWhereOps(conditions);
			return r;
		}
	}
}
