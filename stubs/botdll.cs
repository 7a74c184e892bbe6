// Stand-in for the bot's dll, built into stubs/install/dlls by ConfCenter.csproj: ConfCenter only
// checks that the file exists and reads its file version (FakeLoad.DetectInstallation).
using System.Reflection;

[assembly: AssemblyFileVersion("1.0.0.0")]
