/*
 * Observation-detail applet for inspection types whose only override registers the observation
 * moniker in CompList as "InspTypeObs" after the base defaults.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Meta;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.Web;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// SBFServiceInspTypeObsDetailApplet.
	/// </summary>
	public class SBFServiceInspTypeObsDetailApplet  : AssetServiceInspTypeObsDetailApplet
	{

		protected override Result SetDefaultValues()
		{
			Result rst = base.SetDefaultValues();
			// SBFServiceInspTypeObsInfoApplet registers the same moniker under the alias held in
			// m_CL_OBSERVATION instead.
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionTypeObservation",	"InspTypeObs");
			return rst;
		}
	}
}
