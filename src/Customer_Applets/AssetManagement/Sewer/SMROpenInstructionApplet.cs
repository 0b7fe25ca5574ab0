/*
 * Points the base open-instruction applet at the SMR inspection-type component, the moniker the
 * other SMR applets use.
 */
namespace Welririx.AssetManagement.Sewer
{
    public class SMROpenInstructionApplet : AssetOpenInstructionApplet
    {
        protected override string m_MON_SERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionType";
            }
        }
    }
}
