/*
 * Makes the inherited instruction applet work on the manhole service inspection type. Both the
 * create and update inspection applets name this class as their info button.
 */
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	///		Class Represents Component .
	/// </summary>
	public class SMHOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
	{
		#region overridden members
		protected override string m_MON_SERVINSP
		{	
			get {return "Welririx.AssetManagement.Sewer.SMHServiceInspectionType";}
		}
		#endregion overridden members	
	}
}
