/*
 * Observation-info applet that supplies the observation moniker and a detail pop-up applet
 * moniker. It registers the observation collection and the single observation in CompList under
 * aliases taken from the base members m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Meta;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.UI.Web.Controls;
using Welririx.AM.BusObj;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// SBFServiceInspTypeObsInfoApplet.
	/// </summary>
	public class SBFServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
   		protected override string m_MON_SERVINSPTYPEOBS {get {return _ClassNameSpace + ".SBFServiceInspectionTypeObservation";}}
        protected override string m_APP_SERVDETAILPOP  { get { return _ClassNameSpace + ".SBFServiceObsDetailPopApplet"; } }    
    
		protected override Result SetDefaultValues()
		{
			Result rst = base.SetDefaultValues();
			// The aliases come from base members rather than literals, so they stay equal to the
			// base class's values.
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			this.CompList.Add(_ClassNameSpace + ".SBFServiceInspectionTypeObservation",			  m_CL_OBSERVATION);
			return rst;
		}


	}
}
