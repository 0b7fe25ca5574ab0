using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement
{
	/// <summary>
	/// Creates an asset in two views: the create page (unit ID and location), then the add page (the
	/// asset kind's own fields), where the applet's FinishRule adds it.
	/// </summary>
	public abstract class AssetManagementApplet : VisualApplet
	{
		/// <summary>
		/// Set where another applet opened this one to get the new asset back.
		/// </summary>
		protected bool _IsModalWindow;

		/// <summary>
		/// The CompList id of the asset created.
		/// </summary>
		protected abstract string m_ASSET { get; }
		public abstract string CreatePageURL { get; }
		public abstract string AddPageURL { get; }

		public virtual object PerfIndCollection
		{
			get { return null; }
		}

		public override Result InitView()
		{
			return OpenWindow(CreatePageURL, Width, Height);
		}

		/// <summary>
		/// The create view opened for another applet, which gets the new asset's key and ID back.
		/// </summary>
		public virtual Result InitView(bool isModal)
		{
			_IsModalWindow = isModal;
			return InitView();
		}

		/// <summary>
		/// Gives the new asset its asset type.
		/// </summary>
		protected virtual Result InitialLoad(int assetType)
		{
			IAsset asset = CompList.GetByID(m_ASSET) as IAsset;
			if (asset != null && asset.AssetType.AssetType == 0)
			{
				asset.AssetType.AssetType = assetType;
				return asset.AssetType.LoadByKey();
			}
			return Result.Success;
		}

		/// <summary>
		/// Goes on from the create page to the add page.
		/// </summary>
		public virtual Result OnNextFromCreateAsset()
		{
			return SetViewPage(AddPageURL);
		}

		/// <summary>
		/// Goes back from the add page to the create page.
		/// </summary>
		public virtual Result OnPreviousFromAddAsset()
		{
			return SetViewPage(CreatePageURL);
		}

		public virtual Result DefaultCancelRule()
		{
			return CloseView(false);
		}

		/// <summary>
		/// Copies the collections of one asset onto another; an asset kind with collections adds them.
		/// </summary>
		protected virtual Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
		{
			return Result.Success;
		}

		/// <summary>
		/// The associated assets (site, complex, usage area, street segment, intersection) are columns
		/// of the asset, saved with it: nothing is left to update.
		/// </summary>
		protected Result UpdateAssocAssets(int assetKey)
		{
			return Result.Success;
		}
	}
}
