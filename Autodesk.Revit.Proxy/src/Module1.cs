/*
 * Converts between managed proxy objects and the native objects they wrap, in both directions, and
 * provides small helpers for native memory and locks. The ManagedToNative converters write a
 * proxy's native pointer into a slot the caller supplies. Their ManagedProxyToNativeParameter
 * decides whether a null proxy is ignored, becomes a null pointer, or raises an exception. The
 * NativeToManaged converters and the _Creator factories wrap a native pointer in a new proxy,
 * either borrowing it or taking it over, as the owned flag or a cleared slot shows. The Delete
 * helpers run a native destructor and then free memory according to flag bits, while ZeroHandle,
 * the critical-block pair and the shared-handle release set up or tear down native slots and
 * locks.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Writes the native FabricWireItem behind a managed proxy into *nativeObj. A null proxy is
    /// handled one of three ways. With no convParam the method returns and leaves *nativeObj
    /// exactly as it was, so the caller must have set it beforehand. With the AllowNullPointer
    /// option it stores a null pointer. With any other option it throws ArgumentNullExceptionProxy
    /// carrying a function id, convParam.ArgName and convParam.ToString(). A non-null proxy
    /// supplies the pointer through getNativeObjectAsFabricWireItem, and no ownership changes
    /// hands.
    /// </summary>
    internal static unsafe void FabricWireItemProxyToNative(global::Autodesk.Revit.Proxy.DB.Structure.FabricWireItemProxy managedObj, global::FabricWireItem** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            // AllowNullPointer is the only option that turns a null proxy into a null pointer;
            // every other option value falls through to the throw.
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::FabricWireItem*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIFabricWireItemProxyTypeConverter.h", 79, "APIFabricWireItemProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsFabricWireItem();
    }

    /// <summary>
    /// Clears the first pointer-sized field of a NativeHandle and returns the same address, so a
    /// caller can zero the slot and use it in one expression. Only IntPtr.Size bytes are written;
    /// any bytes past that in the slot are left as they were.
    /// </summary>
    internal static unsafe global::NativeHandle* ZeroHandle(global::NativeHandle* h)
    {
        *(global::System.IntPtr*) h = global::System.IntPtr.Zero;
        return h;
    }

    /// <summary>
    /// Wraps a native FabricSheetType in a new FabricSheetTypeProxy and passes owned straight to
    /// the proxy constructor, which decides what owning means. The MarshalAs U1 attribute marshals
    /// the flag as a one-byte value. The result is typed object, so callers must cast it back to
    /// the proxy type.
    /// </summary>
    internal static unsafe object FabricSheetTypeProxy_FabricSheetType_Creator(global::FabricSheetType* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.FabricSheetTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Acquires a Win32 critical section and records which one in the block, so LeaveCriticalBlock
    /// can release it later without being told again. The pointer is stored first and then
    /// EnterCriticalSection is called, which waits until the section is free. Returns h so the
    /// block can be filled and used in one expression.
    /// </summary>
    internal static unsafe global::DiscardedObjectsHospice.CriticalBlock* EnterCriticalBlock(global::DiscardedObjectsHospice.CriticalBlock* h, global::_RTL_CRITICAL_SECTION* cs)
    {
        *(global::System.IntPtr*) h = (global::System.IntPtr) cs;
        // Once this returns, the lock stays held until LeaveCriticalBlock is called on this same
        // block. Each successful entry needs exactly one matching leave.
        EnterCriticalSection(cs);
        return h;
    }

    /// <summary>
    /// Releases the critical section that EnterCriticalBlock stored in the block's first field, by
    /// reading the pointer back and passing it to LeaveCriticalSection. Call it only on a block
    /// that EnterCriticalBlock has filled. A zeroed or unrelated block would pass a pointer that
    /// names no entered section.
    /// </summary>
    internal static unsafe void LeaveCriticalBlock(global::DiscardedObjectsHospice.CriticalBlock* h)
    {
        LeaveCriticalSection(*(global::_RTL_CRITICAL_SECTION**) h);
    }

    /// <summary>
    /// Takes any pointer and does nothing with it. Calling it has no effect on p or on any other
    /// state.
    /// </summary>
    internal static unsafe void DoNothing(void* p)
    {
    }

    internal static unsafe void* DeleteFabricWireItem(global::FabricWireItem* h, uint flags)
    {
        // The destructor runs before any freeing so the object's members are torn down while its
        // memory is still valid.
        FabricWireItemDestructor(h);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                FabricWireItemOperatorDelete(h);
            }
            else
            {
                @delete(h, 64);
            }
        }
        return h;
    }

    /// <summary>
    /// Wraps a native FabricWireItem in a FabricWireItemProxy, passing the owned flag through
    /// unchanged. It is the managed-side factory that pairs with the FabricWireItem converter and
    /// deleter above.
    /// </summary>
    internal static unsafe object FabricWireItemProxy_FabricWireItem_Creator(global::FabricWireItem* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.FabricWireItemProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a FabricWireTypeProxy around the given native FabricWireType and returns it as
    /// object. The owned flag goes to the constructor unchanged.
    /// </summary>
    internal static unsafe object FabricWireTypeProxy_FabricWireType_Creator(global::FabricWireType* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.FabricWireTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native RebarCurvesData in a proxy built with owned false, so the proxy borrows the
    /// pointer and the native side keeps ownership. A null nativeObj gives a null managedObj rather
    /// than an empty proxy. Whatever managedObj held before is overwritten in both branches.
    /// </summary>
    internal static unsafe void RebarCurvesDataNativeToManaged(global::RebarCurvesData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new global::Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy(nativeObj, false);
        }
        return;
    }
    /// <summary>
    /// Uses the same null handling as the FabricWireItem converter, for RebarCurvesData. With no
    /// convParam, *nativeObj is left untouched; AllowNullPointer writes null; any other option
    /// throws. A non-null proxy hands over its pointer through getNativeObjectAsRebarCurvesData.
    /// </summary>
    internal static unsafe void RebarCurvesDataManagedToNative(global::Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy managedObj, global::RebarCurvesData** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::RebarCurvesData*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarCurvesDataProxyTypeConverter.h", 75, "APIRebarCurvesDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsRebarCurvesData();
    }

    /// <summary>
    /// Borrows a native RebarHandleNameData: a non-null pointer gets a proxy constructed with owned
    /// false, and a null pointer clears managedObj to null.
    /// </summary>
    internal static unsafe void RebarHandleNameDataNativeToManaged(global::RebarHandleNameData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new global::Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy(nativeObj, false);
        }
        return;
    }
    /// <summary>
    /// Stores the RebarHandleNameData pointer held by the proxy into *nativeObj. A null proxy
    /// follows the three-way convParam rule: return untouched, write null, or throw
    /// ArgumentNullExceptionProxy naming convParam.ArgName.
    /// </summary>
    internal static unsafe void RebarHandleNameDataManagedToNative(global::Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy managedObj, global::RebarHandleNameData** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::RebarHandleNameData*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarHandleNameDataProxyTypeConverter.h", 75, "APIRebarHandleNameDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsRebarHandleNameData();
    }

    /// <summary>
    /// Borrowing wrapper for RebarHandlePositionData. The proxy does not take ownership (owned
    /// false), so the native object must outlive every use of the proxy.
    /// </summary>
    internal static unsafe void RebarHandlePositionDataNativeToManaged(global::RebarHandlePositionData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new global::Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy(nativeObj, false);
        }
        return;
    }
    /// <summary>
    /// Writes the RebarHandlePositionData pointer from the proxy. When the proxy is null, convParam
    /// decides the result: absent leaves *nativeObj alone, AllowNullPointer writes null, anything
    /// else throws.
    /// </summary>
    internal static unsafe void RebarHandlePositionDataManagedToNative(global::Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy managedObj, global::RebarHandlePositionData** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::RebarHandlePositionData*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarHandlePositionDataProxyTypeConverter.h", 75, "APIRebarHandlePositionDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsRebarHandlePositionData();
    }

    /// <summary>
    /// Wraps RebarHandlesData without taking ownership; a null native pointer maps to a null proxy.
    /// </summary>
    internal static unsafe void RebarHandlesDataNativeToManaged(global::RebarHandlesData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new global::Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy(nativeObj, false);
        }
        return;
    }
    /// <summary>
    /// Writes the RebarHandlesData pointer for a non-null proxy. A null proxy is skipped, written
    /// as null or rejected with an exception, depending on convParam and its Option.
    /// </summary>
    internal static unsafe void RebarHandlesDataManagedToNative(global::Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy managedObj, global::RebarHandlesData** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::RebarHandlesData*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarHandlesDataProxyTypeConverter.h", 75, "APIRebarHandlesDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsRebarHandlesData();
    }

    /// <summary>
    /// Borrowing wrapper for RebarTrimExtendData, built with owned false; a null input gives a null
    /// managedObj.
    /// </summary>
    internal static unsafe void RebarTrimExtendDataNativeToManaged(global::RebarTrimExtendData* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new global::Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy(nativeObj, false);
        }
        return;
    }
    /// <summary>
    /// Writes the RebarTrimExtendData pointer into *nativeObj. A null proxy is rejected unless
    /// convParam is absent (nothing is written) or its Option is AllowNullPointer (null is
    /// written).
    /// </summary>
    internal static unsafe void RebarTrimExtendDataManagedToNative(global::Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy managedObj, global::RebarTrimExtendData** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::RebarTrimExtendData*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarTrimExtendDataProxyTypeConverter.h", 75, "APIRebarTrimExtendDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsRebarTrimExtendData();
    }

    /// <summary>
    /// Releases a shared native handle by viewing it as its SharedHandleBase and passing that to
    /// ReleaseSharedHandle. In C# a pointer cast only changes the pointer's type, so the address
    /// passed is h itself.
    /// </summary>
    internal static unsafe void DisposeSharedHandle(global::std.SharedHandle* h)
    {
        ReleaseSharedHandle((global::std.SharedHandleBase*) h);
    }

    /// <summary>
    /// Calls the static IRebarUpdateServerBridgeCreator.create; no value from that call is kept
    /// here.
    /// </summary>
    internal static void CreateRebarUpdateServerBridge()
    {
        global::Autodesk.Revit.Proxy.DB.Structure.IRebarUpdateServerBridgeCreator.create();
    }

    /// <summary>
    /// Makes the same create call, then returns h without reading or writing through it, so the
    /// handle only passes through.
    /// </summary>
    internal static unsafe global::ServerBridge.IRebarUpdateServerBridgeCreatorConstructor* CreateRebarUpdateServerBridgeWithHandle(global::ServerBridge.IRebarUpdateServerBridgeCreatorConstructor* h)
    {
        global::Autodesk.Revit.Proxy.DB.Structure.IRebarUpdateServerBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// Factory for PathReinSpanSymbolProxy: it wraps the native pointer and passes the owned flag
    /// on to the constructor.
    /// </summary>
    internal static unsafe object PathReinSpanSymbolProxy_PathReinSpanSymbol_Creator(global::PathReinSpanSymbol* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.PathReinSpanSymbolProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converts a PathReinforcementProxy to its native pointer, with the same three-way null
    /// handling driven by convParam as the converters above.
    /// </summary>
    internal static unsafe void PathReinforcementManagedToNative(global::Autodesk.Revit.Proxy.DB.Structure.PathReinforcementProxy managedObj, global::PathReinforcement** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        // The cast to object makes this a plain reference comparison, bypassing any == operator
        // the proxy type might define, so only a true null reference takes the null path.
        if ((object)managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::PathReinforcement*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIPathReinforcementProxyTypeConverter.h", 79, "APIPathReinforcementProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsPathReinforcement();
    }

    /// <summary>
    /// Creates a PathReinforcementProxy around a native PathReinforcement; ownership follows the
    /// owned argument.
    /// </summary>
    internal static unsafe object PathReinforcementProxy_PathReinforcement_Creator(global::PathReinforcement* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.PathReinforcementProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Creates a PathReinforcementTypeProxy for the native type object, with owned passed through.
    /// </summary>
    internal static unsafe object PathReinforcementTypeProxy_PathReinforcementType_Creator(global::PathReinforcementType* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.PathReinforcementTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Writes the native RebarBarType behind the proxy into *nativeObj. A null proxy is checked by
    /// reference (through the object cast) and then handled by convParam: absent returns silently,
    /// AllowNullPointer writes null, other options throw.
    /// </summary>
    internal static unsafe void RebarBarTypeManagedToNative(global::Autodesk.Revit.Proxy.DB.Structure.RebarBarTypeProxy managedObj, global::RebarBarType** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::RebarBarType*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarBarTypeProxyTypeConverter.h", 79, "APIRebarBarTypeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsRebarBarType();
    }

    /// <summary>
    /// Wraps a native RebarBarType in a RebarBarTypeProxy; the owned flag is forwarded unchanged.
    /// </summary>
    internal static unsafe object RebarBarTypeProxy_RebarBarType_Creator(global::RebarBarType* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarBarTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Gets the RebarHookType pointer from the proxy for native code. A null proxy is compared by
    /// reference and produces no write, a null write, or an ArgumentNullExceptionProxy, depending
    /// on convParam.
    /// </summary>
    internal static unsafe void RebarHookTypeManagedToNative(global::Autodesk.Revit.Proxy.DB.Structure.RebarHookTypeProxy managedObj, global::RebarHookType** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::RebarHookType*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarHookTypeProxyTypeConverter.h", 79, "APIRebarHookTypeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsRebarHookType();
    }

    /// <summary>
    /// Takes over the native RebarConstrainedHandle held in a one-pointer slot. An empty slot (zero
    /// pointer) gives a null proxy and leaves the slot unchanged. Otherwise the pointer is copied
    /// out, the slot is zeroed, and the proxy is built with owned true. Afterwards the new proxy is
    /// the only holder of the object.
    /// </summary>
    internal static unsafe void RebarConstrainedHandleNativeToManaged(global::RebarConstrainedHandleSlot* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarConstrainedHandleProxy managedObj)
    {
        if (*(global::System.IntPtr*)nativeObj == global::System.IntPtr.Zero)
        {
            managedObj = null;
        }
        else
        {
            global::RebarConstrainedHandle* tmpObj = (global::RebarConstrainedHandle*)*(global::System.IntPtr*)nativeObj;
            *(global::System.IntPtr*)nativeObj = global::System.IntPtr.Zero;
            managedObj = new global::Autodesk.Revit.Proxy.DB.Structure.RebarConstrainedHandleProxy(tmpObj, true);
        }
        return;
    }
    /// <summary>
    /// Gets the proxy's RebarConstrainedHandle pointer for native code. This direction does not
    /// clear or transfer anything, and a null proxy follows the usual convParam rule.
    /// </summary>
    internal static unsafe void RebarConstrainedHandleManagedToNative(global::Autodesk.Revit.Proxy.DB.Structure.RebarConstrainedHandleProxy managedObj, global::RebarConstrainedHandle** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::RebarConstrainedHandle*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarConstrainedHandleProxyTypeConverter.h", 70, "APIRebarConstrainedHandleProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsRebarConstrainedHandle();
    }

    /// <summary>
    /// Converts a ReferenceProxy into a Pick pointer using the proxy's const accessor,
    /// getNativeObjectAsConstPick. Apart from which accessor is used, it matches
    /// PickManagedToNative below, including the three-way null handling.
    /// </summary>
    internal static unsafe void ConstPickManagedToNative(global::Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, global::Pick** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::Pick*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 75, "APIPickProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsConstPick();
    }

    /// <summary>
    /// Same conversion as ConstPickManagedToNative, but the pointer comes from
    /// getNativeObjectAsPick. Both methods write into a Pick** slot and take a ReferenceProxy.
    /// </summary>
    internal static unsafe void PickManagedToNative(global::Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, global::Pick** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::Pick*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 94, "APIPickProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsPick();
    }

    /// <summary>
    /// Takes the RebarConstraint out of its slot in the same way as the constrained-handle
    /// converter: read the pointer, zero the slot, then wrap it. The proxy is built with the
    /// one-argument constructor, so no owned flag is passed here. An empty slot yields null.
    /// </summary>
    internal static unsafe void RebarConstraintNativeToManaged(global::RebarConstraintSlot* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarConstraintProxy managedObj)
    {
        if (*(global::System.IntPtr*)nativeObj == global::System.IntPtr.Zero)
        {
            managedObj = null;
        }
        else
        {
            global::RebarConstraint* tmpObj = (global::RebarConstraint*)*(global::System.IntPtr*)nativeObj;
            *(global::System.IntPtr*)nativeObj = global::System.IntPtr.Zero;
            managedObj = new global::Autodesk.Revit.Proxy.DB.Structure.RebarConstraintProxy(tmpObj);
        }
        return;
    }
    /// <summary>
    /// Writes the RebarConstraint pointer from the proxy into *nativeObj. A null proxy follows the
    /// convParam rule of returning without a write, writing null, or throwing.
    /// </summary>
    internal static unsafe void RebarConstraintManagedToNative(global::Autodesk.Revit.Proxy.DB.Structure.RebarConstraintProxy managedObj, global::RebarConstraint** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::RebarConstraint*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarConstraintProxyTypeConverter.h", 83, "APIRebarConstraintProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsRebarConstraint();
    }

    internal static unsafe void* DeleteRebarConstraint(global::RebarConstraint* h, uint flags)
    {
        RebarConstraintDestructor(h);
        if ((flags & 1) != 0)
        {
            @delete(h, 32);
        }
        return h;
    }

    /// <summary>
    /// Zeroes the first pointer-sized field of a RebarHandleSlot and returns it. An empty slot is
    /// what the slot-reading converters treat as null.
    /// </summary>
    internal static unsafe global::RebarHandleSlot* ZeroHandle(global::RebarHandleSlot* h)
    {
        *(global::System.IntPtr*) h = global::System.IntPtr.Zero;
        return h;
    }

    /// <summary>
    /// Same zeroing as the other ZeroHandle overloads, for HandleSlotAle; only the leading IntPtr
    /// is cleared.
    /// </summary>
    internal static unsafe global::HandleSlotAle* ZeroHandle(global::HandleSlotAle* h)
    {
        *(global::System.IntPtr*) h = global::System.IntPtr.Zero;
        return h;
    }

    /// <summary>
    /// Clears the leading pointer field of a SizedBlock108 and returns the block. The remaining
    /// bytes of the block are not touched.
    /// </summary>
    internal static unsafe global::SizedBlock108* ZeroHandle(global::SizedBlock108* h)
    {
        *(global::System.IntPtr*) h = global::System.IntPtr.Zero;
        return h;
    }

    internal static unsafe void* DeleteRebarConstraintsManager(global::RebarConstraintsManager* h, uint flags)
    {
        RebarConstraintsManagerDestructor(h);
        if ((flags & 1) != 0)
        {
            @delete(h, 48);
        }
        return h;
    }

    /// <summary>
    /// ZeroHandle overload for HandleSlotAli: it writes a zero pointer into the first field and
    /// returns the same address.
    /// </summary>
    internal static unsafe global::HandleSlotAli* ZeroHandle(global::HandleSlotAli* h)
    {
        *(global::System.IntPtr*) h = global::System.IntPtr.Zero;
        return h;
    }

    /// <summary>
    /// Moves a RebarConstraintsManager out of its slot into an owning proxy (owned true) and zeroes
    /// the slot so ownership is not shared. A slot that already holds zero produces a null
    /// managedObj.
    /// </summary>
    internal static unsafe void RebarConstraintsManagerNativeToManaged(global::RebarConstraintsManagerSlot* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarConstraintsManagerProxy managedObj)
    {
        if (*(global::System.IntPtr*)nativeObj == global::System.IntPtr.Zero)
        {
            managedObj = null;
        }
        else
        {
            global::RebarConstraintsManager* tmpObj = (global::RebarConstraintsManager*)*(global::System.IntPtr*)nativeObj;
            *(global::System.IntPtr*)nativeObj = global::System.IntPtr.Zero;
            managedObj = new global::Autodesk.Revit.Proxy.DB.Structure.RebarConstraintsManagerProxy(tmpObj, true);
        }
        return;
    }

    /// <summary>
    /// Writes the native Rebar behind a RebarProxy into *nativeObj. The null check is by reference,
    /// and a null proxy is skipped, written as null or rejected, depending on convParam.
    /// </summary>
    internal static unsafe void RebarManagedToNative(global::Autodesk.Revit.Proxy.DB.Structure.RebarProxy managedObj, global::Rebar** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::Rebar*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarProxyTypeConverter.h", 79, "APIRebarProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsRebar();
    }

    /// <summary>
    /// Gets the RebarShape pointer from the proxy. A null proxy is compared by reference and then
    /// handled by convParam in the same three ways as the other converters.
    /// </summary>
    internal static unsafe void RebarShapeManagedToNative(global::Autodesk.Revit.Proxy.DB.Structure.RebarShapeProxy managedObj, global::RebarShape** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::RebarShape*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarShapeProxyTypeConverter.h", 79, "APIRebarShapeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsRebarShape();
    }

    internal static unsafe void* DeleteRebarContainerItem(global::RebarContainerItem* h, uint flags)
    {
        RebarContainerItemDestructor(h);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                RebarContainerItemOperatorDelete(h);
            }
            else
            {
                @delete(h, 376);
            }
        }
        return h;
    }

    /// <summary>
    /// Writes the proxy's RebarContainerItem pointer into *nativeObj. A null proxy is allowed only
    /// when convParam is absent or set to AllowNullPointer; otherwise it throws.
    /// </summary>
    internal static unsafe void RebarContainerItemManagedToNative(global::Autodesk.Revit.Proxy.DB.Structure.RebarContainerItemProxy managedObj, global::RebarContainerItem** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::RebarContainerItem*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarContainerItemProxyTypeConverter.h", 79, "APIRebarContainerItemProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsRebarContainerItem();
    }

    /// <summary>
    /// Wraps a native RebarContainerItem in a RebarContainerItemProxy with the given owned flag.
    /// </summary>
    internal static unsafe object RebarContainerItemProxy_RebarContainerItem_Creator(global::RebarContainerItem* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarContainerItemProxy(pNativeObj, owned);
    }

    internal static unsafe void* DeleteRebarContainerParameterManager(global::RebarContainerParameterManager* h, uint flags)
    {
        RebarContainerParameterManagerDestructor(h);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                RebarContainerParameterManagerOperatorDelete(h);
            }
            else
            {
                @delete(h, 88);
            }
        }
        return h;
    }

    /// <summary>
    /// Factory for RebarContainerParameterManagerProxy: it wraps the pointer and forwards owned.
    /// </summary>
    internal static unsafe object RebarContainerParameterManagerProxy_RebarContainerParameterManager_Creator(global::RebarContainerParameterManager* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarContainerParameterManagerProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a RebarContainerProxy for the native container; the owned flag passes straight
    /// through.
    /// </summary>
    internal static unsafe object RebarContainerProxy_RebarContainer_Creator(global::RebarContainer* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarContainerProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native RebarContainerType, forwarding the owned flag to the proxy.
    /// </summary>
    internal static unsafe object RebarContainerTypeProxy_RebarContainerType_Creator(global::RebarContainerType* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarContainerTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Writes the ReinforcementData pointer held by the proxy. A null proxy follows the convParam
    /// rule, and the exception it may raise carries the converter's function id.
    /// </summary>
    internal static unsafe void ReinforcementDataManagedToNative(global::Autodesk.Revit.Proxy.DB.Structure.ReinforcementDataProxy managedObj, global::ReinforcementData** nativeObj, global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == global::Autodesk.Revit.Proxy.ManagedProxyToNativeOption.AllowNullPointer)
            {
                *nativeObj = (global::ReinforcementData*)global::System.IntPtr.Zero;
                return;
            }
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIReinforcementDataProxyTypeConverter.h", 79, "APIReinforcementDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsReinforcementData();
    }

    /// <summary>
    /// Creates a RebarCouplerProxy around the native coupler, with owned passed through.
    /// </summary>
    internal static unsafe object RebarCouplerProxy_RebarCoupler_Creator(global::RebarCoupler* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarCouplerProxy(pNativeObj, owned);
    }

    internal static unsafe void* DeleteRebarFreeFormAccessor(global::RebarFreeFormAccessor* h, uint flags)
    {
        // The destructor runs whatever the flags are, so even flags 0 tears the object down while
        // leaving its memory allocated.
        RebarFreeFormAccessorDestructor(h);
        if ((flags & 1) != 0)
        {
            @delete(h, 24);
        }
        return h;
    }

    /// <summary>
    /// Zeroes the leading pointer of a FreeFormHandleSlot and hands the slot back.
    /// </summary>
    internal static unsafe global::FreeFormHandleSlot* ZeroHandle(global::FreeFormHandleSlot* h)
    {
        *(global::System.IntPtr*) h = global::System.IntPtr.Zero;
        return h;
    }

    /// <summary>
    /// Wraps a RebarFreeFormAccessor without taking ownership (owned false). A null accessor gives
    /// a null proxy.
    /// </summary>
    internal static unsafe void RebarFreeFormAccessorNativeToManaged(global::RebarFreeFormAccessor* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarFreeFormAccessorProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new global::Autodesk.Revit.Proxy.DB.Structure.RebarFreeFormAccessorProxy(nativeObj, false);
        }
        return;
    }

    /// <summary>
    /// Wraps a native RebarHookType; it is the factory counterpart of RebarHookTypeManagedToNative
    /// above.
    /// </summary>
    internal static unsafe object RebarHookTypeProxy_RebarHookType_Creator(global::RebarHookType* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarHookTypeProxy(pNativeObj, owned);
    }

    internal static unsafe void* DeleteRebarHostData(global::RebarHostData* h, uint flags)
    {
        RebarHostDataDestructor(h);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                RebarHostDataOperatorDelete(h);
            }
            else
            {
                @delete(h, 64);
            }
        }
        return h;
    }

    /// <summary>
    /// Creates a RebarHostDataProxy; whether it owns the native object depends on the owned flag
    /// passed in.
    /// </summary>
    internal static unsafe object RebarHostDataProxy_RebarHostData_Creator(global::RebarHostData* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarHostDataProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native RebarInSystem in its proxy, forwarding owned.
    /// </summary>
    internal static unsafe object RebarInSystemProxy_RebarInSystem_Creator(global::RebarInSystem* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarInSystemProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Clears the first pointer-sized field of an InSystemHandleSlot and returns it, in the same
    /// way as the other ZeroHandle overloads.
    /// </summary>
    internal static unsafe global::InSystemHandleSlot* ZeroHandle(global::InSystemHandleSlot* h)
    {
        *(global::System.IntPtr*) h = global::System.IntPtr.Zero;
        return h;
    }

    /// <summary>
    /// Borrows a RebarShapeDrivenAccessor: the proxy is built with owned false, and a null pointer
    /// maps to null.
    /// </summary>
    internal static unsafe void RebarShapeDrivenAccessorNativeToManaged(global::RebarShapeDrivenAccessor* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Structure.RebarShapeDrivenAccessorProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new global::Autodesk.Revit.Proxy.DB.Structure.RebarShapeDrivenAccessorProxy(nativeObj, false);
        }
        return;
    }

    /// <summary>
    /// Wraps a native Rebar in a RebarProxy; it pairs with RebarManagedToNative for the opposite
    /// direction.
    /// </summary>
    internal static unsafe object RebarProxy_Rebar_Creator(global::Rebar* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Factory for RebarReinforcementDataProxy with the owned flag passed through.
    /// </summary>
    internal static unsafe object RebarReinforcementDataProxy_RebarReinforcementData_Creator(global::RebarReinforcementData* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarReinforcementDataProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a RebarRoundingManagerProxy over the native manager, forwarding owned.
    /// </summary>
    internal static unsafe object RebarRoundingManagerProxy_RebarRoundingManager_Creator(global::RebarRoundingManager* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarRoundingManagerProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps the native 180-degree bend arc-length shape constraint in its proxy type. Like every
    /// _Creator here, it returns the proxy as object, and the owned flag goes to the constructor
    /// unchanged.
    /// </summary>
    internal static unsafe object RebarShapeConstraint180DegreeBendArcLengthProxy_RebarShapeConstraint180DegreeBendArcLength_Creator(global::RebarShapeConstraint180DegreeBendArcLength* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarShapeConstraint180DegreeBendArcLengthProxy(pNativeObj, owned);
    }
}
