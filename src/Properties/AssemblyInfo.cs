using System.Reflection;

[assembly: AssemblyTitle("Photo Play")]
[assembly: AssemblyProduct("Photo Play")]
[assembly: AssemblyVersion("1.0.0.0")]
