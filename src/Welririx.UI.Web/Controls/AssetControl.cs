using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.UI.Web.Controls
{
	/// <summary>
	/// The unit ID of an asset another one refers to; its Bind ends in the asset's ID. The asset is
	/// looked up by that ID when the value is read; an ID that no asset has gets a message. Where the
	/// view names a LookupMethod, a button after the box runs that rule with the box as its source.
	/// </summary>
	public class AssetControl : EditBox
	{
		public string LookupMethod { get; set; }

		public override void ReadValue(Page page)
		{
			base.ReadValue(page);
			if (!Enabled || ReadOnly || string.IsNullOrEmpty(Bind) || page.Applet.ValidationMessages.ContainsKey(ClientID))
				return;
			BusinessComponent asset = Binding.GetValue(page.Applet.CompList, Bind.Substring(0, Bind.LastIndexOf('.'))) as BusinessComponent;
			if (asset != null && !asset.HasKey && Converter.CastToString(Binding.GetValue(page.Applet.CompList, Bind)).Trim().Length > 0
				&& asset.LoadByID().IsNoDataFound)
				page.Applet.ValidationMessages[ClientID] = page.Applet.GetLocalString("InvalidValue");
		}

		public override bool RaiseRule(Page page)
		{
			if (string.IsNullOrEmpty(LookupMethod) || page.Request.Form[UniqueID + "$lookup"] == null || !Enabled || ReadOnly)
				return base.RaiseRule(page);
			page.Applet.RunRule(LookupMethod, ClientID, new object[0]);
			return true;
		}

		protected override void Render(HtmlTextWriter writer)
		{
			base.Render(writer);
			if (!string.IsNullOrEmpty(LookupMethod))
				writer.Write("<input type=\"submit\" name=\"" + UniqueID + "$lookup\" value=\"Find\"" + (Enabled && !ReadOnly ? "" : " disabled=\"disabled\"") + " />");
		}
	}
}
