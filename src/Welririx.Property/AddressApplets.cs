using System;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.Property
{
	/// <summary>
	/// The address entry of a view: the applet in an address control (wp:AddressControl with this
	/// EntryApplet) whose fields take a street address. It finds the known address they name and
	/// gives its key to the property the control is bound to; key 1 stands for no address.
	/// </summary>
	public class AddressFullApplet : VisualApplet
	{
		private const string m_ADDRESS = "AddressFull";
		private const int m_NoAddress = 1;

		/// <summary>
		/// The key of the address found for the fields (1: none).
		/// </summary>
		public int PrimaryKey { get; private set; } = m_NoAddress;

		/// <summary>
		/// The length of the address entered (0: nothing entered).
		/// </summary>
		public int TotalLengthAddress
		{
			get { return Entry.ToString().Length; }
		}

		private Address Entry
		{
			get { return (Address)CompList.GetByID(m_ADDRESS); }
		}

		protected override Result SetDefaultValues()
		{
			CompList.Add(new Address { User = CurrentUser }, m_ADDRESS);
			return Result.Success;
		}

		public override Result InitView()
		{
			return InitView(PagePath + "/../Property/AddressFull.ascx");
		}

		/// <summary>
		/// Finds the known address that the fields name.
		/// </summary>
		public Result GetExistingAddress()
		{
			PrimaryKey = m_NoAddress;
			if (TotalLengthAddress == 0)
				return Result.Success;
			Address found = new Address { User = CurrentUser, HouseNumber = Entry.HouseNumber, StreetName = Entry.StreetName, City = Entry.City, ZipCode = Entry.ZipCode };
			Result result = found.Load();
			if (result.IsSuccess && !result.IsNoDataFound)
				PrimaryKey = found.AddressKey;
			return result.IsNoDataFound ? Result.Success : result;
		}

		public Result ClearAddress()
		{
			Entry.Clear();
			PrimaryKey = m_NoAddress;
			return Result.Success;
		}

		/// <summary>
		/// The bind of the address control that holds the entry.
		/// </summary>
		private string Bind
		{
			get
			{
				IBoundControl control = FindControl(ContainerID) as IBoundControl;
				return control == null ? null : control.Bind;
			}
		}

		/// <summary>
		/// Shows the address whose key the bound property holds.
		/// </summary>
		protected override Result ShowParentValues()
		{
			int key = Bind == null ? 0 : Converter.CastToInt(GetComponentProperty(Bind));
			if (key <= m_NoAddress || key == PrimaryKey)
				return Result.Success;
			Entry.AddressKey = key;
			PrimaryKey = key;
			return Entry.LoadByKey();
		}

		/// <summary>
		/// Gives the bound property the key of the address entered, where it is a known one.
		/// </summary>
		protected override Result GiveParentValues()
		{
			Result result = GetExistingAddress();
			if (result.IsSuccess && PrimaryKey > m_NoAddress && Bind != null)
				result += Binding.SetValue(CompList, Bind, PrimaryKey);
			return result;
		}
	}

	/// <summary>
	/// Shows an address; OK hands its key back to the applet that opened it.
	/// </summary>
	public class AddressViewerApplet : VisualApplet
	{
		private const string m_ADDRESS = "Address";

		protected override Result SetDefaultValues()
		{
			CompList.Add(new Address { User = CurrentUser }, m_ADDRESS);
			return Result.Success;
		}

		public Result InitView(int addressKey)
		{
			Address address = (Address)CompList.GetByID(m_ADDRESS);
			address.AddressKey = addressKey;
			Result result = address.LoadByKey();
			result += SetViewTabTitle("Address");
			return result + OpenModalWindow(PagePath + "/../Property/AddressViewer.aspx", 600, 300);
		}

		public Result OnClickOK()
		{
			return CloseModalView(((Address)CompList.GetByID(m_ADDRESS)).AddressKey);
		}

		public Result OnClickCancel()
		{
			return CloseModalView();
		}
	}
}
