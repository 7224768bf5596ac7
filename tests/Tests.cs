#:package xunit.v3@3.2.2
#:project ../src/AttributedParts.csproj
using System.ComponentModel.Composition.Primitives;
using System.ComponentModel.Composition.ReflectionModel;
using Xunit;
/// <summary>
/// Tests both jobs of the cached parts.
/// </summary>
public class CachingStubTests {
/// <summary>
/// Gives the accessor test a real getter and setter whose metadata tokens can be stored and
/// resolved.
/// </summary>
public int Value { get; set; }
[Fact]
public void ReadsTheCachedImportBack() {
var import = Assert.IsAssignableFrom<ContractBasedImportDefinition>(Assert.Single(ImportsDefinitions0.ai(null)));
Assert.Equal(import.RequiredTypeIdentity, import.ContractName);
Assert.EndsWith(".ICompositionHost", import.ContractName);
}
[Fact]
public void ResolvesStoredAccessors() {
var property = GetType().GetProperty(nameof(Value));
var assembly = StandardDictionaryGeneratorStub.c("FullName", GetType().Assembly.FullName, "Location", "");
// The accessors are keyed "0" and "1", getter first and setter second, each stored as a metadata
// token in this test assembly. The assertion below expects them back in that same order.
var definition = CachingStub0.CreateImportDefinition(null, StandardDictionaryGeneratorStub.d("ContractName", "Value", "RequiredTypeIdentity", "System.Int32", "Accessors", StandardDictionaryGeneratorStub.c("0", StandardDictionaryGeneratorStub.c("MetadataToken", property.GetMethod.MetadataToken, "Assembly", assembly), "1", StandardDictionaryGeneratorStub.c("MetadataToken", property.SetMethod.MetadataToken, "Assembly", assembly))));
Assert.Equal([property.GetMethod, property.SetMethod], ReflectionModelServices.GetImportingMember(definition).GetAccessors());
}
[Fact]
public void NamesTheCacheRootBySuffix() {
// Passes only while the cache class is named "ImportsDefinitions" followed by whatever GetRootStub
// returns.
Assert.Equal(nameof(ImportsDefinitions0), "ImportsDefinitions" + EntryPoint.GetRootStub());
}
}
