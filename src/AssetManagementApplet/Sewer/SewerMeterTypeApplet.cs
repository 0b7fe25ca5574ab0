using System;
using System.Web.UI;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.UI.Common;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Sewer
{
	/// <summary>
	/// ChildVisualApplet for SewerMeterTypeApplet Page.
	/// </summary>
	public class SewerMeterTypeApplet : ChildVisualApplet
	{
		#region Constructor ( ...Constructor() )
		/// <summary>
		/// Default Class Constructor
		/// </summary>
		public SewerMeterTypeApplet() : base(){}
		#endregion

		#region Variables ( ...Variables ) [Hungarian notation starts with (m_)]

		private string m_METERTYPECODE = NullDefault.StringDefault;

		#endregion

		#region Public structs ( ... )
		/// <summary>
		/// defines the result codes that can be produced by this applet.
		/// </summary>
		public struct ResultCodesApplet
		{
			/// <summary>
			/// NULL component in component list.
			/// </summary>
			public const long NULLComponentInCompList = 0;
			/// <summary>
			/// Error swapping user control.
			/// </summary>
			public const long ERRORSwappingUserControl = 1;
			/// <summary>
			/// Error loading object.
			/// </summary>
			public const long ERRORLoadingObject = 2;
			/// <summary>
			/// Invalid configuration type.
			/// </summary>
			public const long INVALIDConfigurationType = 3;
			/// <summary>
			/// Error loading XML file into DOM.
			/// </summary>
			public const long ERRORLoadingXMLFileIntoDOM = 4;
		}
		#endregion

		#region Overridden Methods ( ...override )
		/// <summary>
		/// Retrieves the state settings.
		/// </summary>
		/// <returns>New Result object.</returns>
		protected override Result RetrieveStateSettings()
		{
			Result lineres = Result.Success;

			lineres = base.RetrieveStateSettings();
			m_METERTYPECODE = Converter.CastToString(GetStateValue("MeterTypeCode"));

			return lineres;
		}

		/// <summary>
		/// Saves the state settings.
		/// </summary>
		/// <param name="p_IsFinal">True if final save otherwise false.</param>
		protected override void SaveStateSettings(bool p_IsFinal)
		{
			base.SaveStateSettings(p_IsFinal);
			SaveStateValue("MeterTypeCode", m_METERTYPECODE);
		}

		/// <summary>
		/// Cleans up the state settings.
		/// </summary>
		protected override void CleanUpStateSettings()
		{
			base.CleanUpStateSettings ();
			ClearStateValue( "MeterTypeCode" );
		}

		#endregion

		#region Public Methods ( ...Methods() )
		/// <summary>
		/// Initializes the page.
		/// </summary>
		/// <param name="p_MeterTypeCode">Meter Type Code.</param>
		/// <returns>New Result object.</returns>
		public Result InitView(string p_MeterTypeCode)
		{
			Result lineres = Result.Success;

			m_METERTYPECODE = p_MeterTypeCode;

			lineres = OpenModalWindow(PageUrl, 600, 536, "Sewer Meter Type" );

            return lineres;

		}
		#endregion
		
		#region Eventhandling ( On<functionality>() )

		/// <summary>
		/// Loads the initial setup.
		/// </summary>
		/// <returns>New Result object.</returns>
		protected override Result InitialLoad()
		{
			Result lineres = Result.Success; 

			// FORM-2messageids - Validation: Loading Volume units in drop-down.
			lineres += AddUnitOfMeasurementsToDropDown();
			if(m_METERTYPECODE.Length > 0)
			{
				// get the SewerMeterType object out of the CompList
				ISewerMeterType aSewerMeterType = (ISewerMeterType) CompList.GetByID("SewerMeterType");
				if (aSewerMeterType != null)
				{
					aSewerMeterType.Code = m_METERTYPECODE;
					lineres += aSewerMeterType.LoadByID();

					if (lineres.IsSuccess &&
						lineres.IsNoDataFound == false)
					{
						EditBox lctrlTypeCode = (EditBox)this.FindControl("ebCode");
						if (lctrlTypeCode != null)
						{
							lctrlTypeCode.Enabled = false;	// since it is a key field we can't allow the user to edit it
						}

						// FORM-LoadConfigReadingTemplate - Load the config reading template

						// load the proper accompanying config reading template
						if( aSewerMeterType.Configuration.Equals(MeterRegisterConfig.Reading) )
						{
							// Swap User Control
							lineres += SwapView("uccRegister", this.PagePath + "/SewerMeter/SewerMeterTypeReading.ascx");
						}
						else if( aSewerMeterType.Configuration.Equals(MeterRegisterConfig.Consumption) )
						{
							// Swap User Control
							lineres += SwapView("uccRegister", this.PagePath + "/SewerMeter/SewerMeterTypeReading.ascx");
						}
						else if( aSewerMeterType.Configuration.Equals(MeterRegisterConfig.ReadingHighLow) )
						{
							// Swap User Control
							lineres += SwapView("uccRegister", this.PagePath + "/SewerMeter/SewerMeterTypeHighLowReading.ascx");
						}
						else
						{
							lineres +=  new Result( this, (long)ResultCodesApplet.INVALIDConfigurationType, 
								ResultSeverity.Error, "Configuration Type selection is invalid in InitialLoad." );
						}

						lineres += Page.AddCommand(new CmdSetFocus(this.GetDecoratedName("ebDescription")));
					}
					else
					{
						lineres += new Result(this,(long)ResultCodesApplet.ERRORLoadingObject, ResultSeverity.Error, "Sewer Meter Type object could not be loaded in InitialLoad.");
                    }
				}
				else
				{
					lineres += new Result(this, (long)ResultCodesApplet.NULLComponentInCompList, ResultSeverity.Error, "Sewer Meter Type component is null in InitialLoad.");
				}
			}
			else
			{
				// SEQ3: MODE=Add
				// SwapUserControl
				lineres += SwapView("uccRegister", this.PagePath + "/SewerMeter/SewerMeterTypeReading.ascx");
				if (lineres.IsSuccess)
				{
					// Set the default Meter Multiplier to 1.
					// Set the default register multiplier value to 1 since its not null column in database.
					lineres = lineres + SetControlValueContaining("ebMultiplier", (object)"1");
					lineres = lineres + Page.AddCommand(new CmdSetFocus(this.GetDecoratedName("ebCode")));
				}
				else
				{
					lineres = new Result(this, (long)ResultCodesApplet.ERRORSwappingUserControl, ResultSeverity.Error, "Error swapping user control in InitialLoad.");
				}
			}
			
		
			return lineres;
		}

		#endregion
		
		#region Functionality ( On<functionality>() )

		/// <summary>
		/// Set the applet default values.
		/// </summary>
		/// <returns>New Result Object</returns>
		protected override Result SetDefaultValues()
		{
			Result lineres = Result.Success;

			// get the configuration object from the parent class
			lineres = base.SetDefaultValues();

			if (lineres.IsSuccess)
			{
				// place our default objects into the Component List so they can 
				// be used later
				// get the new SewerMeterType object (ISewerMeterType) from the DAO factory
				ISewerMeterType aSewerMeterType = (ISewerMeterType)base.NewComponent("Welririx.AssetManagement.Sewer.SewerMeterType");
				if (aSewerMeterType != null)
				{
					// add it into the CompList collection
					CompList.Add( aSewerMeterType, "SewerMeterType");
				}
			}
			return lineres;
		}

		/// <summary>
		/// Default Cancel Rule.
		/// </summary>
		/// <returns>New result object with success or failure status.</returns>
		public override Result DefaultCancelRule()
		{
			Result lineres = Result.Success;
			lineres += base.DefaultCancelRule();
			lineres += CloseModalView( true, "" );

			return lineres;
		}

		/// <summary>
		/// Default Save Rule
		/// </summary>
		/// <returns>New result object with success or failure status.</returns>
		public override Result DefaultSaveRule()
		{
			Result lineres = Result.Success;  
			bool closepages = true;

			if(this.ValidatePageControls())
			{
				ISewerMeterType aSewerMeterType = (ISewerMeterType)CompList.GetByID("SewerMeterType");
				if (aSewerMeterType != null)
				{
					string lstrConfigType = Converter.CastToString(GetControlValue("ddConfiguration"));
					if(lstrConfigType.Equals(Converter.CastToString(MeterRegisterConfig.Reading)) ||
	                    lstrConfigType.Equals(Converter.CastToString(MeterRegisterConfig.Consumption)) )
					{
						aSewerMeterType.HighRegisterNumberOfDials = 0;
						aSewerMeterType.HighRegisterNumberOfDecimals = 0;
						aSewerMeterType.HighRegisterMultiplier = 0;
					}
					if (m_METERTYPECODE.Length > 0)
					{
						lineres += aSewerMeterType.ModifyMeterType();
					}
					else
					{
						lineres += aSewerMeterType.CreateMeterType();
					}

					string lstrMsgKey = NullDefault.StringDefault;

					if(lineres.Code == 6011)
					{
						lstrMsgKey = "PrimaryKeyVoilation";
						closepages = false;
					}
					else if( lineres.Code == 2018 )
					{
						lstrMsgKey = "RecordChanged";
						closepages = false;
					}

					if( lstrMsgKey.Length > 0 )
					{
						lineres = DisplayMessage(lstrMsgKey);
					}
				}
				else
				{
					lineres = lineres + new Result(this, (long)ResultCodesApplet.NULLComponentInCompList, ResultSeverity.Error, "Sewer Meter Type component is null in DefaultSaveRule.");
				}

				if(lineres.IsSuccess)
				{
					if(closepages)
					{
						lineres += CloseModalView( true, "" );
					}
				}
			}

			return lineres;
		}

		/// <summary>
		/// Configuration Selection Change.
		/// </summary>
		/// <returns>New result object with success or failure status.</returns>
		public Result OnConfigurationSelectionChange()
		{
			Result lineres = Result.Success;

			string lstrConfigType = NullDefault.StringDefault;

			// Get the drop down value.
			lstrConfigType = Converter.CastToString(GetControlValue("ddConfiguration"));

			ISewerMeterType aSewerMeterType = (ISewerMeterType)CompList.GetByID("SewerMeterType");
			if (aSewerMeterType != null)
			{
				// Register Configuration
				// FORM-3Validation: If Reading Type is 'REGISTER', Register configuration is shown.
				if(lstrConfigType.Equals(Converter.CastToString(MeterRegisterConfig.Reading)))
				{
					lineres += SwapView("uccRegister", this.PagePath + "/SewerMeter/SewerMeterTypeReading.ascx");
					if (!aSewerMeterType.IsLoaded)
					{
						lineres += SetControlValueContaining("ebMultiplier", (object)"1");
					}
				}
					// Consumption Configuration   
				else if(lstrConfigType.Equals(Converter.CastToString(MeterRegisterConfig.Consumption)))
				{
					lineres += SwapView("uccRegister", this.PagePath + "/SewerMeter/SewerMeterTypeReading.ascx");
					if (!aSewerMeterType.IsLoaded)
					{
						lineres += SetControlValueContaining("ebMultiplier", (object)"1");
					}
				}
					// Register High-Low Configuration
				else if(lstrConfigType.Equals(Converter.CastToString(MeterRegisterConfig.ReadingHighLow)))
				{
					lineres += SwapView("uccRegister", this.PagePath + "/SewerMeter/SewerMeterTypeHighLowReading.ascx");
					// set the default register multiplier value to 1 since its not null column in database
					if (!aSewerMeterType.IsLoaded)
					{

						lineres += SetControlValueContaining("ebHighMultiplier", (object)"1");
						lineres += SetControlValueContaining("ebLowMultiplier", (object)"1");
					}
				}
				else
				{
					lineres = lineres + new Result( this, (long)ResultCodesApplet.INVALIDConfigurationType, 
						ResultSeverity.Error, "Configuration Type selection is invalid in OnConfigurationSelectionChange.");
				}
			}
			else
			{
				lineres = lineres + new Result(this, (long)ResultCodesApplet.NULLComponentInCompList, ResultSeverity.Error, "Sewer Meter Type component is null in OnConfigurationSelectionChange.");
			}

			return lineres;
		}

		#endregion

		#region Utility Functions ( ...Functions() )

		/// <summary>
		/// Adds the unit of measurements to drop down.
		/// </summary>
		/// <returns>New Result object.</returns>
		private Result AddUnitOfMeasurementsToDropDown()
		{
			// Begin a new Result object
			Result aResult = Result.Success;

			// get UnitOfMeasure dropdown
			DropDownBox theControl = (DropDownBox)FindControl("ddUnitOfMeasure");
			if (theControl != null)
			{
				// only Volume Units of Measure should be present in drop down
				IDictionary mainDictionary = ServerApplication.UnitsOfMeasureConfig.GetUnits("volume");
				foreach(UnitOfMeasure unitOfMeasure in mainDictionary.Values) 
				{
					string unitName = unitOfMeasure.UnitName; 
					if (theControl != null)
					{
						theControl.Items.Add(new DropDownItem(unitName,unitName,""));
					}
				}
			}

			return aResult;
		}

		/// <summary>
		/// Displays the message.
		/// </summary>
		/// <param name="p_MsgId">The p_ msg id.</param>
		/// <returns>Result</returns>
		private Result DisplayMessage(string p_MsgId)
		{
			// Begin a new Result object
			Result aResult = Result.Success;

			string lstrMsgString = NullDefault.StringDefault;

			if (ServerApplication.Strings != null)
			{
				// Load the message by ID.
				aResult = aResult + ServerApplication.Strings.LoadLocalString(ref lstrMsgString, this, p_MsgId);
			}

			if (aResult.IsSuccess && lstrMsgString != null && lstrMsgString.Length > 0)
			{
				// Display the error message.
				aResult = aResult + OpenMessageBox(lstrMsgString);
			}

			return aResult;
		}

		#endregion
		
		#region Overridden Properties ( ... )
		/// <summary>
		/// gets the URL for the applet default page.
		/// </summary>
		protected override string PageUrl
		{
			get
			{
				return (PagePath + "/SewerMeter/ManageSewerMeterType.aspx");
			}
		}
		#endregion
	}
}
