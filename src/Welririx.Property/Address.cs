using System;
using System.Web;
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.Property
{
	public interface IAddress : IComponent
	{
		int AddressKey { get; set; }
		Result AsString(ref string text);
	}

	/// <summary>
	/// A street address that assets stand at.
	/// </summary>
	[Table("Address", "AddressKey")]
	public class Address : BusinessComponent, IAddress
	{
		public int AddressKey { get; set; }
		public string HouseNumber { get; set; } = NullDefault.StringDefault;
		public string StreetName { get; set; } = NullDefault.StringDefault;
		public string City { get; set; } = NullDefault.StringDefault;
		public string ZipCode { get; set; } = NullDefault.StringDefault;

		/// <summary>
		/// The address in one line.
		/// </summary>
		public Result AsString(ref string text)
		{
			text = ToString();
			return Result.Success;
		}

		public override string ToString()
		{
			return String.Join(" ", new string[] { HouseNumber, StreetName, City, ZipCode }).Trim();
		}

		public override string IDProperty
		{
			get { return "AddressKey"; }
		}
	}

	/// <summary>
	/// A parcel of land, known to the user by its parcel ID.
	/// </summary>
	[Table("Parcel", "ParcelKey")]
	public class Parcel : BusinessComponent
	{
		public int ParcelKey { get; set; }
		public string ParcelID { get; set; } = NullDefault.StringDefault;

		public override string IDProperty
		{
			get { return "ParcelID"; }
		}
	}

	/// <summary>
	/// Shows the address its Bind names; Find picks a known address in the address search and Clear
	/// takes it away, and the applet's rule OnAddressPopupClosed, where it has one, gets the key
	/// (1: none). With an EntryApplet (the moniker of an address entry applet, such as
	/// AddressFullApplet) it holds that applet's view instead, which takes an address for the
	/// address key the control is bound to.
	/// </summary>
	public class AddressControl : UserControlContainer, IAppletControl, IBoundControl
	{
		public string Bind { get; set; }
		/// <summary>
		/// The class of the bound component, as the views name it.
		/// </summary>
		public string Moniker { get; set; }
		public string Label { get; set; } = "Address";
		public string EntryApplet { get; set; }

		/// <summary>
		/// Makes the entry applet when the control is first shown; later its view stays loaded.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			VisualApplet applet = ((Welririx.UI.Web.Controls.Page)Page).Applet;
			if (!String.IsNullOrEmpty(EntryApplet) && applet != null && Controls.Count == 0)
				applet.ChangeContainerChild(ClientID, null, EntryApplet, null, false);
		}

		public void ReadValue(Welririx.UI.Web.Controls.Page page)
		{
		}

		public bool RaiseRule(Welririx.UI.Web.Controls.Page page)
		{
			if (String.IsNullOrEmpty(Bind) || !String.IsNullOrEmpty(EntryApplet))
				return false;
			VisualApplet applet = page.Applet;
			string bind = Bind;
			if (page.Request.Form[UniqueID + "$find"] != null)
				applet.OpenGenericSearchWindow(values => values.Length > 0 && values[0] is GridState
					? Pick(applet, bind, Converter.CastToInt(((GridState)values[0]).SelectedKey)) : Result.Success, true, true, typeof(Address).FullName, "Address.AddressKey");
			else if (page.Request.Form[UniqueID + "$clear"] != null)
				Pick(applet, bind, 1);
			else
				return false;
			return true;
		}

		/// <summary>
		/// Puts the address of the key (1: none) on the bound address and raises the applet's rule for it.
		/// </summary>
		private static Result Pick(VisualApplet applet, string bind, int key)
		{
			Address address = (Address)Binding.GetValue(applet.CompList, bind);
			address.Clear();
			address.AddressKey = key > 1 ? key : 0;
			Result result = key > 1 ? address.LoadByKey() : Result.Success;
			if (result.IsSuccess && applet.GetType().GetMethod("OnAddressPopupClosed") != null)
				result += applet.RunRule("OnAddressPopupClosed", applet.VContext.SourceID, new object[] { key });
			return result;
		}

		public void WriteValue(Welririx.UI.Web.Controls.Page page)
		{
			IAddress address = String.IsNullOrEmpty(Bind) ? null : Binding.GetValue(page.Applet.CompList, Bind) as IAddress;
			page.Applet.ControlValues[ClientID] = address == null ? NullDefault.StringDefault : address.ToString();
		}

		public bool Validate(Welririx.UI.Web.Controls.Page page)
		{
			return true;
		}

		protected override void Render(HtmlTextWriter writer)
		{
			if (!String.IsNullOrEmpty(EntryApplet))
			{
				writer.Write("<fieldset id=\"" + ClientID + "\"><legend>" + HttpUtility.HtmlEncode(Label) + "</legend>");
				RenderChildren(writer);
				writer.Write("</fieldset>");
				return;
			}
			writer.Write("<div class=\"field\"><label>" + HttpUtility.HtmlEncode(Label) + "</label><span id=\"" + ClientID + "\">"
				+ HttpUtility.HtmlEncode(Converter.CastToString(((Welririx.UI.Web.Controls.Page)Page).Applet.GetControlValue(ClientID))) + "</span>");
			if (!String.IsNullOrEmpty(Bind))
				writer.Write(" <button type=\"submit\" name=\"" + UniqueID + "$find\" value=\"1\">Find</button><button type=\"submit\" name=\""
					+ UniqueID + "$clear\" value=\"1\">Clear</button>");
			writer.Write("</div>");
		}
	}
}
