/*
 * Points the inherited instruction-opening applet at the sewer pump service inspection type
 * component.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SPOpenInstructionApplet : AssetOpenInstructionApplet
	{
		protected override string m_MON_SERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.Sewer.SPServiceInspectionType";
			}
		}
	}
}
