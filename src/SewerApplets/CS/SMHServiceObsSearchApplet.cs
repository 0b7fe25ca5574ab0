/*
 * Searches manhole inspection-type observations limited to one inspection type. The moniker and
 * bind name choose the object, and PerformSearch hands the base a single filter on the parent key.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Summary description for SMHServiceObsSearchApplet.
	/// </summary>
	public class SMHServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet
	{

		#region Overidden Values
		#region overrideBlock
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer.SMHServiceInspectionTypeObservation";}
		}
		protected override string m_BIND
		{
			get { return "SMHServiceInspectionTypeObservation"; }
		}
		#endregion overrideBlock
		#endregion OverideMembers



		#region Base Class Overrides

		/// <summary>
		/// uses underlying components to execute a search
		/// </summary>
		public override Result PerformSearch()
		{
			Result result = Result.Success;
			DBOperativeCollection ops = new DBOperativeCollection();
			// Filters on the observation's InspectionType.InspectionType path equal to m_ParentKey
			// in the AssetManagement.Sewer scope. The ops go to PerformSearchAddingWhereOps, whose
			// Result is combined with += into the Success start value.
			ops.Add(new IDOperativeByCommonID("AssetManagement.Sewer" , "SMHServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

			result += base.PerformSearchAddingWhereOps(ops);
		
				
			return result;
		}
		#endregion BaseClass Overids

	}
}
