/*
 * Tests build part definitions whose single import comes from a cached dictionary, then check that
 * import's contract, cardinality and origin, that a container fills the property named by plain
 * tokens, and that keyed tokens resolve to the same accessors. CreatePart hands each import the
 * part itself, and CreateImport fills the keys CachingStub0 reads. Part.Created carries the
 * composed instance back to the test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.ComponentModel.Composition.ReflectionModel;
using System.Linq;
using System.Reflection;
using Xunit;

/// <summary>
/// The root key, a cached import list, and the importing member in both cached forms.
/// </summary>
public class ImportsTests
{
    /// <summary>
    /// The part that the caches describe; its constructor keeps the last instance the container made.
    /// </summary>
    public class Part
    {
        /// <summary>
        /// Set only by the constructor, so after Compose it holds the instance the container built
        /// and imported into.
        /// </summary>
        internal static Part Created;

        public Part() => Created = this;

        public string Host { get; set; }
    }

    /// <summary>
    /// Its getter and setter tokens are the accessors written in both cached forms.
    /// </summary>
    private static readonly PropertyInfo Host = typeof(Part).GetProperty(nameof(Part.Host));

    private static ComposablePartDefinition CreatePart(Func<ComposablePartDefinition, IEnumerable<ImportDefinition>> getImports)
    {
        // The lazy import list captures this variable, so getImports runs only when
        // ImportDefinitions is first read, by which time part holds the definition and can be each
        // import's origin.
        ComposablePartDefinition part = null;
        part = ReflectionModelServices.CreatePartDefinition(new Lazy<Type>(() => typeof(Part)), false,
            new Lazy<IEnumerable<ImportDefinition>>(() => getImports(part)), new Lazy<IEnumerable<ExportDefinition>>(() => new ExportDefinition[0]),
            new Lazy<IDictionary<string, object>>(() => new Dictionary<string, object>()), null);
        return part;
    }

    private static ImportDefinition CreateImport(ComposablePartDefinition part, object accessors)
    {
        // The contract name "Host" matches the exported value in the container test.
        return CachingStub0.CreateImportDefinition(part, StandardDictionaryGeneratorStub.CreateLazyReadOnlyDictionary(
            "ContractName", "Host", "RequiredTypeIdentity", AttributedModelServices.GetTypeIdentity(typeof(string)), "Accessors", accessors));
    }

    [Fact]
    public void RootKeyIsZero()
    {
        Assert.Equal("0", EntryPoint.GetRootStub());
    }

    [Fact]
    public void ImportListHoldsTheCachedImportWithoutLoadingItsAssembly()
    {
        ComposablePartDefinition part = CreatePart(ImportsDefinitions0.GetImports2);

        ContractBasedImportDefinition import = Assert.IsAssignableFrom<ContractBasedImportDefinition>(Assert.Single(part.ImportDefinitions));

        Assert.Equal("NationalInstruments.Composition.ICompositionHost", import.ContractName);
        Assert.Equal("NationalInstruments.Composition.ICompositionHost", import.RequiredTypeIdentity);
        Assert.Equal(ImportCardinality.ExactlyOne, import.Cardinality);
        Assert.Same(part, ((ICompositionElement)import).Origin);
    }

    [Fact]
    public void ContainerSetsThePropertyNamedByPlainTokens()
    {
        // Getter then setter; both tokens come from Part's own module, where plain tokens are
        // resolved.
        ComposablePartDefinition part = CreatePart(p => new[] { CreateImport(p, new[] { Host.GetMethod.MetadataToken, Host.SetMethod.MetadataToken }) });
        CompositionBatch batch = new CompositionBatch();
        // One string under the "Host" contract satisfies the import's exactly-one cardinality.
        batch.AddExportedValue("Host", "exported");
        batch.AddPart(part.CreatePart());

        new CompositionContainer().Compose(batch);

        Assert.Equal("exported", Part.Created.Host);
    }

    [Fact]
    public void KeyedTokensResolveInTheNamedAssembly()
    {
        IDictionary<string, object> assembly = StandardDictionaryGeneratorStub.CreateLazyReadOnlyDictionary("FullName", typeof(Part).Assembly.FullName);
        // Keys "0" and "1" fix the order, since GetAccessors reads keys 0 up to Count - 1.
        ComposablePartDefinition part = CreatePart(p => new[] { CreateImport(p, StandardDictionaryGeneratorStub.CreateDictionary(
            "0", StandardDictionaryGeneratorStub.CreateDictionary("MetadataToken", Host.GetMethod.MetadataToken, "Assembly", assembly),
            "1", StandardDictionaryGeneratorStub.CreateDictionary("MetadataToken", Host.SetMethod.MetadataToken, "Assembly", assembly))) });

        // GetAccessors runs the lazy resolver, so the named assembly is loaded only here.
        MemberInfo[] accessors = ReflectionModelServices.GetImportingMember(part.ImportDefinitions.Single()).GetAccessors();

        Assert.Equal(new MemberInfo[] { Host.GetMethod, Host.SetMethod }, accessors);
    }
}
