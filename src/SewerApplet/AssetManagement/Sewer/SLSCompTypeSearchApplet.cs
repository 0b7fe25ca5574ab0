/*
 * Supplies the sewer lift station settings for a component type search. Each override returns a
 * fixed string that the inherited search applet reads in place of its own: the component to query,
 * the name it binds under, and the monikers of the related link component and inspection type
 * component.
 */
using System.Data.OleDb;
using Welririx.Core;
using Welririx.Core.Configuration;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.UI;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Pages;
using Welririx.Knowledge;
using Welririx.AssetManagement;


// Namespace implementation - User code goes here
namespace Welririx.AssetManagement.Sewer
{
    public  class SLSCompTypeSearchApplet : 
        AssetCompTypeSearchApplet
    {
	    protected override string m_MONIKER
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSComponentType";}
	    }

	    protected override string m_BIND
	    {
			get {return "SLSComponentType";}
	    }

	    protected override string m_MON_ASSETLINK
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSLinkComponent";}
	    }

	    protected override string m_MON_INSPTYPECOMP
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionTypeComp";}
	    }

	    /// <summary>
	    /// Dotted field path to the component type code that the search uses.
	    /// </summary>
	    protected override string m_COMPTYPE
	    {
			get {return "ComponentType.Code";}
	    }
    }
}
