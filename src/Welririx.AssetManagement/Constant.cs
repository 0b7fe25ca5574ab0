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

		/// <summary>
		/// The rights that open the inspection types of an asset kind.
		/// </summary>
		public enum AccessGroups
		{
			NODE = 3916
		}
	}

	/// <summary>
	/// Asset types (keys of the asset-type code table).
	/// </summary>
	public enum ASSETTYPE
	{
		SEWERBACKFLOW = 19
	}

	/// <summary>
	/// The rights that open the inspection types of an asset kind.
	/// </summary>
	public enum AMAccessGroup
	{
		SBFInspectionServiceInspType = 3890
	}

	/// <summary>
	/// The asset types that have inspections.
	/// </summary>
	public enum InspectionAssetType
	{
		SewerLiftStation = 15
	}

	/// <summary>
	/// The rights that open the inspection types of an asset kind.
	/// </summary>
	public enum SECURITY_PARENT_ID
	{
		SSLInspTypeParentAccessGroupKey = 3922
	}

	/// <summary>
	/// Asset types of the assets that have a location.
	/// </summary>
	public static class LocatableAssetHelper
	{
		public enum AssetType
		{
			ST = 26
		}
	}
}
