/*
 * Registers the Sewer inspection-type observation under "InspTypeObs" after the base
 * observation-detail defaults are set.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Foundation;
using Welririx.Desktop;
using Welririx.Core.Data;
using Welririx.Core.Util;
using Welririx.Core.Criterion;
using Welririx.UI.Data;
using Welririx.UI.Validator;

namespace Welririx.AssetManagement.Sewer
{
	public class SVServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObservation", "InspTypeObs");
			return result;
		}
	}
}
