using System;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// Creates a sewer asset whose component is the class named by m_ASSET: the create page (unit ID
	/// and location), then the add page, where FinishRule adds it and opens the status applet; opened
	/// by another applet, it gives that one the new asset's key and ID instead.
	/// </summary>
	public abstract class SewerAssetApplet : AssetManagementApplet
	{
		/// <summary>
		/// The asset type of the assets created.
		/// </summary>
		protected abstract int m_AssetType { get; }

		/// <summary>
		/// The info viewer applet the status applet opens the new asset in.
		/// </summary>
		protected abstract string m_APP_INFOVIEWER { get; }

		protected string m_MONIKER
		{
			get { return "Welririx.AssetManagement.Sewer." + m_ASSET; }
		}

		/// <summary>
		/// This method checks whether the given unit exist in database or not.
		/// </summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result res = Result.Success;
			IAsset tempAsset = (IAsset)NewComponent(m_MONIKER);
			tempAsset.ID = UnitID;
			res = tempAsset.LoadByID();
			return (!res.IsNoDataFound);
		}

		/// <summary>
		/// Adds the asset component, not loaded, to CompList.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result res = Result.Success;
			try
			{
				res = base.SetDefaultValues();
				if (res.IsSuccess)
				{
					IAsset assetInfo = (IAsset)NewComponent(m_MONIKER);
					assetInfo.AutoLoad = false;
					assetInfo.ProcessCollectionsRecursively = true;
					CompList.Add(assetInfo, m_ASSET);
				}
			}
			catch (System.Exception ex)
			{
				OpenErrorBox(ex);
			}
			return res;
		}

		/// <summary>
		/// Called when the applet loads the first time: titles the view and sets the asset type.
		/// </summary>
		protected override Result InitialLoad()
		{
			Result res = Result.Success;
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
			res += base.InitialLoad(m_AssetType);
			return res;
		}

		/// <summary>
		/// Goes on to the add page where the unit ID does not exist already.
		/// </summary>
		public override Result OnNextFromCreateAsset()
		{
			Result res = Result.Success;
			if (ValidatePageControls())
			{
				IAsset assetInfo = (IAsset)CompList.GetByID(m_ASSET);
				if (assetInfo != null)
				{
					if (DoesUnitIDExist(assetInfo.ID))
					{
						string validmsg = "IDExists";
						res += LoadLocalString(ref validmsg, "IDExists");
						SetValidationMessage("EBUnitID", validmsg);
					}
					else
					{
						res = base.OnNextFromCreateAsset();
					}
				}
			}
			return res;
		}

		/// <summary>
		/// Adds the asset and shows the status applet, or answers the applet that opened this one.
		/// </summary>
		public Result FinishRule()
		{
			Result res = Result.Success;
			try
			{
				if (ValidatePageControls())
				{
					res = ValidateChildApplets();
					if (res.IsSuccess && res.Severity == ResultSeverity.Information)
					{
						IAsset assetComponent = (IAsset)CompList.GetByID(m_ASSET);
						if (assetComponent != null)
						{
							if (DoesUnitIDExist(assetComponent.ID))
							{
								string validmsg = "IDExists";
								res += LoadLocalString(ref validmsg, "IDExists");
								OpenMessageBox(validmsg);
							}
							else
							{
								res += assetComponent.AddAsset();
								if (res.IsSuccess)
									res += UpdateAssocAssets(assetComponent.AssetKey);
								if (res.IsSuccess)
								{
									if (!IsNewWindow)
										ReturnToHomePage();
									int assetKey = assetComponent.AssetKey;
									string assetId = assetComponent.ID;
									if (_IsModalWindow)
									{
										res += CloseModalView(true, assetKey, assetId);
									}
									else
									{
										string succMsg = "SuccessAdded";
										res += LoadLocalString(ref succMsg, "SuccessAdded");
										CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null,
											true, assetKey, succMsg, assetId, m_APP_INFOVIEWER, assetKey);
									}
									IsClean = true;
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			return res;
		}
	}
}
