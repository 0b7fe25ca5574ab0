namespace Welririx.AssetManagement
{
	/// <summary>
	/// The asset types the code names, by their key in the asset-type code table.
	/// </summary>
	public enum AssetType
	{
		SewerMiscellaneous = 116
	}
}
