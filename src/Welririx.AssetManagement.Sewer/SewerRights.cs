using System;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Rights of the sewer screens, by the number the user's rights hold.
	/// </summary>
	public enum SecurableItem
	{
		ViewSewerMeter = 8171
	}

	public enum SWMSecurityAccess
	{
		SEWER_EXCHANGE_METER_APPLET = 9650
	}
}
