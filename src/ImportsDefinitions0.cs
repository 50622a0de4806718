/*
 * Builds import definitions for the Managed Extensibility Framework. Each method wraps one import
 * description for the given part definition in a one-element array, so callers always enumerate
 * exactly one ImportDefinition. StandardDictionaryGeneratorStub builds the description from
 * alternating key and value arguments that give the contract name, the required type identity and
 * the accessors. The description and the part are then handed to
 * CachingStub0.CreateImportDefinition. The methods share no state and need no call order. They
 * differ only in the contract name and in how the accessors are encoded: either as a pair of
 * integers or as a nested dictionary of per-accessor entries.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition.Primitives;

/// <summary>
/// Every method allocates a new array on each call, so a caller may hold or enumerate its result
/// independently of other calls.
/// </summary>
internal static class ImportsDefinitions0
{
    /// <summary>
    /// Imports the composition host contract, where the contract name and the required type
    /// identity are the same interface name and the accessors are given as a plain two-integer
    /// array.
    /// </summary>
    internal static IEnumerable<ImportDefinition> GetImports0(ComposablePartDefinition part)
    {
        return new ImportDefinition[]
        {
            CachingStub0.CreateImportDefinition(part, StandardDictionaryGeneratorStub.CreateLazyReadOnlyDictionary("ContractName", "NationalInstruments.Composition.ICompositionHost", "RequiredTypeIdentity", "NationalInstruments.Composition.ICompositionHost", "Accessors", new int[]
            {
                100663920,
                100663921
            }))
        };
    }

    /// <summary>
    /// This is the only builder that imports the host manager contract rather than the host
    /// contract; otherwise it has the same shape as GetImports0.
    /// </summary>
    internal static IEnumerable<ImportDefinition> GetImports1(ComposablePartDefinition part)
    {
        return new ImportDefinition[]
        {
            CachingStub0.CreateImportDefinition(part, StandardDictionaryGeneratorStub.CreateLazyReadOnlyDictionary("ContractName", "NationalInstruments.Composition.ICompositionHostManager", "RequiredTypeIdentity", "NationalInstruments.Composition.ICompositionHostManager", "Accessors", new int[]
            {
                100663982,
                100663983
            }))
        };
    }

    /// <summary>
    /// Encodes the accessors as a dictionary with keys "0" and "1". Each entry holds a metadata
    /// token plus a description of its assembly by location, time stamp and full name, so consumers
    /// must read nested dictionaries here rather than an integer array.
    /// </summary>
    internal static IEnumerable<ImportDefinition> GetImports2(ComposablePartDefinition part)
    {
        return new ImportDefinition[]
        {
            CachingStub0.CreateImportDefinition(part, StandardDictionaryGeneratorStub.CreateLazyReadOnlyDictionary("ContractName", "NationalInstruments.Composition.ICompositionHost", "RequiredTypeIdentity", "NationalInstruments.Composition.ICompositionHost", "Accessors", StandardDictionaryGeneratorStub.CreateDictionary("0", StandardDictionaryGeneratorStub.CreateDictionary("MetadataToken", 100679665, "Assembly", StandardDictionaryGeneratorStub.CreateLazyReadOnlyDictionary("Location", @"p:\lvaddon\FlexLogger\localization\flx_satellite\trunk\21.0\objects\flx_satellite\win32U\allproc\mscs-14.0\release\NationalInstruments.PlatformFramework.DLL", "TimeStamp", 637429537955192274L, "FullName", "NationalInstruments.PlatformFramework, Version=8.0.0.0, Culture=neutral, PublicKeyToken=null")), "1", StandardDictionaryGeneratorStub.CreateDictionary("MetadataToken", 100679666, "Assembly", StandardDictionaryGeneratorStub.CreateLazyReadOnlyDictionary("Location", @"p:\lvaddon\FlexLogger\localization\flx_satellite\trunk\21.0\objects\flx_satellite\win32U\allproc\mscs-14.0\release\NationalInstruments.PlatformFramework.DLL", "TimeStamp", 637429537955192274L, "FullName", "NationalInstruments.PlatformFramework, Version=8.0.0.0, Culture=neutral, PublicKeyToken=null")))))
        };
    }

    /// <summary>
    /// Has the same nested accessor shape and assembly description as GetImports2, differing only
    /// in the two metadata tokens.
    /// </summary>
    internal static IEnumerable<ImportDefinition> GetImports3(ComposablePartDefinition part)
    {
        return new ImportDefinition[]
        {
            CachingStub0.CreateImportDefinition(part, StandardDictionaryGeneratorStub.CreateLazyReadOnlyDictionary("ContractName", "NationalInstruments.Composition.ICompositionHost", "RequiredTypeIdentity", "NationalInstruments.Composition.ICompositionHost", "Accessors", StandardDictionaryGeneratorStub.CreateDictionary("0", StandardDictionaryGeneratorStub.CreateDictionary("MetadataToken", 100686186, "Assembly", StandardDictionaryGeneratorStub.CreateLazyReadOnlyDictionary("Location", @"p:\lvaddon\FlexLogger\localization\flx_satellite\trunk\21.0\objects\flx_satellite\win32U\allproc\mscs-14.0\release\NationalInstruments.PlatformFramework.DLL", "TimeStamp", 637429537955192274L, "FullName", "NationalInstruments.PlatformFramework, Version=8.0.0.0, Culture=neutral, PublicKeyToken=null")), "1", StandardDictionaryGeneratorStub.CreateDictionary("MetadataToken", 100686187, "Assembly", StandardDictionaryGeneratorStub.CreateLazyReadOnlyDictionary("Location", @"p:\lvaddon\FlexLogger\localization\flx_satellite\trunk\21.0\objects\flx_satellite\win32U\allproc\mscs-14.0\release\NationalInstruments.PlatformFramework.DLL", "TimeStamp", 637429537955192274L, "FullName", "NationalInstruments.PlatformFramework, Version=8.0.0.0, Culture=neutral, PublicKeyToken=null")))))
        };
    }

    /// <summary>
    /// Uses the same contract and integer-pair accessor shape as GetImports0, with a different pair
    /// of values.
    /// </summary>
    internal static IEnumerable<ImportDefinition> GetImports4(ComposablePartDefinition part)
    {
        return new ImportDefinition[]
        {
            CachingStub0.CreateImportDefinition(part, StandardDictionaryGeneratorStub.CreateLazyReadOnlyDictionary("ContractName", "NationalInstruments.Composition.ICompositionHost", "RequiredTypeIdentity", "NationalInstruments.Composition.ICompositionHost", "Accessors", new int[]
            {
                100664537,
                100664538
            }))
        };
    }

    /// <summary>
    /// Like GetImports4, this is another host-contract import whose accessors are a plain integer
    /// pair.
    /// </summary>
    internal static IEnumerable<ImportDefinition> GetImports5(ComposablePartDefinition part)
    {
        return new ImportDefinition[]
        {
            CachingStub0.CreateImportDefinition(part, StandardDictionaryGeneratorStub.CreateLazyReadOnlyDictionary("ContractName", "NationalInstruments.Composition.ICompositionHost", "RequiredTypeIdentity", "NationalInstruments.Composition.ICompositionHost", "Accessors", new int[]
            {
                100664686,
                100664687
            }))
        };
    }
}
