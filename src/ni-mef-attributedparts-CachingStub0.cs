using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Primitives;
using System.ComponentModel.Composition.ReflectionModel;
using System.Linq;
using System.Reflection;
/// <summary>
/// Holds the import definitions for one cached part, built from stored metadata rather than from
/// reflection over the part's type.
/// </summary>
internal static class ImportsDefinitions0 {
internal static IEnumerable<ImportDefinition> ai(ComposablePartDefinition partDefinition) {
// The contract name and required type identity must match the export contract exactly. Each
// accessor pairs a metadata token with its assembly's location, timestamp and full name, so a
// rebuilt assembly can make the stored tokens stale.
return new ImportDefinition[] {
CachingStub0.CreateImportDefinition(partDefinition, StandardDictionaryGeneratorStub.d("ContractName", "NationalInstruments.Composition.ICompositionHost", "RequiredTypeIdentity", "NationalInstruments.Composition.ICompositionHost", "Accessors", StandardDictionaryGeneratorStub.c("0", StandardDictionaryGeneratorStub.c("MetadataToken", 100693874, "Assembly", StandardDictionaryGeneratorStub.d("Location", "c:\\p4\\penguin\\lvdist\\branches\\ng\\r4\\l10n\\measure_satellites\\trunk\\6.2\\objects\\meas_satellite-ja\\win32U\\allproc\\mscs-14.0\\release\\NationalInstruments.PlatformFramework.DLL", "TimeStamp", 636728966454654698L, "FullName", "NationalInstruments.PlatformFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=2eaa5af0834e221d")), "1", StandardDictionaryGeneratorStub.c("MetadataToken", 100693875, "Assembly", StandardDictionaryGeneratorStub.d("Location", "c:\\p4\\penguin\\lvdist\\branches\\ng\\r4\\l10n\\measure_satellites\\trunk\\6.2\\objects\\meas_satellite-ja\\win32U\\allproc\\mscs-14.0\\release\\NationalInstruments.PlatformFramework.DLL", "TimeStamp", 636728966454654698L, "FullName", "NationalInstruments.PlatformFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=2eaa5af0834e221d"))))),
};
}
}
/// <summary>
/// Builds a stored metadata dictionary: c from two key and value pairs, d from three, kept in order.
/// </summary>
internal static class StandardDictionaryGeneratorStub {
internal static IDictionary<string, object> c(string key0, object value0, string key1, object value1) {
return new Dictionary<string, object> { { key0, value0 }, { key1, value1 } };
}
internal static IDictionary<string, object> d(string key0, object value0, string key1, object value1, string key2, object value2) {
var dictionary = c(key0, value0, key1, value1);
dictionary.Add(key2, value2);
return dictionary;
}
}
/// <summary>
/// Creates a property import from stored metadata; its accessors are resolved by token only when MEF first asks for them.
/// </summary>
internal static class CachingStub0 {
internal static ImportDefinition CreateImportDefinition(ComposablePartDefinition partDefinition, IDictionary<string, object> import) {
return ReflectionModelServices.CreateImportDefinition(new LazyMemberInfo(MemberTypes.Property, () => ((IDictionary<string, object>)import["Accessors"]).Values.Cast<IDictionary<string, object>>().Select(accessor => Assembly.Load((string)((IDictionary<string, object>)accessor["Assembly"])["FullName"]).ManifestModule.ResolveMethod((int)accessor["MetadataToken"])).ToArray()), (string)import["ContractName"], (string)import["RequiredTypeIdentity"], null, ImportCardinality.ExactlyOne, false, CreationPolicy.Any, partDefinition as ICompositionElement);
}
}
public static class EntryPoint {
public static string GetRootStub() {
// Names the cache root by the same "0" suffix these generated classes carry.
return "0";
}
}
