using System.Reflection;
using System.Runtime.CompilerServices;

// The version check compares it with the key VersionClient (1.0.0.0 in Database/003_Seed.sql).
[assembly: AssemblyTitle("ILLiad Client")]
[assembly: AssemblyProduct("ILLiad")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: AssemblyInformationalVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("RalbeTec.ILLiad.Client.Tests")]
