/*
 * Component-type search applet that only supplies configuration strings to its base class: three
 * monikers built as _ClassNameSpace plus a type suffix, a bind name, and the field path
 * "ComponentType.Code" used as the component type.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Meta;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// SBFCompTypeSearchApplet.
	/// </summary>
	public class SBFCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		protected override string m_MONIKER			{ get { return _ClassNameSpace + ".SBFComponentType"; } }
		/// <summary>
		/// The bind name is the bare type name, without the _ClassNameSpace prefix that the
		/// monikers carry.
		/// </summary>
		protected override string m_BIND			{ get { return "SBFComponentType"; }}
		protected override string m_MON_ASSETLINK	{ get {return _ClassNameSpace + ".SBFLinkComponent";}}
		protected override string m_MON_INSPTYPECOMP { get { return _ClassNameSpace + ".SBFServiceInspectionTypeComp"; } }
		protected override string m_COMPTYPE		{ get {return "ComponentType.Code";} }
	
	}
}
