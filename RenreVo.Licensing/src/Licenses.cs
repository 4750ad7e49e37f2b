/*
 * Gates the program's features behind licenses handled by the Sp.Agent licensing engine. Every
 * public CheckFor...License method forwards to a NoInlining WithoutProxy method. That method
 * passes ExecutionServices.ExecuteMethod an empty argument array, an identifier that differs per
 * feature and an identifier shared by all the checks. LaunchProtectedTool,
 * LaunchProtectedToolFunction and IsSpLicenceValid each run VerifyStores first and then invoke the
 * caller's delegate. A NotLicensedException or LicenseProxyException that escapes the delegate
 * becomes a fixed warning message instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using RenreVo.Revit.Extentions.Utilities;
using Sp.Agent;
using Sp.Agent.Execution;

namespace RenreVo.Licensing;

/// <summary>
/// Static and without fields, so it holds no state of its own between calls; any licensing state
/// lives in the engine reached through ExecuteMethod and SpAgent.
/// </summary>
public static class Licenses
{
	/// <summary>
	/// Public entry point for one feature check. It adds nothing before or after the forward, so
	/// callers get exactly the outcome of the WithoutProxy method, including any exception it lets
	/// through.
	/// </summary>
	public static void CheckForCncExporterLicense()
	{
		CheckForCncExporterLicenseWithoutProxy();
	}

	/// <summary>
	/// NoInlining stops the JIT from folding this body into CheckForCncExporterLicense or any other
	/// caller, so it always runs as its own stack frame when ExecuteMethod is reached.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForCncExporterLicenseWithoutProxy()
	{
		// This array is the argument list handed to ExecuteMethod. It is empty because the check
		// takes no parameters, and a fresh array is allocated on every call.
		object[] array = new object[0];
		// The first string is the only argument that differs between the checks in this class, so
		// it alone tells them apart; the second string and the null target and type arrays are the
		// same in every check. Nothing is caught here, so any exception ExecuteMethod throws goes
		// straight up through the public wrapper to its caller.
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "2C2CBF5C7E9E401DB04ACCB31D9E8C9D", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	/// <summary>
	/// Passes its own identifier, different from the one used by CheckForCncExporterLicense, so the
	/// two are separate checks and calling one never runs the other.
	/// </summary>
	public static void CheckForCncMetalExporterLicense()
	{
		CheckForCncMetalExporterLicenseWithoutProxy();
	}

	/// <summary>
	/// Unlike its siblings, this WithoutProxy method is private, so code outside Licenses can reach
	/// this check only through CheckForCncMetalExporterLicense.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void CheckForCncMetalExporterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "9935FC3A7578415D91BFEBEDE97C224A", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForHundeggerBvxExporterLicense()
	{
		CheckForHundeggerBvxExporterLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "20EAD615D61B46E9B3668272E3A89A27", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	/// <summary>
	/// CheckForCutOpeningProLicense and CheckForCutOpeningFreeLicense further down pass different
	/// identifiers, so each runs only its own check.
	/// </summary>
	public static void CheckForCutOpeningProLicense()
	{
		CheckForCutOpeningProLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForCutOpeningProLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "D17156055AD54BA19B77D411F6D538D1", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForExcel2RLicense()
	{
		CheckForExcel2RLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForExcel2RLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "FD680025EA9C4D2880C10C1150C36396", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForFabWindowLicense()
	{
		CheckForFabWindowLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForFabWindowLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "96091F30A8D14920A609B292FE4428A7", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartWindowLicense()
	{
		CheckForSmartWindowLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartWindowLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "FB0D7B48411F42E1871659B2C28915A4", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartAssembliesLicense()
	{
		CheckForSmartAssembliesLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartAssembliesLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "5399CF0C36BB45B486ED2E1D517DE27A", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartHelpLicense()
	{
		CheckForSmartHelpLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartHelpLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "7B5B52FA85AE49F9A990008E1D6F4EA0", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	/// <summary>
	/// Has an identifier of its own, distinct from the Free, Power, Pro and Simple variants further
	/// down; calling this one does not run any of their checks.
	/// </summary>
	public static void CheckForSmartBrowserLicense()
	{
		CheckForSmartBrowserLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartBrowserLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "D6F7F80B6D2844329EE6E593A7C3FC62", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForBimTreeLicense()
	{
		CheckForBimTreeLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForBimTreeLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "91364DDA968743DFA02C8E237DA311DA", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	/// <summary>
	/// The panel layout checks for floors and roofs pass different identifiers from each other and
	/// from the plain floor and roof checks.
	/// </summary>
	public static void CheckForFloorPanelLayoutLicense()
	{
		CheckForFloorPanelLayoutLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "408816320FDC4EDAB323B90256FBC8A5", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForPanelPackerLicense()
	{
		CheckForPanelPackerLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForPanelPackerLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "C20492B957824E88A3AB123ED8ED4185", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForBeamReinforcementLicense()
	{
		CheckForBeamReinforcementLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForBeamReinforcementLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "22B2933C5AD74817A09E2E8895A4A485", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForBuildingEnergyLicense()
	{
		CheckForBuildingEnergyLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForBuildingEnergyLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "406EA9A81FC7480AB525E7A1A6354F8C", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForWoodFramingCltLicense()
	{
		CheckForWoodFramingCltLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWoodFramingCltLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "358546C726A44F5791EE2A51BD240863", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForColumnReinforcementLicense()
	{
		CheckForColumnReinforcementLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForColumnReinforcementLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "1FE220BF0F2343049D8FA7F0B4E8FE2A", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartDocumentationLicense()
	{
		CheckForSmartDocumentationLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartDocumentationLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "D50A1E8FBB3045F28219B63B9B2E47FC", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForDynamicLegendLicense()
	{
		CheckForDynamicLegendLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForDynamicLegendLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "27DC5751532C42FFB57B32FEF5786B45", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	/// <summary>
	/// CheckForFloorLicense, CheckForFloorMLicense, CheckForFloorCLicense, CheckForFloorLtLicense
	/// and CheckForFloorSipLicense each pass a different identifier, and none of them calls
	/// another.
	/// </summary>
	public static void CheckForFloorLicense()
	{
		CheckForFloorLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForFloorLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "6E2E48ADB0704F699CB6C91EE32A8148", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForInsertElementsLicense()
	{
		CheckForInsertElementsLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForInsertElementsLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "7F8045FA4DB94B6E9A9EAC7CA8351712", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForRasManagerLicense()
	{
		CheckForRasManagerLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForRasManagerLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "202209DAEC734FB2B57A80B9B8F0849A", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	/// <summary>
	/// The roof family is handled the same way: CheckForRoofLicense, CheckForRoofMLicense,
	/// CheckForRoofMSandwichPanelsLicense and CheckForRoofSipLicense each run only their own
	/// identifier.
	/// </summary>
	public static void CheckForRoofLicense()
	{
		CheckForRoofLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForRoofLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "163DF25C2CCB48E990145B23133001A4", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartConnectionsLicense()
	{
		CheckForSmartConnectionsLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartConnectionsLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "CFB09A1E4130450CB439D220D4E89122", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartDiffusersLicense()
	{
		CheckForSmartDiffusersLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartDiffusersLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "BD3AE80DB9E944F69A128C03E623EB49", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartDimensionsLicense()
	{
		CheckForSmartDimensionsLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartDimensionsLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "1BCEE79A495646E2A5804152F35381DC", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartFloorsLicense()
	{
		CheckForSmartFloorsLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartFloorsLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "8B4447F596A746B99CB1D98FE8BA158B", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartHangersLicense()
	{
		CheckForSmartHangersLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartHangersLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "96D8D1CCAB004D5FA6F222563735120B", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartSelectLicense()
	{
		CheckForSmartSelectLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartSelectLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "DB1029ED8164426BBC0FBF4FD6DB6F6D", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartSheetsLicense()
	{
		CheckForSmartSheetsLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartSheetsLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "A84C71C8AAF04BABBC29239682736616", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartSprinklersLicense()
	{
		CheckForSmartSprinklersLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartSprinklersLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "4D2E8292F42B4599B870DAA5121D4CAF", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	/// <summary>
	/// CheckForSmartviewsSipLicense further down, despite the similar name, passes a different
	/// identifier and is not reached from here.
	/// </summary>
	public static void CheckForSmartViewsLicense()
	{
		CheckForSmartViewsLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartViewsLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "A5295404AF6C48E1BCC2689F97B94F60", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartWallsLicense()
	{
		CheckForSmartWallsLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartWallsLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "928F560F879A4FBEBEAB60FC6ADF6582", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSortCopeLicense()
	{
		CheckForSortCopeLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSortCopeLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "F1609072BAC34E46A774A9C57B2E6D6A", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSortMarkLicense()
	{
		CheckForSortMarkLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSortMarkLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "0EAD8DCC010547BDAE3EEDEFE1460A42", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForUValueLicense()
	{
		CheckForUValueLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForUValueLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "36D64E1F0DCC47818C2F3758FCAC5A8C", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	/// <summary>
	/// CheckForWallLicense runs only this identifier; the WallM, WallLt, WallSip and WallOak checks
	/// below are separate calls with their own identifiers.
	/// </summary>
	public static void CheckForWallLicense()
	{
		CheckForWallLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWallLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "38687F4CF5FD48E982537C5441DFD676", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForWallReinforcementLicense()
	{
		CheckForWallReinforcementLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWallReinforcementLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "388EC9FAEC604C8A9B5F6F3DCD028BE6", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForRoofPanelLayoutLicense()
	{
		CheckForRoofPanelLayoutLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "B510DB62A7854DC5A4A7E00098F8AB65", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForRHeatingLicense()
	{
		CheckForRHeatingLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForRHeatingLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "130233A38E3845688F981BCCD0401021", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForHundeggerBvx2PanelingExporterLicense()
	{
		CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "9CAFC8E9604646088BED4A0808039D5A", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForRandekExporterLicense()
	{
		CheckForRandekExporterLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForRandekExporterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "13E61B4BA16A4987B588335D753634B2", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForWeinmannBtlxExporterLicense()
	{
		CheckForWeinmannBtlxExporterLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "355B04F8AF05487C9ADB0839F7E46984", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForWeinmannBtlExporterLicense()
	{
		CheckForWeinmannBtlExporterLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "BD2E9843FF8541288D7CD846131189A0", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForWeinmannBtlCltExporterLicense()
	{
		CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "382A256200DD4D97BA052B29EB28D8FD", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForWeinmannWupExporterLicense()
	{
		CheckForWeinmannWupExporterLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "E81593FEA09D48C5AF6C70FEEEF77CEB", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForWeinmannWupMetalExporterLicense()
	{
		CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "7226715AFCE040C7A2DD3503EEDD6040", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForRandekCdt4ExporterLicense()
	{
		CheckForRandekCdt4ExporterLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "12F1B89430DB470A97FED32FEA46F14E", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForEasyframeExporterLicense()
	{
		CheckForEasyframeExporterLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForEasyframeExporterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "FD1AEB03FB744D90963C846BD2BABC88", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForEasyframeEzxExporterLicense()
	{
		CheckForEasyframeEzxExporterLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "0A516BF88B224048B5672005824ECB09", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSpidaSsfExporterLicense()
	{
		CheckForSpidaSsfExporterLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "F67D3772973442B898CB70DE11F8512A", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForIn4HornetSawLicense()
	{
		CheckForIn4HornetSawLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForIn4HornetSawLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "6CA4BF4DC97A422E892F7B570437C5CC", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForMitekEhxExporterLicense()
	{
		CheckForMitekEhxExporterLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForMitekEhxExporterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "2C8403A01C624D068B26D0DDC11C02EA", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForPostBeamFramingLicense()
	{
		CheckForPostBeamFramingLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForPostBeamFramingLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "618CC348C4244466BF0E4D18F2B71994", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	/// <summary>
	/// Independent of CheckForCutOpeningProLicense: a different identifier is passed, so neither
	/// check implies the other within this class.
	/// </summary>
	public static void CheckForCutOpeningFreeLicense()
	{
		CheckForCutOpeningFreeLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForCutOpeningFreeLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "1AA8034A8E7741618A014485BB81CECD", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForFloorMLicense()
	{
		CheckForFloorMLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForFloorMLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "F27EA3953F864B13AA979B248F718081", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForFloorCLicense()
	{
		CheckForFloorCLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForFloorCLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "DE915BE5D40549EFB86D74C050EC44A5", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForFloorLtLicense()
	{
		CheckForFloorLtLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForFloorLtLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "49513ACA03444A32B4E943FED75CC382", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForFloorSipLicense()
	{
		CheckForFloorSipLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForFloorSipLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "E4562ECACB4447B9BE2D7A921365B4C7", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForRoofMLicense()
	{
		CheckForRoofMLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForRoofMLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "DD4EAD01B4D8439E84E7E03981F53850", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForRoofMSandwichPanelsLicense()
	{
		CheckForRoofMSandwichPanelsLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "E0BB5178865E40AC8E1199BD3BECD1F3", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForRoofSipLicense()
	{
		CheckForRoofSipLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForRoofSipLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "F54FD3CF5E80489FB3AC6111DD944CB8", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	/// <summary>
	/// The four browser variants from here down (Free, Power, Pro, Simple) each pass a distinct
	/// identifier. A caller that wants to accept any of them has to call and handle each check
	/// itself.
	/// </summary>
	public static void CheckForSmartBrowserFreeLicense()
	{
		CheckForSmartBrowserFreeLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "DF93F090375B4F28B493813F64F711FC", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartBrowserPowerLicense()
	{
		CheckForSmartBrowserPowerLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "7F6F8802E0AC425EA4255097F046865D", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartBrowserProLicense()
	{
		CheckForSmartBrowserProLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartBrowserProLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "5E739016954744149B8B5F04B125F087", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartBrowserSimpleLicense()
	{
		CheckForSmartBrowserSimpleLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "70207D1A415F44E1A31CF355A522F845", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForLibraryManagerLicense()
	{
		CheckForLibraryManagerLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForLibraryManagerLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "19A1C980DEC84397BE943D0380D7503C", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForMepHangersNewLicense()
	{
		CheckForMepHangersNewLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForMepHangersNewLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "4605EABA9AB04F4ABD3D7424CE68EC62", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartviewsSipLicense()
	{
		CheckForSmartviewsSipLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartviewsSipLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "5FEA841730CD43AEA25B28E6399234BF", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	/// <summary>
	/// WallM and the WallM variants below it (SandwichPanels, CurtainWalls, Ventilated and the
	/// rest) each pass their own identifier; calling CheckForWallMLicense runs none of their
	/// checks.
	/// </summary>
	public static void CheckForWallMLicense()
	{
		CheckForWallMLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWallMLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "EF1FE977161E4E668E6143438A158DC3", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForWallLtLicense()
	{
		CheckForWallLtLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWallLtLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "AC46438350734A15B0671E5E13AE773F", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForWallMRockzeroLicense()
	{
		CheckForWallMRockzeroLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWallMRockzeroLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "B75C2A8E193C440F87B1D63FD3961A27", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForWallMSandwichPanelsLicense()
	{
		CheckForWallMSandwichPanelsLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "4735EE116B0343FEAC402446D2182B1D", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForWallSipLicense()
	{
		CheckForWallSipLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWallSipLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "68DC5551CA4B4538BAE56177BD3B564D", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForWallOakLicense()
	{
		CheckForWallOakLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWallOakLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "524AEC30CED54030BA69C24C86F95469", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForWallMCurtainWallsLicense()
	{
		CheckForWallMCurtainWallsLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "9A262683F3404D91BED2545031D16C02", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForWallMVentilatedLicense()
	{
		CheckForWallMVentilatedLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForWallMVentilatedLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "B9098407EF74487E81BB8734CC615328", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	/// <summary>
	/// The three truss checks (Rt, M, Lt) use three different identifiers, and the two rafter
	/// checks after them use two more.
	/// </summary>
	public static void CheckForTrussRtLicense()
	{
		CheckForTrussRtLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForTrussRtLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "BA665AA477034C8EB27FE534D52C0854", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForTrussMLicense()
	{
		CheckForTrussMLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForTrussMLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "0B83CD2AA2B447A19DB5D2D9FA665A05", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForTrussLtLicense()
	{
		CheckForTrussLtLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForTrussLtLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "4505EDFD4EAE49D295BA91E0361485EB", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForRafterLicense()
	{
		CheckForRafterLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForRafterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "0A32D7128A394ABDB2D7399CE57CCF73", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForRafterMLicense()
	{
		CheckForRafterMLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForRafterMLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "98018D1E2AA74169A8909AA449DFAC97", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartCodeLicense()
	{
		CheckForSmartCodeLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartCodeLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "958B73F1251649789D3005CD122F6DA9", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartCoordinatesLicense()
	{
		CheckForSmartCoordinatesLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartCoordinatesLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "C9F021BB5CD945ADB80AC1FDFEEFCAE2", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartFilterLicense()
	{
		CheckForSmartFilterLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartFilterLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "30C75C93D6394A52B0762C2050DE5F34", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	public static void CheckForSmartReviewLicense()
	{
		CheckForSmartReviewLicenseWithoutProxy();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void CheckForSmartReviewLicenseWithoutProxy()
	{
		object[] array = new object[0];
		Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod((object)null, "B12A0F2205784B849AB2D7E3AB2ED266", "17E7D71EF3CE4978812A20F9B6B32947", array, (Type[])null, (Type[])null);
	}

	/// <summary>
	/// Runs a tool behind the license gate and never lets an exception escape. A null delegate does
	/// nothing and shows no message, otherwise the stores are verified and startMethod is invoked.
	/// </summary>
	public static void LaunchProtectedTool(Action startMethod)
	{
		try
		{
			// A null startMethod skips VerifyStores as well, so nothing at all happens for it.
			if (startMethod != null)
			{
				// Runs before the delegate, so everything startMethod does happens after the store
				// check and Acquire call; VerifyStores discards its own failures, so it never
				// prevents startMethod from running.
				VerifyStores();
				// Whatever startMethod throws, including an exception from a CheckFor...License
				// call it makes, lands in one of the two catch clauses below; neither rethrows.
				startMethod.Invoke();
			}
		}
		catch (Exception ex) when (ex is NotLicensedException || ex is LicenseProxyException)
		{
			// Reached only for NotLicensedException or LicenseProxyException, because of the when
			// filter. The filtered clause has to stay ahead of the general catch, since C# rejects
			// a catch that follows one already covering every Exception.
			MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", System.Windows.Forms.MessageBoxIcon.Exclamation, true, false);
		}
		catch (Exception ex2)
		{
			// Every other exception, for example a failure in the tool's own work, is passed to
			// ExceptionHandler.Show, and the method then returns normally.
			Ac.Gui.Forms.ExceptionHandler.Show(ex2);
		}
	}

	/// <summary>
	/// Same flow as LaunchProtectedTool, but the outcome is also returned. It gives true only when
	/// startMethod finishes without throwing, and false for a null delegate or for any exception
	/// caught below.
	/// </summary>
	public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
	{
		try
		{
			if (startMethod == null)
			{
				// A null delegate returns false before VerifyStores runs, and no message is shown,
				// so the caller cannot tell this case from a caught exception by the result alone.
				return false;
			}
			VerifyStores();
			// The bool that startMethod returns is not read. A delegate that returns false but
			// does not throw still makes this method return true.
			startMethod.Invoke();
			return true;
		}
		catch (Exception ex5) when (ex5 is NotLicensedException || ex5 is LicenseProxyException)
		{
			MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", System.Windows.Forms.MessageBoxIcon.Exclamation, true, false);
		}
		catch (Exception ex6)
		{
			Ac.Gui.Forms.ExceptionHandler.Show(ex6);
		}
		// Reached only after one of the catch clauses has run, since both paths through the try
		// block return directly.
		return false;
	}

	/// <summary>
	/// Uses checkLicence as a probe. It returns true if the delegate completes and false for null
	/// or a license exception. Unlike the two launch helpers, it has no general catch, so any other
	/// exception from checkLicence propagates to the caller.
	/// </summary>
	public static bool IsSpLicenceValid(Action checkLicence)
	{
		try
		{
			if (checkLicence == null)
			{
				return false;
			}
			VerifyStores();
			checkLicence.Invoke();
			return true;
		}
		catch (Exception ex2) when (ex2 is NotLicensedException || ex2 is LicenseProxyException)
		{
			// The warning is shown here too, so by the time false comes back the user has already
			// seen the message.
			MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", System.Windows.Forms.MessageBoxIcon.Exclamation, true, false);
		}
		return false;
	}

	/// <summary>
	/// Prepares the licensing engine before a delegate runs. It checks that the stores are
	/// initialized and then calls Distributed.Acquire with a selector that asks for nothing.
	/// </summary>
	private static void VerifyStores()
	{
		// The bare catch below takes every exception from either call, so VerifyStores itself
		// never throws and its callers always go on to invoke their delegate.
		try
		{
			// If this throws, the Acquire call on the next line is skipped and the exception is
			// discarded by the catch.
			SpAgent.Configuration.VerifyStoresInitialized();
			// The selector ignores the array of string sets it receives and returns an empty
			// sequence for any input. For example, given two sets of names, it still returns none.
			SpAgent.Distributed.Acquire((Func<ISet<string>[], IEnumerable<string>>)((ISet<string>[] _) => Array.Empty<string>()));
		}
		catch
		{
		}
	}

	private static void CheckForLicenseWithProxy(string featureName)
	{
	}

	/// <summary>
	/// Private and nested, so only code inside Licenses can create or throw it. The catch filters
	/// above match it by type alone, and it carries no message of its own since the parameterless
	/// constructor passes nothing to Exception.
	/// </summary>
	private class LicenseProxyException : Exception
	{
		public LicenseProxyException()
		{
		}
	}
}
