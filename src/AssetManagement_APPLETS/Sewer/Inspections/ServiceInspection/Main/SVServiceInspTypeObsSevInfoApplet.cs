/*
 * Supplies the Sewer severity moniker to the base severity info applet. Only the severity
 * collection is registered, under "ObsSeverity".
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Applet;
using Welririx.UI.Navigation;
using Welririx.Foundation;
using Welririx.Core.Business;


namespace Welririx.AssetManagement.Sewer
{
	public class SVServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{ 

		protected override string m_MON_SERVINSPTYPEOBSEV
		{
			get { return "Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObSeverity"; }
		}
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// No single-severity component is registered here, only the collection.
			CompList.Add("Welririx.AssetManagement.Sewer.SVServiceInspectionTypeObSeverityCollection", "ObsSeverity");

			return result;
		}
	}
}
