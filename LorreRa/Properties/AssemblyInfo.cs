using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("LorreRa")]
[assembly: AssemblyDescription("Gerenciamento de REPs (relógios de ponto)")]
[assembly: AssemblyProduct("LorreRa")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("LorreRa.Tests")]
