/*
 * Sets the moniker and bind name of the sewer pump inspection detail component used by the
 * inherited detail page selection applet.
 */
namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Summary description for SPServiceDetailPageSelectApplet.
	/// </summary>
	public class SPServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
		protected override string m_MONIKER
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionDetail";
			}
		}

		protected override string m_BIND
		{
			get
			{
				return "SPServiceInspectionDetail";
			}
		}
	}
}
