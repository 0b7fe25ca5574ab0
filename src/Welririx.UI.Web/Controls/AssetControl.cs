namespace Welririx.UI.Web.Controls
{
	/// <summary>
	/// The unit ID of an asset another one refers to; its Bind ends in the asset's ID, and the asset
	/// is looked up by that ID when the component is saved.
	/// </summary>
	public class AssetControl : EditBox
	{
	}
}
