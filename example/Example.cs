#:project ../src/AttributedParts.csproj
// Does the host's part: finds the generated class by the cache root's suffix and prints its imports.
using System.Reflection;
var type = typeof(EntryPoint).Assembly.GetType("ImportsDefinitions" + EntryPoint.GetRootStub());
foreach (var import in (IEnumerable<object>)type.GetMethod("ai", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, [null])) {
Console.WriteLine(import);
}
