/*
 * Checks by reflection that IAdPage and IAdPageLayer keep the identity COM callers bind to:
 * interface GUIDs, member order, DispIds, and the import and dual-dispatch flags. The expected
 * values are literals, so reordering, renumbering or re-flagging a member fails the test.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ECompositeViewer;
using Xunit;

public class InteropContractTests
{
    // Early-bound callers reach members by vtable slot (metadata order), late-bound ones by DispId.
    private static (string, int)[] Slots(Type type)
    {
        // A member without DispIdAttribute makes GetCustomAttribute return null, so reading Value
        // throws and fails the test.
        return type.GetMethods().OrderBy(m => m.MetadataToken)
                   .Select(m => (m.Name, m.GetCustomAttribute<DispIdAttribute>().Value)).ToArray();
    }

    [Fact]
    public void InterfacesKeepGuidsSlotOrderAndDispIds()
    {
        Assert.Equal(new Guid("C68FE8EE-D443-4E00-873E-359D8C82C542"), typeof(IAdPage).GUID);
        Assert.Equal(new[]
        {
            ("Load", 100), ("Stop", 101), ("_Scene", 208), ("_LoadResult", 209), ("_ThreadHandle", 211),
            ("_RequestLock", 310), ("_ReleaseLock", 311), ("_CopyState", 312), ("_Clear", 313),
            ("_DestroyScene", 314), ("_Suspend", 315), ("_Resume", 316), ("_ShowMarkups", 317),
            ("_FindObjectDefinition", 318), ("_ClearLayerExpressions", 319),
        }, Slots(typeof(IAdPage)));

        Assert.Equal(new Guid("BF7FB2E1-C9E3-42C5-868B-1A54CD1D3C86"), typeof(IAdPageLayer).GUID);
        // Property accessors are listed separately and share their property's DispId, so
        // get_Visible and set_Visible both carry 2.
        Assert.Equal(new[]
        {
            ("get_Name", 1), ("get_Visible", 2), ("set_Visible", 2), ("set__Name", 101),
            ("get__Index", 102), ("set__Index", 102), ("set__Scene", 103),
        }, Slots(typeof(IAdPageLayer)));

        foreach (var type in new[] { typeof(IAdPage), typeof(IAdPageLayer) })
        {
            Assert.True(type.IsImport);
            // Equal demands exactly these two flags and no others.
            Assert.Equal(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual,
                         type.GetCustomAttribute<TypeLibTypeAttribute>().Value);
        }
    }
}
