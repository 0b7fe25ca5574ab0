/*
 * Observation search applet that supplies its moniker and bind name and restricts each search to
 * observations whose inspection type equals m_ParentKey. PerformSearch builds one where-operative,
 * hands it to PerformSearchAddingWhereOps and returns that result combined with Result.Success.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Meta;
using Welririx.Core.Logging;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// SBFServiceObsSearchApplet.
	/// </summary>
	public class SBFServiceObsSearchApplet : AssetObsSearchApplet
	{
		protected override string m_MONIKER	{ get { return _ClassNameSpace + ".SBFServiceInspectionTypeObservation"; } }
		protected override string m_BIND	{ get { return "SBFServiceInspectionTypeObservation"; } }
    
		public override Result PerformSearch ()
		{
			Result rstMe = Result.Success;
			DBOperativeCollection ops = new DBOperativeCollection();

			// The field path walks from the observation through InspectionType to its
			// InspectionType field, which is compared with m_ParentKey.
			ops.Add(new IDOperativeByCommonID("AssetManagement.Sewer", "SBFServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
			
			rstMe += this.PerformSearchAddingWhereOps(ops);

			return rstMe;
		}
	}
}
