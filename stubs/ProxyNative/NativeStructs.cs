// Stand-in for the host's native side of the proxies: the native structs they point to, laid out in unmanaged memory.
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 80)]
internal struct RoutingCondition { public double NominalDiameter; }

[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct RoutingConditions { public int ErrorLevel; }

internal struct RoutingPreferenceRule { }

internal struct ZoneEquipmentData { }

internal struct FabricationService { }

internal struct FabricationServiceButton { }

[StructLayout(LayoutKind.Sequential, Size = 304)]
internal struct FabricationNetworkChangeService { }

[StructLayout(LayoutKind.Sequential, Size = 64)]
internal struct FabricationPartRouteEnd { }

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct FabricationSaveJobOptions { public bool AddHolesForTaps; }

internal struct FabricationHostedInfo { }

internal struct FabricationDim { }

internal struct FabricationRodInfo { }

[StructLayout(LayoutKind.Sequential, Size = 152)]
internal struct BuildingEnvelopeAnalyzer { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct BuildingEnvelopeAnalyzerOptions { }

[StructLayout(LayoutKind.Sequential, Size = 12)]
internal struct EnergyAnalysisDetailModelOptions { }

internal struct Polyloop { }

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct SystemsAnalysisOptions { }

internal struct IFamilyLoadOptions { }

internal struct StructuralSection { }

internal struct StructuralSectionAnalysisParams { }

[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct SweptProfile { }

/// <summary>
/// Takes native objects that proxies discard on the finalizer thread, for the host to free later on its own thread.
/// </summary>
internal struct DiscardedObjectsHospice
{
    public int DiscardedCount;
}
