using System;
using System.Text.RegularExpressions;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// What the exchange and the removal of a sewer asset of one kind share: the asset found by its
	/// unit ID (typed, or picked in the asset-ID popup) among those of the kind installed or not, and
	/// opened in its info viewer. The kind's component is the class m_ASSET names; the view is
	/// PagePath/m_ASSET/(m_Job)(m_ASSET).aspx.
	/// </summary>
	public abstract class SewerAssetInstallationApplet : VisualApplet
	{
		private const string m_ASSETIDMoniker = "Welririx.AssetManagement.AssetControl_GenericApplet";

		protected abstract string m_ASSET { get; }
		protected abstract int m_AssetType { get; }

		/// <summary>
		/// "Exchange" or "Remove".
		/// </summary>
		protected abstract string m_Job { get; }

		protected override string PageUrl
		{
			get { return PagePath + "/" + m_ASSET + "/" + m_Job + m_ASSET + ".aspx"; }
		}

		public override Result InitView()
		{
			return SetViewPage(PageUrl);
		}

		protected override Result InitialLoad()
		{
			Result result = base.InitialLoad();
			result += SetViewTabTitle(m_Job + " " + Regex.Replace(m_ASSET, "\\B[A-Z]", " $0"));
			return result + OnClickClear();
		}

		/// <summary>
		/// Empties the form.
		/// </summary>
		public abstract Result OnClickClear();

		public Result OnClickClose()
		{
			return CloseView(true);
		}

		/// <summary>
		/// Adds a component of the kind to CompList.
		/// </summary>
		protected Result AddAsset(string asset)
		{
			CompList.Add(NewComponent("Welririx.AssetManagement.Sewer." + m_ASSET), asset);
			return Result.Success;
		}

		/// <summary>
		/// Loads the asset (CompList id) of the kind that has the unit ID it holds, keeping the service
		/// status entered for it (one other than the status shown last) and, where asked, the installed
		/// date. It is valid where it is found and is installed (at an address) or not, as asked; else
		/// the control of its ID says why.
		/// </summary>
		protected Result FindAsset(string asset, string control, bool installed, bool keepDate, out bool valid)
		{
			Asset item = CompList.GetById<Asset>(asset);
			string id = item.ID.Trim(), status = item.ServiceStatus.Code;
			DateTime date = item.InstalledDate;
			item.Clear();
			item.ID = id;
			item.AssetType.AssetType = m_AssetType;
			Result result = id.Length == 0 ? Result.NoDataFound : item.LoadAssetByIDandType();
			valid = !result.IsNoDataFound && (item.Address.AddressKey > 1) == installed;
			if (!String.IsNullOrEmpty(status) && status != GetStateValue<string>(asset + "Status"))
				item.ServiceStatus.Code = status;
			SaveStateValue(asset + "Status", item.ServiceStatus.Code);
			if (keepDate)
				item.InstalledDate = date;
			if (!valid && id.Length > 0)
				result += SetValidationMessage(control, GetLocalString(result.IsNoDataFound ? "InvalidAssetId" : installed ? "NotInstalled" : "InstalledAsset"));
			return result;
		}

		/// <summary>
		/// Shows the address of the asset (CompList id) in the control.
		/// </summary>
		protected Result ShowAddress(string asset, string control)
		{
			string address = NullDefault.StringDefault;
			Result result = CompList.GetById<Asset>(asset).Address.AsString(ref address);
			return result + SetControlValue(control, address);
		}

		/// <summary>
		/// The date (of the exchange or removal) must be after the asset (CompList id) was installed;
		/// else the control shows the message.
		/// </summary>
		protected Result CheckDate(string asset, DateTime date, string control, string message, out bool valid)
		{
			valid = date > CompList.GetById<Asset>(asset).InstalledDate;
			return valid ? Result.Success : SetValidationMessage(control, GetLocalString(message));
		}

		/// <summary>
		/// Opens the asset-ID popup on the assets of the kind installed or not, searching the unit ID
		/// the asset (CompList id) holds; the handler gets the row chosen.
		/// </summary>
		protected Result OpenAssetPopup(string asset, bool installed, EventDelegate handler)
		{
			return CallChildApplet(m_ASSETIDMoniker, handler, CompList.GetById<IAsset>(asset).ID, installed ? "Installed" : "UnInstalled", m_AssetType);
		}

		/// <summary>
		/// Opens the asset (CompList id) in its kind's info viewer; the handler runs when it closes.
		/// </summary>
		protected Result OpenInfoViewer(string asset, EventDelegate handler)
		{
			IAsset item = CompList.GetById<IAsset>(asset);
			if (item.AssetKey <= 1)
				return Result.Success;
			return CallChildApplet("Welririx.AssetManagement.Sewer." + m_ASSET + "InfoViewerApplet", handler, item.AssetKey);
		}

		/// <summary>
		/// Gives the asset the unit ID of the row chosen in the asset-ID popup, if any.
		/// </summary>
		protected static void TakeChosenID(IAsset item, object[] values)
		{
			GridState grid = values != null && values.Length > 0 ? values[0] as GridState : null;
			if (grid != null && grid.SelectedRows.Count > 0)
				item.ID = Converter.CastToString(grid.Cells["Asset.ID"].Value);
		}
	}

	/// <summary>
	/// Exchanges an installed sewer asset of one kind for one not installed: on the exchange date the
	/// one installed takes the place (address, position and location) of the one removed, and each
	/// gets the service status entered for it.
	/// </summary>
	public abstract class ExchangeSewerAssetApplet : SewerAssetInstallationApplet
	{
		#region Constants
		private const string m_REMOVABLEASSET = "RemovableAsset";
		private const string m_INSTALLABLEASSET = "InstallableAsset";
		private const string m_RemovableAssetId = "ebRemovableAssetId";
		private const string m_RemovableAssetAddress = "ebRemovableAssetAddress";
		private const string m_InstallableAssetId = "ebInstallableAssetId";
		private const string m_ExchangeDate = "ebExchangeDate";
		#endregion

		protected override string m_Job
		{
			get { return "Exchange"; }
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			return result + AddAsset(m_REMOVABLEASSET) + AddAsset(m_INSTALLABLEASSET);
		}

		#region Rules
		public Result OnTextChangeRemovableAssetId()
		{
			bool valid;
			Result result = FindAsset(m_REMOVABLEASSET, m_RemovableAssetId, true, false, out valid);
			return result + ShowAddress(m_REMOVABLEASSET, m_RemovableAssetAddress);
		}

		public Result OnTextChangeInstallableAssetId()
		{
			bool valid;
			return FindAsset(m_INSTALLABLEASSET, m_InstallableAssetId, false, true, out valid);
		}

		public Result OnClickRemovableAssetPopup()
		{
			return OpenAssetPopup(m_REMOVABLEASSET, true, new EventDelegate(RefreshRemovableAsset));
		}

		public Result OnClickInstallableAssetPopup()
		{
			return OpenAssetPopup(m_INSTALLABLEASSET, false, new EventDelegate(RefreshInstallableAsset));
		}

		public Result OnOpenRemovableAssetInfoViewer()
		{
			return OpenInfoViewer(m_REMOVABLEASSET, new EventDelegate(RefreshRemovableAsset));
		}

		public Result OnOpenInstallableAssetInfoViewer()
		{
			return OpenInfoViewer(m_INSTALLABLEASSET, new EventDelegate(RefreshInstallableAsset));
		}

		/// <summary>
		/// Shows the asset to remove again: the one chosen in the popup, or the one its info viewer saved.
		/// </summary>
		public Result RefreshRemovableAsset(params object[] values)
		{
			TakeChosenID(CompList.GetById<IAsset>(m_REMOVABLEASSET), values);
			return OnTextChangeRemovableAssetId();
		}

		public Result RefreshInstallableAsset(params object[] values)
		{
			TakeChosenID(CompList.GetById<IAsset>(m_INSTALLABLEASSET), values);
			return OnTextChangeInstallableAssetId();
		}

		/// <summary>
		/// Exchanges the assets whose unit IDs are entered, where the one to remove is installed, the
		/// other is not and has not expired by the exchange date, which is after the first was installed.
		/// </summary>
		public Result OnClickSave()
		{
			Result result = Result.Success;
			if (!ValidatePageControls())
				return result;
			bool removable, installable, ready = false;
			result += FindAsset(m_REMOVABLEASSET, m_RemovableAssetId, true, false, out removable);
			result += FindAsset(m_INSTALLABLEASSET, m_InstallableAssetId, false, true, out installable);
			Asset removed = CompList.GetById<Asset>(m_REMOVABLEASSET), installed = CompList.GetById<Asset>(m_INSTALLABLEASSET);
			if (removable && installable)
				result += CheckDate(m_REMOVABLEASSET, installed.InstalledDate, m_ExchangeDate, "ExchangeBeforeInstalled", out ready);
			if (ready && installed.ExpireDate != NullDefault.DateTimeDefault && installed.ExpireDate <= installed.InstalledDate)
			{
				ready = false;
				result += SetValidationMessage(m_InstallableAssetId, GetLocalString("ExpiredAsset"));
			}
			if (result.IsSuccess && ready)
			{
				result += installed.Exchange(removed, true);
				if (result.IsSuccess)
					result += OpenMessageBox(GetLocalString("AssetExchangeSuccessful")) + OnClickClear();
			}
			return result;
		}

		/// <summary>
		/// Empties the form; the exchange date is now.
		/// </summary>
		public override Result OnClickClear()
		{
			Result result = CompList.GetById<IAsset>(m_REMOVABLEASSET).Clear() + CompList.GetById<IAsset>(m_INSTALLABLEASSET).Clear();
			CompList.GetById<Asset>(m_INSTALLABLEASSET).InstalledDate = DateTime.Now;
			return result + SetControlValue(m_RemovableAssetAddress, NullDefault.StringDefault);
		}
		#endregion
	}

	/// <summary>
	/// Removes an installed sewer asset of one kind from its address and position on the removal
	/// date, with the service status entered for it.
	/// </summary>
	public abstract class RemoveSewerAssetApplet : SewerAssetInstallationApplet
	{
		#region Constants
		private const string m_ASSETComp = "Asset";
		private const string m_AssetID = "ebAssetID";
		private const string m_Address = "ebAddress";
		private const string m_RemovalDate = "ebRemovalDate";
		#endregion

		protected override string m_Job
		{
			get { return "Remove"; }
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			return result + AddAsset(m_ASSETComp);
		}

		#region Rules
		public Result OnTextChangeAssetID()
		{
			bool valid;
			Result result = FindAsset(m_ASSETComp, m_AssetID, true, false, out valid);
			return result + ShowAddress(m_ASSETComp, m_Address);
		}

		public Result OnClickRemovableAssetPopup()
		{
			return OpenAssetPopup(m_ASSETComp, true, new EventDelegate(RefreshAsset));
		}

		public Result OnOpenAssetInfoViewer()
		{
			return OpenInfoViewer(m_ASSETComp, new EventDelegate(RefreshAsset));
		}

		/// <summary>
		/// Shows the asset again: the one chosen in the popup, or the one its info viewer saved.
		/// </summary>
		public Result RefreshAsset(params object[] values)
		{
			TakeChosenID(CompList.GetById<IAsset>(m_ASSETComp), values);
			return OnTextChangeAssetID();
		}

		/// <summary>
		/// Removes the asset whose unit ID is entered, where it is installed and the removal date is
		/// after it was installed.
		/// </summary>
		public Result OnClickSave()
		{
			Result result = Result.Success;
			if (!ValidatePageControls())
				return result;
			object date;
			if (!Converter.TryConvert(GetControlValue(m_RemovalDate), typeof(DateTime), out date))
				return SetValidationMessage(m_RemovalDate, GetLocalString("InvalidValue"));
			bool installed, dated = false;
			result += FindAsset(m_ASSETComp, m_AssetID, true, false, out installed);
			if (installed)
				result += CheckDate(m_ASSETComp, (DateTime)date, m_RemovalDate, "RemoveBeforeInstalled", out dated);
			if (result.IsSuccess && dated)
			{
				Asset asset = CompList.GetById<Asset>(m_ASSETComp);
				asset.RemoveFromAddress();
				result += asset.Save();
				if (result.IsSuccess)
					result += OpenMessageBox(GetLocalString("AssetRemoveSuccess")) + OnClickClear();
			}
			return result;
		}

		/// <summary>
		/// Empties the form; the removal date is now.
		/// </summary>
		public override Result OnClickClear()
		{
			Result result = CompList.GetById<IAsset>(m_ASSETComp).Clear();
			result += SetControlValue(m_RemovalDate, Converter.CastToString(DateTime.Now));
			return result + SetControlValue(m_Address, NullDefault.StringDefault);
		}
		#endregion
	}

	#region The pump and the valve
	public class ExchangeSewerPumpApplet : ExchangeSewerAssetApplet
	{
		protected override string m_ASSET
		{
			get { return "SewerPump"; }
		}
		protected override int m_AssetType
		{
			get { return 25; }
		}
	}

	public class RemoveSewerPumpApplet : RemoveSewerAssetApplet
	{
		protected override string m_ASSET
		{
			get { return "SewerPump"; }
		}
		protected override int m_AssetType
		{
			get { return 25; }
		}
	}

	public class ExchangeSewerValveApplet : ExchangeSewerAssetApplet
	{
		protected override string m_ASSET
		{
			get { return "SewerValve"; }
		}
		protected override int m_AssetType
		{
			get { return 35; }
		}
	}

	public class RemoveSewerValveApplet : RemoveSewerAssetApplet
	{
		protected override string m_ASSET
		{
			get { return "SewerValve"; }
		}
		protected override int m_AssetType
		{
			get { return 35; }
		}
	}
	#endregion
}
