using System.Reflection;

[assembly: AssemblyTitle("Eleven")]
[assembly: AssemblyProduct("Eleven")]
[assembly: AssemblyVersion("1.0.0.0")]
