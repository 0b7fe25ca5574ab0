/*
 * Searches sewer service line observation types, limited to those that belong to the parent
 * inspection type.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Sewer
{
	///<summary>
	///      App Name:  AssetManagement.Sewer
	///		 File Name: SSLServiceObsSearchApplet.cs
	///</summary>
	public class SSLServiceObsSearchApplet : AssetObsSearchApplet
	{
		#region Monikers

		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SSLServiceInspectionTypeObservation";
			}
		}
		protected override string m_BIND
		{
			get
			{
				return "SSLServiceInspectionTypeObservation";
			}
		}

		#endregion

		#region Methods
		#region Search
		public override Result PerformSearch()
		{
			Result res = Result.Success;
			DBOperativeCollection opCol = new DBOperativeCollection();
			// One where operative ties the observation's inspection type path, which begins with
			// the m_BIND name, to m_ParentKey. PerformSearchAddingWhereOps then runs the search
			// with it, and its Result is combined into res.
			opCol.Add(new IDOperativeByCommonID( "AssetManagement.Sewer" , "SSLServiceInspectionTypeObservation.InspectionType.InspectionType" , this.m_ParentKey));
			res += PerformSearchAddingWhereOps(opCol);
			return res;
		}
		#endregion
		#endregion
	}
}
