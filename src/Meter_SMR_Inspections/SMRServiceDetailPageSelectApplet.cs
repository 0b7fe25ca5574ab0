/*
 * Makes the shared detail page selector search the SMR service inspection detail component, using
 * a bind name equal to the last segment of the moniker.
 */
namespace Welririx.AssetManagement.Sewer
{
    public class SMRServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
    {
        protected override string m_MONIKER
        {
            get
            {
                return "Welririx.AssetManagement.Sewer.SMRServiceInspectionDetail";
            }
        }
        protected override string m_BIND
        {
            get
            {
                return "SMRServiceInspectionDetail";
            }
        }

    }
}
