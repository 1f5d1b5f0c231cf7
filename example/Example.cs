#:project ../src/SonicBoombox.csproj
// Does the host's part, as the mod loader and Unity do.
using System.Reflection;
using PersonalBoombox;
using SonicBoombox;

SonicBoomboxPlugin plugin = new();
typeof(SonicBoomboxPlugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(plugin, null);
foreach (PersonalBoomboxPlugin.RequestData data in PersonalBoomboxPlugin.requests) {
    Console.WriteLine($"{data.path} {data.overridePriceFlag} {data.overridePriceValue}");
}
