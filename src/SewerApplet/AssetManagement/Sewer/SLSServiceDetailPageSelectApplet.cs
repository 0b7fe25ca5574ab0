/*
 * Gives the inherited detail page selection applet the moniker of the lift station inspection
 * detail component and the name it binds under; these two overrides are all this class adds.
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
    public  class SLSServiceDetailPageSelectApplet : 
        AssetServiceDetailPageSelectApplet
    {
	    protected override string m_MONIKER
	    {
			get {return "Welririx.AssetManagement.Sewer.SLSServiceInspectionDetail";}
	    }
	    protected override string m_BIND
	    {
			get {return "SLSServiceInspectionDetail";}
	    }
    }
}
