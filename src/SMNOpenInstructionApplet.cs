/*
 * Supplies the base applet with one override: the type name string for the sewer service
 * inspection type.
 */
using System;

using Welririx.Core;

namespace Welririx.AssetManagement.Sewer
{
	public class SMNOpenInstructionApplet : AssetOpenInstructionApplet
	{
		protected override String m_MON_SERVINSP
		{
			get{ return "Welririx.AssetManagement.Sewer.SMNServiceInspectionType"; }
		}
	}
}
