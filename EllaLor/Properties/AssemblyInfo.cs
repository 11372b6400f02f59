using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("EllaLor")]
[assembly: AssemblyDescription("Coletor automático dos REPs")]
[assembly: AssemblyProduct("LorreRa")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
