/*
 * Gives the shared severity info applet the SMR observation severity moniker and registers the
 * severity collection under ObsSeverity after the base defaults.
 */
namespace Welririx.AssetManagement.Sewer
{
    using Welririx.Core;
    public class SMRServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
    {
        protected override string m_MON_SERVINSPTYPEOBSEV
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObSeverity";
            }
        }
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            // A collection moniker; m_MON_SERVINSPTYPEOBSEV names the single severity type.
            CompList.Add("Welririx.AssetManagement.Sewer.SMRServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            return res;
        }

    }
}
