namespace Welririx.AssetManagement
{
	/// <summary>
	/// Asset types (keys of the asset-type code table) by subsystem.
	/// </summary>
	public enum AssetSubsystem
	{
		SewerMain = 21
	}

	/// <summary>
	/// Constants of the asset management applets.
	/// </summary>
	public static class Constant
	{
		/// <summary>
		/// Asset types (keys of the asset-type code table) by application.
		/// </summary>
		public enum ApplicationType
		{
			SEWER_NODE = 24
		}
	}
}
