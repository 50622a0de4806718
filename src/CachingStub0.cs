using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Primitives;
using System.ComponentModel.Composition.ReflectionModel;
using System.Globalization;
using System.Reflection;

/// <summary>
/// Builds an import from its cached dictionary. The importing property is resolved from the cached
/// accessor tokens only when the container asks for it, so building the import loads no assembly.
/// </summary>
internal static class CachingStub0
{
    /// <summary>
    /// The import has the cached contract name and required type identity, the part as its origin,
    /// and MEF's defaults for an import on a property: exactly one, not recomposable, any creation
    /// policy, no required metadata.
    /// </summary>
    internal static ImportDefinition CreateImportDefinition(ComposablePartDefinition part, IDictionary<string, object> cache)
    {
        Lazy<Type> partType = ReflectionModelServices.GetPartType(part);
        LazyMemberInfo member = new LazyMemberInfo(MemberTypes.Property, () => GetAccessors(partType, cache["Accessors"]));
        return ReflectionModelServices.CreateImportDefinition(member, (string)cache["ContractName"], (string)cache["RequiredTypeIdentity"], null, ImportCardinality.ExactlyOne, false, CreationPolicy.Any, part as ICompositionElement);
    }

    /// <summary>
    /// Plain int[] tokens belong to the part type's module. Keyed entries ("0", "1", ...) each hold a
    /// token and the assembly it belongs to, found by its "FullName"; its location and timestamp are
    /// not checked.
    /// </summary>
    private static MemberInfo[] GetAccessors(Lazy<Type> partType, object accessors)
    {
        if (accessors is int[] tokens)
        {
            Module module = partType.Value.Module;
            return Array.ConvertAll<int, MemberInfo>(tokens, token => module.ResolveMethod(token));
        }
        IDictionary<string, object> keyed = (IDictionary<string, object>)accessors;
        MemberInfo[] members = new MemberInfo[keyed.Count];
        for (int i = 0; i < members.Length; i++)
        {
            IDictionary<string, object> entry = (IDictionary<string, object>)keyed[i.ToString(CultureInfo.InvariantCulture)];
            IDictionary<string, object> assembly = (IDictionary<string, object>)entry["Assembly"];
            members[i] = Assembly.Load((string)assembly["FullName"]).ManifestModule.ResolveMethod((int)entry["MetadataToken"]);
        }
        return members;
    }
}
